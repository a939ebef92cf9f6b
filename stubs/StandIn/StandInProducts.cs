// Stand-in server (not the product): DataService answers for products — product lists, pages,
// counts, model lists, appendixes, replacement products, product-and-appendix reads, product ids, the data
// for product selection (one zipped data set, or the size-prefixed pair of zipped buffers), the index
// search (page, count, per-class counts, manufacturer names), the zipped XML list, the JSON reads and the
// bulk updates that send zipped data sets. Rows are those of T_Product, T_ProductAppendix, T_ReplaceProduct.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velnera.Utils;

namespace StandIn
{
    public partial class StandInServer
    {
        void RegisterProducts()
        {
            NoTicket("GetProductList2Count", -1);
            NoTicket("GetProductID", "");
            NoTicket("UpdateProductAppendixTypeName", -1);

            // lists, pages and counts
            Route("GetProductList2Page", c =>
            {
                DataTable rows = Select(Data.Tables["T_Product"], c);
                if (!string.IsNullOrEmpty(c.Str("OrderName")))
                {
                    rows.DefaultView.Sort = c.Str("OrderName") + ((bool)c.Arg("OrderType") ? " DESC" : "");
                    rows = rows.DefaultView.ToTable();
                }
                return Zip(Page(rows, c));
            });
            Route("GetPageProductList", c => Zip(Page(Rows("T_Product", c.Str("queryString")), c)));
            Route("GetProductListCount", c => Rows("T_Product", c.Str("queryString")).Rows.Count);
            Route("GetProductListXml", c => Compress(Set(Select(Data.Tables["T_Product"], c)).GetXml()));
            Route("GetProductModelList", c => Zip(Models(Products(r => true))));
            Route("GetProductModelListByQueryVal", c => Zip(Models(Products(r => Has(r["F_Model"], c.Str("queryVal")) || Has(r["F_Name"], c.Str("queryVal"))))));
            Route("GetProductInfo2", c => Zip(Named(Products(r => Same(r["F_Model"], c.Str("F_Model")) && Made(r, c.Str("F_ManufacturerName"))))));
            Route("GetProductInfoFromModel", c =>
            {
                string[] pair = (c.Str("F_Model") ?? "").Split('≌');
                return Zip(Named(Products(r => Same(r["F_Model"], pair[0]) && Made(r, pair.Length > 1 ? pair[1] : ""))));
            });
            Route("GetProductAppendixList", c => Zip(Rows("T_ProductAppendix", "F_Class_ID = '" + Quote(c.Str("Class_ID")) + "'", "F_OrderID")));
            Route("GetProductIDs2", c => Zip(Select(Data.Tables["T_Product"], c).DefaultView.ToTable(false, "F_Product_ID", "F_InnerModel")));
            Route("GetProductID", c =>
            {
                // not found: an empty id, the answer the socket service can give too
                DataTable rows = Select(Data.Tables["T_Product"], c);
                return rows.Rows.Count == 0 ? "" : rows.Rows[0]["F_Product_ID"].ToString();
            });

            // replacement products: the products that T_ReplaceProduct names for a manufacturer's model
            Route("GetData4ReplaceProduct", c => Zip(Named(Replacements(c.Str("ManufacturerName"), c.Str("F_Model")))));
            Route("GetData4ReplaceProduct2", c => WithAppendixes(Replacements(c.Str("ManufacturerName"), c.Str("F_Model"))));

            // products with their appendixes
            Route("GetProductAndAppendixByID", c => WithAppendixes(Products(r => Same(r["F_Product_ID"], c.Str("F_Product_ID")))));
            Route("GetProductAndAppendix", c =>
            {
                string model = c.Str("F_Model") ?? "";
                string[] terms = model.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                return WithAppendixes(Products(r => (bool)c.Arg("multi") ? terms.Any(x => Same(r["F_Model"], x)) : Has(r["F_Model"], model)));
            });
            Route("GetProductAndAppendixs", c => WithAppendixes(Asked(c)));
            Route("GetMyProductAndAppendix", c => WithAppendixes(Row("T_Tenant", "F_Tenant_ID", c.Str("F_Factory_ID")) == null
                ? Products(r => false) : Products(r => Same(r["F_Model"], c.Str("F_Model")))));
            Route("GetMyProductAndAppendixs", c => WithAppendixes(Row("T_Tenant", "F_Tenant_ID", c.Str("F_Factory_ID")) == null
                ? Products(r => false) : Asked(c)));

            // data for product selection: the class and its children, their appends and values, appendixes, products
            Route("GetData4ProductSelect", c => ZipUtils.Zipbuffer(ForSelect(c.Str("Class_ID"), 0, 5)));
            Route("GetData4ProductSelect3", c =>
            {
                byte[] classes = ZipUtils.Zipbuffer(ForSelect(c.Str("Class_ID"), 0, 3));
                byte[] products = ZipUtils.Zipbuffer(ForSelect(c.Str("Class_ID"), 3, 2));
                return BitConverter.GetBytes(classes.Length).Concat(classes).Concat(products).ToArray();
            });

            // index search: the page (with an "ID" column the caller numbers), the count, per-class counts, manufacturer names
            Route("GetPageProductListFromIndex", c => ZipUtils.Zipbuffer(Index(Found(null), c, false)));
            Route("GetPageProductListFromIndex2", c => ZipUtils.Zipbuffer(Index(Found(null), c, true)));
            Route("GetPageProductListFromIndex4Json", c => JsonConvert.SerializeObject(Index(Found(c.Str("strQueryDTO")), c, true)));
            Route("GetPageProductListCountFromIndex", c => Found(null).Rows.Count);
            Route("GetPageProductListCountFromIndex4Json", c => Found(c.Str("strQueryDTO")).Rows.Count);

            // JSON reads
            Route("GetProductDynamicData4Json", c =>
            {
                DateTime since = string.IsNullOrEmpty(c.Str("queryTime")) ? DateTime.MinValue : DateTime.Parse(c.Str("queryTime"));
                return JsonConvert.SerializeObject(Set(Products(r => !r.IsNull("F_Last_Modify_Time") && (DateTime)r["F_Last_Modify_Time"] > since)));
            });

            // bulk updates: each row of the zipped data set changes the row with its key
            Route("UpdatePrice", c => Apply("T_Product", Unzip(c), "F_Product_ID", c.Str("F_Class_ID"), false, "F_Price"));
            Route("UpdateProductName", c => Apply("T_Product", Unzip(c), "F_Product_ID", null, false, "F_Name"));
            Route("UpdateCustomIDRelations", c => Apply("T_Product", Unzip(c), "F_Product_ID", null, false, "F_CustomID"));
            Route("UpdateAppendixPrice", c => Apply("T_ProductAppendix", Unzip(c), "F_Appendix_ID", null, false, "F_Price"));
            Route("UpdateProductAppendix", c => Apply("T_ProductAppendix", Unzip(c), "F_Appendix_ID", c.Str("F_Class_ID"), true));
            Route("UpdateProductAppendixTypeName", c =>
            {
                DataRow[] rows = Data.Tables["T_ProductAppendix"].Select("F_Class_ID = '" + Quote(c.Str("F_Class_ID")) + "' and F_TypeName = '" + Quote(c.Str("oldName")) + "'");
                foreach (DataRow r in rows) r["F_TypeName"] = c.Str("newName");
                return rows.Length;
            });
        }

