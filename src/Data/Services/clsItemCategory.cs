/*
 * Creates, reads, edits and deletes item categories, each instance working through its own
 * context. Creation and edits record Session.user's id and Session.Get_DateTimeNow, so a user must
 * be set in Session first. Category names stay unique only through Create_By's lookup.
 */
using CafeSqlLite.Data.Model;
using System.Collections.Generic;
using System.Linq;


namespace CafeSqlLite.Data.Services
{
    public class clsItemCategory
    {
        DBContext db;

        public clsItemCategory()
        {
            db = new DBContext();
        }
        public IQueryable<ItemCategory> Load_All()
        {
            return db.ItemCategories;
        }
        public bool Create_By( string ItemCategoryName)
        {
            // Example: creating "Drinks" twice returns true and then false, leaving one row.
            ItemCategory ItemCategory = db.ItemCategories.Where(w => w.ItemCategoryName == ItemCategoryName).FirstOrDefault();
            if(ItemCategory == null)
            {
                 ItemCategory itemCategory = new ItemCategory()
                {
                    ItemCategoryName = ItemCategoryName,
                    CreateBy = Session.user.UserId,
                    CreateOn = Session.Get_DateTimeNow()
                };
                db.ItemCategories.Add(itemCategory);
                db.SaveChanges();
                return true;
            }
            else
            {
                return false;
            }
            
        }

        public ItemCategory Load_By_Id(int ItemCategoryId)
        {
            return db.ItemCategories.Where(w => w.ItemCategoryId == ItemCategoryId).FirstOrDefault();
        }
        
        public void Edit_By(int ItemCategoryId, string ItemCategoryName)
        {
            // Precondition: the id must exist, otherwise itemCategory is null and the assignment
            // throws.
            ItemCategory itemCategory = db.ItemCategories.Where(w => w.ItemCategoryId == ItemCategoryId).FirstOrDefault();
                itemCategory.ItemCategoryName = ItemCategoryName;
                itemCategory.ModifyBy = Session.user.UserId;
                itemCategory.ModifyOn = Session.Get_DateTimeNow();
            db.SaveChanges();
        }

        public void Delete_By(int ItemCategoryId)
        {
            // Remove only marks the entity, and nothing reaches the database until SaveChanges. A
            // missing id hands null to Remove, which throws.
            ItemCategory ItemCategory = db.ItemCategories.Where(w => w.ItemCategoryId == ItemCategoryId).FirstOrDefault();
             db.ItemCategories.Remove(ItemCategory);
            db.SaveChanges();
        }
    }
}
