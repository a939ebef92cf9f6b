/*
 * Keeps one shared SQLite connection to a cache file and moves DataSets in and out of it. Every
 * public method calls OpenDB first, which creates the connection lazily from DBPath and reopens it
 * if it is closed. CreateCommand attaches the current static transaction to each command, so once
 * UseTransaction is set true, every statement joins that transaction until it is set false.
 * CreateDB and InsertDataSet turn each DataTable into a table with CreateTable, which takes its
 * column types from GetColumnType, and then write the rows with InsertTable. Each value passes
 * through ToDbValue on the way in.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace Velnera.Common.DB
{
    /// <summary>
    /// 本地缓存数据库（SQLite 单文件）操作
    /// </summary>
    public static class SQLiteHelper4Cache
    {
        /// <summary>
        /// 缓存数据库文件路径
        /// </summary>
        public static string DBPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache.db");

        /// <summary>
        /// DateTime 以此格式存成 TEXT，DateTime.Parse 可读回
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

        /// <summary>
        /// The connection shared by all methods. It is created on the first OpenDB call, so
        /// changing DBPath after that has no effect.
        /// </summary>
        private static SqliteConnection s_Connection;
        /// <summary>
        /// Holds the open transaction, or null. CreateCommand copies it into every command, so a
        /// non-null value means each statement runs inside it.
        /// </summary>
        private static SqliteTransaction s_Transaction;

        /// <summary>
        /// 设为 true 时开始事务，设为 false 时提交事务
        /// </summary>
        public static bool UseTransaction
        {
            get
            {
                return s_Transaction != null;
            }
            set
            {
                // Transactions do not nest. Setting true while one is open, or false while none
                // is, does nothing.
                if (value && s_Transaction == null)
                {
                    OpenDB();
                    s_Transaction = s_Connection.BeginTransaction();
                }
                else if (!value && s_Transaction != null)
                {
                    s_Transaction.Commit();
                    // Clearing the field after commit makes later commands run outside any
                    // transaction.
                    s_Transaction = null;
                }
            }
        }

        /// <summary>
        /// 打开数据库（已打开时不做任何事）
        /// </summary>
        public static void OpenDB()
        {
            if (s_Connection == null)
            {
                SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
                builder.DataSource = DBPath;
                s_Connection = new SqliteConnection(builder.ConnectionString);
            }
            // Covers a connection that exists but has been closed: it is reopened rather than
            // rebuilt.
            if (s_Connection.State != ConnectionState.Open)
            {
                s_Connection.Open();
            }
        }

        /// <summary>
        /// 打开数据库，按数据集中的每个表重建同名表（已存在则先删除）并写入其数据
        /// </summary>
        public static void CreateDB(DataSet ds)
        {
            OpenDB();
            foreach (DataTable dt in ds.Tables)
            {
                // Dropping first makes the new table match dt's columns exactly, but any rows
                // already cached under that name are lost.
                ExecuteNonQuery2("DROP TABLE IF EXISTS " + Quote(dt.TableName));
                CreateTable(dt);
                InsertTable(dt);
            }
        }

        /// <summary>
        /// 执行查询，结果放在数据集的第一个表中（表不存在时返回一个空表）
        /// </summary>
        public static DataSet ExecuteQuery(string sql)
        {
            OpenDB();
            DataSet ds = new DataSet();
            using (SqliteCommand cmd = CreateCommand(sql))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                // Only errors whose message contains "no such table" are swallowed. Any other
                // SQLite error still propagates to the caller.
                try
                {
                    da.Fill(ds);
                }
                catch (SqliteException ex) when (ex.Message.Contains("no such table"))
                {
                }
            }
            // When Fill produced no table, for example because the table was missing, an empty one
            // is added so callers can always read Tables[0].
            if (ds.Tables.Count == 0)
            {
                ds.Tables.Add(new DataTable());
            }
            return ds;
        }

        /// <summary>
        /// 执行非查询语句（UseTransaction 为 true 时在事务中执行）
        /// </summary>
        public static int ExecuteNonQuery2(string sql)
        {
            return ExecuteNonQuery2(sql, null);
        }

        /// <summary>
        /// 执行带参数的非查询语句（parameters 可为 null）
        /// </summary>
        public static int ExecuteNonQuery2(string sql, SqliteParameter[] parameters)
        {
            OpenDB();
            using (SqliteCommand cmd = CreateCommand(sql))
            {
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 把数据集中每个表的所有行插入同名表（表不存在时先建表），返回插入行数
        /// </summary>
        public static int InsertDataSet(DataSet ds)
        {
            OpenDB();
            int count = 0;
            foreach (DataTable dt in ds.Tables)
            {
                // An existing table is reused as it is. If dt has a column the table lacks, the
                // INSERT built by InsertTable names that column and SQLite rejects it.
                if (!IsContainTable(dt.TableName))
                {
                    CreateTable(dt);
                }
                count += InsertTable(dt);
            }
            return count;
        }

        /// <summary>
        /// 通过 selectSql（如 "select * from T where KEY is NULL"）建立的数据适配器把 dt 的行插入本地表，返回插入行数。
        /// keyColumn 为 selectSql 所用的主关键字列；表不存在时按 dt 的结构建表。
        /// </summary>
        public static int UpdataDataTable(DataTable dt, string selectSql, string keyColumn)
        {
            OpenDB();
            if (!IsContainTable(dt.TableName))
            {
                CreateTable(dt);
            }
            using (SqliteCommand cmd = CreateCommand(selectSql))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            using (SqliteCommandBuilder builder = new SqliteCommandBuilder(da))
            {
                // Fill gives target the schema and any rows matched by selectSql. With a "KEY is
                // NULL" query that is normally none, so Update sees only the rows added below.
                DataTable target = new DataTable();
                da.Fill(target);
                foreach (DataRow row in dt.Rows)
                {
                    DataRow newRow = target.NewRow();
                    foreach (DataColumn column in target.Columns)
                    {
                        // Columns that exist only in dt are dropped. Columns that exist only in
                        // target keep NewRow's default value.
                        if (dt.Columns.Contains(column.ColumnName))
                        {
                            newRow[column] = ToDbValue(row[column.ColumnName]);
                        }
                    }
                    target.Rows.Add(newRow);
                }
                // Update runs the INSERT that SqliteCommandBuilder generates from selectSql and
                // returns the number of rows written.
                return da.Update(target);
            }
        }

        /// <summary>
        /// 数据库中是否存在该表
        /// </summary>
        public static bool IsContainTable(string tableName)
        {
            OpenDB();
            // COLLATE NOCASE compares names case-insensitively, so a table named "Foo" is found
            // when asked for "foo".
            using (SqliteCommand cmd = CreateCommand("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @name COLLATE NOCASE"))
            {
                cmd.Parameters.Add(new SqliteParameter("@name", tableName));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// 创建命令，带上当前事务
        /// </summary>
        private static SqliteCommand CreateCommand(string sql)
        {
            // Assumes s_Connection is already open. Every caller runs OpenDB before reaching this
            // point.
            SqliteCommand cmd = s_Connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = s_Transaction;
            return cmd;
        }

        /// <summary>
        /// 按 DataTable 的结构建表
        /// </summary>
        private static void CreateTable(DataTable dt)
        {
            // Only names and types are declared, with no keys or constraints. Each column gets its
            // type from GetColumnType.
            StringBuilder sql = new StringBuilder("CREATE TABLE " + Quote(dt.TableName) + " (");
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i > 0)
                {
                    sql.Append(", ");
                }
                sql.Append(Quote(dt.Columns[i].ColumnName)).Append(' ').Append(GetColumnType(dt.Columns[i].DataType));
            }
            sql.Append(")");
            ExecuteNonQuery2(sql.ToString());
        }

        /// <summary>
        /// 把 DataTable 的所有行插入同名表（没有打开的事务时在一个事务中完成），返回插入行数
        /// </summary>
        private static int InsertTable(DataTable dt)
        {
            // An empty table returns before any SQL is built or any transaction is started.
            if (dt.Rows.Count == 0)
            {
                return 0;
            }
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i > 0)
                {
                    names.Append(", ");
                    values.Append(", ");
                }
                names.Append(Quote(dt.Columns[i].ColumnName));
                // Placeholders follow column order. Three columns give "@p0, @p1, @p2", so
                // parameter i always carries row[i].
                values.Append("@p").Append(i);
            }
            string sql = "INSERT INTO " + Quote(dt.TableName) + " (" + names + ") VALUES (" + values + ")";

            // If the caller already has a transaction open, these rows join it and the caller
            // commits. Otherwise this method opens its own, so either all rows are written or none
            // are.
            bool ownTransaction = s_Transaction == null;
            if (ownTransaction)
            {
                UseTransaction = true;
            }
            int count = 0;
            try
            {
                using (SqliteCommand cmd = CreateCommand(sql))
                {
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // The parameters are created once and reused for every row; only their
                        // Value changes.
                        cmd.Parameters.Add(new SqliteParameter("@p" + i));
                    }
                    foreach (DataRow row in dt.Rows)
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            cmd.Parameters[i].Value = ToDbValue(row[i]);
                        }
                        count += cmd.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                if (ownTransaction)
                {
                    // Only a transaction this method opened is rolled back and cleared. A caller's
                    // transaction is left for the caller to handle.
                    s_Transaction.Rollback();
                    s_Transaction = null;
                }
                throw;
            }
            if (ownTransaction)
            {
                // Commits the rows through the UseTransaction setter, which also clears
                // s_Transaction.
                UseTransaction = false;
            }
            return count;
        }

        /// <summary>
        /// .NET 类型对应的 SQLite 列类型（浮点数用 DOUBLE：同为 REAL 存储，但 Mono.Data.Sqlite 把声明为 REAL 的列读成 Single 会丢精度）
        /// </summary>
        private static string GetColumnType(Type type)
        {
            // bool falls into this branch too, so true and false are stored as the integers 1 and
            // 0.
            if (type == typeof(bool) || type == typeof(byte) || type == typeof(sbyte) || type == typeof(short) || type == typeof(ushort)
                || type == typeof(int) || type == typeof(uint) || type == typeof(long) || type == typeof(ulong))
            {
                return "INTEGER";
            }
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                return "DOUBLE";
            }
            if (type == typeof(byte[]))
            {
                return "BLOB";
            }
            // All other types land here as TEXT, including DateTime and Guid, which ToDbValue
            // turns into strings.
            return "TEXT";
        }

        /// <summary>
        /// 转成写入数据库的值：DateTime 转成文本，Guid 转成字符串
        /// </summary>
        private static object ToDbValue(object value)
        {
            if (value is DateTime)
            {
                // The invariant culture keeps this fixed layout on every machine locale. Because
                // the fields are zero-padded and run from year down to fractions, text comparison
                // orders values by time.
                return ((DateTime)value).ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
            if (value is Guid)
            {
                return value.ToString();
            }
            // A plain null becomes DBNull.Value, which is how ADO.NET parameters express SQL NULL.
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// 给表名、列名加上引号
        /// </summary>
        private static string Quote(string name)
        {
            // Embedded double quotes are doubled. For example, the name a"b becomes "a""b".
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
