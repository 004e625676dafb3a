/*
 * Describes an item by category id, name and sales price, with required creator stamps and
 * nullable modifier ones.
 */
using System;

namespace CafeSqlLite.Data.Model
{
    public class Item
    {
        public int ItemId { get; set; }
        public int ItemCategoryId { get; set; }
        public string ItemName { get; set; }
        public double SalesPrice { get; set; }
        public int CreateBy { get; set; }
        public DateTime CreateOn { get; set; }
        public int? ModifyBy { get; set; }
        public DateTime? ModifyOn { get; set; }
    }
}
