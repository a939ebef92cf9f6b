// Stand-in server (not the product): DataService answers for a factory's own products, cabinets, drawers
// and inventory, on T_FactoryProduct, T_FactoryCabinet, T_FactoryDrawer and T_FactoryInventory.
// Reads take their filters from the query DTOs (an Id, IsShow = shown rows only, names and models that
// contain the text, an issue date range, another factory named) and keep to the caller's factory; pages come
// as one table and the counts from the Get…Count methods. Writes answer 1 when done, 0 when nothing matched,
// -1 for a row of another factory. Inventory rows hold a catalog product's stock (F_Instock).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Velnera.Common.DataWS;
using Velnera.Utils;

namespace StandIn
{
    public partial class StandInServer
    {
        void RegisterFactory()
        {
            foreach (string name in new[] { "Product", "Cabinet", "Drawer" })
            {
                string table = "T_Factory" + name;
                Route("GetPageFactory" + name, c => Zip(Page(Query(c, table, c.Arg("dto")), c)));
                Route("GetFactory" + name + "Count", c => Query(c, table, c.Arg("dto")).Rows.Count);
                Route("GetFactory" + name + "One2", c => Zip(Query(c, table, c.Arg("dto"))));
                Route("InsertFactory" + name, c => InsertMine(c, table));
                Route("UpdateFactory" + name, c => UpdateMine(c, table));
            }
            Route("GetPageFactoryProduct2Json", c => JsonConvert.SerializeObject(Set(Page(Query(c, "T_FactoryProduct",
                JsonConvert.DeserializeObject<QueryFactoryProductDTO>(c.Str("dtoJson") ?? "")), c))));
            routes["DataService.GetPageFactoryProductJson"] = routes["DataService.GetPageFactoryProduct2Json"];
            // users' uploads (UGC) are the factory products: the uploader is the factory, the brand the manufacturer name
            Route("GetUGCBrandCount", c => Uploads(c).Select(r => r["F_Manufacturer_Name"].ToString()).Distinct().Count());
            Route("GetUGCUploaderCount", c => Uploads(c).Select(r => r["F_Factory_ID"].ToString()).Distinct().Count());
            // the top maxResult uploaders: by their number of products, and (…2) by their latest issue date
            Route("GetTopUpdateUserJson", c => TopUploaders(c, g => g.Count()));
            Route("GetTopUpdateUserJson2", c => TopUploaders(c, g => g.Max(r => r.IsNull("F_Issue_Date") ? DateTime.MinValue : (DateTime)r["F_Issue_Date"]).Ticks));
            Route("BatGetFactoryProduct", c =>
            {
                DataTable all = Data.Tables["T_FactoryProduct"].Clone();
                foreach (QueryFactoryProductDTO q in (QueryFactoryProductDTO[])c.Arg("dto") ?? new QueryFactoryProductDTO[0])
                {
                    foreach (DataRow r in Query(c, "T_FactoryProduct", q).Rows)
                    {
                        if (all.Select("F_Product_ID = '" + r["F_Product_ID"] + "'").Length == 0) all.ImportRow(r);
                    }
                }
                return Zip(all);
            });
            Route("GetFactoryProductAllModel", c => Zip(new DataView(Query(c, "T_FactoryProduct", null)).ToTable(false, "F_Product_ID", "F_Model")));
            Route("GetFactoryProductAllModelAndProducer", c => Zip(new DataView(Query(c, "T_FactoryProduct", null)).ToTable(false, "F_Product_ID", "F_Model", "F_Manufacturer_Name")));
            Route("GetMyManufacturerList", c => Zip(new DataView(Query(c, "T_FactoryProduct", null)).ToTable(true, "F_Manufacturer_Name", "F_Manufacturer_ShortName")));
            Route("UpdateFactoryProductPrice", c =>
            {
                // the caller names the product's id F_Project_ID
                DataRow r = Row("T_FactoryProduct", "F_Product_ID", c.Str("F_Project_ID"));
                if (r == null) return 0;
                if (!Ours(c, r)) return -1;
                r["F_Price"] = c.Arg("F_Price");
                r["F_Purchase_Discount"] = c.Arg("F_Purchase_Discount");
                r["F_Purchase_Price"] = c.Arg("F_Purchase_Price");
                r["F_Last_Modify_Time"] = DateTime.Now;
                return 1;
            });
            Route("InsertFactoryProducts", c => Import(c, c.Account.TenantId, Login(c), DateTime.Now).ToString());
            Route("InsertFactoryProducts2", c => Import(c, c.Account.TenantId, Login(c), DateTime.Now).ToString());
            Route("InsertFactoryProducts3", c => Import(c, c.Str("F_Tenant_ID"), c.Str("F_Create_User_Account"), (DateTime)c.Arg("F_Last_Modify_Time")).ToString());
            NoTicket("InsertFactoryProducts", "0");

            Route("GetFactoryInventoryListByPage", c => Zip(Page(Inventory(c, (QueryFactoryInventoryDTO)c.Arg("dto")), c)));
            Route("GetFactoryInventoryListCount", c => Inventory(c, (QueryFactoryInventoryDTO)c.Arg("dto")).Rows.Count);
            Route("GetFactoryInventoryByProductId", c =>
            {
                string[] ids = (string[])c.Arg("FactoryInventoryArr") ?? new string[0];
                return Zip(Table(Data.Tables["T_FactoryInventory"], Stock(c.Str("factoryId")).Where(r => ids.Contains(r["F_Product_ID"].ToString(), StringComparer.OrdinalIgnoreCase))));
            });
            Route("InsertFactoryInventory", c =>
            {
                // -1 stored, -2 no product named, else the number of the inventory the product has already
                FactoryInventoryDTO d = (FactoryInventoryDTO)c.Arg("dto");
                if (d == null || string.IsNullOrEmpty(d.ProductID)) return -2;
                string factory = d.FactoryID == Guid.Empty ? c.Account.TenantId : d.FactoryID.ToString();
                DataRow old = Stock(factory).FirstOrDefault(r => Same(r["F_Product_ID"], d.ProductID));
                if (old != null) return (int)old["F_Inventory_ID"];
                DataTable t = Data.Tables["T_FactoryInventory"];
                DataRow row = t.NewRow();
                row["F_Inventory_ID"] = t.Rows.Count == 0 ? 1 : t.Rows.Cast<DataRow>().Max(r => (int)r["F_Inventory_ID"]) + 1;
                row["F_Factory_ID"] = factory;
                row["F_Product_ID"] = d.ProductID;
                row["F_Model"] = d.ProductModel;
                row["F_Instock"] = d.InventoryNumber;
                row["F_Remark"] = d.Remark;
                row["F_Last_Modify_Time"] = DateTime.Now;
                t.Rows.Add(row);
                return -1;
            });
            Route("UpdateFactoryInventory", c =>
            {
                // an In or Out of InventoryNumber on the inventory's stock
                FactoryInventoryDTO d = (FactoryInventoryDTO)c.Arg("dto");
                DataRow r = d == null ? null : Data.Tables["T_FactoryInventory"].Rows.Cast<DataRow>().FirstOrDefault(x => (int)x["F_Inventory_ID"] == d.InventoryID);
                if (r == null) return 0;
                if (!Ours(c, r)) return -1;
                r["F_Instock"] = (int)r["F_Instock"] + (d.Type == InventoryType.Out ? -d.InventoryNumber : d.InventoryNumber);
                if (d.Remark != null) r["F_Remark"] = d.Remark;
                r["F_Last_Modify_Time"] = DateTime.Now;
                return 1;
            });
            Route("UpdateFactoryInventoryByProductId", c =>
            {
                // each product named takes one off the caller's stock of it
                if (c.Account.TenantId == "") return -1;
                int n = 0;
                foreach (string id in (string[])c.Arg("FactoryInventoryArr") ?? new string[0])
                {
                    DataRow r = Stock(c.Account.TenantId).FirstOrDefault(x => Same(x["F_Product_ID"], id));
                    if (r == null) continue;
                    r["F_Instock"] = (int)r["F_Instock"] - 1;
                    n++;
                }
                return n > 0 ? 1 : 0;
            });
            Route("DeleteFactoryInventory", c =>
            {
                DataRow r = Stock(c.Account.TenantId).FirstOrDefault(x => (int)x["F_Inventory_ID"] == (int)c.Arg("inventoryId"));
                if (r == null) return 0;
                Data.Tables["T_FactoryInventory"].Rows.Remove(r);
                return 1;
            });
        }