        DataTable Products(Func<DataRow, bool> where)
        {
            DataTable t = Data.Tables["T_Product"];
            return Table(t, t.Rows.Cast<DataRow>().Where(where));
        }

        /// <summary>Whether the product is of the manufacturer of that name or short name ("" is any).</summary>
        bool Made(DataRow product, string maker)
        {
            if (string.IsNullOrEmpty(maker)) return true;
            DataRow m = Row("T_Manufacturer", "F_Manufacturer_ID", product["F_Manufacturer_ID"].ToString());
            return m != null && (Same(m["F_Name"], maker) || Same(m["F_ShortName"], maker));
        }

        /// <summary>The products with their manufacturer's name and short name.</summary>
        DataTable Named(DataTable products)
        {
            DataTable t = products.Copy();
            t.Columns.Add("F_Manufacturer_Name", typeof(string));
            t.Columns.Add("F_Manufacturer_ShortName", typeof(string));
            foreach (DataRow r in t.Rows)
            {
                DataRow m = Row("T_Manufacturer", "F_Manufacturer_ID", r["F_Manufacturer_ID"].ToString());
                r["F_Manufacturer_Name"] = m == null ? "" : m["F_Name"];
                r["F_Manufacturer_ShortName"] = m == null ? "" : m["F_ShortName"];
            }
            return t;
        }

