/*
 * Stores a computer's name and serial number together with an old and a current encryption string.
 */
namespace CafeSqlLite.Data.Model
{
    public class ComputerPC
    {
        public int ComputerPCId { get; set; }
        public string ComputerPCName { get; set; }
        public string SerialNumber { get; set; }
        public string OldEncryption { get; set; }
        public string EncryptionString { get; set; }
    }
}