        /// <summary>The rows of a factory table that a query DTO asks for, of the caller's factory unless it names one.</summary>
        DataTable Query(Call c, string table, object q)
        {
            DataTable t = Data.Tables[table];
            string factory = c.Account.TenantId;
            List<string> filter = new List<string>();
            foreach (PropertyInfo p in q == null ? new PropertyInfo[0] : q.GetType().GetProperties())
            {
                object v = p.GetValue(q, null);
                if (v == null || "".Equals(v)) continue;
                switch (p.Name)
                {
                    case "Id": filter.Add(t.Columns[0].ColumnName + " = '" + Quote(v) + "'"); break;
                    case "IsShow": if ((bool)v) filter.Add("F_isShow = 1"); break;
                    case "F_Factory_ID": factory = (string)v; break;
                    case "IssueDateFrom": filter.Add("F_Issue_Date >= #" + ((DateTime)v).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#"); break;
                    case "IssueDateTo": filter.Add("F_Issue_Date <= #" + ((DateTime)v).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#"); break;
                    default:
                        if (v is string && t.Columns.Contains(p.Name))
                            filter.Add(p.Name + " LIKE '%" + Regex.Replace(Quote(v), @"[\[\]\*%]", "[$0]") + "%'");
                        break;
                }
            }
            filter.Add("F_Factory_ID = '" + Quote(factory) + "'");
            return Rows(table, string.Join(" AND ", filter), "F_Order_ID");
        }

        /// <summary>The factory products issued between dDateTimeFrom and dDateTimeTo (an empty one sets no bound).</summary>
        IEnumerable<DataRow> Uploads(Call c)
        {
            string f = c.Str("dDateTimeFrom"), t = c.Str("dDateTimeTo");
            DateTime from = string.IsNullOrEmpty(f) ? DateTime.MinValue : DateTime.Parse(f, CultureInfo.InvariantCulture);
            DateTime to = string.IsNullOrEmpty(t) ? DateTime.MaxValue : DateTime.Parse(t, CultureInfo.InvariantCulture);
            return Data.Tables["T_FactoryProduct"].Rows.Cast<DataRow>().Where(r => !r.IsNull("F_Issue_Date")
                && (DateTime)r["F_Issue_Date"] >= from && (DateTime)r["F_Issue_Date"] <= to);
        }

        /// <summary>As JSON, the maxResult factories with products, highest rank first: id, name and number of products.</summary>
        string TopUploaders(Call c, Func<IEnumerable<DataRow>, long> rank)
        {
            DataTable t = new DataTable("T_TopUpdateUser");
            t.Columns.Add("F_Factory_ID");
            t.Columns.Add("F_Name");
            t.Columns.Add("F_Count", typeof(int));
            foreach (IGrouping<string, DataRow> g in Data.Tables["T_FactoryProduct"].Rows.Cast<DataRow>()
                .GroupBy(r => r["F_Factory_ID"].ToString()).OrderByDescending(g => rank(g)).Take((int)c.Arg("maxResult")))
            {
                DataRow tenant = Row("T_Tenant", "F_Tenant_ID", g.Key);
                t.Rows.Add(g.Key, tenant == null ? "" : tenant["F_Name"], g.Count());
            }
            return JsonConvert.SerializeObject(Set(t));
        }

        /// <summary>Whether a row is of the caller's factory.</summary>
        static bool Ours(Call c, DataRow r)
        {
            return Same(r["F_Factory_ID"], c.Account.TenantId);
        }

        static string Login(Call c)
        {
            return c.Account.Row["F_Login_ID"].ToString();
        }

        /// <summary>Adds the DTO's row, of the caller's factory when the DTO names none.</summary>
        object InsertMine(Call c, string table)
        {
            DataTable t = Data.Tables[table];
            DataRow row = t.NewRow();
            Fill(row, c);
            if (row["F_Factory_ID"].ToString() == Guid.Empty.ToString()) row["F_Factory_ID"] = c.Account.TenantId;
            t.Rows.Add(row);
            return 1;
        }

        /// <summary>Changes the row with the DTO's key, when it is of the caller's factory; the row keeps its factory.</summary>
        object UpdateMine(Call c, string table)
        {
            DataRow row = Key(Data.Tables[table], c);
            if (row == null) return 0;
            if (!Ours(c, row)) return -1;
            object factory = row["F_Factory_ID"];
            Fill(row, c);
            row["F_Factory_ID"] = factory;
            return 1;
        }

        /// <summary>Adds the rows of the zipped data set's first table as products of the factory; answers how many.</summary>
        int Import(Call c, string factory, string account, DateTime time)
        {
            DataTable t = Data.Tables["T_FactoryProduct"];
            DataTable source = ZipUtils.UnZipbuffer((byte[])c.Arg("data")).Tables[0];
            foreach (DataRow s in source.Rows)
            {
                DataRow row = t.NewRow();
                foreach (DataColumn col in source.Columns) Set(row, col.ColumnName, s.IsNull(col) ? null : s[col]);
                if (row.IsNull("F_Product_ID") || row["F_Product_ID"].ToString() == "") row["F_Product_ID"] = Guid.NewGuid().ToString();
                if (row.IsNull("F_isShow")) row["F_isShow"] = 1;
                row["F_Factory_ID"] = factory;
                row["F_Create_User_Account"] = account;
                row["F_Last_Modify_Time"] = time;
                t.Rows.Add(row);
            }
            return source.Rows.Count;
        }

        /// <summary>The inventory rows of a factory.</summary>
        IEnumerable<DataRow> Stock(string factory)
        {
            return Data.Tables["T_FactoryInventory"].Rows.Cast<DataRow>()
                .Where(r => Same(r["F_Factory_ID"], factory))
                .OrderBy(r => (int)r["F_Inventory_ID"]).ToList();
        }

        /// <summary>The inventory rows a QueryFactoryInventoryDTO asks for: a model containing KeyWord, the catalog product's manufacturer, class, category.</summary>
        DataTable Inventory(Call c, QueryFactoryInventoryDTO q)
        {
            q = q ?? new QueryFactoryInventoryDTO();
            IEnumerable<DataRow> rows = Stock(string.IsNullOrEmpty(q.FactoryId) ? c.Account.TenantId : q.FactoryId).Where(r =>
            {
                DataRow p = Row("T_Product", "F_Product_ID", r["F_Product_ID"].ToString());
                DataRow k = p == null ? null : Row("T_Class", "F_Class_ID", p["F_Class_ID"].ToString());
                return (string.IsNullOrEmpty(q.KeyWord) || Has(r["F_Model"], q.KeyWord))
                    && Is(q.ManufacturerId, p, "F_Manufacturer_ID") && Is(q.ClassId, p, "F_Class_ID") && Is(q.CategoryId, k, "F_Category_ID");
            });
            return Table(Data.Tables["T_FactoryInventory"], rows);
        }

        static bool Is(string wanted, DataRow r, string column)
        {
            return string.IsNullOrEmpty(wanted) || (r != null && Same(r[column], wanted));
        }
    }
}
