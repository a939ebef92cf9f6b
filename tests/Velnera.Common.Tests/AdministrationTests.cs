/*
 * Tests for supplier and discount upkeep, factory administration and system user administration.
 * Each test signs in through Data, either as a factory (SignInFactory) or as the administrator
 * (Login), and calls the data layer. It checks the DataLayerResult and the data set the call
 * fills, and sometimes reads Server's tables directly. Server.ForgetTickets() makes the server
 * drop the tickets it has issued, so the next call must sign in again; the tests check that such a
 * call still gives the normal answer. Different groups of methods report with different result
 * codes: Succeeded/Failed/NetworkException, OK/ERROR/NO/AUTH_ERROR, or
 * DATA_AVAILABLE/DATA_UNAVAILABLE and others.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Velnera.Common.DataWS;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>Suppliers and discounts, factories (tenants) administration, system users administration.</summary>
    public class AdministrationTests : StandInTest
    {
        /// <summary>
        /// Ids of rows the server already holds when a test starts; the expected discounts and row
        /// counts below depend on them.
        /// </summary>
        const string Acme = "00000000-0000-0000-0000-000000000100";
        const string Volt = "00000000-0000-0000-0000-000000001402";      // a locked factory, and acme's inner supplier
        const string Schneider = "00000000-0000-0000-0000-000000000401";
        const string Siemens = "00000000-0000-0000-0000-000000000402";
        const string Breakers = "00000000-0000-0000-0000-000000000501";  // Schneider
        const string IC65N = "00000000-0000-0000-0000-000000000502";     // Schneider, a child of Breakers

        /// <summary>Signs in as acme and adds the external supplier "Hua Trading"; its id.</summary>
        string AddHua()
        {
            SignInFactory();
            int result;
            // The out result is 1 for a new supplier; the id is not returned, so it is read back
            // from the refreshed list.
            Assert.Equal(DataLayerResult.Succeeded, Data.InsertSupplier(new FactoryDTO { UserName = "Hua Trading", Tel = "020-1" }, out result));
            Assert.Equal(1, result);
            Assert.Equal(DataLayerResult.Succeeded, Data.GetMySupplierList());
            // GetMySupplierList must run first: Supplier reads only the cached DsMySupplierList,
            // not the server.
            return Supplier("Hua Trading")["F_Supplier_ID"].ToString();
        }

        DataRow Supplier(string name)
        {
            // Returns null when no row has the name, so a test can also check a deletion;
            // SingleOrDefault throws if two rows share it.
            return Data.DsMySupplierList.Tables[0].Rows.Cast<DataRow>().SingleOrDefault(r => r["F_Name"].ToString() == name);
        }

        static string[] Column(DataSet ds, string column)
        {
            // The invariant culture makes a double such as 0.7 read "0.7" on any machine, so the
            // string assertions are culture-independent.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column], CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void AFactoryKeepsItsSuppliers()
        {
            string hua = AddHua();
            // F_IsInner tells the supplier added here ("0") from the inner supplier the factory
            // already had ("1").
            Assert.Equal("0", Supplier("Hua Trading")["F_IsInner"].ToString());
            Assert.Equal("1", Supplier("Volt Switchgear")["F_IsInner"].ToString());

            int result;
            // Inserting the same name again still returns Succeeded; only the out result of -1
            // shows the duplicate.
            Assert.Equal(DataLayerResult.Succeeded, Data.InsertSupplier(new FactoryDTO { UserName = "Hua Trading" }, out result));
            Assert.Equal(-1, result); // the same supplier twice

            FactoryDTO changed = new FactoryDTO { guid = new Guid(hua), UserName = "Hua Trading", Tel = "020-2" };
            // The update runs after the server has forgotten the ticket, so it has to sign in
            // again before it succeeds.
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.Succeeded, Data.UpdateSupplier(changed));
            Assert.Equal(DataLayerResult.Succeeded, Data.GetMySupplierList());
            Assert.Equal("020-2", Supplier("Hua Trading")["F_Tel"].ToString());
            // Two rows: the added supplier and the inner one, with no duplicate from the second
            // insert.
            Assert.Equal(2, Data.DsMySupplierList.Tables[0].Rows.Count);

            Assert.Equal(DataLayerResult.Succeeded, Data.DeleteSupplier(hua));
            // Once the supplier is gone, both deleting it again and updating it come back as
            // NetworkException, not Failed.
            Assert.Equal(DataLayerResult.NetworkException, Data.DeleteSupplier(hua));
            Assert.Equal(DataLayerResult.NetworkException, Data.UpdateSupplier(changed));
            Assert.Equal(DataLayerResult.Succeeded, Data.GetMySupplierList());
            Assert.Null(Supplier("Hua Trading"));
        }

        [Fact]
        public void TheClassDiscountWinsOverTheManufacturerDiscount()
        {
            string hua = AddHua();
            // With no discount set, the check returns 0, and GetDoubleDisCount still succeeds but
            // leaves DoubleDisCount null.
            Assert.Equal(0, Data.HasSupplierManufacturerDiscount(hua, Schneider));
            Assert.Equal(DataLayerResult.Succeeded, Data.GetDoubleDisCount(Acme, hua, IC65N));
            Assert.Null(Data.DoubleDisCount);

            // DoubleDisCount takes the first of the two values: after this call it reads 0.8, not
            // 0.9.
            Assert.Equal(DataLayerResult.Succeeded, Data.UpdateSupplierManufacturerDiscount(hua, Schneider, 0.8, 0.9));
            Assert.Equal(1, Data.HasSupplierManufacturerDiscount(hua, Schneider));
            Assert.Equal(0, Data.HasSupplierClassDiscount(hua, IC65N));
            Data.GetDoubleDisCount(Acme, hua, IC65N);
            Assert.Equal(0.8, Data.DoubleDisCount);

            Assert.Equal(DataLayerResult.Succeeded, Data.UpdateSupplierClassDiscount(hua, IC65N, 0.7, 0.75));
            Server.ForgetTickets();
            // The second class discount for the same supplier and class replaces the first (0.7
            // becomes 0.6), so the check below still finds one.
            Assert.Equal(DataLayerResult.Succeeded, Data.UpdateSupplierClassDiscount(hua, IC65N, 0.6, 0.75));
            Server.ForgetTickets();
            Assert.Equal(1, Data.HasSupplierClassDiscount(hua, IC65N)); // changed, not added twice
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.Succeeded, Data.GetDoubleDisCount(Acme, hua, IC65N));
            // Both discounts now apply to the child class; the class discount of 0.6 is chosen
            // over the manufacturer discount of 0.8.
            Assert.Equal(0.6, Data.DoubleDisCount);
            // A class discount on the child class does not reach its parent class, so the
            // manufacturer discount of 0.8 applies.
            Data.GetDoubleDisCount(Acme, hua, Breakers);  // same manufacturer, no class discount
            Assert.Equal(0.8, Data.DoubleDisCount);
            Data.GetDoubleDisCount(Acme, Volt, IC65N);     // another supplier's own
            Assert.Equal(0.85, Data.DoubleDisCount);
            // For an id with no discount from this supplier, DoubleDisCount goes back to null
            // rather than keeping the last value.
            Data.GetDoubleDisCount(Acme, hua, "00000000-0000-0000-0000-000000000503");
            Assert.Null(Data.DoubleDisCount);

            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.Succeeded, Data.DeleteMySupplierDiscount(hua, Schneider, IC65N));
            // Given both the manufacturer and the class, the deletion removes only the class
            // discount: the lookup falls back to 0.8, and a second delete finds nothing and
            // returns Failed.
            Assert.Equal(DataLayerResult.Failed, Data.DeleteMySupplierDiscount(hua, Schneider, IC65N));
            Data.GetDoubleDisCount(Acme, hua, IC65N);
            Assert.Equal(0.8, Data.DoubleDisCount);
        }

        [Fact]
        public void TheDiscountListsShowTheSuppliersDiscounts()
        {
            string hua = AddHua();
            Data.UpdateSupplierClassDiscount(hua, IC65N, 0.7, 0.75);
            Data.UpdateSupplierManufacturerDiscount(hua, Siemens, 0.9, 0.9);

            Assert.Equal(DataLayerResult.Succeeded, Data.GetMySupplierDiscountList());
            // Three rows: the added supplier's two discounts and one already held by the inner
            // supplier Volt.
            Assert.Equal(3, Data.DsMySupplierDiscountList.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.Succeeded, Data.GetMySupplierDiscountList(false)); // without the inner supplier volt
            Assert.Equal(new[] { hua, hua }, Column(Data.DsMySupplierDiscountList, "F_Supplier_ID"));
            Assert.Equal(DataLayerResult.Succeeded, Data.GetMySupplierDiscountList(true));
            Assert.Equal(3, Data.DsMySupplierDiscountList.Tables[0].Rows.Count);

            // for an iC65N product: hua's class discount and volt's Schneider discount, not hua's Siemens one
            Assert.Equal(DataLayerResult.Succeeded, Data.GetMySupplierDiscountList(IC65N, "A9F74106"));
            // Sorted descending as strings so the server's row order does not matter; "0.85" sorts
            // before "0.7".
            Assert.Equal(new[] { "0.85", "0.7" }, Column(Data.DsMySupplierDiscountList2, "F_Discount").OrderByDescending(x => x).ToArray());

            // A copy, so removing the inner supplier's row leaves Data's own list intact; Single
            // fails unless exactly one other supplier is listed.
            DataSet suppliers = Data.DsMySupplierList.Copy();
            suppliers.Tables[0].Rows.Remove(suppliers.Tables[0].Rows.Cast<DataRow>().Single(r => r["F_Name"].ToString() != "Hua Trading"));
            Server.ForgetTickets();
            // DeleteDiscountBySupplier removes the discounts of the suppliers in the table, so
            // only Volt's discount is left.
            Assert.Equal(DataLayerResult.Succeeded, Data.DeleteDiscountBySupplier(suppliers));
            Data.GetMySupplierDiscountList();
            Assert.Equal(new[] { Volt }, Column(Data.DsMySupplierDiscountList, "F_Supplier_ID"));
        }

        [Fact]
        public void PublicDiscountsAreReadByClassManufacturerAndTime()
        {
            SignInFactory();
            // Starts one second early so the two inserts below fall inside the time window queried
            // at the end.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Assert.Equal(DataLayerResult.Succeeded, Data.InsertDiscount(Schneider, IC65N, 0.7, 0.8, "Li Lei", "010-2", Acme, "", "127.0.0.1", 1));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.Succeeded, Data.InsertDiscount(Schneider, IC65N, 0.65, 0.8, "Li Lei", "010-2", Acme, "", "127.0.0.1", 1));

            DataSet ds;
            Assert.Equal(DataLayerResult.Succeeded, Data.GetPublicManufacturerDiscountALL(Schneider, out ds));
            // Three rows for the manufacturer: the two inserted here and one the server already
            // held.
            Assert.Equal(3, ds.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.Succeeded, Data.GetPublicClassDiscountALL(IC65N, out ds));
            Assert.Equal(new[] { "Li Lei", "Li Lei" }, Column(ds, "F_Contact"));

            Assert.Equal(DataLayerResult.Succeeded, Data.GetClassDiscount4Page(IC65N, 1, 2));
            // Only one row comes back on the second page and none on the third, so the page size
            // is 1 and the list runs newest first: 0.65 is on page one and the older 0.7 on page
            // two.
            Assert.Equal(new[] { "0.7" }, Column(Data.DsPublicSupplierDiscount, "F_Discount")); // the older one
            Data.GetClassDiscount4Page(IC65N, 1, 3);
            Assert.Equal(0, Data.DsPublicSupplierDiscount.Tables[0].Rows.Count);

            // The time query reports Success, a different code from the other discount reads; the
            // narrow window holds one discount the server already had, and the wider one holds
            // two.
            Assert.Equal(DataLayerResult.Success, Data.GetPublicDiscountALLByTime(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), out ds));
            Assert.Equal(new[] { "00000000-0000-0000-0000-000000001431" }, Column(ds, "F_Discount_ID"));
            Data.GetPublicDiscountALLByTime(new DateTime(2026, 1, 1), new DateTime(2026, 2, 28), out ds);
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Data.GetPublicDiscountALLByTime(start, DateTime.Now.AddSeconds(1), out ds);
            // The window around this run holds only the two new inserts, the later one (0.65)
            // first.
            Assert.Equal(new[] { "0.65", "0.7" }, Column(ds, "F_Discount"));
        }

        [Fact]
        public void TheAdministratorKeepsTheFactories()
        {
            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin123", 0));
            // The count comes straight from the server's tenant table, so the test works whatever
            // number of factories the data holds.
            int factories = Server.Data.Tables["T_Tenant"].Rows.Count;
            Assert.Equal(DataLayerResult.OK, Data.GetAllFactory());
            Assert.Equal(factories, Data.DsAllFactory.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetMyAllFactory("acme"));
            // Sorted because the order of the two factories under this login is not fixed.
            Assert.Equal(new[] { "acme", "acmecable" }, Column(Data.DsMyAllFactory, "F_Login_ID").OrderBy(x => x).ToArray());
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryList(new QueryFactoryDTO(), 2, 2));
            Assert.Equal(factories, Data.IntFactoryCount);
            // The second page of two rows holds what is left after the first two factories, at
            // most two: with five factories it has 2 rows, with three it has 1.
            Assert.Equal(Math.Min(2, factories - 2), Data.DsFactory4Page.Tables[0].Rows.Count);

            FactoryDTO delta = new FactoryDTO { LoginId = "delta", Passwords = "delta123", UserName = "Delta Power", Email = "info@delta.example" };
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.InsertFactory(delta));
            // A second insert with the same login is refused with ERROR.
            Assert.Equal(DataLayerResult.ERROR, Data.InsertFactory(delta)); // the login is taken
            Assert.Equal(DataLayerResult.OK, Data.GetOneFactoryByName("Delta Power"));
            // InsertFactory returns no id, so it is read back by name before the DTO can be used
            // for an update.
            delta.guid = new Guid(Data.DsFactory.Tables[0].Rows[0]["F_Tenant_ID"].ToString());
            delta.Tel = "030-1";
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactory(delta));
            Data.GetOneFactoryByName("Delta Power");
            DataTable rows = Data.DsFactory.Tables[0];
            rows.Rows[0]["F_Contact"] = "Zhao Liu";
            Server.ForgetTickets();
            // A second update path takes edited DataTable rows instead of a DTO; the row comes
            // from the reload that follows the DTO update.
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryDatas(rows));

            // Signing in as the new factory shows that both updates were stored: Tel from the DTO
            // and Contact from the row.
            Assert.Equal(DataLayerResult.OK, Data.Login("delta", "delta123", 1));
            Assert.Equal("030-1", Data.CurrentFactoryDTO.Tel);
            Assert.Equal("Zhao Liu", Data.CurrentFactoryDTO.Contact);

            // The login above replaced the administrator session, so the test signs in as the
            // administrator again.
            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin123", 0));
            Assert.Equal(DataLayerResult.OK, Data.DeleteFactory(delta.guid.ToString()));
            // After the deletion: a second delete returns NO, the DTO update returns ERROR, and
            // the row update returns AUTH_ERROR.
            Assert.Equal(DataLayerResult.NO, Data.DeleteFactory(delta.guid.ToString()));
            Assert.Equal(DataLayerResult.ERROR, Data.UpdateFactory(delta));
            Assert.Equal(DataLayerResult.AUTH_ERROR, Data.UpdateFactoryDatas(rows));
            Data.GetOneFactoryByName("Delta Power");
            Assert.Equal(0, Data.DsFactory.Tables[0].Rows.Count);
        }

        [Fact]
        public void UnLockFactoryLetsALockedFactorySignInAgain()
        {
            Assert.Equal(DataLayerResult.ACCOUNT_LOCKED, Data.Login("volt", "volt123", 1));
            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin123", 0));
            Data.GetOneFactoryByName("Volt Switchgear");
            Server.ForgetTickets();
            // Unlocking with true returns "1" and writes one mail row addressed to the factory in
            // the server's mail table.
            Assert.Equal("1", Data.UnLockFactory(Data.DsFactory.Tables[0], true));
            Assert.Equal(new[] { "info@volt.example" }, Server.Data.Tables["T_Mail"].Rows.Cast<DataRow>().Select(r => r["F_To"].ToString()));
            // Unlocking with false also returns "1" but adds no mail; the mail count stays at 1.
            Assert.Equal("1", Data.UnLockFactory(Data.DsFactory.Tables[0], false));
            Assert.Equal(1, Server.Data.Tables["T_Mail"].Rows.Count);

            Assert.Equal(DataLayerResult.OK, Data.Login("volt", "volt123", 1));
        }

        [Fact]
        public void TheAdministratorKeepsTheSystemUsers()
        {
            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin123", 0));
            SysUserDTO ops = new SysUserDTO { LoginId = "ops", Passwords = "ops123", UserName = "Operator", Email = "ops@example.com" };
            Server.ForgetTickets();
            // For these calls DATA_AVAILABLE means success and DATA_UNAVAILABLE a refusal, here a
            // login that is already taken.
            Assert.Equal(DataLayerResult.DATA_AVAILABLE, Data.InsertSysUser(ops));
            Assert.Equal(DataLayerResult.DATA_UNAVAILABLE, Data.InsertSysUser(ops)); // the login is taken

            int users = Server.Data.Tables["T_SysUser"].Rows.Count;
            Assert.Equal(DataLayerResult.DATA_AVAILABLE, Data.GetSysUserList(new QuerySysUserDTO(), 2, 1));
            Assert.Equal(users, Data.IntSysUserCount);
            Assert.Equal(2, Data.DsSysUser4Page.Tables[0].Rows.Count);
            // A page size of one less than the user count puts only the last user on page 2; with
            // four users that is a page of 3 and then the fourth. This only finds ops if the new
            // user sorts last.
            Data.GetSysUserList(new QuerySysUserDTO(), users - 1, 2);
            Assert.Equal(new[] { "ops" }, Column(Data.DsSysUser4Page, "F_Login_ID"));

            DataTable rows = Data.DsSysUser4Page.Tables[0];
            ops.guid = new Guid(rows.Rows[0]["F_SysUser_ID"].ToString());
            ops.UserName = "Operator 2";
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.DATA_AVAILABLE, Data.UpdateSysUser(ops));
            Data.GetSysUserList(new QuerySysUserDTO(), users - 1, 2);
            rows = Data.DsSysUser4Page.Tables[0];
            rows.Rows[0]["F_Email"] = "ops2@example.com";
            Server.ForgetTickets();
            // As for factories, the row path and the DTO path are both checked; signing in as ops
            // below shows both changes.
            Assert.Equal(DataLayerResult.DATA_AVAILABLE, Data.UpdateSysUserDatas(rows));
            Assert.Equal(DataLayerResult.OK, Data.Login("ops", "ops123", 0));
            Assert.Equal("Operator 2", Data.CurrentSysUserDTO.UserName);
            Assert.Equal("ops2@example.com", Data.CurrentSysUserDTO.Email);

            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin123", 0));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.DATA_AVAILABLE, Data.DeleteSysUser(ops.guid.ToString()));
            // After the deletion: deleting again returns LOGIC_BROKEN, the DTO update
            // DATA_UNAVAILABLE, the row update SERVER_BROKEN, and the deleted user can no longer
            // sign in.
            Assert.Equal(DataLayerResult.LOGIC_BROKEN, Data.DeleteSysUser(ops.guid.ToString()));
            Assert.Equal(DataLayerResult.DATA_UNAVAILABLE, Data.UpdateSysUser(ops));
            Assert.Equal(DataLayerResult.SERVER_BROKEN, Data.UpdateSysUserDatas(rows));
            Assert.Equal(DataLayerResult.AUTH_ERROR, Data.Login("ops", "ops123", 0));
        }

        [Fact]
        public void UpdateSysUserPasswordNeedsTheOldPassword()
        {
            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin123", 0));
            // A wrong old password is refused, and the password stays as it was.
            Assert.Equal(DataLayerResult.DATA_UNAVAILABLE, Data.UpdateSysUserPassword("admin", "wrong", "admin456"));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.DATA_AVAILABLE, Data.UpdateSysUserPassword("admin", "admin123", "admin456"));
            // After the change, the old password gives PASSWORD_ERROR rather than AUTH_ERROR.
            Assert.Equal(DataLayerResult.PASSWORD_ERROR, Data.Login("admin", "admin123", 0));
            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin456", 0));
        }
    }
}
