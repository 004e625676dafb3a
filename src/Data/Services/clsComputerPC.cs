/*
 * Registers machines by serial number and stores an encryption string for each. CreateBy adds a
 * row whose EncryptionString starts empty, UpdateEncryptionString fills it in later, and LoadBy
 * reads the row back by the same serial number.
 */
using CafeSqlLite.Data.Model;
using Microsoft.EntityFrameworkCore;
using System.Linq;


namespace CafeSqlLite.Data.Services
{
    public class clsComputerPC
    {
        DBContext db;
        public clsComputerPC()
        {
            db = new DBContext();
        }

        /// <summary>
        /// These are static, so every instance in the process shares them, and they are never
        /// written to the database.
        /// </summary>
        public static string computerPCName { get; set; }
        public static string serialNumber { get; set; }

        public ComputerPC LoadBy(string SerialNumber)
        {
            return db.ComputerPCs.Where(w => w.SerialNumber == SerialNumber).FirstOrDefault();
        }

        public void CreateBy(string ComputerPCName, string SerialNumber, string OldEncryption)
        {
            var PC = db.ComputerPCs.Where(w => w.SerialNumber == SerialNumber).FirstOrDefault();
            // The serial number is the identity: when a row already exists nothing is written, so
            // a new name or OldEncryption for a known serial is dropped.
            if (PC == null)
            {
                ComputerPC newPC = new ComputerPC
                {
                    ComputerPCName = ComputerPCName,
                    SerialNumber = SerialNumber,
                    OldEncryption = OldEncryption,
                    EncryptionString = ""
                };
                db.ComputerPCs.Add(newPC);
                db.SaveChanges();
            }
        }

        public void UpdateEncryptionString(string SerialNumber, string EncryptionString)
        {
            var PC = db.ComputerPCs.Where(w => w.SerialNumber == SerialNumber).FirstOrDefault();
            // An unknown serial is ignored, so this call only has an effect after CreateBy has
            // stored that serial.
            if (PC != null)
            {
                PC.EncryptionString = EncryptionString;
                db.SaveChanges();
            }
        }
    }
}
