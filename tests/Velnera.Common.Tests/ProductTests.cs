/*
 * Checks DataLayer2's product reads, paging, index search, selection data, replacements and bulk
 * updates against the server of StandInTest. In that data IC65N holds four products, A9F74120 of
 * them hidden, and FiveSY holds one. Most reads fill a DataSet property of Data, such as DsProduct
 * or DsProductAppendix, which is then checked right after the call, so each check depends on the
 * call just before it. The constructor resets DsFrontProduct and signs in before every test.
 * Missing items are expected as empty answers or a ConnectionFailed code. The last test clears the
 * tickets before each kind of call to check that each one signs in again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velnera.Common;
using Velnera.Common.DataWS;
using Velnera.Utils;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>Products (DataLayer2.Products.cs, DataLayer2.ProductSearch.cs), over the web services.</summary>
    public class ProductTests : StandInTest
    {
        const string Breakers = "00000000-0000-0000-0000-000000000501";   // parent class of iC65N
        const string IC65N = "00000000-0000-0000-0000-000000000502";      // A9F74106, A9F74110, A9F74116, A9F74120 (hidden)
        const string FiveSY = "00000000-0000-0000-0000-000000000503";     // 5SY6106-7CC
        /// <summary>
        /// SE is the manufacturer whose classes are read as JSON; Acme is the factory id passed to
        /// the "My" calls.
        /// </summary>
        const string SE = "00000000-0000-0000-0000-000000000401";
        const string Acme = "00000000-0000-0000-0000-000000000100";
        /// <summary>
        /// A9F74106 as a Guid, for the calls that take a product id rather than a model.
        /// </summary>
        static readonly Guid A9F74106 = new Guid("00000000-0000-0000-0000-000000000601");

        public ProductTests()
        {
            // the index search merges into it, and the JSON answer's column types differ from the zipped one's
            Data.DsFrontProduct = new DataSet();
            SignInFactory();
        }

        /// <summary>
        /// Returns one column's values as strings in row order, so expected strings can be compared
        /// whatever the column type; a double 55.0, for instance, becomes "55".
        /// </summary>
        static List<string> Column(DataTable t, string column)
        {
            return t.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToList();
        }

        [Fact]
        public void ProductsOfAClassAndOneProductAreRead()
        {
            // GetProductList lists all four models of the class in DsProduct, the hidden A9F74120
            // included.
            Assert.Equal(DataLayerResult.OK, Data.GetProductList(IC65N));
            Assert.Equal(new[] { "A9F74106", "A9F74110", "A9F74116", "A9F74120" }, Column(Data.DsProduct.Tables[0], "F_Model"));

            DataSet ds;
            Assert.Equal(DataLayerResult.OK, Data.GetProductList2(FiveSY, out ds));
            Assert.Equal(new[] { "5SY6106-7CC" }, Column(ds.Tables[0], "F_Model"));
            Assert.Equal(DataLayerResult.OK, Data.GetProductListAllInfo(FiveSY));
            Assert.Equal("5SY6 1P C6", Data.DsProduct.Tables[0].Rows[0]["F_Name"]);

            // Looks up by class and model; F_Price is compared with the double 126.0, so the
            // column must come back as double.
            Assert.Equal(DataLayerResult.OK, Data.GetProductInfo(IC65N, "A9F74110"));
            Assert.Equal(126.0, Data.DsProduct.Tables[0].Rows[0]["F_Price"]);
            DataSet info = null;
            Assert.Equal(DataLayerResult.OK, Data.GetProductInfo2("A9F74110", "Schneider Electric", ref info));
            Assert.Equal("iC65N 1P 10A", info.Tables[0].Rows[0]["F_Name"]);
            // The argument joins model and manufacturer with ≌, and the row gives the
            // manufacturer's short name.
            Assert.Equal(DataLayerResult.OK, Data.GetProductInforFromModal("5SY6106-7CC≌Siemens"));
            Assert.Equal("SI", Data.DsProduct.Tables[0].Rows[0]["F_Manufacturer_ShortName"]);

            string id = null;
            // The id comes back in the Guid's string form.
            Assert.Equal(DataLayerResult.OK, Data.GetProductID(IC65N, "A9F74106", ref id));
            Assert.Equal(A9F74106.ToString(), id);
            Assert.Equal(DataLayerResult.OK, Data.GetProductIDs(FiveSY, out ds));
            Assert.Equal(new[] { "00000000-0000-0000-0000-000000000603" }, Column(ds.Tables[0], "F_Product_ID"));

            // The XML form of the class's products is put in xmlProduct and holds only that
            // class's models.
            Assert.Equal(DataLayerResult.OK, Data.GetProductListXml(FiveSY));
            Assert.Contains("<F_Model>5SY6106-7CC</F_Model>", Data.xmlProduct);
            Assert.DoesNotContain("A9F74106", Data.xmlProduct);
        }

        [Fact]
        public void ModelListsAppendixesAndJsonReadsFilterByTheirArguments()
        {
            // Without a filter all five models come back; the filter "5sy" still matches
            // "5SY6106-7CC", whatever the case.
            Assert.Equal(DataLayerResult.OK, Data.GetProductModelLsit());
            Assert.Equal(5, Data.DsProductModel.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetProductModelLsit("5sy"));
            Assert.Equal(new[] { "5SY6106-7CC" }, Column(Data.DsProductModel.Tables[0], "F_Model"));

            // The appendix list is read by class, and the appendix info by appendix model; both
            // fill DsProductAppendix.
            Assert.Equal(DataLayerResult.OK, Data.GetProductAppendixList(IC65N));
            Assert.Equal(new[] { "A9N26924", "A9N26946" }, Column(Data.DsProductAppendix.Tables[0], "F_Model"));
            Assert.Equal(DataLayerResult.OK, Data.GetProductAppendixInfo("5ST3010"));
            Assert.Equal(new[] { "Auxiliary contact" }, Column(Data.DsProductAppendix.Tables[0], "F_TypeName"));

            string json = null;
            // Only products changed after the given time come back, as JSON that Json.NET turns
            // into a DataSet; here that is A9F74116 alone.
            Assert.Equal(DataLayerResult.OK, Data.GetProductDynamicData4Json(ref json, "2026-01-15 00:00:00"));
            DataSet changed = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(json);
            Assert.Equal(new[] { "A9F74116" }, Column(changed.Tables[0], "F_Model"));

            Assert.Equal(DataLayerResult.OK, Data.GetClassList4Json(SE, 1));
            Assert.Equal(new[] { "iC65N" }, Column(Data.DsClass.Tables[0], "F_Name"));
        }

        [Fact]
        public void PagesFollowTheirSizeNumberAndOrder()
        {
            DataSet ds;
            // Page size 2, page 1, with true sorts by F_Price from dearest down, giving A9F74120
            // then A9F74116. Page 2 with false sorts from cheapest up, so it holds the same two in
            // the other order.
            Assert.Equal(DataLayerResult.OK, Data.GetProductList2Page(IC65N, 2, 1, "F_Price", true, out ds));
            Assert.Equal(new[] { "A9F74120", "A9F74116" }, Column(ds.Tables[0], "F_Model"));
            Assert.Equal(DataLayerResult.OK, Data.GetProductList2Page(IC65N, 2, 2, "F_Price", false, out ds));
            Assert.Equal(new[] { "A9F74116", "A9F74120" }, Column(ds.Tables[0], "F_Model"));
            int count;
            // The count includes the hidden product: 4.
            Assert.Equal(DataLayerResult.OK, Data.GetProductList2Count(IC65N, out count));
            Assert.Equal(4, count);

            // A raw filter expression: with the hidden product left out the class has 3, so page 2
            // of size 2 holds only A9F74116, while IntProductCount gives the whole 3.
            string shown = "F_Class_ID = '" + IC65N + "' and F_isShow = 1";
            Assert.Equal(DataLayerResult.OK, Data.GetProductList(shown, 2, 2));
            Assert.Equal(new[] { "A9F74116" }, Column(Data.DsProduct.Tables[0], "F_Model"));
            Assert.Equal(3, Data.IntProductCount);
            // Size 3, page 1 over all shown products gives 3 rows out of a total of 4.
            Assert.Equal(DataLayerResult.OK, Data.GetProductLsit("F_isShow = 1", 3, 1));
            Assert.Equal(3, Data.DsProduct.Tables[0].Rows.Count);
            Assert.Equal(4, Data.IntProductCount);
        }

        [Fact]
        public void TheIndexSearchNumbersItsPageAndKeepsItsCounts()
        {
            // shown products by class and order: A9F74106, A9F74110, A9F74116 (iC65N), 5SY6106-7CC (5SY)
            Assert.Equal(DataLayerResult.OK, Data.GetProductListFromIndex(new QueryDTO(), 3, 2));
            DataTable page = Data.DsFrontProduct.Tables["T_Product"];
            Assert.Equal(new[] { "5SY6106-7CC" }, Column(page, "F_Model"));
            Assert.Equal(new[] { "4" }, Column(page, "ID"));
            Assert.Equal(4, Data.IntProductCount);
            // The counts are kept out of DsFrontProduct: the total is in IntProductCount, the
            // per-class counts in DataTableProductCount (3 for IC65N) and the manufacturers in
            // DataTableManufacturerName.
            Assert.False(Data.DsFrontProduct.Tables.Contains("T_Count"));
            Assert.Equal("3", Data.DataTableProductCount.Select("F_Class_ID = '" + IC65N + "'")[0]["F_Count"].ToString());
            Assert.Equal(new[] { "Schneider Electric", "Siemens" }, Column(Data.DataTableManufacturerName, "F_Name"));

            // With a null query this variant fills DsQueryProduct and IntQueryProductCount
            // instead; size 2, page 2 gives rows 3 and 4.
            Assert.Equal(DataLayerResult.OK, Data.GetQueryProductListFromIndex(null, 2, 2));
            Assert.Equal(new[] { "A9F74116", "5SY6106-7CC" }, Column(Data.DsQueryProduct.Tables[0], "F_Model"));
            Assert.Equal(new[] { "3", "4" }, Column(Data.DsQueryProduct.Tables[0], "ID"));
            Assert.Equal(4, Data.IntQueryProductCount);

            // Reset because the index search merges into DsFrontProduct. The JSON query limits the
            // search to IC65N, so page 2 of size 2 holds its third shown product, numbered 3, out
            // of a total of 3.
            Data.DsFrontProduct = new DataSet();
            Assert.Equal(DataLayerResult.OK, Data.GetProductListFromIndex4Json("{\"F_Class_ID\":\"" + IC65N + "\"}", 2, 2));
            page = Data.DsFrontProduct.Tables["T_Product"];
            Assert.Equal(new[] { "A9F74116" }, Column(page, "F_Model"));
            Assert.Equal(new[] { "3" }, Column(page, "ID"));
            Assert.Equal(3, Data.IntProductCount);
        }

        [Fact]
        public void TheDataForProductSelectionIsTheSameInOneBufferOrTwo()
        {
            // For the parent class the data holds the class and its child class, the four child
            // products and two appendixes.
            Assert.Equal(DataLayerResult.OK, Data.GetData4ProductSelect(Breakers));
            DataSet one = Data.DsData4ProductSelect;
            Assert.Equal(new[] { "Circuit Breakers", "iC65N" }, Column(one.Tables["T_Class"], "F_Name"));
            Assert.Equal(4, one.Tables["T_Product"].Rows.Count);
            Assert.Equal(2, one.Tables["T_ProductAppendix"].Rows.Count);

            // GetData4ProductSelect3 answers [size][zipped classes][zipped products]
            Assert.Equal(DataLayerResult.OK, Data.GetData4ProductSelect2(Breakers));
            // The two-buffer read builds a new DataSet, and each of its five tables must hold as
            // many rows as the one-buffer read's.
            DataSet two = Data.DsData4ProductSelect;
            Assert.NotSame(one, two);
            foreach (string table in new[] { "T_Class", "T_ClassAppend", "T_ClassAppend_Value", "T_ProductAppendix", "T_Product" })
            {
                Assert.True(two.Tables.Contains(table), table);
                Assert.Equal(one.Tables[table].Rows.Count, two.Tables[table].Rows.Count);
            }
        }

        [Fact]
        public void ProductsAndTheirAppendixesAreFoundByIdModelOrList()
        {
            // Reset first so that nothing read before is left in it; table 0 holds products and
            // table 1 their appendixes.
            Data.DsProductAndAppendix = new DataSet();
            Assert.Equal(DataLayerResult.OK, Data.GetProductAndAppendix(A9F74106));
            Assert.Equal("A9F74106", Data.DsProductAndAppendix.Tables[0].Rows[0]["F_Model"]);
            Assert.Equal(2, Data.DsProductAndAppendix.Tables[1].Rows.Count);

            // With true the text is split into exact models and kept in the given order. With
            // false, "a9f741" matches part of a model whatever the case, which gives all four
            // IC65N products.
            Assert.Equal(DataLayerResult.OK, Data.GetProductAndAppendix("A9F74106 5SY6106-7CC", true));
            Assert.Equal(new[] { "A9F74106", "5SY6106-7CC" }, Column(Data.DsProductAndAppendix.Tables[0], "F_Model"));
            Assert.Equal(DataLayerResult.OK, Data.GetProductAndAppendix("a9f741", false));
            Assert.Equal(4, Data.DsProductAndAppendix.Tables[0].Rows.Count);

            // Items are "model≌manufacturer". An empty manufacturer still matches, while the
            // second item pairs 5SY6106-7CC with a manufacturer that does not make it, so only
            // A9F74110 comes back.
            Assert.Equal(DataLayerResult.OK, Data.GetProductAndAppendixs(new List<string> { "A9F74110≌", "5SY6106-7CC≌Schneider Electric" }));
            Assert.Equal(new[] { "A9F74110" }, Column(Data.DsProductAndAppendix.Tables[0], "F_Model"));

            // The factory-scoped read for 5SY6106-7CC gives its appendix 5ST3010 in table 1.
            Assert.Equal(DataLayerResult.OK, Data.GetMyProductAndAppendix("5SY6106-7CC", Acme));
            Assert.Equal(new[] { "5ST3010" }, Column(Data.DsProductAndAppendix.Tables[1], "F_Model"));

            // each comes back as "model≌full name" and "model≌short name", one asked without its manufacturer also as "model≌"; the appendixes stay
            Assert.Equal(DataLayerResult.OK, Data.GetMyProductAndAppendixs(new List<string> { "A9F74106≌", "5SY6106-7CC≌Siemens" }, Acme));
            Assert.Equal(new[] { "A9F74106≌Schneider Electric", "5SY6106-7CC≌Siemens", "A9F74106≌", "A9F74106≌SE", "5SY6106-7CC≌SI" }, Column(Data.DsProductAndAppendix.Tables[0], "F_Model"));
            // The appendixes of both products come back in table 1, those of A9F74106 first.
            Assert.Equal(new[] { "A9N26924", "A9N26946", "5ST3010" }, Column(Data.DsProductAndAppendix.Tables[1], "F_Model"));
        }

        [Fact]
        public void ReplacementsAreTheProductsNamedForAModel()
        {
            // A9F74106 is replaced by 5SY6106-7CC; the Data4 reads give the replacing product's
            // name and, in table 1 of the second, its appendix.
            Assert.Equal(DataLayerResult.OK, Data.GetReplaceProductList("Schneider Electric", "A9F74106"));
            Assert.Equal(new[] { "5SY6106-7CC" }, Column(Data.DsReplaceProduct.Tables[0], "F_Replace_Model"));
            Assert.Equal(DataLayerResult.OK, Data.GetData4ReplaceProduct("Schneider Electric", "A9F74106"));
            Assert.Equal(new[] { "5SY6 1P C6" }, Column(Data.DsData4ReplaceProduct.Tables[0], "F_Name"));
            Assert.Equal(DataLayerResult.OK, Data.GetData4ReplaceProduct2("Schneider Electric", "A9F74106"));
            Assert.Equal(new[] { "5ST3010" }, Column(Data.DsData4ReplaceProduct2.Tables[1], "F_Model"));

            // A model with no replacements gives an empty table, not a failure.
            Assert.Equal(DataLayerResult.OK, Data.GetReplaceProductList("Siemens", "5SY6106-7CC"));
            Assert.Equal(0, Data.DsReplaceProduct.Tables[0].Rows.Count);
        }

        [Fact]
        public void AProductThatIsNotThereIsAnEmptyAnswer()
        {
            // id starts non-empty to show that it is cleared: a missing model answers
            // ConnectionFailed and sets id to "", while GetProductInfo answers OK with no rows.
            string id = "x";
            Assert.Equal(DataLayerResult.ConnectionFailed, Data.GetProductID(IC65N, "NOSUCH", ref id));
            Assert.Equal("", id);
            Assert.Equal(DataLayerResult.OK, Data.GetProductInfo(IC65N, "NOSUCH"));
            Assert.Equal(0, Data.DsProduct.Tables[0].Rows.Count);

            // the one asked for before is not kept for another id
            Assert.Equal(DataLayerResult.OK, Data.GetProductAndAppendix(A9F74106));
            // An unknown id empties table 0 rather than leaving A9F74106's row from the call
            // before.
            Assert.Equal(DataLayerResult.OK, Data.GetProductAndAppendix(Guid.NewGuid()));
            Assert.Equal(0, Data.DsProductAndAppendix.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetProductAndAppendix(A9F74106));
            Assert.Equal(1, Data.DsProductAndAppendix.Tables[0].Rows.Count);

            // An unknown factory id gives no product, even for a known model.
            Assert.Equal(DataLayerResult.OK, Data.GetMyProductAndAppendix("A9F74106", Guid.NewGuid().ToString()));
            Assert.Equal(0, Data.DsProductAndAppendix.Tables[0].Rows.Count);
        }

        [Fact]
        public void BulkUpdatesShowInTheNextRead()
        {
            // One row with A9F74106's id. UpdatePrice writes only the price, so the new name shows
            // only after UpdateProductName.
            DataTable products = new DataTable("T_Product");
            products.Columns.Add("F_Product_ID");
            products.Columns.Add("F_Price", typeof(double));
            products.Columns.Add("F_Name");
            products.Columns.Add("F_CustomID");
            products.Rows.Add(A9F74106.ToString(), 99.5, "iC65N 1P 6A new", "C-06");
            DataSet ds = new DataSet();
            ds.Tables.Add(products);
            Assert.Equal(DataLayerResult.OK, Data.UpdatePrice(ds, IC65N));
            Assert.Equal(DataLayerResult.OK, Data.GetProductInfo(IC65N, "A9F74106"));
            Assert.Equal(99.5, Data.DsProduct.Tables[0].Rows[0]["F_Price"]);
            Assert.Equal("iC65N 1P 6A", Data.DsProduct.Tables[0].Rows[0]["F_Name"]);
            Assert.Equal(DataLayerResult.OK, Data.UpdateProductName(ds));
            // The custom id is taken from the same row's F_CustomID.
            Assert.Equal(DataLayerResult.OK, Data.UpdateCustomIDRelations(ds));
            Assert.Equal(DataLayerResult.OK, Data.GetProductInfo(IC65N, "A9F74106"));
            Assert.Equal("iC65N 1P 6A new", Data.DsProduct.Tables[0].Rows[0]["F_Name"]);
            Assert.Equal("C-06", Data.DsProduct.Tables[0].Rows[0]["F_CustomID"]);
            // the price of another class's product is not changed: nothing done is a failure
            Assert.Equal(DataLayerResult.ConnectionFailed, Data.UpdatePrice(ds, FiveSY));

            // The row with an empty F_Appendix_ID is added as the new appendix A9N26960, while the
            // first row updates A9N26924 by its id.
            DataTable appendixes = new DataTable("T_ProductAppendix");
            appendixes.Columns.Add("F_Appendix_ID");
            appendixes.Columns.Add("F_Model");
            appendixes.Columns.Add("F_TypeName");
            appendixes.Columns.Add("F_Price", typeof(double));
            appendixes.Columns.Add("F_OrderID", typeof(int));
            appendixes.Rows.Add("00000000-0000-0000-0000-000000000701", "A9N26924", "Auxiliary contact", 50.0, 1);
            appendixes.Rows.Add("", "A9N26960", "Alarm contact", 60.0, 3);
            ds = new DataSet();
            ds.Tables.Add(appendixes);
            Assert.Equal(DataLayerResult.OK, Data.UpdateProductAppendix(ds, IC65N));
            // The type name changes only where it matches, so A9N26924 becomes "Aux" while
            // A9N26946 keeps "Shunt trip".
            Assert.Equal(DataLayerResult.OK, Data.UpdateProductAppendixTypeName(IC65N, "Auxiliary contact", "Aux"));
            appendixes.Rows[0]["F_Price"] = 55.0;
            // Only the first row, with its changed price, is sent, so A9N26924 goes from 50 to 55
            // and A9N26960 keeps 60.
            appendixes.Rows.RemoveAt(1);
            Assert.Equal(DataLayerResult.OK, Data.UpdateAppendixPrice(ds));
            Assert.Equal(DataLayerResult.OK, Data.GetProductAppendixList(IC65N));
            DataTable read = Data.DsProductAppendix.Tables[0];
            Assert.Equal(new[] { "A9N26924", "A9N26946", "A9N26960" }, Column(read, "F_Model"));
            Assert.Equal(new[] { "Aux", "Shunt trip", "Alarm contact" }, Column(read, "F_TypeName"));
            // Prices are compared as strings: 55.0 gives "55", and A9N26946 keeps the 88 it has in
            // the data.
            Assert.Equal(new[] { "55", "88", "60" }, Column(read, "F_Price"));
        }

        [Fact]
        public void AForgottenTicketIsRenewedWhateverTheNoTicketAnswer()
        {
            int count;
            // Each block clears the tickets before one kind of call, which must still answer OK
            // with the data it would give when signed in.
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetProductList2Count(FiveSY, out count));
            Assert.Equal(1, count);

            string id = null;
            Server.ForgetTickets();
            // The model is given without its hyphen and still finds the id of 5SY6106-7CC.
            Assert.Equal(DataLayerResult.OK, Data.GetProductID(FiveSY, "5SY61067CC", ref id));
            Assert.Equal("00000000-0000-0000-0000-000000000603", id);

            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetProductListXml(FiveSY));
            Assert.Contains("5SY6106-7CC", Data.xmlProduct);

            Server.ForgetTickets();
            // The update made after a forgotten ticket takes effect, as the following appendix
            // read shows.
            Assert.Equal(DataLayerResult.OK, Data.UpdateProductAppendixTypeName(FiveSY, "Auxiliary contact", "Aux"));
            Assert.Equal(DataLayerResult.OK, Data.GetProductAppendixInfo("5ST3010"));
            Assert.Equal("Aux", Data.DsProductAppendix.Tables[0].Rows[0]["F_TypeName"]);

            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetData4ProductSelect2(FiveSY));
            Assert.Equal(1, Data.DsData4ProductSelect.Tables["T_Product"].Rows.Count);

            Server.ForgetTickets();
            // An empty JSON query counts all four shown products.
            Assert.Equal(DataLayerResult.OK, Data.GetProductListFromIndex4Json("", 10, 1));
            Assert.Equal(4, Data.IntProductCount);
        }
    }
}
