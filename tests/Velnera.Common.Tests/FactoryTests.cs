/*
 * Runs the factory data calls on Data against the tables held in Server, and checks what each call
 * leaves behind. The constructor calls SignInFactory before every test. Each test calls a Data
 * method, asserts its DataLayerResult, and then reads the Ds... DataSet or Int...Count property
 * that call fills, so every write is proven by the read after it. StandInRow reads Server.Data
 * directly for rows the factory-scoped reads do not return. Server.ForgetTickets makes the next
 * call meet an expired ticket, and Server.Failing makes a named service call fail. Acme and Other
 * are the two factory ids whose rows the tests keep apart.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Velnera.Common.DataWS;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>Factory products, cabinets and drawers, inventory (web paths).</summary>
    public class FactoryTests : StandInTest
    {
        const string Acme = "00000000-0000-0000-0000-000000000100";
        const string Other = "00000000-0000-0000-0000-000000000199";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts signed in. A test that
        /// needs another login or an expired ticket changes that state itself.
        /// </summary>
        public FactoryTests()
        {
            SignInFactory();
        }

        /// <summary>
        /// Pads n to four digits at the end of a fixed GUID prefix, so G(1101) gives
        /// "00000000-0000-0000-0000-000000001101". An n from 0 to 9999 keeps the string a valid
        /// GUID. A larger n lengthens the last group, and new Guid(G(n)) would throw.
        /// </summary>
        static string G(int n)
        {
            return "00000000-0000-0000-0000-00000000" + n.ToString("D4");
        }

        /// <summary>
        /// Reads one column of the first table, in row order, as strings. Equality asserts on the
        /// result therefore also check order, and numbers compare in their ToString form, as with
        /// "4300" below. A DBNull value becomes an empty string, and a DataSet with no tables
        /// throws.
        /// </summary>
        static string[] Col(DataSet ds, string column)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>
        /// Matches on the first column's string value, so inventory rows are found by their int id
        /// written as text, as with "3". First throws InvalidOperationException when no row
        /// matches, which fails the test rather than returning null.
        /// </summary>
        DataRow StandInRow(string table, string id)
        {
            return Server.Data.Tables[table].Rows.Cast<DataRow>().First(r => r[0].ToString() == id);
        }

        [Fact]
        public void FactoryProductReadsReturnTheFactorysRows()
        {
            // Page size 2, page 1: the count covers all three of this factory's products, while
            // the page holds only the first two models.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct(new QueryFactoryProductDTO(), 2, 1));
            Assert.Equal(3, Data.IntFactoryProductCount);
            Assert.Equal(new[] { "A9F74106", "A9F74110" }, Col(Data.DsFactoryProduct, "F_Model"));

            // The lowercase "5sy" still finds 5SY6106-7CC, so this query's model filter must match
            // case-insensitively on part of the model.
            Assert.Equal(DataLayerResult.OK, Data.GetQueryPageFactoryProduct(new QueryFactoryProductDTO { F_Model = "5sy" }, 10, 1));
            Assert.Equal(1, Data.IntFactoryProductCount);
            Assert.Equal(new[] { G(1103) }, Col(Data.DsQueryFactoryProduct, "F_Product_ID"));

            string json;
            // The JSON path takes the query as serialized JSON and hands back the result DataSet
            // as JSON in the out parameter. That is why it is deserialized before Col reads it.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct2Json(JsonConvert.SerializeObject(new QueryFactoryProductDTO { F_Name = "iC65N" }), 10, 1, out json));
            Assert.Equal(new[] { G(1101), G(1102) }, Col(JsonConvert.DeserializeObject<DataSet>(json), "F_Product_ID"));

            // Each DTO in the batch is its own query, one by Id and one by model in the other
            // case. The results land together in DsFactoryPartProduct, in the order of the
            // queries.
            Assert.Equal(DataLayerResult.OK, Data.BatGetFactoryProduct(new[] { new QueryFactoryProductDTO { Id = G(1101) }, new QueryFactoryProductDTO { F_Model = "5SY" } }));
            Assert.Equal(new[] { G(1101), G(1103) }, Col(Data.DsFactoryPartProduct, "F_Product_ID"));

            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductOne("A9F74106"));
            Assert.Equal(new[] { G(1101) }, Col(Data.DsFactoryProductOne, "F_Product_ID")); // not the other factory's 1104
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductOne2(new QueryFactoryProductDTO { Id = G(1102) }));
            Assert.Equal(new[] { "A9F74110" }, Col(Data.DsFactoryProductOne, "F_Model"));
            // G(603) is not a factory product id. The assertion requires it to lead to 1103, whose
            // model is the one given with ProductID G(603) in the inventory test.
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductOne4(new Guid(G(603))));
            Assert.Equal(new[] { G(1103) }, Col(Data.DsFactoryProductOne, "F_Product_ID"));

            // Both AllModel calls fill the same DsFactoryProductAllModel, so the second call's
            // result replaces the first. Only the second has the manufacturer column.
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductAllModel());
            Assert.Equal(new[] { "A9F74106", "A9F74110", "5SY6106-7CC" }, Col(Data.DsFactoryProductAllModel, "F_Model"));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductAllModelAndProducer());
            Assert.Equal(new[] { "Schneider Electric", "Schneider Electric", "Siemens" }, Col(Data.DsFactoryProductAllModel, "F_Manufacturer_Name"));
            // Three products from two manufacturers give two rows, so the list holds each
            // manufacturer once.
            Assert.Equal(DataLayerResult.OK, Data.GetMyManufacturerList());
            Assert.Equal(new[] { "Schneider Electric", "Siemens" }, Col(Data.DsMyManufacturerList, "F_Manufacturer_Name"));
        }

        [Fact]
        public void FactoryProductWritesChangeWhatTheNextReadReturns()
        {
            // The DTO names no factory. The row read back must still carry Acme, so the insert
            // takes the factory from the signed-in session.
            FactoryProductDTO dto = new FactoryProductDTO { F_Name = "iC65N 2P 16A", F_Model = "A9F74216", F_Manufacturer_Name = "Schneider Electric", F_Price = 240, F_isShow = true, F_Order_ID = 4 };
            Assert.Equal(DataLayerResult.OK, Data.InsertFactoryProduct(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductOne("A9F74216"));
            DataRow row = Data.DsFactoryProductOne.Tables[0].Rows[0];
            Assert.Equal(Acme, row["F_Factory_ID"]);
            // The insert returns no id, so the new product's id is read back by model before it
            // can be updated, priced, hidden or deleted.
            string id = row["F_Product_ID"].ToString();

            dto.F_Product_ID = new Guid(id);
            dto.F_Name = "iC65N 2P 16A C";
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryProduct(dto));
            // The arguments are price, purchase discount and purchase price (250 × 0.7 = 175). The
            // reads below check that each one is stored as given.
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryProductPrice(id, 250, 0.7, 175));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductOne2(new QueryFactoryProductDTO { Id = id }));
            row = Data.DsFactoryProductOne.Tables[0].Rows[0];
            Assert.Equal("iC65N 2P 16A C", row["F_Name"]);
            Assert.Equal(Acme, row["F_Factory_ID"]);
            // Assert.Equal on object values uses Equals, so a price stored as a boxed int 250
            // would not equal 250.0. The column type is part of what is checked.
            Assert.Equal(250.0, row["F_Price"]);
            Assert.Equal(0.7, row["F_Purchase_Discount"]);
            Assert.Equal(175.0, row["F_Purchase_Price"]);

            Assert.Equal(DataLayerResult.OK, Data.ShowHideFactoryProduct(id, false));
            // F_isShow is stored as an int 0 or 1, not a bool, and only Server's table shows the
            // hidden row here.
            Assert.Equal(0, StandInRow("T_FactoryProduct", id)["F_isShow"]);
            Assert.Equal(DataLayerResult.OK, Data.DeleteFactoryProduct(id));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryProductOne("A9F74216"));
            // A lookup by model after the delete still returns OK, with an empty table instead of
            // a failure result.
            Assert.Equal(0, Data.DsFactoryProductOne.Tables[0].Rows.Count);
        }

        [Fact]
        public void ImportsAddTheDataSetsRowsToTheFactory()
        {
            // The table name and column names are the ones the import reads. Only name, model and
            // price are given, so the other columns come from the server side.
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add("T_FactoryProduct");
            t.Columns.Add("F_Name");
            t.Columns.Add("F_Model");
            t.Columns.Add("F_Price", typeof(double));
            t.Rows.Add("Contactor 9A", "LC1D09", 88.0);
            t.Rows.Add("Contactor 12A", "LC1D12", 96.0);

            Server.ForgetTickets(); // the import's "0" answer signs in again
            string result;
            Assert.Equal(DataLayerResult.OK, Data.InsertFactoryProducts(ds, out result));
            // The out string carries the number of rows imported, so the two rows above give "2".
            Assert.Equal("2", result);

            // Clearing the rows keeps the schema, so each later import sends only its one new row.
            t.Rows.Clear();
            t.Rows.Add("Contactor 18A", "LC1D18", 120.0);
            // This variant takes the DataSet as a zipped byte buffer made by ZipUtils.Zipbuffer,
            // not as a DataSet.
            Assert.Equal(DataLayerResult.OK, Data.InsertFactoryProducts2(ZipUtils.Zipbuffer(ds)));
            t.Rows.Clear();
            t.Rows.Add("Contactor 25A", "LC1D25", 150.0);
            Assert.Equal(DataLayerResult.OK, Data.InsertFactoryProducts3(ds, Acme, "zhang", new DateTime(2026, 5, 1)));

            // "LC1D" matches all four imported models and nothing else. The page order is not part
            // of the contract, so the models are sorted before they are compared.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct(new QueryFactoryProductDTO { F_Model = "LC1D" }, 10, 1));
            Assert.Equal(new[] { "LC1D09", "LC1D12", "LC1D18", "LC1D25" }, Col(Data.DsFactoryProduct, "F_Model").OrderBy(m => m));
            DataRow last = Data.DsFactoryProduct.Tables[0].Select("F_Model = 'LC1D25'")[0];
            Assert.Equal("zhang", last["F_Create_User_Account"]);
            // Only the date part is compared, so a time of day stored with the value does not fail
            // the check.
            Assert.Equal(new DateTime(2026, 5, 1), ((DateTime)last["F_Last_Modify_Time"]).Date);

            // an import the server fails is answered as failed
            Server.Failing["DataService.InsertFactoryProducts2"] = Server.Failing["DataService.InsertFactoryProducts3"] = new Exception("import failed");
            // With both service calls set to throw, each variant must turn the exception into
            // HandleFailure instead of letting it escape.
            Assert.Equal(DataLayerResult.HandleFailure, Data.InsertFactoryProducts2(ZipUtils.Zipbuffer(ds)));
            Assert.Equal(DataLayerResult.HandleFailure, Data.InsertFactoryProducts3(ds, Acme, "zhang", new DateTime(2026, 5, 1)));
        }

        [Fact]
        public void CabinetsCanBeListedAddedChangedHiddenAndDeleted()
        {
            // Two cabinets belong to this factory. G(1203), used later, belongs to a factory this
            // login may not change.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryCabinet(new QueryFactoryCabinetDTO(), 10, 1));
            Assert.Equal(2, Data.IntFactoryCabinetCount);
            Assert.Equal(new[] { G(1201), G(1202) }, Col(Data.DsFactoryCabinet, "F_Cabinet_ID"));

            FactoryCabinetDTO dto = new FactoryCabinetDTO { F_Name = "Capacitor Cabinet", F_Model = "GGJ-1", F_Price = 4100, F_isShow = true, F_Order_ID = 3 };
            Assert.Equal(DataLayerResult.OK, Data.InsertFactoryCabinet(dto));
            // "GGJ" matches only the new cabinet, and Single throws if the model filter returns
            // none or more than one.
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryCabinetOne2(new QueryFactoryCabinetDTO { F_Model = "GGJ" }));
            string id = Col(Data.DsFactoryCabinetOne, "F_Cabinet_ID").Single();
            dto.F_Cabinet_ID = new Guid(id);
            dto.F_Price = 4300;
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryCabinet(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryCabinetOne2(new QueryFactoryCabinetDTO { F_Model = "GGJ" }));
            Assert.Equal(new[] { "4300" }, Col(Data.DsFactoryCabinetOne, "F_Price"));

            Assert.Equal(DataLayerResult.OK, Data.ShowHideFactoryCabinet(id, false));
            // After the new cabinet is hidden, the shown filter leaves only 1201, so 1202 must
            // already be hidden in the data.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryCabinet(new QueryFactoryCabinetDTO { IsShow = true }, 10, 1));
            Assert.Equal(new[] { G(1201) }, Col(Data.DsFactoryCabinet, "F_Cabinet_ID"));
            Assert.Equal(DataLayerResult.OK, Data.DeleteFactoryCabinet(id));
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryCabinet(new QueryFactoryCabinetDTO(), 10, 1));
            // After the delete the unfiltered count drops back to the two cabinets at the start.
            Assert.Equal(2, Data.IntFactoryCabinetCount);
        }

        [Fact]
        public void DrawersCanBeListedAddedChangedHiddenAndDeleted()
        {
            // The name filter "1/4" matches one drawer, and the count follows the filter, not the
            // table size.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryDrawer(new QueryFactoryDrawerDTO { F_Name = "1/4" }, 10, 1));
            Assert.Equal(1, Data.IntFactoryDrawerCount);
            Assert.Equal(new[] { G(1251) }, Col(Data.DsFactoryDrawer, "F_Drawer_ID"));

            FactoryDrawerDTO dto = new FactoryDrawerDTO { F_Name = "Drawer 1/8", F_Model = "MNS-8", F_Price = 700, F_isShow = true, F_Order_ID = 3 };
            Assert.Equal(DataLayerResult.OK, Data.InsertFactoryDrawer(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryDrawerOne2(new QueryFactoryDrawerDTO { F_Model = "MNS-8" }));
            string id = Col(Data.DsFactoryDrawerOne, "F_Drawer_ID").Single();
            dto.F_Drawer_ID = new Guid(id);
            dto.F_Name = "Drawer 1/8 B";
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryDrawer(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryDrawerOne2(new QueryFactoryDrawerDTO { F_Model = "MNS-8" }));
            Assert.Equal(new[] { "Drawer 1/8 B" }, Col(Data.DsFactoryDrawerOne, "F_Name"));

            // ShowHideFactoryDrawer takes a comma-separated list of ids, so one call hides the new
            // drawer and 1251 together.
            Assert.Equal(DataLayerResult.OK, Data.ShowHideFactoryDrawer(id + "," + G(1251), false));
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryDrawer(new QueryFactoryDrawerDTO { IsShow = true }, 10, 1));
            Assert.Equal(new[] { G(1252) }, Col(Data.DsFactoryDrawer, "F_Drawer_ID"));
            Assert.Equal(DataLayerResult.OK, Data.DeleteFactoryDrawer(id));
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryDrawer(new QueryFactoryDrawerDTO(), 10, 1));
            // The unfiltered count is 2, so the hidden 1251 is still counted when IsShow is not
            // set.
            Assert.Equal(2, Data.IntFactoryDrawerCount);
        }

        [Fact]
        public void InventoryIsStockedChangedAndTakenByProducts()
        {
            // For inventory the total lands in IntFactoryCount, not in an inventory-named
            // property. The stock column reads as the strings "10" and "5".
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryInventoryList(new QueryFactoryInventoryDTO(), 10, 1));
            Assert.Equal(2, Data.IntFactoryCount);
            Assert.Equal(new[] { "10", "5" }, Col(Data.DsFactoryInventory, "F_Instock"));

            // G(603) has no stock row for this factory yet, so the insert creates one with 4 in
            // stock.
            Assert.Equal(DataLayerResult.OK, Data.InsertFactoryInventory(new FactoryInventoryDTO { ProductID = G(603), ProductModel = "5SY6106-7CC", InventoryNumber = 4 }));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryInventoryByProductId(new[] { G(603) }));
            DataRow row = Data.DsCurFactoryInventoryByProductId.Tables[0].Rows[0];
            Assert.Equal(4, row["F_Instock"]);
            // The inventory id is an int, not a GUID, and the updates and delete below use it.
            int id = (int)row["F_Inventory_ID"];

            // Type In adds to the stock and Type Out subtracts, so 4 + 3 = 7 here and inventory 1
            // goes from 10 to 8.
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryInventory(new FactoryInventoryDTO { InventoryID = id, InventoryNumber = 3, Type = InventoryType.In }));
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryInventory(new FactoryInventoryDTO { InventoryID = 1, InventoryNumber = 2, Type = InventoryType.Out }));
            // The list takes one unit per entry, so G(603) appearing twice removes two and G(601)
            // removes one.
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryInventoryByProductId(new List<string> { G(603), G(603), G(601) }));
            // The rows come back in the order of the ids asked (601 then 603), not by inventory
            // id.
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryInventoryByProductId(new[] { G(601), G(603) }));
            Assert.Equal(new[] { "7", "5" }, Col(Data.DsCurFactoryInventoryByProductId, "F_Instock")); // 10-2-1, 4+3-2
            Assert.Equal(7, StandInRow("T_FactoryInventory", "3")["F_Instock"]); // the other factory's stock of 601

            Assert.Equal(DataLayerResult.OK, Data.DeleteFactoryInventory(id));
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryInventoryList(new QueryFactoryInventoryDTO(), 10, 1));
            // Deleting the new row leaves the two rows the list started with.
            Assert.Equal(2, Data.IntFactoryCount);
        }

        [Fact]
        public void QueriesFilterPageAndCountAfterATicketExpires()
        {
            Server.ForgetTickets(); // the count of the retried page comes the same way
            // Page 2 of size 2 holds only the third product, while the count still covers all
            // three.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct(new QueryFactoryProductDTO(), 2, 2));
            Assert.Equal(3, Data.IntFactoryProductCount);
            Assert.Equal(new[] { G(1103) }, Col(Data.DsFactoryProduct, "F_Product_ID"));

            // The manufacturer filter matches a lowercase part of the name, and IssueDateFrom
            // leaves out 1101, so only 1102 passes both.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct(new QueryFactoryProductDTO { F_Manufacturer_Name = "schneider", IssueDateFrom = new DateTime(2026, 2, 1) }, 10, 1));
            Assert.Equal(new[] { G(1102) }, Col(Data.DsFactoryProduct, "F_Product_ID"));
            // An explicit F_Factory_ID in the query selects that factory's products instead of the
            // signed-in one's.
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct(new QueryFactoryProductDTO { F_Factory_ID = Other }, 10, 1));
            Assert.Equal(new[] { G(1104) }, Col(Data.DsFactoryProduct, "F_Product_ID"));

            Server.ForgetTickets();
            // KeyWord "a9f" together with the manufacturer gives two rows. With page size 1, page
            // 2 holds only the second, 602.
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryInventoryList(new QueryFactoryInventoryDTO { KeyWord = "a9f", ManufacturerId = G(401) }, 1, 2));
            Assert.Equal(2, Data.IntFactoryCount);
            Assert.Equal(new[] { G(602) }, Col(Data.DsFactoryInventory, "F_Product_ID"));
            // No inventory row falls in class G(503), so the count is 0, not an error.
            Assert.Equal(DataLayerResult.OK, Data.GetFactoryInventoryList(new QueryFactoryInventoryDTO { ClassId = G(503) }, 10, 1));
            Assert.Equal(0, Data.IntFactoryCount);
        }

        [Fact]
        public void ShowHideChangesWhatTheShownQueryReturns()
        {
            // Ids go as one comma-separated string, so both products are hidden in one call, and
            // 1103 is set shown.
            Assert.Equal(DataLayerResult.OK, Data.ShowHideFactoryProduct(G(1101) + "," + G(1102), false));
            Assert.Equal(DataLayerResult.OK, Data.ShowHideFactoryProduct(G(1103), true));
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct(new QueryFactoryProductDTO { IsShow = true }, 10, 1));
            Assert.Equal(new[] { G(1103) }, Col(Data.DsFactoryProduct, "F_Product_ID"));
            Assert.Equal(1, Data.IntFactoryProductCount);
            Assert.Equal(DataLayerResult.OK, Data.GetPageFactoryProduct(new QueryFactoryProductDTO(), 10, 1));
            // Hiding changes only the IsShow-filtered read; the unfiltered count stays 3.
            Assert.Equal(3, Data.IntFactoryProductCount);

            // another factory's product is not the caller's to hide
            Assert.Equal(DataLayerResult.NoToken, Data.ShowHideFactoryProduct(G(1104), false));
            // Server's row still has F_isShow 1, so the refused call changed nothing.
            Assert.Equal(1, StandInRow("T_FactoryProduct", G(1104))["F_isShow"]);
        }

        [Fact]
        public void WritesToAnotherFactorysRowsAreRefused()
        {
            // Each write to Other's rows is refused, but the result differs by call: AccessDenied
            // for the inventory update, ExceptionError for the updates, HandleFailure for the
            // delete. The Server rows checked here confirm no value changed.
            Assert.Equal(DataLayerResult.AccessDenied, Data.UpdateFactoryInventory(new FactoryInventoryDTO { InventoryID = 3, InventoryNumber = 1, Type = InventoryType.Out }));
            Assert.Equal(7, StandInRow("T_FactoryInventory", "3")["F_Instock"]);
            Assert.Equal(DataLayerResult.ExceptionError, Data.UpdateFactoryProduct(new FactoryProductDTO { F_Product_ID = new Guid(G(1104)), F_Name = "mine" }));
            Assert.Equal(DataLayerResult.ExceptionError, Data.UpdateFactoryProductPrice(G(1104), 1, 1, 1));
            Assert.Equal(DataLayerResult.ExceptionError, Data.UpdateFactoryCabinet(new FactoryCabinetDTO { F_Cabinet_ID = new Guid(G(1203)) }));
            Assert.Equal(DataLayerResult.ExceptionError, Data.UpdateFactoryDrawer(new FactoryDrawerDTO { F_Drawer_ID = new Guid(G(1253)) }));
            Assert.Equal("iC65N 1P 6A", StandInRow("T_FactoryProduct", G(1104))["F_Name"]);
            Assert.Equal(DataLayerResult.HandleFailure, Data.DeleteFactoryInventory(3));
        }

        [Fact]
        public void InsertFactoryInventoryAnswersAnExistingInventoryOrAFailure()
        {
            // G(602) already has a stock row, so the insert returns None instead of OK. It fills
            // IntInventoryNumber, which the assertion requires to be 2.
            Assert.Equal(DataLayerResult.None, Data.InsertFactoryInventory(new FactoryInventoryDTO { ProductID = G(602), InventoryNumber = 1 }));
            Assert.Equal(2, Data.IntInventoryNumber);
            // With no ProductID the insert fails with HandleFailure.
            Assert.Equal(DataLayerResult.HandleFailure, Data.InsertFactoryInventory(new FactoryInventoryDTO { InventoryNumber = 1 }));
            // Three rows remain in Server's inventory table (two for Acme and row 3 for Other), so
            // neither call above added one.
            Assert.Equal(3, Server.Data.Tables["T_FactoryInventory"].Rows.Count);
        }
    }
}
