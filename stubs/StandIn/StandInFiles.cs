// Stand-in server (not the product): DataService answers for project templates, files and quotation (winner)
// files and projects. The file server is the table T_FileContent (path → bytes): uploads are kept
// there and downloads read them back; a file that is not there is answered null, the value the callers test.
// Template trees are the caller's factory's; winner files and projects are the caller's tenant's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Velnera.Common.DataWS;
using Velnera.Utils;

namespace StandIn
{
    public partial class StandInServer
    {
        void RegisterFiles()
        {
            // project templates (their callers read -1 as "no ticket")
            foreach (string m in new[] { "InsertProjectTemplateBom", "UpdateProjectTemplateBom", "UpdateProjectTemplateBomDataSet", "DeleteProjectTemplateBom",
                "InsertProjectTemplateTree", "UpdateProjectTemplateTree", "UpdateProjectTemplateTrees", "DeleteProjectTemplateTree", "ProjectTemplateTreeMove" })
            {
                NoTicket(m, -1);
            }
            Route("GetProjectTemplateTreeListByFactoryId", c => Zip(Rows("T_ProjectTemplateTree", Eq("F_Factory_ID", c.Str("factoryId")), "F_OrderId")));
            Route("GetProjectTemplateBomList", c => Zip(Rows("T_ProjectTemplateBom", Eq("F_ProjectTemplateTree_ID", c.Str("F_ProjectTemplateTree_ID")), "F_OrderId")));
            Route("InsertProjectTemplateTree", c => SaveTree(c, (ProjectTemplateTreeDTO)c.Arg("dto"), true));
            Route("UpdateProjectTemplateTree", c => SaveTree(c, (ProjectTemplateTreeDTO)c.Arg("dto"), false));
            Route("UpdateProjectTemplateTrees", c => ((ProjectTemplateTreeDTO[])c.Arg("dtos") ?? new ProjectTemplateTreeDTO[0]).Sum(d => SaveTree(c, d, false)));
            Route("UpdateProjectTemplateTreePrice", c =>
            {
                DataRow r = Tree(c, ((ProjectTemplateTreeDTO)c.Arg("dto")).F_ProjectTemplateTree_ID);
                if (r == null) return 0;
                r["F_TotalPrice"] = ((ProjectTemplateTreeDTO)c.Arg("dto")).F_TotalPrice;
                return 1;
            });
            Route("DeleteProjectTemplateTree", c =>
            {
                DataRow r = Tree(c, c.Str("projectTemplateTreeId"));
                if (r == null) return 0;
                List<DataRow> gone = new List<DataRow> { r };
                for (int i = 0; i < gone.Count; i++)
                {
                    gone.AddRange(Data.Tables["T_ProjectTemplateTree"].Select(Eq("F_Parent_ID", gone[i]["F_ProjectTemplateTree_ID"].ToString())));
                }
                foreach (DataRow g in gone)
                {
                    Remove("T_ProjectTemplateBom", Eq("F_ProjectTemplateTree_ID", g["F_ProjectTemplateTree_ID"].ToString()));
                    g.Table.Rows.Remove(g);
                }
                return 1;
            });
            Route("ProjectTemplateTreeMove", c =>
            {
                DataRow r = Tree(c, c.Str("projectTemplateTreeId"));
                string option = (c.Str("option") ?? "").ToLowerInvariant();
                if (r == null || (option != "up" && option != "down")) return 0;
                List<DataRow> siblings = Data.Tables["T_ProjectTemplateTree"].Select(Eq("F_Parent_ID", r["F_Parent_ID"].ToString())
                    + " AND " + Eq("F_Factory_ID", r["F_Factory_ID"].ToString()), "F_OrderId").ToList();
                int at = siblings.IndexOf(r), to = option == "up" ? at - 1 : at + 1;
                if (to < 0 || to >= siblings.Count) return 0;
                siblings[at] = siblings[to];
                siblings[to] = r;
                for (int i = 0; i < siblings.Count; i++) siblings[i]["F_OrderId"] = i + 1;
                return 1;
            });
            Route("ExistName", c => SameName(c, (ProjectTemplateTreeDTO)c.Arg("dto"), ((ProjectTemplateTreeDTO)c.Arg("dto")).F_Name));
            Route("GetSameName", c =>
            {
                // the dto's name, or the first "name(n)" that no other node under its parent has
                ProjectTemplateTreeDTO dto = (ProjectTemplateTreeDTO)c.Arg("dto");
                string name = dto.F_Name;
                for (int n = 1; SameName(c, dto, name); n++) name = dto.F_Name + "(" + n + ")";
                return name;
            });
            Route("DeleteProjectTemplateBom", c => Remove("T_ProjectTemplateBom", Eq("F_BOM_ID", c.Str("BomId"))));
            Route("UpdateProjectTemplateBomDataSet", c =>
            {
                // the rows as the client changed them: deleted rows go, the others are written by their key
                DataTable t = Data.Tables["T_ProjectTemplateBom"];
                int n = 0;
                foreach (DataRow r in ((DataSet)c.Arg("ds")).Tables[0].Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                    {
                        n += Remove(t.TableName, Eq("F_BOM_ID", r["F_BOM_ID", DataRowVersion.Original].ToString()));
                        continue;
                    }
                    Upsert(t, r);
                    n++;
                }
                return n;
            });

            // files
            Route("UploadFile", c =>
            {
                string path = Join(c.Str("filePath"), c.Str("fileName"));
                Store(path, (byte[])c.Arg("fs"));
                DataTable t = Data.Tables["T_File"];
                DataRow r = t.Select(Eq("F_FilePath", path)).FirstOrDefault();
                if (r == null)
                {
                    r = t.NewRow();
                    r["F_File_ID"] = Guid.NewGuid().ToString();
                    r["F_FilePath"] = path;
                    r["F_FileName"] = c.Str("fileName");
                    t.Rows.Add(r);
                }
                r["F_Status"] = 0;
                r["F_Upload_User"] = Me(c);
                r["F_Create_Time"] = DateTime.Now;
                return true;
            });
            Route("DownloadFile", c => Content(c.Str("filePath")));
            Route("GetBinaryFile", c => Content(c.Str("filePath")));
            Route("GetFileList", c =>
            {
                // the files under the folder and its subfolders, relative to it, "|" between; option: a name pattern ("*.pdf")
                string folder = Norm(c.Str("path"));
                string prefix = folder == "" ? "" : folder + "/";
                string option = c.Str("option");
                Regex pattern = string.IsNullOrEmpty(option) ? null
                    : new Regex("^" + Regex.Escape(option).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
                return string.Join("|", Data.Tables["T_FileContent"].Rows.Cast<DataRow>()
                    .Select(r => r["F_FilePath"].ToString())
                    .Where(p => p.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    .Select(p => p.Substring(prefix.Length))
                    .Where(p => pattern == null || pattern.IsMatch(p.Substring(p.LastIndexOf('/') + 1))));
            });
            Route("GetFileDs", c => Zip(Rows("T_File", Eq("F_FilePath", Norm(c.Str("F_FilePath"))))));
            Route("GetFileDs3", c => Zip(Rows("T_File", "F_Status = " + (int)c.Arg("F_Status"), "F_Create_Time")));
            Route("GetUploadFileList", c => Zip(Rows("T_File", Eq("F_Upload_User", Me(c)), "F_Create_Time")));
            Route("GetFileDs2", c =>
            {
                // the class's files of the doc types asked; for a product class, those of the product with the inner model
                string[] docTypes = (string[])c.Arg("F_DocTypes") ?? new string[0];
                IEnumerable<DataRow> rels = Data.Tables["T_Product_File_Rel"].Select(Eq("F_Class_ID", c.Str("F_Class_ID")))
                    .Where(r => docTypes.Length == 0 || docTypes.Contains(r["F_DocType"].ToString()));
                if ((int)c.Arg("F_IsProduct") == 1)
                {
                    HashSet<string> products = new HashSet<string>(Data.Tables["T_Product"].Select(Eq("F_Class_ID", c.Str("F_Class_ID"))
                        + " AND " + Eq("F_InnerModel", c.Str("F_InnerModel"))).Select(r => r["F_Product_ID"].ToString()));
                    rels = rels.Where(r => products.Contains(r["F_Product_ID"].ToString()));
                }
                return FilesOf(rels);
            });
            Route("GetFileDs4", c => FilesOf(Data.Tables["T_Product_File_Rel"].Select(Eq("F_Manufacturer_ID", c.Str("F_Manufacturer_ID"))
                + " AND " + Eq("F_Class_ID", c.Str("F_Class_ID")))));
            Route("SetSnapFileName", c =>
            {
                DataRow[] rows = Data.Tables["T_File"].Select(Eq("F_FilePath", Norm(c.Str("F_FilePath"))));
                foreach (DataRow r in rows) r["F_SnapFileName"] = c.Str("F_SnapFileName");
                return rows.Length == 0 ? -1 : rows.Length;
            });
            Route("SetStatus", c =>
            {
                DataRow[] rows = FileRows(c.Str("F_File_IDs"));
                foreach (DataRow r in rows) r["F_Status"] = int.Parse(c.Str("F_Status"));
                return rows.Length == 0 ? -1 : rows.Length;
            });
            Route("DeleteUpdoadFile", c =>
            {
                DataRow[] rows = FileRows(c.Str("F_File_IDs"));
                foreach (DataRow r in rows)
                {
                    Remove("T_FileContent", Eq("F_FilePath", r["F_FilePath"].ToString()));
                    Remove("T_Product_File_Rel", Eq("F_File_ID", r["F_File_ID"].ToString()));
                    r.Table.Rows.Remove(r);
                }
                return rows.Length == 0 ? -1 : rows.Length;
            });
            Route("GetTableStructure", c =>
            {
                DataTable t = Data.Tables[c.Str("tableName")];
                if (t == null) throw new ArgumentException("no table " + c.Str("tableName"));
                DataTable s = t.Clone();
                s.PrimaryKey = new[] { s.Columns[c.Str("keyColumn")] ?? throw new ArgumentException("no column " + c.Str("keyColumn")) };
                return Zip(s);
            });
            Route("UpdateDataTable", c =>
            {
                DataTable t = Data.Tables[c.Str("destinationTableName")];
                if (t == null) throw new ArgumentException("no table " + c.Str("destinationTableName"));
                DataTable rows = ZipUtils.UnZipbuffer((byte[])c.Arg("dsBuffer")).Tables[0];
                foreach (DataRow r in rows.Rows) Upsert(t, r);
                return rows.Rows.Count;
            });
            NoTicket("BuildIndexDB", "Error:认证失败");
            Route("BuildIndexDB", c =>
            {
                // the index of a manufacturer's shown products: answers how many it holds
                if (Row("T_Manufacturer", "F_Manufacturer_ID", c.Str("F_Manufacturer_ID")) == null) return "Error:no manufacturer " + c.Str("F_Manufacturer_ID");
                return "OK:" + Data.Tables["T_Product"].Select(Eq("F_Manufacturer_ID", c.Str("F_Manufacturer_ID")) + " AND F_isShow = 1").Length;
            });
            NoTicket("InsertErrorCorrect", "0"); // the convention adds the row to T_ErrorCorrect

            // quotation (winner) files and projects
            Route("UploadWinnerFile", c =>
            {
                string folder = Norm(c.Str("filePath")), name = c.Str("fileName");
                DataTable t = Data.Tables["T_WinnerFile"];
                DataRow r = t.Select(Eq("F_Factory_ID", c.Account.TenantId) + " AND " + Eq("F_FolderName", folder) + " AND " + Eq("F_FileName", name)).FirstOrDefault();
                if (r == null)
                {
                    r = t.NewRow();
                    r["F_WinnerFile_ID"] = Guid.NewGuid().ToString();
                    r["F_Factory_ID"] = c.Account.TenantId;
                    r["F_FolderName"] = folder;
                    r["F_FileName"] = name;
                    r["F_FilePath"] = Join("Winner/" + c.Account.TenantId + "/" + folder, name);
                    r["F_Create_Time"] = DateTime.Now;
                    t.Rows.Add(r);
                }
                r["F_Last_Modify_Time"] = DateTime.Now;
                Store(r["F_FilePath"].ToString(), (byte[])c.Arg("bytes"));
                return 1;
            });
            Route("GetWinnerFileList2", c => Zip(WinnerFiles(c)));
            Route("GetWinnerFileListExt", c =>
            {
                DataTable files = WinnerFiles(c);
                HashSet<string> ids = new HashSet<string>(files.Rows.Cast<DataRow>().Select(r => r["F_WinnerFile_ID"].ToString()));
                return Zip(files, Table(Data.Tables["T_WinnerProject"], MyProjects(c).Where(r => ids.Contains(r["F_WinnerFile_ID"].ToString()))));
            });
            Route("DownloadWinnerFileOrTemplate", c =>
            {
                if ((bool)c.Arg("isTemplate")) return Content("Templates/" + c.Str("fileName"));
                DataRow r = Data.Tables["T_WinnerFile"].Select(Eq("F_Factory_ID", c.Account.TenantId) + " AND " + Eq("F_FileName", c.Str("fileName"))).FirstOrDefault();
                return r == null ? null : Content(r["F_FilePath"].ToString());
            });
            Route("DownloadImportMyProductFile", c => Content("Templates/ImportMyProduct.xls"));
            Route("DeleteWinnerFile", c =>
            {
                DataRow[] rows = Data.Tables["T_WinnerFile"].Select(Eq("F_Factory_ID", c.Account.TenantId) + " AND " + Eq("F_FileName", c.Str("fileName")));
                foreach (DataRow r in rows)
                {
                    Remove("T_FileContent", Eq("F_FilePath", r["F_FilePath"].ToString()));
                    r.Table.Rows.Remove(r);
                }
                return rows.Length == 0 ? -1 : 1;
            });
            Route("GetPageFactoryProducts", c =>
            {
                // the projects won in the winner files the dto selects, a page of them and their count
                HashSet<string> ids = new HashSet<string>(WinnerFiles(c).Rows.Cast<DataRow>().Select(r => r["F_WinnerFile_ID"].ToString()));
                return PageAndCount(c, Table(Data.Tables["T_WinnerProject"], MyProjects(c).Where(r => ids.Contains(r["F_WinnerFile_ID"].ToString()))), c.Str("orderName"), (bool)c.Arg("orderType"));
            });
            Route("GetWinnerProjectList", c => PageAndCount(c, Table(Data.Tables["T_WinnerProject"], MyProjects(c)), c.Str("strOrderName"), (bool)c.Arg("bSortType")));
            Route("GetWinnerProjects", c => Zip(Table(Data.Tables["T_WinnerProject"], MyProjects(c))));
            Route("ExistWinnerProjects", c => Select(Data.Tables["T_WinnerProject"], c).Rows.Count);
            Route("ExistProjectInfo", c => MyProjects(c).Count(r => r["F_Name"].ToString() == c.Str("F_Name")
                && r["F_Factory_Bidder"].ToString() == c.Str("F_Factory_Bidder") && r["F_QuotationNumber"].ToString() == c.Str("F_QuotationNumber")));
            Route("UpdateProjectInfo", c =>
            {
                DataRow[] rows = MyProjects(c).Where(r => r["F_Project_ID"].ToString() == c.Str("F_Project_ID")).ToArray();
                foreach (DataRow r in rows) r["F_Last_Modify_Time"] = DateTime.Now;
                return rows.Length;
            });
            Route("UpdateMd5WinnerProjects", c =>
            {
                int n = 0;
                foreach (DataRow d in ((DataSet)c.Arg("ds")).Tables[0].Rows)
                {
                    foreach (DataRow r in MyProjects(c).Where(r => r["F_Project_ID"].ToString() == d["F_Project_ID"].ToString()).ToArray())
                    {
                        r["F_Md5"] = d["F_Md5"];
                        n++;
                    }
                }
                return n > 0 ? 1 : -1;
            });
            Route("DeleteProjects", c =>
            {
                string[] ids = (string[])c.Arg("F_Project_IDs") ?? new string[0];
                DataRow[] rows = MyProjects(c).Where(r => ids.Contains(r["F_Project_ID"].ToString())).ToArray();
                foreach (DataRow r in rows) r.Table.Rows.Remove(r);
                return rows.Length == 0 ? -1 : 1;
            });
        }

        /// <summary>A filter expression "column = 'value'".</summary>
        static string Eq(string column, string value)
        {
            return column + " = '" + Quote(value ?? "") + "'";
        }

        /// <summary>Removes the rows of a table that match a filter; answers how many.</summary>
        int Remove(string table, string filter)
        {
            DataRow[] rows = Data.Tables[table].Select(filter);
            foreach (DataRow r in rows) r.Table.Rows.Remove(r);
            return rows.Length;
        }

        /// <summary>Writes a row given by a client into t: the row with the same key (t's first column) is changed, else one is added.</summary>
        static void Upsert(DataTable t, DataRow from)
        {
            string key = t.Columns[0].ColumnName;
            string id = from.Table.Columns.Contains(key) && !from.IsNull(key) && from[key].ToString() != "" ? from[key].ToString() : Guid.NewGuid().ToString();
            DataRow r = t.Select(Eq(key, id)).FirstOrDefault();
            if (r == null)
            {
                r = t.NewRow();
                r[key] = id;
                t.Rows.Add(r);
            }
            foreach (DataColumn col in from.Table.Columns)
            {
                if (col.ColumnName != key) Set(r, col.ColumnName, from.IsNull(col) ? null : from[col]);
            }
        }

        // ---------------------------------------------------------------- project templates

        /// <summary>The template node of the caller's factory with this id.</summary>
        DataRow Tree(Call c, string id)
        {
            return Data.Tables["T_ProjectTemplateTree"].Select(Eq("F_ProjectTemplateTree_ID", id) + " AND " + Eq("F_Factory_ID", c.Account.TenantId)).FirstOrDefault();
        }

        /// <summary>Adds or changes a node from the dto, in the caller's factory; a new node without an order goes last under its parent.</summary>
        int SaveTree(Call c, ProjectTemplateTreeDTO dto, bool insert)
        {
            DataTable t = Data.Tables["T_ProjectTemplateTree"];
            DataRow r = insert ? t.NewRow() : Tree(c, dto.F_ProjectTemplateTree_ID);
            if (r == null) return 0;
            r["F_ProjectTemplateTree_ID"] = string.IsNullOrEmpty(dto.F_ProjectTemplateTree_ID) ? Guid.NewGuid().ToString() : dto.F_ProjectTemplateTree_ID;
            r["F_Parent_ID"] = dto.F_Parent_ID;
            r["F_Factory_ID"] = c.Account.TenantId;
            r["F_Name"] = dto.F_Name;
            r["F_TotalPrice"] = dto.F_TotalPrice;
            r["F_OrderId"] = dto.F_OrderId;
            if (insert)
            {
                if (dto.F_OrderId == 0)
                {
                    r["F_OrderId"] = t.Select(Eq("F_Parent_ID", dto.F_Parent_ID) + " AND " + Eq("F_Factory_ID", c.Account.TenantId))
                        .Select(x => (int)x["F_OrderId"]).DefaultIfEmpty(0).Max() + 1;
                }
                t.Rows.Add(r);
            }
            return 1;
        }

        /// <summary>Whether another node of the caller's factory under the dto's parent has this name.</summary>
        bool SameName(Call c, ProjectTemplateTreeDTO dto, string name)
        {
            return Data.Tables["T_ProjectTemplateTree"].Select(Eq("F_Parent_ID", dto.F_Parent_ID) + " AND " + Eq("F_Factory_ID", c.Account.TenantId)
                + " AND " + Eq("F_Name", name)).Any(r => r["F_ProjectTemplateTree_ID"].ToString() != dto.F_ProjectTemplateTree_ID);
        }

        // ---------------------------------------------------------------- files

        /// <summary>A path as the file server keeps it: forward slashes, no slash at either end.</summary>
        static string Norm(string path)
        {
            return (path ?? "").Replace('\\', '/').Trim('/');
        }

        static string Join(string folder, string name)
        {
            folder = Norm(folder);
            return folder == "" ? Norm(name) : folder + "/" + Norm(name);
        }

        /// <summary>The bytes kept at a path, null when there is no file.</summary>
        byte[] Content(string path)
        {
            DataRow r = Data.Tables["T_FileContent"].Select(Eq("F_FilePath", Norm(path))).FirstOrDefault();
            return r == null ? null : (byte[])r["F_Content"];
        }

        void Store(string path, byte[] bytes)
        {
            DataTable t = Data.Tables["T_FileContent"];
            DataRow r = t.Select(Eq("F_FilePath", path)).FirstOrDefault();
            if (r == null)
            {
                r = t.NewRow();
                r["F_FilePath"] = path;
                t.Rows.Add(r);
            }
            r["F_Content"] = bytes ?? new byte[0];
        }

        /// <summary>The caller's id (first column of its account row): the uploader of a file.</summary>
        static string Me(Call c)
        {
            return c.Account.Row[0].ToString();
        }

        /// <summary>The T_File rows of a comma list of ids.</summary>
        DataRow[] FileRows(string ids)
        {
            string[] list = (ids ?? "").Split(',').Select(x => x.Trim()).ToArray();
            return Data.Tables["T_File"].Rows.Cast<DataRow>().Where(r => list.Contains(r["F_File_ID"].ToString(), StringComparer.OrdinalIgnoreCase)).ToArray();
        }

        /// <summary>Relations to files and their files: the tables T_Product_File_Rel and T_File.</summary>
        byte[] FilesOf(IEnumerable<DataRow> rels)
        {
            DataTable r = Table(Data.Tables["T_Product_File_Rel"], rels);
            HashSet<string> ids = new HashSet<string>(r.Rows.Cast<DataRow>().Select(x => x["F_File_ID"].ToString()));
            return Zip(r, Table(Data.Tables["T_File"], Data.Tables["T_File"].Rows.Cast<DataRow>().Where(x => ids.Contains(x["F_File_ID"].ToString()))));
        }

        // ---------------------------------------------------------------- quotation

        /// <summary>The caller's winner files that the call's QueryWinnerFileDTO selects (name contains, folder equals, time ranges).</summary>
        DataTable WinnerFiles(Call c)
        {
            QueryWinnerFileDTO q = (QueryWinnerFileDTO)c.Arg("dto") ?? new QueryWinnerFileDTO();
            IEnumerable<DataRow> rows = Data.Tables["T_WinnerFile"].Select(Eq("F_Factory_ID", c.Account.TenantId), "F_Create_Time");
            if (!string.IsNullOrEmpty(q.FileName)) rows = rows.Where(r => Has(r["F_FileName"], q.FileName));
            if (!string.IsNullOrEmpty(q.FolderName)) rows = rows.Where(r => r["F_FolderName"].ToString() == Norm(q.FolderName));
            if (q.CreateTimeFrom != null) rows = rows.Where(r => (DateTime)r["F_Create_Time"] >= q.CreateTimeFrom);
            if (q.CreateTimeTo != null) rows = rows.Where(r => (DateTime)r["F_Create_Time"] <= q.CreateTimeTo);
            if (q.ModifyTimeFrom != null) rows = rows.Where(r => (DateTime)r["F_Last_Modify_Time"] >= q.ModifyTimeFrom);
            if (q.ModifyTimeTo != null) rows = rows.Where(r => (DateTime)r["F_Last_Modify_Time"] <= q.ModifyTimeTo);
            return Table(Data.Tables["T_WinnerFile"], rows);
        }

        IEnumerable<DataRow> MyProjects(Call c)
        {
            return Data.Tables["T_WinnerProject"].Select(Eq("F_Tenant_ID", c.Account.TenantId));
        }

        /// <summary>A page of the rows, sorted (ascending when asc), and a second table with their count.</summary>
        static byte[] PageAndCount(Call c, DataTable t, string orderName, bool asc)
        {
            if (!string.IsNullOrEmpty(orderName))
            {
                t.DefaultView.Sort = orderName + (asc ? " ASC" : " DESC");
                t = t.DefaultView.ToTable();
            }
            DataTable count = new DataTable("Count");
            count.Columns.Add("Count", typeof(int));
            count.Rows.Add(t.Rows.Count);
            return Zip(Page(t, c), count);
        }
    }
}