        DataTable Models(DataTable products)
        {
            products.DefaultView.Sort = "F_Model";
            return products.DefaultView.ToTable("T_ProductModel", false, "F_Product_ID", "F_Class_ID", "F_Manufacturer_ID", "F_Model", "F_InnerModel", "F_Name");
        }

        /// <summary>The products (named) and their appendixes.</summary>
        byte[] WithAppendixes(DataTable products)
        {
            List<string> ids = products.Rows.Cast<DataRow>().Select(r => r["F_Product_ID"].ToString()).ToList();
            DataTable all = Data.Tables["T_ProductAppendix"];
            return Zip(Named(products), Table(all, all.Rows.Cast<DataRow>().Where(r => ids.Contains(r["F_Product_ID"].ToString()))));
        }

        /// <summary>The products the zipped list of the call (F_Model, F_Manufacturer) asks for.</summary>
        DataTable Asked(Call c)
        {
            DataTable asked = ZipUtils.UnZipbuffer((byte[])c.Arg("buffer")).Tables[0];
            return Products(r => asked.Rows.Cast<DataRow>().Any(a => Same(r["F_Model"], a["F_Model"].ToString()) && Made(r, a["F_Manufacturer"].ToString())));
        }

        DataTable Replacements(string maker, string model)
        {
            DataRow[] rel = Data.Tables["T_ReplaceProduct"].Rows.Cast<DataRow>()
                .Where(x => Same(x["F_Manufacturer"], maker) && Same(x["F_Model"], model)).ToArray();
            return Products(r => rel.Any(x => Same(r["F_Model"], x["F_Replace_Model"].ToString()) && Made(r, x["F_Replace_Manufacturer"].ToString())));
        }

        /// <summary>Tables first..first+count-1 of: T_Class (the class, then its children by F_OrderID), T_ClassAppend,
        /// T_ClassAppend_Value, T_ProductAppendix, T_Product of those classes.</summary>
        DataSet ForSelect(string classId, int first, int count)
        {
            DataTable classes = Rows("T_Class", "F_Class_ID = '" + Quote(classId) + "'");
            classes.Merge(Rows("T_Class", "F_ParentID = '" + Quote(classId) + "'", "F_OrderID"));
            List<string> ids = classes.Rows.Cast<DataRow>().Select(r => r["F_Class_ID"].ToString()).ToList();
            DataTable appends = Of("T_ClassAppend", "F_Class_ID", ids);
            List<string> appendIds = appends.Columns.Contains("F_T_ClassAppend_ID")
                ? appends.Rows.Cast<DataRow>().Select(r => r["F_T_ClassAppend_ID"].ToString()).ToList() : new List<string>();
            DataTable[] all = { classes, appends, Of("T_ClassAppend_Value", "F_ID", appendIds), Of("T_ProductAppendix", "F_Class_ID", ids), Of("T_Product", "F_Class_ID", ids) };
            return Set(all.Skip(first).Take(count).ToArray());
        }

