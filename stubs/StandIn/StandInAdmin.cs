// Stand-in server (not the product): DataService answers for suppliers and discounts, factories (tenants)
// administration and system users administration. A factory's suppliers are rows of T_Supplier
// (F_IsInner = 1: the supplier is itself a factory of T_Tenant); their discounts are rows of T_SupplierDiscount
// (a manufacturer discount has an empty F_Class_ID, a class discount names its class and the class's manufacturer);
// public discounts are T_Discount (InsertDiscount is the convention's); mails UnLockFactory sends go to T_Mail.
// Factories are T_Tenant, system users T_SysUser; their DTOs' members are mapped to the F_ columns here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Velnera.Common.DataWS;
using Velnera.Utils;

namespace StandIn
{
    public partial class StandInServer
    {
        static readonly Dictionary<string, string> UserColumns = new Dictionary<string, string>
        {
            { "LoginId", "F_Login_ID" }, { "Passwords", "F_Passwords" }, { "UserName", "F_Name" }, { "Email", "F_Email" },
            { "Url", "F_URL" }, { "Fax", "F_Fax" }, { "Tel", "F_Tel" }, { "Address", "F_Address" }, { "Contact", "F_Contact" },
            { "ZipCode", "F_ZipCode" }, { "EnglishShortName", "F_EnglishShortName" }, { "IsAccountLocked", "F_IsAccountLocked" }
        };

