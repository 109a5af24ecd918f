/*
 * Checks helpers in Business.Data: id remapping on copied lists, encrypted user fields, the branch
 * id kept in place of zero, conversions between cash-and-carry accounts and customers, and company
 * snapshots. Some tests read or write the GlobalProperty singleton, so that state is shared by
 * every test in the process.
 */
using System.Collections.Generic;
using System.Linq;
using Business.Data;
using Business.Data.Common;
using Xunit;

namespace Business.Data.Tests
{
    public class CommonTests
    {
        [Fact]
        public void FilterAndRemapIdsWorksOnCopies()
        {
            // Ids run 1 to 6, and fields 3 and 4 get a label of a single space.
            var fields = Enumerable.Range(1, 6)
                .Select(i => new Custom_field_master { Id = i, label = i == 3 || i == 4 ? " " : "Field " + i })
                .ToList();

            var remapped = fields.FilterAndRemapIds(2, 5, 1);

            // Only the copies of fields 2 and 5 come back, renumbered 1 and 4.
            Assert.Equal(new long[] { 1, 4 }, remapped.Select(f => f.Id));
            Assert.Equal(new[] { "Field 2", "Field 5" }, remapped.Select(f => f.label));
            // The source list keeps its ids 1 to 6, so the remapping works on copies.
            Assert.Equal(new long[] { 1, 2, 3, 4, 5, 6 }, fields.Select(f => f.Id));
        }

        [Fact]
        public void UserFieldsAreStoredEncrypted()
        {
            // The Password setter stores ciphertext: not null, not the plain text, equal for equal
            // input, and different when only the case differs.
            var user = new Users { Password = "secret" };
            Assert.NotNull(user.Password);
            Assert.NotEqual("secret", user.Password);
            Assert.Equal(user.Password, new Users { Password = "secret" }.Password);
            Assert.NotEqual(user.Password, new Users { Password = "Secret" }.Password);
            // Null passes through unencrypted.
            user.Password = null;
            Assert.Null(user.Password);

            // A row read back from storage hands the stored ciphertext to the setters.
            var saved = new Users { Password = "secret", Email = "asha@example.com", SelectedTheme = "Dark", Default_Printer_Name = @"\\shop\Counter 1" };
            // Stored values fed back must not be encrypted a second time, so each field reads back
            // unchanged.
            var loaded = new Users { Password = saved.Password, Email = saved.Email, SelectedTheme = saved.SelectedTheme, Default_Printer_Name = saved.Default_Printer_Name };
            Assert.Equal(new Users { Password = "secret" }.Password, loaded.Password);
            Assert.Equal(saved.Email, loaded.Email);
            Assert.Equal(saved.SelectedTheme, loaded.SelectedTheme);
            Assert.Equal(saved.Default_Printer_Name, loaded.Default_Printer_Name);
        }

        [Fact]
        public void BranchZeroIsStoredAsOne()
        {
            // Zero reads back as 1 while other values are kept, and the singleton is left at 3 for
            // any later reader.
            GlobalProperty.Instance.BranchId = 0;
            Assert.Equal(1, GlobalProperty.Instance.BranchId);
            GlobalProperty.Instance.BranchId = 3;
            Assert.Equal(3, GlobalProperty.Instance.BranchId);
        }

        [Fact]
        public void CashAndCarryConversions()
        {
            var photo = new byte[] { 1, 2 };
            var account = new Heads { Cash_Cust_Id = 9, name = "Asha", phone = "555", zipcode = "600001", interstate_party = true, photo = photo, loyalty_balance = 12 };
            // Cash_Cust_Id becomes the customer Id, and the photo array is the same instance, not
            // a copy.
            var customer = new Customer_Master().GetCashCarryCustomerFromAccount(account);
            Assert.Equal(9, customer.Id);
            Assert.Equal("Asha", customer.Name);
            Assert.Equal("600001", customer.zipcode);
            Assert.True(customer.interstate_party);
            Assert.Same(photo, customer.photo);
            Assert.Equal(12, customer.loyalty_balance);

            // Going back, Head_Id and Cash_Cust_Id both take the customer Id, the group is the
            // configured cash account, and cust_code comes out empty rather than null.
            var ledger = new Heads().GetLedgerfromCashAndCarryLedger(customer);
            Assert.Equal(9, ledger.Head_Id);
            Assert.Equal(9, ledger.Cash_Cust_Id);
            Assert.Equal(GlobalProperty.Instance.CashAccount, ledger.Group_Id);
            Assert.True(ledger.IsCashandCarry);
            Assert.Equal("Asha", ledger.name);
            Assert.Equal("", ledger.cust_code);

            // Null input gives null in both directions.
            Assert.Null(new Customer_Master().GetCashCarryCustomerFromAccount(null));
            Assert.Null(new Heads().GetLedgerfromCashAndCarryLedger(null));
        }

        [Fact]
        public void CompanySnapshotCopiesFieldsAndLogo()
        {
            var source = new company { name = " Acme ", company_logo = new byte[] { 7, 8 }, ship_to_city = "Pune" };
            // The snapshot trims the name and copies the logo into a new array with equal bytes.
            var info = new company_Info(source);
            Assert.Equal("Acme", info.name);
            Assert.Equal("Pune", info.ship_to_city);
            Assert.Equal(source.company_logo, info.company_logo);
            Assert.NotSame(source.company_logo, info.company_logo);
        }
    }
}
