/*
 * Checks the data services one by one: category and item create, edit and delete with session
 * stamps, the single company and license rows, per-serial computer records and the encryption
 * round trip. The constructor empties the database, and xUnit builds a new instance for each fact,
 * so every test starts with no rows.
 */
using CafeSqlLite.Data;
using CafeSqlLite.Data.Services;
using System;
using System.Linq;
using Xunit;

namespace CafeSqlLite.Tests
{
    public class ServiceTests
    {
        public ServiceTests()
        {
            TestDb.Fresh();
        }

        [Fact]
        public void ItemCategories_CreateRefusesAnExistingName_EditAndDeleteStampFromSession()
        {
            // SignIn returns the user whose id must appear in CreateBy and later in ModifyBy.
            var user = TestDb.SignIn();
            Assert.True(new clsItemCategory().Create_By("مشروبات"));
            // A second create with the same name returns false and adds nothing, so Single below
            // sees one row.
            Assert.False(new clsItemCategory().Create_By("مشروبات"));
            var created = new clsItemCategory().Load_All().Single();
            Assert.Equal(user.UserId, created.CreateBy);
            // CreateOn must be set to roughly now, within the last minute.
            Assert.True(created.CreateOn > DateTime.Now.AddMinutes(-1));

            new clsItemCategory().Edit_By(created.ItemCategoryId, "حلويات");
            var edited = new clsItemCategory().Load_By_Id(created.ItemCategoryId);
            Assert.Equal("حلويات", edited.ItemCategoryName);
            Assert.Equal(user.UserId, edited.ModifyBy);
            Assert.NotNull(edited.ModifyOn);

            new clsItemCategory().Delete_By(created.ItemCategoryId);
            Assert.Empty(new clsItemCategory().Load_All());
        }

        [Fact]
        public void Items_CreateRefusesAnExistingName_EditAndDeleteStampFromSession()
        {
            var user = TestDb.SignIn();
            Assert.True(new clsItem().Create_By(1, "شاي", 5));
            // The name alone decides a duplicate: a different category and price still give false.
            Assert.False(new clsItem().Create_By(2, "شاي", 7));
            var created = new clsItem().Load_All().Single();
            Assert.Equal(1, created.ItemCategoryId);
            Assert.Equal(5, created.SalesPrice);
            Assert.Equal(user.UserId, created.CreateBy);

            new clsItem().Edit_By(created.ItemId, 2, "قهوة", 12.5);
            var edited = new clsItem().Load_By_Id(created.ItemId);
            // Object arrays compare the four edited fields in one assertion; 12.5 checks that the
            // price keeps its fraction.
            Assert.Equal(new object[] { 2, "قهوة", 12.5, user.UserId }, new object[] { edited.ItemCategoryId, edited.ItemName, edited.SalesPrice, edited.ModifyBy });
            Assert.NotNull(edited.ModifyOn);

            new clsItem().Delete_By(created.ItemId);
            Assert.Empty(new clsItem().Load_All());
        }

        [Fact]
        public void Company_EditByChangesTheFirstCompanyAndNothingWithoutOne()
        {
            // Editing with no company row does nothing and creates no row.
            new clsCompany().EditBy("لا شيء", null, 1);
            Assert.Empty(new clsCompany().Load_All());

            new clsCompany().Insert("أهلاً", 10);
            Assert.Equal("أهلاً", new clsCompany().LoadFirst().Slogan);
            new clsCompany().EditBy("مرحباً", new byte[] { 1, 2 }, 12);
            var company = new clsCompany().Load_All().Single();
            Assert.Equal("مرحباً", company.Slogan);
            Assert.Equal(new byte[] { 1, 2 }, company.Logo);
            Assert.Equal(12, company.ServicePerc);
        }

        [Fact]
        public void License_EditByChangesTheOperationsCounter()
        {
            new clsLicense().Insert(30);
            Assert.Equal(30, new clsLicense().Load_First().OperationsNo);
            new clsLicense().Edit_By(29);
            Assert.Equal(29, new clsLicense().Load_All().Single().OperationsNo);
        }

        [Fact]
        public void ComputerPC_IsAddedOncePerSerialNumber()
        {
            new clsComputerPC().CreateBy("PC1", "SN-1", "old");
            // This second create reuses serial SN-1 and is ignored, so the name and old encryption
            // stay from the first call and only EncryptionString changes.
            new clsComputerPC().CreateBy("PC2", "SN-1", "other");
            new clsComputerPC().UpdateEncryptionString("SN-1", "enc");
            var pc = new clsComputerPC().LoadBy("SN-1");
            Assert.Equal(new[] { "PC1", "old", "enc" }, new[] { pc.ComputerPCName, pc.OldEncryption, pc.EncryptionString });
            // Counts rows straight through the context to prove only one record exists.
            using (var db = new DBContext()) Assert.Equal(1, db.ComputerPCs.Count());
        }

        [Fact]
        public void Encryption_DecryptGivesBackTheText()
        {
            string secret = clsEncryption.Encrypt("كافيه 123");
            Assert.NotEqual("كافيه 123", secret);
            // Throws unless the cipher text is valid Base64, so this line is itself an assertion.
            Convert.FromBase64String(secret);
            Assert.Equal("كافيه 123", clsEncryption.Decrypt(secret));
        }
    }
}
