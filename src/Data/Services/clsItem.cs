/*
 * Creates, reads, edits and deletes sale items through a context owned by each instance, and
 * stamps the user and the current time on creation and edits. Session.user must be set before
 * Create_By or Edit_By, because both read its UserId.
 */
using CafeSqlLite.Data.Model;
using System.Collections.Generic;
using System.Linq;


namespace CafeSqlLite.Data.Services
{
    public class clsItem
    {
        DBContext db;

        public clsItem()
        {
            db = new DBContext();
        }
        public IQueryable<Item> Load_All()
        {
            return db.Items;
        }
        /// <summary>
        /// Returns false without writing when an item with the same name already exists, so
        /// ItemName stays unique only through this lookup.
        /// </summary>
        public bool Create_By(int ItemCategoryId, string ItemName, double SalesPrice)
        {
            Item Item = db.Items.Where(w => w.ItemName == ItemName).FirstOrDefault();

            if(Item == null)
            {
                Item item = new Item()
                {
                    ItemCategoryId = ItemCategoryId,
                    ItemName = ItemName,
                    SalesPrice = SalesPrice,
                    CreateBy = Session.user.UserId,
                    CreateOn = Session.Get_DateTimeNow()
                };
                db.Items.Add(item);
                db.SaveChanges();
                return true;
            }
            else
            {
                return false;
            }
                     
        }

        public Item Load_By_Id(int ItemId)
        {
            return db.Items.Where(w => w.ItemId == ItemId).FirstOrDefault();
        }
        
        public void Edit_By(int ItemId, int ItemCategoryId  , string ItemName, double SalesPrice)
        {
            // The id must exist, otherwise item is null and the first assignment throws. A rename
            // here does not repeat Create_By's duplicate-name check.
            Item item = db.Items.Where(w => w.ItemId == ItemId).FirstOrDefault();
        
                item.ItemCategoryId = ItemCategoryId;
                item.ItemName = ItemName;
                item.SalesPrice = SalesPrice;
                item.ModifyBy = Session.user.UserId;
                item.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }

        public void Delete_By(int ItemId)
        {
            // A missing id hands null to Remove, which throws before anything is saved.
            Item Item = db.Items.Where(w => w.ItemId == ItemId).FirstOrDefault();
             db.Items.Remove(Item);
            db.SaveChanges();
        }
    }
}