        void RegisterAdmin()
        {
            // suppliers of the factory FactoryId
            Route("GetSupplierList", c => Zip(Table(Data.Tables["T_Supplier"], Suppliers(c.Str("FactoryId")))));
            Route("InsertSupplier", c =>
            {
                FactoryDTO dto = (FactoryDTO)c.Arg("dto");
                string factory = c.Str("FactoryId"), id = dto.guid.ToString();
                if (Suppliers(factory).Any(r => Same(r["F_Supplier_ID"], id) || Same(r["F_Name"], dto.UserName))) return -1;
                DataRow row = Data.Tables["T_Supplier"].NewRow();
                FromUser(row, dto);
                row["F_Factory_ID"] = factory;
                row["F_IsInner"] = Row("T_Tenant", "F_Tenant_ID", id) == null ? 0 : 1;
                Fill(row, c);
                row.Table.Rows.Add(row);
                return 1;
            });
            Route("UpdateSupplier", c =>
            {
                FactoryDTO dto = (FactoryDTO)c.Arg("dto");
                DataRow row = Suppliers(c.Str("FactoryId")).FirstOrDefault(r => Same(r["F_Supplier_ID"], dto.guid.ToString()));
                if (row == null) return -1;
                FromUser(row, dto);
                row["F_Last_Modify_Time"] = DateTime.Now;
                return 1;
            });
            Route("DeleteSupplier", c =>
            {
                DataRow row = Suppliers(c.Str("FactoryId")).FirstOrDefault(r => Same(r["F_Supplier_ID"], c.Str("SupplierId")));
                if (row == null) return -1;
                row.Table.Rows.Remove(row);
                return 1;
            });

            // their discounts
            DataTable sd = Data.Tables["T_SupplierDiscount"];
            Route("GetSupplierDiscountList", c => Zip(Table(sd, Discounts(c.Str("FactoryId"), null))));
            Route("GetSupplierDiscountListOption", c =>
            {
                string factory = c.Str("FactoryId");
                List<string> inner = Suppliers(factory).Where(s => s["F_IsInner"].ToString() == "1").Select(s => s["F_Supplier_ID"].ToString()).ToList();
                return Zip(Table(sd, Discounts(factory, null).Where(d => (bool)c.Arg("ShowInnerSupplier") || !inner.Contains(d["F_Supplier_ID"].ToString()))));
            });
            Route("GetSupplierDiscountList2", c =>
            {
                // the discounts of the caller's suppliers that apply to the product (class and inner model)
                string classId = c.Str("ClassId");
                DataRow product = Data.Tables["T_Product"].Rows.Cast<DataRow>().FirstOrDefault(r => Same(r["F_Class_ID"], classId) && Same(r["F_InnerModel"], c.Str("innerModel")));
                DataRow of = product ?? Row("T_Class", "F_Class_ID", classId);
                string manufacturer = of == null ? null : of["F_Manufacturer_ID"].ToString();
                return Zip(Table(sd, Discounts(c.Account.TenantId, null).Where(d => Same(d["F_Class_ID"], classId) || (Same(d["F_Class_ID"], "") && Same(d["F_Manufacturer_ID"], manufacturer)))));
            });
            Route("GetClassDiscount", c =>
            {
                // the supplier's class discount, else its discount for the class's manufacturer, else none ("")
                List<DataRow> mine = Discounts(c.Str("FactoryId"), c.Str("SupplierId")).ToList();
                string classId = c.Str("ClassId");
                DataRow cls = Row("T_Class", "F_Class_ID", classId);
                DataRow d = mine.FirstOrDefault(r => !string.IsNullOrEmpty(classId) && Same(r["F_Class_ID"], classId))
                    ?? mine.FirstOrDefault(r => cls != null && Same(r["F_Class_ID"], "") && Same(r["F_Manufacturer_ID"], cls["F_Manufacturer_ID"].ToString()));
                return d == null ? "" : Text(d["F_Discount"]);
            });
            Route("HasSupplierManufacturerDiscount", c => SupplierDiscounts(c, c.Str("ManufacturerId"), "").Count());
            Route("HasSupplierClassDiscount", c => SupplierDiscounts(c, null, c.Str("ClassId")).Count());
            Route("UpdateSupplierManufacturerDiscount", c => SetSupplierDiscount(c, c.Str("ManufacturerId"), ""));
            Route("UpdateSupplierClassDiscount", c =>
            {
                DataRow cls = Row("T_Class", "F_Class_ID", c.Str("ClassId"));
                return SetSupplierDiscount(c, cls == null ? "" : cls["F_Manufacturer_ID"].ToString(), c.Str("ClassId"));
            });
            Route("DeleteMySupplierDiscount", c =>
            {
                DataRow[] gone = SupplierDiscounts(c, c.Str("ManufacturerId"), c.Str("ClassId") ?? "").ToArray();
                foreach (DataRow r in gone) sd.Rows.Remove(r);
                return gone.Length;
            });
            Route("DeleteDiscountBySupplier", c =>
            {
                // every discount of the suppliers the rows name (of their F_Factory_ID, else of the caller's factory)
                DataTable given = ZipUtils.UnZipbuffer((byte[])c.Arg("buffer")).Tables[0];
                DataRow[] gone = sd.Rows.Cast<DataRow>().Where(d => given.Rows.Cast<DataRow>().Any(g => Same(d["F_Supplier_ID"], g["F_Supplier_ID"].ToString())
                    && Same(d["F_Factory_ID"], given.Columns.Contains("F_Factory_ID") ? g["F_Factory_ID"].ToString() : c.Account.TenantId))).ToArray();
                foreach (DataRow r in gone) sd.Rows.Remove(r);
                return gone.Length;
            });
            foreach (string m in new[] { "HasSupplierManufacturerDiscount", "HasSupplierClassDiscount", "UpdateSupplierManufacturerDiscount",
                "UpdateSupplierClassDiscount", "DeleteMySupplierDiscount", "DeleteDiscountBySupplier" })
            {
                NoTicket(m, -1);
            }
            NoTicket("GetClassDiscount", "-1");

            // public discounts, newest first
            Func<Call, DataTable> classDiscounts = c => PublicDiscounts(r => Same(r["F_Class_ID"], c.Str("F_Class_ID")));
            Route("GetClassDiscount4Page", c => Zip(Page(classDiscounts(c), c)));
            Route("GetClassDiscount4Page4Json", c => JsonConvert.SerializeObject(Set(Page(classDiscounts(c), c))));
            Route("GetPublicClassDiscountALL", c => Zip(classDiscounts(c)));
            Route("GetPublicManufacturerDiscountALL", c => Zip(PublicDiscounts(r => Same(r["F_Manufacturer_ID"], c.Str("F_Manufacturer_ID")))));
            Route("GetPublicDiscountALLByTime", c => Zip(PublicDiscounts(r =>
                (DateTime)r["F_Last_Modify_Time"] >= (DateTime)c.Arg("startTime") && (DateTime)r["F_Last_Modify_Time"] <= (DateTime)c.Arg("endTime"))));

            // factories (tenants); a factory belongs to the tenant account F_Tenant_Login_ID, or to itself
            DataTable tenants = Data.Tables["T_Tenant"];
            Route("GetOneFactoryByName", c => Zip(Table(tenants, tenants.Rows.Cast<DataRow>().Where(r => Same(r["F_Name"], c.Str("F_Name"))))));
            Route("GetAllFactory", c => Zip(tenants));
            Route("GetMyAllFactory", c => Zip(Table(tenants, tenants.Rows.Cast<DataRow>().Where(r =>
                Same(r[r.IsNull("F_Tenant_Login_ID") || r["F_Tenant_Login_ID"].ToString() == "" ? "F_Login_ID" : "F_Tenant_Login_ID"], c.Str("F_Tenant_Login_ID"))))));
            Route("GetFactoryListByPage", c => Zip(Page(tenants, c)));
            Route("GetFactoryListCount", c => tenants.Rows.Count);
            Route("InsertFactory", c => InsertUser(c, tenants));
            Route("UpdateFactory", c => UpdateUser(c, tenants));
            Route("DeleteFactory", c =>
            {
                DataRow row = Row("T_Tenant", "F_Tenant_ID", c.Str("factoryId"));
                if (row != null) tenants.Rows.Remove(row);
                return row != null;
            });
            Route("UpdateFactoryDatas", c => UpdateRows(tenants, (DataTable)c.Arg("dt")));
            Route("UnLockFactory", c =>
            {
                // lifts the lock of the factories the rows name, mailing each when asked; answers how many
                int n = 0;
                foreach (DataRow given in ((DataTable)c.Arg("dt")).Rows)
                {
                    DataRow row = Row("T_Tenant", "F_Tenant_ID", given["F_Tenant_ID"].ToString());
                    if (row == null) continue;
                    row["F_IsAccountLocked"] = false;
                    if ((bool)c.Arg("isSendMail")) Data.Tables["T_Mail"].Rows.Add(Guid.NewGuid().ToString(), row["F_Email"], "Account unlocked");
                    n++;
                }
                return n.ToString();
            });
            NoTicket("InsertFactory", "0");
            NoTicket("UpdateFactory", "0");
            NoTicket("UpdateFactoryDatas", "-1");
            NoTicket("UnLockFactory", "-1");

            // system users (GetSysUserListByPage and GetSysUserListCount are the convention's)
            DataTable users = Data.Tables["T_SysUser"];
            Route("InsertSysUser", c => InsertUser(c, users));
            Route("UpdateSysUser", c => UpdateUser(c, users));
            Route("DeleteSysUser", c =>
            {
                DataRow row = Row("T_SysUser", "F_SysUser_ID", c.Str("SysUserId"));
                if (row == null) return "-1";
                users.Rows.Remove(row);
                return "1";
            });
            Route("UpdateSysUserDatas", c => UpdateRows(users, (DataTable)c.Arg("dt")));
            Route("GetSysUser", c =>
            {
                // the account's name when the password is its own
                DataRow row = Row("T_SysUser", "F_Login_ID", c.Str("name"));
                return row == null || row["F_Passwords"].ToString() != c.Str("password") ? null : row["F_Login_ID"].ToString();
            });
            Route("UpdateSysUserPassword", c =>
            {
                DataRow row = Row("T_SysUser", "F_Login_ID", c.Str("name"));
                if (row == null) return "0";
                row["F_Passwords"] = c.Str("newPassword");
                return "1";
            });
            NoTicket("InsertSysUser", "0");
            NoTicket("UpdateSysUser", "0");
            NoTicket("DeleteSysUser", "0");
            NoTicket("UpdateSysUserDatas", "-1");
            NoTicket("GetSysUser", "-1");
        }

