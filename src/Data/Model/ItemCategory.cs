/*
 * Names an item category and records who created it and when; modify user and time are nullable.
 */
using System;

namespace CafeSqlLite.Data.Model
{
    public class ItemCategory
    {
        public int ItemCategoryId { get; set; }
        public string ItemCategoryName { get; set; }
        public int CreateBy { get; set; }
        public DateTime CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
