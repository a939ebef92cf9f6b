/*
 * Tests the catalog part of the data layer: categories, device classes, manufacturers, their
 * appends and files, and the local cache. Each test calls SignInFactory first, then calls methods
 * on Data and checks the DataSets they fill. Between calls, a test edits Server.Data directly to
 * change what the next read returns. Id builds the fixed row ids, ServerRow and ServerAdd find and
 * add server rows, and Touch marks a row as changed. Server.ForgetTickets makes the next call sign
 * in again, and the cache tests turn Data.IsUseCache on and reset it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velnera.Common;
using Velnera.Common.DataWS;
using Velnera.Common.DB;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>Initial data, the local SQLite cache, categories, device classes, manufacturers.</summary>
    public class CatalogTests : StandInTest
    {
        /// <summary>
        /// These are the ids of seeded server rows, used as arguments throughout: 301 and 302 are
        /// passed as category ids, and 401 and 402 as manufacturer ids.
        /// </summary>
        static readonly string LV = Id(301), Cables = Id(302), SE = Id(401), SI = Id(402);

        /// <summary>
        /// Builds the id string from a nine-zero last group plus n. The last group of a Guid needs
        /// twelve hex digits, so n must have exactly three digits; for example, Id(301) ends in
        /// "000000000301". With n = 5 the string would be too short, and new Guid on it would
        /// throw.
        /// </summary>
        static string Id(int n)
        {
            return "00000000-0000-0000-0000-000000000" + n;
        }

        /// <summary>
        /// Reads one column of one table as strings, in row order; by default this is F_Name of the
        /// first table. DBNull values become empty strings through ToString.
        /// </summary>
        static string[] Col(DataSet ds, string column = "F_Name", int table = 0)
        {
            return ds.Tables[table].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        /// <summary>The rows of a query's answer (DsClassOrManufacturerQuery keeps the tables of earlier answers).</summary>
        string[] Query(string table, string column = "F_Name")
        {
            // The tables are looked up by name rather than by index, because the DataSet still
            // holds tables from earlier answers. A name that is not present gives a null table, so
            // .Rows then throws.
            return Data.DsClassOrManufacturerQuery.Tables[table].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        DataRow ServerRow(string table, int id)
        {
            DataTable t = Server.Data.Tables[table];
            // Matches on column 0, which is the id column of every seeded table used here. Single
            // throws if no row or more than one row carries the id, so a missing seed fails the
            // test at this line.
            return t.Rows.Cast<DataRow>().Single(r => r[0].ToString() == Id(id));
        }

        DataRow ServerAdd(string table, params object[] columnsAndValues)
        {
            // The row is added to the live server table, so the next server read sees it without
            // any other step.
            DataTable t = Server.Data.Tables[table];
            DataRow r = t.NewRow();
            // The arguments alternate between a column name and its value. An odd count makes
            // columnsAndValues[i + 1] run past the end. Columns that are not named keep their
            // default values.
            for (int i = 0; i < columnsAndValues.Length; i += 2) r[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
            t.Rows.Add(r);
            return r;
        }

        /// <summary>A change on the server that the clients' caches must take: a later F_Last_Modify_Time.</summary>
        static void Touch(DataRow r)
        {
            // The cast requires a non-null DateTime in the row. Adding one day makes the row newer
            // than anything the client cached.
            r["F_Last_Modify_Time"] = ((DateTime)r["F_Last_Modify_Time"]).AddDays(1);
        }

        [Fact]
        public void InitialDataFillsCategoriesManufacturersAndTheNameDictionaries()
        {
            // The server starts with two manufacturers and two categories; the rows added here
            // make four manufacturers.
            SignInFactory();
            ServerAdd("T_Manufacturer", "F_Manufacturer_ID", Id(403), "F_Name", "No Short Name", "F_ShortName", "", "F_OrderID", 3);
            // Id(404) reuses the short name "SI", which Siemens already has. This sets up the
            // dictionary check below: Name2ShortName gains "Siemens Energy" -> "SI", but
            // ShortName2Name keeps "Siemens".
            ServerAdd("T_Manufacturer", "F_Manufacturer_ID", Id(404), "F_Name", "Siemens Energy", "F_ShortName", "SI", "F_OrderID", 4);

            Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
            Assert.Equal(new[] { "Low Voltage", "Cables" }, Col(Data.DsCategory));
            Assert.Equal(4, Data.DsManufacturer.Tables[0].Rows.Count);
            Assert.Equal("SE", Data.DicManufacturerName2ShortName["Schneider Electric"]);
            Assert.Equal("SI", Data.DicManufacturerName2ShortName["Siemens Energy"]);
            Assert.Equal("Siemens", Data.DicManufacturerShortName2Name["SI"]); // the first name of a short name keeps it
            // A manufacturer with an empty F_ShortName is left out of Name2ShortName, even though
            // it still counts among the four rows above.
            Assert.False(Data.DicManufacturerName2ShortName.ContainsKey("No Short Name"));

            // the dictionaries are made anew from the server's rows, after a new sign-in when the ticket expired
            Server.Data.Tables["T_Manufacturer"].Rows.Remove(ServerRow("T_Manufacturer", 404));
            Server.ForgetTickets();
            // After 404 is removed on the server, the rebuilt dictionary no longer has its name.
            // This shows the dictionaries are rebuilt rather than only added to.
            Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
            Assert.False(Data.DicManufacturerName2ShortName.ContainsKey("Siemens Energy"));

            ServerRow("T_Category", 302)["F_Name"] = "Wires";
            Server.ForgetTickets();
            // The Json variant also picks up the category renamed on the server. Three
            // manufacturers remain: the two seeded ones and 403.
            Assert.Equal(DataLayerResult.OK, Data.GetInitDataList4Json());
            Assert.Equal(new[] { "Low Voltage", "Wires" }, Col(Data.DsCategory));
            Assert.Equal(new[] { "Schneider Electric", "Siemens", "No Short Name" }, Col(Data.DsManufacturer));
        }

        [Fact]
        public void TheCacheIsBuiltThenTakesTheChangedRowsAndDropsTheRemovedOnes()
        {
            SignInFactory();
            // Clearing the three caches makes GetInitDataList build them from the server instead
            // of reusing caches from an earlier call.
            Data.DsCategoryCache = Data.DsManufacturerCache = Data.DsClassCache = null;
            Data.IsUseCache = true;
            try
            {
                Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
                Assert.Equal(new[] { "Low Voltage", "Cables" }, Col(Data.DsCategory));
                Assert.Equal("Siemens", Data.DicManufacturerShortName2Name["SI"]);
                // The seeded T_Class has three rows, 501 to 503, and all of them go into the class
                // cache.
                Assert.Equal(3, Data.DsClassCache.Tables[0].Rows.Count);

                DataRow breakers = ServerRow("T_Class", 501);
                breakers["F_Name"] = "MCB";
                Touch(breakers);
                // Row 502 is renamed but its time is not touched. The refresh below must therefore
                // keep the cached "iC65N", which shows that changes are detected by
                // F_Last_Modify_Time and not by content.
                ServerRow("T_Class", 502)["F_Name"] = "renamed without a new time";
                Server.Data.Tables["T_Class"].Rows.Remove(ServerRow("T_Class", 503));
                ServerAdd("T_Class", "F_Class_ID", Id(504), "F_Manufacturer_ID", SE, "F_Category_ID", LV, "F_Name", "RCBO",
                    "F_IsProduct", 1, "F_isShow", 1, "F_OrderID", 3, "F_Last_Modify_Time", DateTime.Now);
                // Removing manufacturer 402 on the server must take it out of both DsManufacturer
                // and the short-name dictionary.
                Server.Data.Tables["T_Manufacturer"].Rows.Remove(ServerRow("T_Manufacturer", 402));
                DataRow cables = ServerRow("T_Category", 302);
                cables["F_Name"] = "Wires";
                Touch(cables);
                Server.ForgetTickets();

                // The expected result traces each change: 501 is touched and becomes "MCB"; 502 is
                // untouched and stays "iC65N"; 503 is dropped; and the new 504 is added as "RCBO".
                Assert.Equal(DataLayerResult.OK, Data.GetCacheDataListALL(ref Data.DsClassCache, "T_Class"));
                Assert.Equal(new[] { "MCB", "iC65N", "RCBO" }, Col(Data.DsClassCache));

                Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
                Assert.Equal(new[] { "Low Voltage", "Wires" }, Col(Data.DsCategory));
                Assert.Equal(new[] { "Schneider Electric" }, Col(Data.DsManufacturer));
                Assert.False(Data.DicManufacturerShortName2Name.ContainsKey("SI"));

                // the new rows cannot be read from the server: the failure is answered
                ServerAdd("T_Category", "F_Category_ID", Id(303), "F_Name", "Tools", "F_isShow", 1, "F_Last_Modify_Time", DateTime.Now);
                // These rows are new on the server, so the refresh below has to fetch them. The
                // two failing calls then make that fetch fail.
                for (int i = 0; i < 101; i++) ServerAdd("T_Class", "F_Class_ID", Guid.NewGuid().ToString(), "F_Name", "C" + i, "F_Last_Modify_Time", DateTime.Now);
                Server.Failing["DataService.GetCategoryList"] = Server.Failing["DataService.GetClassAll"] = new Exception("network down");
                // The exception set for each service call is reported as HandleFailure rather than
                // thrown out of GetCacheDataListALL.
                Assert.Equal(DataLayerResult.HandleFailure, Data.GetCacheDataListALL(ref Data.DsCategoryCache, "T_Category"));
                Assert.Equal(DataLayerResult.HandleFailure, Data.GetCacheDataListALL(ref Data.DsClassCache, "T_Class"));
            }
            finally
            {
                // Turns cache mode back off even when an assertion above fails.
                Data.IsUseCache = false;
            }
        }

        [Fact]
        public void InCacheModeTheReadsAnswerFromTheCache()
        {
            SignInFactory();
            Data.DsCategoryCache = Data.DsManufacturerCache = Data.DsClassCache = null;
            Data.IsUseCache = true;
            try
            {
                Assert.Equal(DataLayerResult.OK, Data.GetInitDataList4Json());
                // With the server tables emptied, any rows returned below can only have come from
                // the cache built by GetInitDataList4Json.
                foreach (string table in new[] { "T_Category", "T_Manufacturer", "T_Class" }) Server.Data.Tables[table].Rows.Clear();

                Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
                Assert.Equal(new[] { "Low Voltage", "Cables" }, Col(Data.DsCategory));
                Assert.Equal(DataLayerResult.OK, Data.GetManufacturerList());
                Assert.Equal(new[] { "Schneider Electric", "Siemens" }, Col(Data.DsManufacturer));
                Assert.Equal(DataLayerResult.OK, Data.GetManufacturerInfo(SI));
                Assert.Equal(new[] { "Siemens" }, Col(Data.DsManufacturerOne));
                Assert.Equal(DataLayerResult.OK, Data.GetManufacturerListByCategory(LV));
                Assert.Equal(2, Data.DsManufacturer.Tables[0].Rows.Count);
                // This read from the cache filters by manufacturer: SE has the two classes 501 and
                // 502. Adding the argument 1 narrows this to "iC65N", as the server does.
                Assert.Equal(DataLayerResult.OK, Data.GetClassList(SE));
                Assert.Equal(new[] { "Circuit Breakers", "iC65N" }, Col(Data.DsClass));
                Assert.Equal(DataLayerResult.OK, Data.GetClassList(SE, 1));
                Assert.Equal(new[] { "iC65N" }, Col(Data.DsClass));
                Assert.Equal(DataLayerResult.OK, Data.GetClassList4Json(SI, 1));
                Assert.Equal(new[] { "5SY" }, Col(Data.DsClass));
                Assert.Equal(DataLayerResult.OK, Data.GetClassInfo(Id(501)));
                Assert.Equal(new[] { "Circuit Breakers" }, Col(Data.DsClass));
                // The partial name "Schneider" still selects the SE manufacturer, and class 502
                // comes back in DsCurSelectSerial.
                Assert.Equal(DataLayerResult.OK, Data.GetFirstClassInfoByManufacturerName("Schneider"));
                Assert.Equal(new[] { Id(502) }, Col(Data.DsCurSelectSerial, "F_Class_ID"));
            }
            finally
            {
                Data.IsUseCache = false;
            }
        }

        [Fact]
        public void CachedClassDataComesFromTheServerOnceAndIsDroppedWhenItsClassChanges()
        {
            SignInFactory();
            Data.DsClassCache = null;
            // The class cache is filled first, because the per-class caches below are checked
            // against the class modify times it holds.
            Assert.Equal(DataLayerResult.OK, Data.GetCacheDataListALL(ref Data.DsClassCache, "T_Class"));
            Data.DsClassAppendCache = Data.DsClassAppendValueCache = Data.DsProductCache = Data.DsProductAppendixCache = null;
            List<string> ic65n = new List<string> { Id(502) };
            // Reads the four per-class caches for class 502 and its append ids 511 and 512. It
            // then joins the values into one string, so a single comparison shows whether anything
            // was read again.
            Func<string> cached = () =>
            {
                Assert.Equal(DataLayerResult.OK, Data.GetCacheDataList(ref Data.DsClassAppendCache, "T_ClassAppend", "GetClassAppendList2", ic65n));
                Assert.Equal(DataLayerResult.OK, Data.GetCacheDataList(ref Data.DsClassAppendValueCache, "T_ClassAppend_Value", "GetClassAppendValueList2", new List<string> { Id(511), Id(512) }));
                Assert.Equal(DataLayerResult.OK, Data.GetCacheDataList(ref Data.DsProductCache, "T_Product", "GetProductListAllInfo", ic65n));
                Assert.Equal(DataLayerResult.OK, Data.GetCacheDataList(ref Data.DsProductAppendixCache, "T_ProductAppendix", "GetProductAppendixList2", ic65n));
                return string.Join("|", Col(Data.DsClassAppendCache, "F_DisplayName").Concat(Col(Data.DsClassAppendValueCache, "F_Value"))
                    .Concat(Col(Data.DsProductCache)).Concat(Col(Data.DsProductAppendixCache, "F_TypeName")));
            };
            string first = cached();
            // Append names come first, then append values, then product names, then appendix type
            // names, in the order of the Concat chain.
            Assert.StartsWith("Rated current|Poles|6A|10A|1P|iC65N 1P 6A|iC65N 1P 10A|", first);
            Assert.Contains("|Auxiliary contact", first);

            ServerRow("T_ClassAppend", 511)["F_DisplayName"] = "In";
            // The Select filter picks the value of append 511 for product 601. [0] throws if the
            // seeded row is missing.
            Server.Data.Tables["T_ClassAppend_Value"].Select("F_Product_ID = '" + Id(601) + "' and F_ID = '" + Id(511) + "'")[0]["F_Value"] = "6 A";
            ServerRow("T_Product", 601)["F_Name"] = "iC65N 1P C6A";
            ServerRow("T_ProductAppendix", 701)["F_TypeName"] = "Auxiliary";
            // All four server edits leave class 502's time unchanged, so every cache answers from
            // its stored rows and the string is unchanged.
            Assert.Equal(first, cached());

            // Touching class 502 and then refreshing the class cache makes the per-class caches
            // drop its rows. The next cached() call reads all four edits from the server.
            Touch(ServerRow("T_Class", 502));
            Assert.Equal(DataLayerResult.OK, Data.GetCacheDataListALL(ref Data.DsClassCache, "T_Class"));
            Assert.Equal(first.Replace("Rated current|", "In|").Replace("|6A|", "|6 A|").Replace("|iC65N 1P 6A|", "|iC65N 1P C6A|").Replace("|Auxiliary contact", "|Auxiliary"), cached());

            // values under a column name the cache's table does not have are not stored, and leave no cache transaction open
            Server.Data.Tables["T_ClassAppend_Value"].Columns["F_DisplayValue"].ColumnName = "F_Unit";
            // The class is touched again so that the next read goes to the server and meets the
            // renamed column.
            Touch(ServerRow("T_Class", 502));
            Assert.Equal(DataLayerResult.OK, Data.GetCacheDataListALL(ref Data.DsClassCache, "T_Class"));
            Assert.ThrowsAny<Exception>(() => Data.GetCacheDataList(ref Data.DsClassAppendValueCache, "T_ClassAppend_Value", "GetClassAppendValueList2", new List<string> { Id(511) }));
            // The exception must not leave the cache helper in transaction mode, or later cache
            // writes would run inside a transaction that was never closed.
            Assert.False(SQLiteHelper4Cache.UseTransaction);
        }

        [Fact]
        public void CategoriesAreReadAndChanged()
        {
            SignInFactory();
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
            Assert.Equal(new[] { "Low Voltage", "Cables" }, Col(Data.DsCategory));
            Assert.Equal(DataLayerResult.OK, Data.GetCategory(LV));
            Assert.Equal(new[] { "Low Voltage" }, Col(Data.DsCategory));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryByName("Cables"));
            Assert.Equal(new[] { Cables }, Col(Data.DsCategory, "F_Category_ID"));
            // A query's answer goes into DsClassOrManufacturerQuery under the table name, not into
            // DsCategory, so the Query helper reads it.
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryByQuery("F_ShortName = 'LV'"));
            Assert.Equal(new[] { "Low Voltage" }, Query("T_Category"));

            // Clearing the tickets here makes InsertCategory sign in again before it writes.
            Server.ForgetTickets();
            CategoryDTO dto = new CategoryDTO { F_Name = "Switchgear", F_ShortName = "SG", F_isShow = true, F_OrderID = 3 };
            Assert.Equal(DataLayerResult.OK, Data.InsertCategory(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryByName("Switchgear"));
            // The server assigns the new id, so it is read back by name. Single also checks that
            // the insert was not repeated after the re-sign-in.
            dto.F_Category_ID = new Guid(Col(Data.DsCategory, "F_Category_ID").Single()); // stored once, after the new sign-in
            dto.F_Name = "Switchgear MV";
            Assert.Equal(DataLayerResult.OK, Data.UpdateCategory(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetCategory(dto.F_Category_ID.ToString()));
            Assert.Equal(new[] { "Switchgear MV" }, Col(Data.DsCategory));
            Assert.Equal(DataLayerResult.OK, Data.DeleteCategory(dto.F_Category_ID.ToString()));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
            // After the delete, only the two seeded categories remain.
            Assert.Equal(2, Data.DsCategory.Tables[0].Rows.Count);
        }

        [Fact]
        public void CategoryAppendsAndTheirValuesAreReadAndChanged()
        {
            SignInFactory();
            DataSet ds;
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppendList(LV));
            Assert.Equal(new[] { "Rated current", "Poles" }, Col(Data.DsCategoryAppend, "F_DisplayName"));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppend(LV, out ds));
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppendAndValue(LV, out ds));
            // Table 1 holds the values of all appends of LV: three in total, two under append 311
            // and one under the other append.
            Assert.Equal(new[] { "6", "10", "1" }, Col(ds, "F_Value", 1));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppendValue(Id(311)));
            Assert.Equal(new[] { "6", "10" }, Col(Data.DsCategoryAppendValue, "F_Value"));

            // The append id is chosen by the client and then used as F_ID for its values and in
            // the delete calls.
            Guid id = Guid.NewGuid();
            CategoryAppendDTO append = new CategoryAppendDTO { F_CategoryAppend_ID = id, F_Category_ID = new Guid(Cables), F_DisplayName = "Cross section", F_FieldName = "S", F_OrderID = 1 };
            Assert.Equal(DataLayerResult.OK, Data.InsertCategoryAppend(append));
            append.F_DisplayName = "Section";
            Assert.Equal(DataLayerResult.OK, Data.UpdateCategoryAppend(append));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppendList(Cables));
            Assert.Equal(new[] { "Section" }, Col(Data.DsCategoryAppend, "F_DisplayName"));

            // One value is inserted alone and two are inserted in one batch. The read below
            // expects all three.
            Assert.Equal(DataLayerResult.OK, Data.InsertCategoryAppendValue(new CategoryAppendValueDTO { F_ID = id, F_Product_ID = new Guid(Id(603)), F_Value = "2.5" }));
            Assert.Equal(DataLayerResult.OK, Data.InsertCategoryAppendValues(new[]
            {
                new CategoryAppendValueDTO { F_ID = id, F_Product_ID = new Guid(Id(601)), F_Value = "4" },
                new CategoryAppendValueDTO { F_ID = id, F_Product_ID = new Guid(Id(602)), F_Value = "6" }
            }));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppendValue(id.ToString()));
            Assert.Equal(new[] { "2.5", "4", "6" }, Col(Data.DsCategoryAppendValue, "F_Value"));

            // The values are deleted before the append itself. The empty reads show that each
            // delete removed its rows.
            Assert.Equal(DataLayerResult.OK, Data.DeleteCategoryAppendValue(id.ToString()));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppendValue(id.ToString()));
            Assert.Empty(Col(Data.DsCategoryAppendValue));
            Assert.Equal(DataLayerResult.OK, Data.DeleteCategoryAppend(id.ToString()));
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryAppendList(Cables));
            Assert.Empty(Col(Data.DsCategoryAppend));
        }

        [Fact]
        public void ClassReadsFillTheClassesOfTheirArguments()
        {
            SignInFactory();
            // The inserted class is hidden (F_isShow false) under SE, so each read below shows
            // whether it includes hidden classes.
            Assert.Equal(DataLayerResult.OK, Data.InsertClass(new ClassDTO
            {
                F_Manufacturer_ID = new Guid(SE), F_Category_ID = new Guid(LV), F_Name = "Hidden", F_IsProduct = 1, F_isShow = false, F_OrderID = 3
            }));
            Assert.Equal(DataLayerResult.OK, Data.GetClassList(SE));
            Assert.Equal(new[] { "Circuit Breakers", "iC65N" }, Col(Data.DsClass));
            Assert.Equal(DataLayerResult.OK, Data.GetClassList(SE, 1));
            Assert.Equal(new[] { "iC65N" }, Col(Data.DsClass));
            Assert.Equal(DataLayerResult.OK, Data.GetClassList(SE, Id(501), 1));
            Assert.Equal(new[] { "iC65N" }, Col(Data.DsClass));
            // GetClassListAll still returns only the two visible classes; only
            // GetClassListAllIncludeHidden returns "Hidden", listed last.
            Assert.Equal(DataLayerResult.OK, Data.GetClassListAll(SE));
            Assert.Equal(2, Data.DsClass.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetClassListAllIncludeHidden(SE));
            Assert.Equal(new[] { "Circuit Breakers", "iC65N", "Hidden" }, Col(Data.DsClass));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetClassListAll4Json(SE));
            Assert.Equal(new[] { "Circuit Breakers", "iC65N" }, Col(Data.DsClass));
            Assert.Equal(DataLayerResult.OK, Data.GetClassList4Json(SI, 1));
            Assert.Equal(new[] { "5SY" }, Col(Data.DsClass));
            Assert.Equal(DataLayerResult.OK, Data.GetClassInfo(Id(502)));
            Assert.Equal(new[] { "iC65N" }, Col(Data.DsClass));
            // The answer lists "5SY" before "iC65N", so its order does not follow the order of the
            // terms in the filter.
            Assert.Equal(DataLayerResult.OK, Data.GetClassByQuery("F_Name LIKE 'iC%' OR F_Name = '5SY'"));
            Assert.Equal(new[] { "5SY", "iC65N" }, Query("T_Class"));
            Assert.Equal(DataLayerResult.OK, Data.GetFirstClassInfoByManufacturerName("Siem"));
            // DsCurSelectSerial carries the class name in F_Class_Name, which is a different
            // column from the F_Name that Col reads by default.
            Assert.Equal(new[] { "5SY" }, Col(Data.DsCurSelectSerial, "F_Class_Name"));

            DataSet files;
            // With the flags false and true, the catalog file of class 502 is returned with its
            // product id 601. With the flags swapped, no file name comes back.
            Assert.Equal(DataLayerResult.OK, Data.GetClassFile(Id(502), "Catalog", false, true, out files));
            Assert.Equal(new[] { "ic65n.pdf" }, Col(files, "F_FileName"));
            Assert.Equal(new[] { Id(601) }, Col(files, "F_Product_ID"));
            Assert.Equal(DataLayerResult.OK, Data.GetClassFile(Id(502), "Catalog", true, false, out files));
            Assert.Empty(Col(files, "F_FileName"));
        }

        [Fact]
        public void ClassesAndTheirAppendsAreChanged()
        {
            SignInFactory();
            ClassDTO dto = new ClassDTO { F_Manufacturer_ID = new Guid(SE), F_Category_ID = new Guid(LV), F_Name = "Contactors", F_IsProduct = 1, F_isShow = true, F_OrderID = 4 };
            Assert.Equal(DataLayerResult.OK, Data.InsertClass(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetClassByQuery("F_Name = 'Contactors'"));
            // The server assigns the class id, so it is read back from the query answer. Single
            // expects exactly one "Contactors" row.
            dto.F_Class_ID = new Guid(Query("T_Class", "F_Class_ID").Single());
            dto.F_Name = "TeSys D";
            Assert.Equal(DataLayerResult.OK, Data.UpdateClass(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetClassInfo(dto.F_Class_ID.ToString()));
            Assert.Equal(new[] { "TeSys D" }, Col(Data.DsClass));
            Assert.Equal(DataLayerResult.OK, Data.DeleteClass(dto.F_Class_ID.ToString()));
            // Reading a deleted class still returns OK, with an empty table rather than a failure.
            Assert.Equal(DataLayerResult.OK, Data.GetClassInfo(dto.F_Class_ID.ToString()));
            Assert.Empty(Col(Data.DsClass));

            Assert.Equal(DataLayerResult.OK, Data.GetClassAppend(Id(502)));
            Assert.Equal(new[] { "Rated current", "Poles" }, Col(Data.DsClassAppend, "F_DisplayName"));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.UpdateClassAppend(new ClassAppendDTO { F_T_ClassAppend_ID = new Guid(Id(511)), F_Class_ID = new Guid(Id(502)), F_DisplayName = "In", F_OrderID = 1 }));
            Assert.Equal(DataLayerResult.OK, Data.GetClassAppend(Id(502)));
            Assert.Equal(new[] { "In", "Poles" }, Col(Data.DsClassAppend, "F_DisplayName"));
            Server.ForgetTickets();
            // Only the value of product 602 changes. Product 601 keeps "6A", as the read below
            // shows.
            Assert.Equal(DataLayerResult.OK, Data.UpdateClassAppendValue(new ClassAppendValueDTO { F_ID = new Guid(Id(511)), F_Product_ID = new Guid(Id(602)), F_Value = "10 A", F_DisplayValue = "10 A", F_OrderID = 2 }));
            Assert.Equal(DataLayerResult.OK, Data.GetClassAppendValueList(Id(511)));
            Assert.Equal(new[] { "6A", "10 A" }, Col(Data.DsClassAppendValue, "F_Value"));

            Assert.Equal(DataLayerResult.OK, Data.UpdateProductIssueDate(Id(502), "2026-06-01"));
            Assert.Equal(DataLayerResult.OK, Data.GetProductListAllInfo(Id(502)));
            // Every product of class 502 must carry the new issue date, not only the first
            // product.
            Assert.All(Data.DsProduct.Tables[0].Rows.Cast<DataRow>(), r => Assert.Equal(new DateTime(2026, 6, 1), (DateTime)r["F_Issue_Date"]));

            // the server's cache of a class is dropped: its last modify time moves on
            DataSet times = new DataSet();
            // Classes 502 and 503 start with the same modify time, which makes any later move easy
            // to detect.
            Assert.Equal(DataLayerResult.OK, Data.GetClassLastModifyTimeList(times, new List<string> { Id(502), Id(503) }));
            Assert.Equal(new[] { new DateTime(2026, 1, 1), new DateTime(2026, 1, 1) }, times.Tables[0].Rows.Cast<DataRow>().Select(r => (DateTime)r["F_Last_Modify_Time"]));
            Assert.Equal(DataLayerResult.OK, Data.DeleteClassCache(Id(502), SE));
            times = new DataSet();
            Assert.Equal(DataLayerResult.OK, Data.GetClassLastModifyTimeList(times, new List<string> { Id(502) }));
            // DeleteClassCache moves 502's modify time forward. This is the change that makes
            // clients' caches drop the class's rows, as the cache test above relies on.
            Assert.True((DateTime)times.Tables[0].Rows[0]["F_Last_Modify_Time"] > new DateTime(2026, 1, 1));
        }

        [Fact]
        public void ManufacturersAreReadAndChanged()
        {
            SignInFactory();
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerList());
            Assert.Equal(new[] { "Schneider Electric", "Siemens" }, Col(Data.DsManufacturerList));
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerListByCategory(LV));
            // Both seeded manufacturers are listed under LV, while Cables has none.
            Assert.Equal(2, Data.DsManufacturer.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerListByCategory(Cables));
            Assert.Empty(Col(Data.DsManufacturer));
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerList(new QueryManufacturerDTO(), 1, 2));
            Assert.Equal(new[] { "Siemens" }, Col(Data.DsManufacturer4Page));
            // The page arguments 1 and 2 return one row, "Siemens", while IntManufacturerCount
            // reports 2, the count of all manufacturers.
            Assert.Equal(2, Data.IntManufacturerCount);
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerInfo(SI));
            Assert.Equal(new[] { "Siemens" }, Col(Data.DsManufacturerOne));

            ManufacturerDTO dto = new ManufacturerDTO { F_Name = "ABB", F_ShortName = "ABB", F_Initials = "A", F_Name_PinYin = "abb", F_OrderID = 3 };
            Assert.Equal(DataLayerResult.OK, Data.InsertManufacturer(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerByQuery("F_ShortName = 'ABB'"));
            dto.F_Manufacturer_ID = new Guid(Query("T_Manufacturer", "F_Manufacturer_ID").Single());
            dto.F_Name = "ABB Ltd";
            Assert.Equal(DataLayerResult.OK, Data.UpdateManufacturer(dto));
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerInfo(dto.F_Manufacturer_ID.ToString()));
            Assert.Equal(new[] { "ABB Ltd" }, Col(Data.DsManufacturerOne));
            // The delete runs after a forced re-sign-in. The list then shows only the two seeded
            // manufacturers again.
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.DeleteManufacturer(dto.F_Manufacturer_ID.ToString()));
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerList());
            Assert.Equal(new[] { "Schneider Electric", "Siemens" }, Col(Data.DsManufacturerList));
        }

        [Fact]
        public void ManufacturerFilesAreStoredListedAndRemoved()
        {
            SignInFactory();
            DataSet manual, drawings, files;
            Assert.Equal(DataLayerResult.OK, Data.SetManufacturerFile(SE, null, null, "Manual", new[] { "manuals/se.pdf" }, out manual));
            // Table 1 of the answer holds the stored file name "se.pdf", without the "manuals/"
            // folder of the path that was passed in.
            Assert.Equal(new[] { "se.pdf" }, Col(manual, "F_FileName", 1));
            Assert.Equal(DataLayerResult.OK, Data.SetManufacturerFile2(SE, Id(502), new[] { Id(601), Id(602) }, "Drawing", new[] { "drawings/ic65n.dwg" }, out drawings));
            // SetManufacturerFile2 stores one drawing row for each product id passed, so two rows
            // come back.
            Assert.Equal(new[] { Id(601), Id(602) }, Col(drawings, "F_Product_ID"));

            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerFile(SE, null, false, false, out files));
            Assert.Equal(new[] { "Manual" }, Col(files, "F_DocType"));
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerFile(SE, null, false, true, out files));
            // The four rows are the manual, the two drawing rows and the seeded catalog file of
            // product 601.
            Assert.Equal(4, files.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerFile(SE, "Drawing", false, true, out files));
            Assert.Equal(new[] { "ic65n.dwg" }, Col(files, "F_FileName", 1));

            int result;
            Assert.Equal(DataLayerResult.OK, Data.DeleteManufacturerFile(manual, out result));
            // result reports one manual row removed. Drawings are then removed by product ids and
            // document type instead.
            Assert.Equal(1, result);
            Assert.Equal(DataLayerResult.OK, Data.DeleteManufacturerFiles(new List<string> { Id(601), Id(602) }, "Drawing"));
            Assert.Equal(DataLayerResult.OK, Data.GetManufacturerFile(SE, null, true, true, out files));
            // Only the seeded catalog file is left once the manual and both drawings are gone.
            Assert.Equal(new[] { "Catalog" }, Col(files, "F_DocType"));
            Assert.Equal(new[] { "ic65n.pdf" }, Col(files, "F_FileName", 1));
        }
    }
}
