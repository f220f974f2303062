/*
 * Checks how RDOHelper turns contact items into rows of a DataTable: the column layout made by
 * InitDataTable, the values InsertRow writes, how it picks the import kind, its refusal of a table
 * without the lastModified column, and the order and default flags of the e-mail, phone and
 * address lists.
 */
namespace PELDEBEX.Tests
{
    using System;
    using System.Data;
    using System.Linq;
    using PELDEBEX.Library.Outlook;
    using Redemption;
    using Xunit;

    public class RDOHelperTests
    {
        private static DataTable NewTable()
        {
            RDOHelper.InitDataTable(out DataTable table);
            return table;
        }

        [Fact]
        public void InitDataTableHasTheSharedColumnsThenLastModified()
        {
            string[] names = NewTable().Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();

            // Order matters: InsertRowFillsTheRowFromTheContact reads the first twelve values by
            // position.
            Assert.Equal(new[]
            {
                "Select", "Import", "First name", "Middle name", "Last name", "Company", "Job title", "Web page",
                "IM address", "Title", "Comment", "Categories", "Email addresses", "Phone numbers", "Post addresses",
                "Contact picture", "Company Phone numbers", "lastModified"
            }, names);
        }

        [Fact]
        public void InsertRowFillsTheRowFromTheContact()
        {
            var modified = new DateTime(2026, 5, 4, 3, 2, 1);
            var contact = new RDOContactItem
            {
                FirstName = "Ann", MiddleName = "B", LastName = "Lee", CompanyName = "Acme", JobTitle = "CTO",
                WebPage = "acme.example", Title = "Dr.", Body = "notes", Categories = "VIP",
                Email1Address = "ann@acme.example", MobileTelephoneNumber = "416 555 0199",
                CompanyMainTelephoneNumber = "905-555-0100", BusinessAddressStreet = "1 King St W",
                BusinessAddressCity = "Toronto", BusinessAddressState = "ON", BusinessAddressCountry = "CA",
                LastModificationTime = modified
            };
            DataTable table = NewTable();

            DataRow row = RDOHelper.InsertRow(contact, ref table);

            Assert.Same(row, Assert.Single(table.Rows.Cast<DataRow>()));
            // Select starts true, Import is Both because last name and company are set, Body lands
            // in Comment, and IM address stays DBNull since the contact has no such field.
            Assert.Equal(new object[] { true, "Both", "Ann", "B", "Lee", "Acme", "CTO", "acme.example", DBNull.Value, "Dr.", "notes", "VIP" },
                row.ItemArray.Take(12));
            var email = Assert.Single((ServerCluster.Property.EmailAddress[])row["Email addresses"]);
            Assert.Equal(("ann@acme.example", true), (email.Address, email.IsDefault));
            var phone = Assert.Single((ServerCluster.Property.PhoneNumber[])row["Phone numbers"]);
            // Ten digits split into a three-digit area code and a hyphenated seven-digit number,
            // and the only number is the default.
            Assert.Equal(("Mobile", "416", "555-0199", true), (phone.Label, phone.AreaCode, phone.Number, phone.IsDefault));
            var address = Assert.Single((ServerCluster.Property.PostAddress[])row["Post addresses"]);
            // The short state and country codes come back as full names from Constants, and the
            // one address is a business address, labelled Work.
            Assert.Equal(("Work", "1 King St W", "Toronto", "Ontario", "Canada", true),
                (address.Label, address.Street, address.City, address.Province, address.Country, address.IsDefault));
            Assert.Equal(DBNull.Value, row["Contact picture"]);
            // The company main number goes to its own column, not to Phone numbers, and is
            // labelled Work.
            var companyPhone = Assert.Single((ServerCluster.Property.PhoneNumber[])row["Company Phone numbers"]);
            Assert.Equal(("Work", "905", "555-0100", true), (companyPhone.Label, companyPhone.AreaCode, companyPhone.Number, companyPhone.IsDefault));
            Assert.Equal(modified, row["lastModified"]);
        }

        [Fact]
        public void InsertRowChoosesTheImportKindFromNamesAndCompany()
        {
            var cases = new[]
            {
                (new RDOContactItem(), "None"),
                (new RDOContactItem { CompanyName = "Acme" }, "Company"),
                (new RDOContactItem { LastName = "Lee" }, "Contact"),
                (new RDOContactItem { LastName = "Lee", CompanyName = "Acme" }, "Both")
            };
            DataTable table = NewTable();

            // All four rows go into one shared table; InsertRow returns each new row, so its
            // Import value is read without searching.
            foreach (var (contact, expected) in cases)
                Assert.Equal(expected, RDOHelper.InsertRow(contact, ref table)["Import"]);
        }

        [Fact]
        public void InsertRowGivesNullAndNoRowWhenTheTableLacksLastModified()
        {
            // This table has every column but lastModified, so InsertRow returns null and the
            // table stays empty.
            UtilityConverter.InitDataTable(out DataTable table);

            Assert.Null(RDOHelper.InsertRow(new RDOContactItem { FirstName = "Ann" }, ref table));
            Assert.Empty(table.Rows);
        }

        [Fact]
        public void ListsKeepTheirOrderAndMarkTheFirstAsDefault()
        {
            // Email1 is blank, so Email2 becomes the first e-mail; a home city with no street
            // gives no home address at all, as the address assertion below shows.
            var contact = new RDOContactItem
            {
                Email2Address = "two@example.com", Email3Address = "three@example.com",
                PrimaryTelephoneNumber = "555-0101", AssistantTelephoneNumber = "555-0102",
                HomeAddressCity = "Ottawa", BusinessAddressStreet = "1 Main St", OtherAddressStreet = "2 Side St"
            };

            var emails = RDOHelper.GetEmailAddresses(contact);
            Assert.Equal(new[] { ("two@example.com", true), ("three@example.com", false) }, emails.Select(e => (e.Address, e.IsDefault)));
            var phones = RDOHelper.GetPhoneNumbers(contact);
            // The list order is set by GetPhoneNumbers, Assistant before Primary, and only the
            // first entry is default.
            Assert.Equal(new[] { ("Assistant", true), ("Primary", false) }, phones.Select(p => (p.Label, p.IsDefault)));
            var addresses = RDOHelper.GetPostAddresses(contact);
            Assert.Equal(new[] { ("Work", true), ("Other", false) }, addresses.Select(a => (a.Label, a.IsDefault)));
            // With no company main number, GetCompanyPhone gives an empty list rather than null.
            Assert.Empty(RDOHelper.GetCompanyPhone(contact));
        }
    }
}
