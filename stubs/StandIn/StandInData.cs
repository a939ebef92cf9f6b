// Stand-in server (not the product): the DataService's convention over its method names.
// Get<Table>… reads the rows of T_<Table> whose columns equal the arguments of the same name
// (an array or a comma list "<Column>s"/"<Column>List" matches any of its items), Insert<Table> adds a row
// from the DTO and the arguments, Update<Table> changes the row with the DTO's key, Delete<Table> removes
// the rows named. Rows of a table with F_Factory_ID are those of the caller's factory. Methods whose
// caller decodes another form have a route of their own (the Register… methods of the other files).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Velnera.Utils;

namespace StandIn
{
    public partial class StandInServer
    {
        static readonly string[] Verbs = { "GetPage", "Get", "Insert", "Update", "Delete", "ShowHide" };
        static readonly string[] Tails = { "ListByPage", "ListByQuery", "ListCount", "List", "ByPage", "ByQuery", "Count", "One", "Info", "ALL", "All", "4Json", "Json" };
        static readonly string[] Paging = { "intPageSize", "intPage", "curPageIndex", "intPageIndex" };

        object Convention(Call c)
        {
            string name = c.Name.Substring(c.Name.IndexOf('.') + 1);
            string verb = Verbs.FirstOrDefault(v => name.StartsWith(v));
            DataTable t = verb == null ? null : TableOf(name.Substring(verb.Length));
            if (t == null)
            {
                throw new NotImplementedException(c.Name);
            }
            switch (verb)
            {
                case "Get":
                case "GetPage":
                    DataTable rows = Select(t, c);
                    if (c.ReturnType == typeof(int)) return rows.Rows.Count;
                    rows = Page(rows, c);
                    if (c.ReturnType == typeof(string)) return JsonConvert.SerializeObject(Set(rows));
                    return Zip(rows);
                case "Insert":
                    DataRow row = t.NewRow();
                    Fill(row, c);
                    t.Rows.Add(row);
                    return Done(c, 1);
                case "Update":
                    DataRow old = Key(t, c);
                    if (old == null) return Done(c, 0);
                    Fill(old, c);
                    return Done(c, 1);
                case "Delete":
                    DataRow[] gone = Select(t, c).Rows.Cast<DataRow>().Select(r => Find(t, r)).ToArray();
                    foreach (DataRow r in gone) t.Rows.Remove(r);
                    return Done(c, gone.Length > 0 ? 1 : 0);
                default:
                    DataTable shown = Select(t, c, "F_isShow");
                    foreach (DataRow r in shown.Rows) Find(t, r)["F_isShow"] = c.Arg("F_isShow");
                    return Done(c, shown.Rows.Count > 0 ? 1 : 0);
            }
        }

        /// <summary>T_&lt;name&gt; with the method name's tails taken off ("CategoryAppendValue" is T_CategoryAppend_Value).</summary>
        DataTable TableOf(string name)
        {
            while (true)
            {
                string trimmed = name.TrimEnd("0123456789".ToCharArray());
                string tail = Tails.FirstOrDefault(x => trimmed.EndsWith(x) && trimmed.Length > x.Length);
                if (tail != null) trimmed = trimmed.Substring(0, trimmed.Length - tail.Length);
                if (trimmed == name) break;
                name = trimmed;
            }
            string table = "T_" + name.Replace("AppendValue", "Append_Value");
            return Data.Tables.Contains(table) ? Data.Tables[table] : null;
        }

        /// <summary>The call's answer for a write: the count, "1"/"0", or true/false, as its return type is.</summary>
        static object Done(Call c, int n)
        {
            if (c.ReturnType == typeof(string)) return n.ToString();
            if (c.ReturnType == typeof(bool)) return n > 0;
            return n;
        }

        /// <summary>The rows whose columns equal the call's arguments of the same name (but the one excepted), of the caller's factory.</summary>
        DataTable Select(DataTable t, Call c, string except = null)
        {
            IEnumerable<DataRow> rows = t.Rows.Cast<DataRow>();
            for (int i = 0; i < c.Params.Length; i++)
            {
                string p = c.Params[i].Name;
                object v = c.Args[i];
                if (v == null || p == "ticket" || p == except || Paging.Contains(p)) continue;
                string col = Column(t, p);
                if (col == null) continue;
                List<string> any = Items(v, p != col);
                rows = rows.Where(r => any.Contains(r[col].ToString(), StringComparer.OrdinalIgnoreCase));
            }
            rows = Mine(t, c, rows);
            return Table(t, rows);
        }

        /// <summary>The column a parameter names: itself, or for a list "F_X_IDs", "F_X_IDList", "F_X_IDArr" the column F_X_ID.</summary>
        static string Column(DataTable t, string p)
        {
            foreach (string x in new[] { p, Cut(p, "List"), Cut(p, "Arr"), Cut(p, "s") })
            {
                if (x != null && t.Columns.Contains(x)) return x;
            }
            return null;
        }

        static string Cut(string p, string tail)
        {
            return p.EndsWith(tail) ? p.Substring(0, p.Length - tail.Length) : null;
        }

        /// <summary>An argument as the strings it stands for (an array's items, or a comma list when the name is a plural).</summary>
        static List<string> Items(object v, bool plural)
        {
            if (v is string && plural) return ((string)v).Split(',').Select(x => x.Trim()).ToList();
            if (v is IEnumerable && !(v is string)) return ((IEnumerable)v).Cast<object>().Select(Text).ToList();
            return new List<string> { Text(v) };
        }