        IEnumerable<DataRow> Suppliers(string factory)
        {
            return Data.Tables["T_Supplier"].Rows.Cast<DataRow>().Where(r => Same(r["F_Factory_ID"], factory));
        }

        IEnumerable<DataRow> Discounts(string factory, string supplier)
        {
            return Data.Tables["T_SupplierDiscount"].Rows.Cast<DataRow>().Where(r => Same(r["F_Factory_ID"], factory) && (supplier == null || Same(r["F_Supplier_ID"], supplier)));
        }

        /// <summary>The discounts of the call's factory and supplier for a class ("": none) of a manufacturer (null: any).</summary>
        IEnumerable<DataRow> SupplierDiscounts(Call c, string manufacturer, string classId)
        {
            return Discounts(c.Str("FactoryId"), c.Str("SupplierId")).Where(r => Same(r["F_Class_ID"], classId)
                && (string.IsNullOrEmpty(manufacturer) || Same(r["F_Manufacturer_ID"], manufacturer)));
        }

        /// <summary>Sets the supplier's discount for the manufacturer or class, adding it when it has none.</summary>
        int SetSupplierDiscount(Call c, string manufacturer, string classId)
        {
            DataRow row = SupplierDiscounts(c, classId == "" ? manufacturer : null, classId).FirstOrDefault();
            if (row == null)
            {
                row = Data.Tables["T_SupplierDiscount"].Rows.Add(Guid.NewGuid().ToString(), c.Str("FactoryId"), c.Str("SupplierId"), manufacturer, classId);
            }
            row["F_Discount"] = c.Arg("Discount");
            row["F_Discount4Appendix"] = c.Arg("Discount4Appendix");
            row["F_Last_Modify_Time"] = DateTime.Now;
            return 1;
        }