        /// <summary>The rows of a table whose column is one of the values (an empty table of that name when the data has no such table).</summary>
        DataTable Of(string table, string column, List<string> values)
        {
            if (!Data.Tables.Contains(table)) return new DataTable(table);
            DataTable t = Data.Tables[table];
            return Table(t, t.Rows.Cast<DataRow>().Where(r => t.Columns.Contains(column) && values.Contains(r[column].ToString())));
        }

        /// <summary>The shown products that match a query given as JSON (its properties equal to the columns of the same names).</summary>
        DataTable Found(string json)
        {
            JObject q = string.IsNullOrEmpty(json) ? new JObject() : JObject.Parse(json);
            DataTable t = Products(r => (int)r["F_isShow"] == 1
                && q.Properties().All(p => !r.Table.Columns.Contains(p.Name) || Same(r[p.Name], (string)p.Value)));
            t.DefaultView.Sort = "F_Class_ID, F_OrderID";
            return t.DefaultView.ToTable();
        }

        /// <summary>The index search's answer: the page with an empty "ID" column, the count, and (when asked) the
        /// count of each class and the manufacturers' names.</summary>
        DataSet Index(DataTable found, Call c, bool more)
        {
            DataTable page = Page(found, c);
            page.Columns.Add("ID", typeof(int)).SetOrdinal(0);
            DataTable count = new DataTable("T_Count");
            count.Columns.Add("F_Count", typeof(int));
            count.Rows.Add(found.Rows.Count);
            if (!more) return Set(page, count);
            DataTable classes = new DataTable("T_ClassCount");
            classes.Columns.Add("F_Class_ID", typeof(string));
            classes.Columns.Add("F_Count", typeof(int));
            foreach (IGrouping<string, DataRow> g in found.Rows.Cast<DataRow>().GroupBy(r => r["F_Class_ID"].ToString()))
            {
                classes.Rows.Add(g.Key, g.Count());
            }
            List<string> makers = found.Rows.Cast<DataRow>().Select(r => r["F_Manufacturer_ID"].ToString()).Distinct().ToList();
            DataTable names = Of("T_Manufacturer", "F_Manufacturer_ID", makers).DefaultView.ToTable("T_ManufacturerName", false, "F_Manufacturer_ID", "F_Name");
            return Set(page, count, classes, names);
        }

        DataSet Unzip(Call c)
        {
            return ZipUtils.UnZipbuffer((byte[])c.Arg("buf"));
        }

        /// <summary>Sets the columns (all those both tables have when none is named) of the rows whose key the changes
        /// name, within the class when one is given; adds the rows not found when asked. Answers how many rows changed.</summary>
        int Apply(string table, DataSet changes, string key, string classId, bool add, params string[] columns)
        {
            DataTable t = Data.Tables[table];
            int n = 0;
            foreach (DataRow change in changes.Tables[0].Rows)
            {
                DataRow row = t.Rows.Cast<DataRow>().FirstOrDefault(r => Same(r[key], change[key].ToString())
                    && (classId == null || Same(r["F_Class_ID"], classId)));
                if (row == null && !add) continue;
                if (row == null)
                {
                    row = t.NewRow();
                    row[key] = change.IsNull(key) || change[key].ToString() == "" ? Guid.NewGuid().ToString() : change[key].ToString();
                    row["F_Class_ID"] = classId;
                    t.Rows.Add(row);
                }
                IEnumerable<string> cols = columns.Length > 0 ? columns : changes.Tables[0].Columns.Cast<DataColumn>().Select(x => x.ColumnName);
                foreach (string col in cols.Where(x => x != key && x != "F_Class_ID" && changes.Tables[0].Columns.Contains(x)))
                {
                    Set(row, col, change[col] is DBNull ? null : change[col]);
                }
                n++;
            }
            return n;
        }

        /// <summary>A string as the library's ZipUtils.DeCompress reads it: UTF-8, GZip, Base64.</summary>
        static string Compress(string s)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(s);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }
    }
}
