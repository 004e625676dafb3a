/*
 * Holds a sale's time; [Key] marks SalesId, which EF naming convention would miss.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CafeSqlLite.Data.Model
{
    public class Sale
    {
        [Key]
        public int SalesId { get; set; }
        public DateTime CreateOn { get; set; }
    }
}