        DataTable PublicDiscounts(Func<DataRow, bool> filter)
        {
            DataTable t = Data.Tables["T_Discount"];
            return Table(t, t.Rows.Cast<DataRow>().Where(filter).OrderByDescending(r => r["F_Last_Modify_Time"]));
        }

        /// <summary>Sets a row's columns from a user DTO, whose members have no F_ names; its guid is the key.</summary>
        static void FromUser(DataRow row, BaseUserDTO dto)
        {
            if (dto.guid != Guid.Empty) row[0] = dto.guid.ToString();
            foreach (KeyValuePair<string, string> m in UserColumns)
            {
                object v = typeof(BaseUserDTO).GetProperty(m.Key).GetValue(dto, null);
                if (v != null) Set(row, m.Value, v);
            }
        }

        /// <summary>Adds a factory or system user: "-4" when its login is taken, else "1".</summary>
        string InsertUser(Call c, DataTable t)
        {
            BaseUserDTO dto = (BaseUserDTO)c.Arg("dto");
            if (Row(t.TableName, "F_Login_ID", dto.LoginId) != null) return "-4";
            DataRow row = t.NewRow();
            FromUser(row, dto);
            if (row.IsNull(0)) row[0] = Guid.NewGuid().ToString();
            t.Rows.Add(row);
            return "1";
        }

        /// <summary>Changes a factory or system user: "-3" when there is none with its guid, else "1".</summary>
        string UpdateUser(Call c, DataTable t)
        {
            BaseUserDTO dto = (BaseUserDTO)c.Arg("dto");
            DataRow row = Row(t.TableName, t.Columns[0].ColumnName, dto.guid.ToString());
            if (row == null) return "-3";
            FromUser(row, dto);
            return "1";
        }

        /// <summary>Stores the columns of the given rows in the rows with their keys: "1" when every row is found, else "0".</summary>
        static string UpdateRows(DataTable t, DataTable given)
        {
            string key = t.Columns[0].ColumnName;
            List<DataRow> rows = given.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList();
            int found = 0;
            foreach (DataRow g in rows)
            {
                DataRow row = t.Rows.Cast<DataRow>().FirstOrDefault(r => Same(r[key], g[key].ToString()));
                if (row == null) continue;
                foreach (DataColumn col in given.Columns)
                {
                    if (col.ColumnName != key) Set(row, col.ColumnName, g.IsNull(col) ? null : g[col]);
                }
                found++;
            }
            return rows.Count > 0 && found == rows.Count ? "1" : "0";
        }
    }
}
