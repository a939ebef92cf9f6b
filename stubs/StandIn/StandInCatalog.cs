// Stand-in server (not the product): DataService answers for initial data, the local cache's
// last-modify-time lists, categories, device classes and manufacturers, and their files,
// where the caller decodes another form or names its arguments otherwise than the convention reads.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Velnera.Common.DataWS;
using Velnera.Utils;

namespace StandIn
{
    public partial class StandInServer
    {
        void RegisterCatalog()
        {
            // initial data: the shown categories and the manufacturers
            Route("GetInitDataList", c => Zip(InitData()));
            Route("GetInitDataList4Json", c => JsonConvert.SerializeObject(Set(InitData())));

            // each row's id and last modify time, that the client's cache compares with its own
            Route("GetCategoryLastModifyTimeListAll", c => Zip(Times("T_Category", null)));
            Route("GetManufacturerLastModifyTimeListAll", c => Zip(Times("T_Manufacturer", null)));
            Route("GetClassLastModifyTimeListAll", c => Zip(Times("T_Class", null)));
            Route("GetClassLastModifyTimeList", c => Zip(Times("T_Class", (string[])c.Arg("F_Class_IDList"))));
            Route("GetClassInfoByF_Class_IDs", c => Zip(Among("T_Class", "F_Class_ID", (string[])c.Arg("F_Class_IDs"))));

            // classes: shown ones unless the method says otherwise; query strings are filter expressions
            Route("GetClassList", c => Zip(Classes(c, " and F_IsProduct < 2 and F_isShow = 1")));
            Route("GetClassList2", c => Zip(Classes(c, " and F_IsProduct = " + c.Arg("F_IsProduct") + " and F_isShow = 1")));
            Route("GetClassList24Json", c => Json(Classes(c, " and F_IsProduct = " + c.Arg("IsProduct") + " and F_isShow = 1")));
            Route("GetClassList3", c => Zip(Classes(c, " and F_ParentID = '" + Quote(c.Str("F_ParentID")) + "' and F_IsProduct = " + c.Arg("F_IsProduct") + " and F_isShow = 1")));
            Route("GetClassListAll", c => Zip(Classes(c, " and F_isShow = 1")));
            Route("GetClassListAll4Json", c => Json(Classes(c, " and F_isShow = 1")));
            Route("GetClassListAllIncludeHidden", c => Zip(Classes(c, "")));
            Route("GetClassListByQuery", c => Zip(Rows("T_Class", c.Str("queryStr"), "F_OrderID")));
            Route("GetFirstClassInfoByManufacturerName", FirstClass);
            NoTicket("UpdateClassAppend", -1);
            NoTicket("UpdateClassAppendValue", -1);
            Route("UpdateClassAppendValue", c =>
            {
                ClassAppendValueDTO dto = (ClassAppendValueDTO)c.Arg("dto");
                DataRow[] rows = Data.Tables["T_ClassAppend_Value"].Select("F_ID = '" + dto.F_ID + "' and F_Product_ID = '" + dto.F_Product_ID + "'");
                foreach (DataRow r in rows)
                {
                    r["F_Value"] = dto.F_Value;
                    r["F_DisplayValue"] = dto.F_DisplayValue;
                    r["F_OrderID"] = dto.F_OrderID;
                }
                return rows.Length;
            });
            // the server's cache of a class is dropped: the class counts as changed for the clients' caches
            Route("DeleteClassCache", c =>
            {
                string id = c.Str("F_Class_ID");
                DataRow[] rows = Data.Tables["T_Class"].Select(string.IsNullOrEmpty(id) ? "F_Manufacturer_ID = '" + Quote(c.Str("F_Manufacturer_ID")) + "'" : "F_Class_ID = '" + Quote(id) + "'");
                foreach (DataRow r in rows) r["F_Last_Modify_Time"] = DateTime.Now;
                return rows.Length;
            });
            Route("UpdateProductIssueDate", c =>
            {
                DataRow[] rows = Data.Tables["T_Product"].Select("F_Class_ID = '" + Quote(c.Str("F_Class_ID")) + "'");
                foreach (DataRow r in rows) r["F_Issue_Date"] = DateTime.Parse(c.Str("F_Issue_Date"));
                return rows.Length;
            });
            // a manufacturer's issue date: the latest of its products', "" when none has one
            Route("GetManufacturerIssueDate", c => Data.Tables["T_Product"].Rows.Cast<DataRow>()
                .Where(r => Same(r["F_Manufacturer_ID"], c.Str("ManufacturerId")) && !r.IsNull("F_Issue_Date"))
                .Select(r => (DateTime?)r["F_Issue_Date"]).Max()?.ToString("yyyy-MM-dd HH:mm:ss") ?? "");
            Route("GetClassFile", c => Files(r => Same(r["F_Class_ID"], c.Str("F_Class_ID")), c));

            // categories
            Route("GetCategoryByName", c => Zip(Rows("T_Category", "F_Name = '" + Quote(c.Str("F_Name")) + "'", "F_OrderID")));
            Route("GetCategoryListByQuery", c => Zip(Rows("T_Category", c.Str("queryString"), "F_OrderID")));
            Route("GetCategoryAppendAndValue", c =>
            {
                DataTable appends = Rows("T_CategoryAppend", "F_Category_ID = '" + Quote(c.Str("F_Category_ID")) + "'", "F_OrderID");
                string[] ids = appends.Rows.Cast<DataRow>().Select(r => r["F_CategoryAppend_ID"].ToString()).ToArray();
                return Zip(appends, Among("T_CategoryAppend_Value", "F_ID", ids));
            });
            Route("InsertCategoryAppendValues", c =>
            {
                DataTable t = Data.Tables["T_CategoryAppend_Value"];
                foreach (CategoryAppendValueDTO dto in (CategoryAppendValueDTO[])c.Arg("dtoArray"))
                {
                    DataRow row = t.NewRow();
                    Fill(row, new Call { Name = c.Name, Params = c.Params, Args = new object[] { c.Args[0], dto }, ReturnType = c.ReturnType, Account = c.Account });
                    t.Rows.Add(row);
                }
                return ((CategoryAppendValueDTO[])c.Arg("dtoArray")).Length;
            });
            // the values of an append share its F_ID: all of them go
            Route("DeleteCategoryAppendValue", c =>
            {
                DataRow[] rows = Data.Tables["T_CategoryAppend_Value"].Select("F_ID = '" + Quote(c.Str("F_ID")) + "'");
                foreach (DataRow r in rows) r.Table.Rows.Remove(r);
                return rows.Length;
            });

            // manufacturers
            Route("GetManufacturerListByCategoryId", c =>
            {
                string[] ids = Rows("T_Class", "F_Category_ID = '" + Quote(c.Str("CategoryId")) + "'").Rows.Cast<DataRow>().Select(r => r["F_Manufacturer_ID"].ToString()).ToArray();
                return Zip(Among("T_Manufacturer", "F_Manufacturer_ID", ids));
            });
            Route("GetManufacturerListByQuery", c => Zip(Rows("T_Manufacturer", c.Str("queryString"), "F_OrderID")));
            Route("DeleteManufacturer", c =>
            {
                DataRow row = Row("T_Manufacturer", "F_Manufacturer_ID", c.Str("manufacturerId"));
                if (row != null) row.Table.Rows.Remove(row);
                return row != null;
            });
            Route("GetManufacturerFile", c => Files(r => Same(r["F_Manufacturer_ID"], c.Str("F_Manufacturer_ID")), c));
            Route("SetManufacturerFile", c => AddFiles(c, new[] { c.Str("F_Product_ID") }));
            Route("SetManufacturerFile2", c => AddFiles(c, (string[])c.Arg("F_Product_IDList")));
            Route("DeleteManufacturerFile", c =>
            {
                DataSet ds = ZipUtils.UnZipbuffer((byte[])c.Arg("dsByte"));
                List<string> ids = ds.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("F_ID")).SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => r["F_ID"].ToString()).ToList();
                return RemoveFiles(r => ids.Contains(r["F_ID"].ToString()));
            });
            Route("DeleteManufacturerFiles", c =>
            {
                List<string> products = c.Str("strProductList").Split(',').Select(x => x.Trim().Trim('\'')).ToList();
                string docType = c.Str("F_DocType");
                return RemoveFiles(r => products.Contains(r["F_Product_ID"].ToString()) && (string.IsNullOrEmpty(docType) || r["F_DocType"].ToString() == docType));
            });
        }

        DataTable[] InitData()
        {
            return new[] { Rows("T_Category", "F_isShow = 1", "F_OrderID"), Rows("T_Manufacturer", "", "F_OrderID") };
        }

        static string Json(DataTable t)
        {
            return JsonConvert.SerializeObject(Set(t));
        }

        static bool Empty(object column)
        {
            string s = column.ToString();
            return s == "" || s == Guid.Empty.ToString();
        }

        /// <summary>The rows of a table whose column is one of the ids.</summary>
        DataTable Among(string table, string column, string[] ids)
        {
            DataTable t = Data.Tables[table];
            return Table(t, t.Rows.Cast<DataRow>().Where(r => (ids ?? new string[0]).Any(id => Same(r[column], id))));
        }

        /// <summary>The key and F_Last_Modify_Time of the table's rows (of the ids, when given).</summary>
        DataTable Times(string table, string[] ids)
        {
            DataTable t = Data.Tables[table];
            string key = t.Columns[0].ColumnName;
            DataTable rows = ids == null ? t : Among(table, key, ids);
            return new DataView(rows).ToTable(table, false, key, "F_Last_Modify_Time");
        }

        /// <summary>The classes of the call's manufacturer that also match the rest of the filter.</summary>
        DataTable Classes(Call c, string filter)
        {
            return Rows("T_Class", "F_Manufacturer_ID = '" + Quote(c.Str("F_Manufacturer_ID")) + "'" + filter, "F_OrderID");
        }

        /// <summary>The first shown product class of a manufacturer whose name contains the given one.</summary>
        object FirstClass(Call c)
        {
            DataTable result = new DataTable("T_Class");
            result.Columns.Add("F_Class_ID");
            result.Columns.Add("F_Class_Name");
            result.Columns.Add("F_Manufacturer_Name");
            var first = Rows("T_Manufacturer", "F_Name LIKE '%" + Quote(c.Str("Manufacturer_Name")) + "%'").Rows.Cast<DataRow>()
                .SelectMany(m => Rows("T_Class", "F_Manufacturer_ID = '" + m["F_Manufacturer_ID"] + "' and F_IsProduct = 1 and F_isShow = 1").Rows.Cast<DataRow>()
                    .Select(k => new { k, m }))
                .OrderBy(x => (int)x.k["F_OrderID"]).FirstOrDefault();
            if (first != null) result.Rows.Add(first.k["F_Class_ID"], first.k["F_Name"], first.m["F_Name"]);
            return Zip(result);
        }

        /// <summary>
        /// The file links (T_Product_File_Rel) of an owner and their T_File rows: its own, its classes' when
        /// includeClass, its products' when includeProduct, of the call's F_DocType when given.
        /// </summary>
        object Files(Func<DataRow, bool> owner, Call c)
        {
            string docType = c.Str("F_DocType");
            bool includeClass = (bool)c.Arg("includeClass"), includeProduct = (bool)c.Arg("includeProduct");
            DataTable rels = Data.Tables["T_Product_File_Rel"];
            DataTable links = Table(rels, rels.Rows.Cast<DataRow>().Where(r => owner(r)
                && (string.IsNullOrEmpty(docType) || r["F_DocType"].ToString() == docType)
                && (!Empty(r["F_Product_ID"]) ? includeProduct : Empty(r["F_Class_ID"]) || includeClass)));
            string[] fileIds = links.Rows.Cast<DataRow>().Select(r => r["F_File_ID"].ToString()).ToArray();
            return Zip(links, Among("T_File", "F_File_ID", fileIds));
        }

        /// <summary>Stores one T_File per path and links it to each product (or to the class or manufacturer alone).</summary>
        object AddFiles(Call c, string[] products)
        {
            DataTable files = Data.Tables["T_File"], rels = Data.Tables["T_Product_File_Rel"];
            DataTable newFiles = files.Clone(), newRels = rels.Clone();
            foreach (string path in (string[])c.Arg("F_FilePaths"))
            {
                DataRow f = files.NewRow();
                f["F_File_ID"] = Guid.NewGuid().ToString();
                f["F_FilePath"] = path;
                f["F_FileName"] = Path.GetFileName(path);
                f["F_DocType"] = c.Str("F_DocType");
                f["F_Status"] = 1;
                f["F_Manufacturer_ID"] = c.Str("F_Manufacturer_ID");
                f["F_Class_ID"] = c.Str("F_Class_ID");
                f["F_Create_Time"] = DateTime.Now;
                files.Rows.Add(f);
                newFiles.ImportRow(f);
                foreach (string product in products)
                {
                    DataRow r = rels.NewRow();
                    r["F_ID"] = Guid.NewGuid().ToString();
                    r["F_File_ID"] = f["F_File_ID"];
                    r["F_Product_ID"] = product ?? "";
                    r["F_Class_ID"] = c.Str("F_Class_ID") ?? "";
                    r["F_Manufacturer_ID"] = c.Str("F_Manufacturer_ID");
                    r["F_DocType"] = c.Str("F_DocType");
                    rels.Rows.Add(r);
                    newRels.ImportRow(r);
                }
            }
            return Zip(newRels, newFiles);
        }

        /// <summary>Removes the file links that match, and the files no link names any more; answers the count of links.</summary>
        int RemoveFiles(Func<DataRow, bool> match)
        {
            DataTable files = Data.Tables["T_File"], rels = Data.Tables["T_Product_File_Rel"];
            DataRow[] gone = rels.Rows.Cast<DataRow>().Where(match).ToArray();
            foreach (DataRow r in gone)
            {
                string fileId = r["F_File_ID"].ToString();
                rels.Rows.Remove(r);
                if (!rels.Rows.Cast<DataRow>().Any(x => Same(x["F_File_ID"], fileId)))
                {
                    foreach (DataRow f in files.Rows.Cast<DataRow>().Where(x => Same(x["F_File_ID"], fileId)).ToArray()) files.Rows.Remove(f);
                }
            }
            return gone.Length;
        }
    }
}