        static string Text(object v)
        {
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Rows of a table with F_Factory_ID are the caller's factory's, unless the call names the factory.</summary>
        IEnumerable<DataRow> Mine(DataTable t, Call c, IEnumerable<DataRow> rows)
        {
            if (!t.Columns.Contains("F_Factory_ID") || c.Account == null || c.Account.TenantId == "" || c.Arg("F_Factory_ID") != null)
            {
                return rows;
            }
            return rows.Where(r => r["F_Factory_ID"].ToString().Equals(c.Account.TenantId, StringComparison.OrdinalIgnoreCase));
        }

        static DataTable Table(DataTable t, IEnumerable<DataRow> rows)
        {
            DataTable copy = t.Clone();
            foreach (DataRow r in rows) copy.ImportRow(r);
            return copy;
        }

        /// <summary>The page the call asks for (page numbers from 1), when it has a page size.</summary>
        static DataTable Page(DataTable t, Call c)
        {
            object size = c.Arg("intPageSize");
            object page = c.Arg("intPage") ?? c.Arg("curPageIndex") ?? c.Arg("intPageIndex");
            if (size == null || page == null || (int)size <= 0) return t;
            return Table(t, t.Rows.Cast<DataRow>().Skip(((int)page - 1) * (int)size).Take((int)size));
        }

        /// <summary>The row of t that a copy of it (from Select) stands for.</summary>
        static DataRow Find(DataTable t, DataRow copy)
        {
            string key = t.Columns[0].ColumnName;
            return t.Rows.Cast<DataRow>().First(r => r[key].ToString() == copy[key].ToString());
        }

        /// <summary>The row whose key (the first column) is the DTO's or argument's value of that name.</summary>
        static DataRow Key(DataTable t, Call c)
        {
            string key = t.Columns[0].ColumnName;
            object v = c.Arg(key);
            object dto = c.Args.FirstOrDefault(a => a != null && a.GetType().Namespace == "Velnera.Common.DataWS");
            if (v == null && dto != null)
            {
                PropertyInfo p = dto.GetType().GetProperty(key);
                v = p == null ? null : p.GetValue(dto, null);
            }
            return v == null ? null : t.Rows.Cast<DataRow>().FirstOrDefault(r => r[key].ToString().Equals(Text(v), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Sets the row's columns from the DTO's properties and the arguments of the same names; a new row gets a key and its factory.</summary>
        void Fill(DataRow row, Call c)
        {
            for (int i = 1; i < c.Params.Length; i++)
            {
                object v = c.Args[i];
                if (v != null && v.GetType().Namespace == "Velnera.Common.DataWS")
                {
                    foreach (PropertyInfo p in v.GetType().GetProperties())
                    {
                        Set(row, p.Name, p.GetValue(v, null));
                    }
                }
                else
                {
                    Set(row, c.Params[i].Name, v);
                }
            }
            DataTable t = row.Table;
            string key = t.Columns[0].ColumnName;
            if (row.RowState == DataRowState.Detached && (row.IsNull(key) || row[key].ToString() == "" || row[key].ToString() == Guid.Empty.ToString()))
            {
                row[key] = t.Columns[0].DataType == typeof(int) ? (object)(t.Rows.Count == 0 ? 1 : t.Rows.Cast<DataRow>().Max(r => (int)r[key]) + 1) : Guid.NewGuid().ToString();
            }
            if (t.Columns.Contains("F_Factory_ID") && row.IsNull("F_Factory_ID") && c.Account != null)
            {
                row["F_Factory_ID"] = c.Account.TenantId;
            }
            if (t.Columns.Contains("F_Last_Modify_Time"))
            {
                row["F_Last_Modify_Time"] = DateTime.Now;
            }
        }

        /// <summary>Sets a column, when the row has it, converting the value to the column's type.</summary>
        static void Set(DataRow row, string column, object v)
        {
            if (!row.Table.Columns.Contains(column)) return;
            Type type = row.Table.Columns[column].DataType;
            if (v == null) row[column] = DBNull.Value;
            else if (type == typeof(string)) row[column] = Text(v);
            else if (v is bool) row[column] = Convert.ChangeType((bool)v ? 1 : 0, type);
            else row[column] = Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }

        /// <summary>The tables as one data set, zipped as the library's ZipUtils reads it.</summary>
        static byte[] Zip(params DataTable[] tables)
        {
            return ZipUtils.Zipbuffer(Set(tables));
        }

        static DataSet Set(params DataTable[] tables)
        {
            DataSet ds = new DataSet();
            foreach (DataTable t in tables) ds.Tables.Add(t.Copy());
            return ds;
        }

        /// <summary>A value written into a filter expression's quotes.</summary>
        static string Quote(object v)
        {
            return Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''");
        }

        /// <summary>Whether a column's value is the given id (ids compare without case).</summary>
        static bool Same(object column, string value)
        {
            return column.ToString().Equals(value ?? "", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Whether a column's value contains the text (without case).</summary>
        static bool Has(object column, string text)
        {
            return column.ToString().IndexOf(text ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>The rows of a table that match a filter expression.</summary>
        DataTable Rows(string table, string filter, string sort = null)
        {
            DataTable t = Data.Tables[table];
            return Table(t, t.Select(filter, sort));
        }
    }
}
