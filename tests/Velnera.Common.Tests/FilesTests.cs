/*
 * Runs Data's project template tree and BOM calls, file upload, download and listing, and the
 * quotation (winner) file and project calls against the tables in Server. Each test checks a
 * call's DataLayerResult, then either the Ds... property the call fills or Server's tables read
 * through Table. Most tests call SignInFactory first, but GetPageProducts… signs in with NewLogin
 * instead. Server.ForgetTickets comes before calls whose sign-in-again-and-retry branch is under
 * test. Server.Failing sets a named service call to throw an exception or to return a given code.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Velnera.Common;
using Velnera.Common.DataWS;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>Project templates, files, quotation (winner) files and projects.</summary>
    public class FilesTests : StandInTest
    {
        /// <summary>
        /// Acme is the same factory id as in FactoryTests. Root, Incoming and Outgoing are template
        /// tree nodes in the data, with Incoming and Outgoing as Root's children.
        /// </summary>
        static readonly string Acme = Id(100), Root = Id(1701), Incoming = Id(1702), Outgoing = Id(1703);

        /// <summary>
        /// Pads n to twelve digits, so it fills the GUID's whole last group: Id(1701) gives
        /// "00000000-0000-0000-0000-000000001701". An n over twelve digits would not form a valid
        /// GUID.
        /// </summary>
        static string Id(int n)
        {
            return "00000000-0000-0000-0000-" + n.ToString("D12");
        }

        /// <summary>
        /// Reads Server's own table by name, seeing every factory's rows, not only what the
        /// signed-in factory's reads return.
        /// </summary>
        DataTable Table(string name)
        {
            return Server.Data.Tables[name];
        }

        /// <summary>
        /// Reloads the whole tree list each time and returns the names under one parent, sorted by
        /// F_OrderId ascending. Asserts on it therefore check the sibling order. The parent id is
        /// concatenated into a filter expression, so it must not contain a quote.
        /// </summary>
        string[] Children(string parent)
        {
            Assert.Equal(DataLayerResult.OK, Data.GetProjectTemplateTreeList());
            return Data.DsProjectTemplateTreeList.Tables[0].Select("F_Parent_ID = '" + parent + "'", "F_OrderId").Select(r => r["F_Name"].ToString()).ToArray();
        }

        [Fact]
        public void ProjectTemplateTreesAreAddedChangedMovedAndDeleted()
        {
            SignInFactory();
            Assert.Equal(DataLayerResult.OK, Data.GetProjectTemplateTreeList());
            Assert.Equal(3, Data.DsProjectTemplateTreeList.Tables[0].Rows.Count);

            // The new node gets no F_OrderId, and Children shows it placed after Incoming and
            // Outgoing. It carries Acme from the session.
            Assert.Equal(DataLayerResult.OK, Data.InsertProjectTemplateTree(new ProjectTemplateTreeDTO { F_Parent_ID = Root, F_Name = "Metering" }));
            DataRow added = Table("T_ProjectTemplateTree").Select("F_Name = 'Metering'").Single();
            Assert.Equal(Acme, added["F_Factory_ID"]);
            Assert.Equal(new[] { "Incoming", "Outgoing", "Metering" }, Children(Root));
            // The insert returns no id, so the new node's id is taken from Server's table by name.
            string id = added["F_ProjectTemplateTree_ID"].ToString();

            // "up" swaps the node with the sibling just before it in F_OrderId order.
            Assert.Equal(DataLayerResult.OK, Data.ProjectTemplateTreeMove(id, "up"));
            Assert.Equal(new[] { "Incoming", "Metering", "Outgoing" }, Children(Root));

            Assert.Equal(DataLayerResult.OK, Data.UpdateProjectTemplateTree(new ProjectTemplateTreeDTO { F_ProjectTemplateTree_ID = id, F_Parent_ID = Root, F_Name = "Meters", F_OrderId = 2 }));
            // The batch update rewrites names and order ids together. Orders 1, 2 and 3 put
            // Outgoing B, Meters and Incoming A in that order.
            Assert.Equal(DataLayerResult.OK, Data.UpdateProjectTemplateTrees(new[]
            {
                new ProjectTemplateTreeDTO { F_ProjectTemplateTree_ID = Incoming, F_Parent_ID = Root, F_Name = "Incoming A", F_OrderId = 3 },
                new ProjectTemplateTreeDTO { F_ProjectTemplateTree_ID = Outgoing, F_Parent_ID = Root, F_Name = "Outgoing B", F_OrderId = 1 }
            }));
            Assert.Equal(new[] { "Outgoing B", "Meters", "Incoming A" }, Children(Root));
            // Only F_TotalPrice is changed. It is read back as a double, so 541.0 must be
            // compared, not 541.
            Assert.Equal(DataLayerResult.OK, Data.UpdateProjectTemplateTreePrice(new ProjectTemplateTreeDTO { F_ProjectTemplateTree_ID = Incoming, F_TotalPrice = 541 }));
            Assert.Equal(DataLayerResult.OK, Data.GetProjectTemplateTreeList());
            Assert.Equal(541.0, Data.DsProjectTemplateTreeList.Tables[0].Select("F_ProjectTemplateTree_ID = '" + Incoming + "'")[0]["F_TotalPrice"]);

            // the node goes with its subtree and their BOMs
            Assert.Equal(DataLayerResult.OK, Data.DeleteProjectTemplateTree(Root));
            Assert.Equal(DataLayerResult.OK, Data.GetProjectTemplateTreeList());
            Assert.Equal(0, Data.DsProjectTemplateTreeList.Tables[0].Rows.Count);
            Assert.Equal(0, Table("T_ProjectTemplateBom").Rows.Count);
        }

        /// <summary>
        /// Reads, writes and deletes the BOM rows of one template tree node, then sends a changed
        /// DataSet back.
        /// </summary>
        [Fact]
        public void ProjectTemplateBomsAreReadAndWritten()
        {
            SignInFactory();
            Assert.Equal(DataLayerResult.OK, Data.GetProjectTemplateBomList(Incoming));
            // Incoming starts with two BOM rows, returned in the order Breaker, Cable.
            Assert.Equal(new[] { "Breaker", "Cable" }, Data.DsProjectTemplateBOMList.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_Name"]));

            Assert.Equal(DataLayerResult.OK, Data.InsertProjectTemplateBom(new ProjectTemplateBomDTO { F_ProjectTemplateTree_ID = Incoming, F_Name = "Meter", F_Numbers = 1, F_OrderId = 3 }));
            // F_BOM_ID picks the row to update, Id(1711) being Breaker, and the delete below
            // removes Id(1712), Cable.
            Assert.Equal(DataLayerResult.OK, Data.UpdateProjectTemplateBom(new ProjectTemplateBomDTO { F_BOM_ID = Id(1711), F_ProjectTemplateTree_ID = Incoming, F_Name = "Breaker", F_Numbers = 3, F_OrderId = 1 }));
            Assert.Equal(DataLayerResult.OK, Data.DeleteProjectTemplateBom(Id(1712)));
            Assert.Equal(DataLayerResult.OK, Data.GetProjectTemplateBomList(Incoming));
            Assert.Equal(new[] { "Breaker", "Meter" }, Data.DsProjectTemplateBOMList.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_Name"]));
            Assert.Equal(3.0, Data.DsProjectTemplateBOMList.Tables[0].Rows[0]["F_Numbers"]);

            // the data set goes with its changes: a changed, a deleted and an added row
            DataSet ds = Data.DsProjectTemplateBOMList.Copy();
            DataTable t = ds.Tables[0];
            // AcceptChanges sets every copied row to Unchanged, so only the three edits that
            // follow carry a pending RowState for UpdateProjectTemplateBomDataSet to apply.
            t.AcceptChanges();
            t.Rows[0]["F_Numbers"] = 5.0;
            // Rows[1] is Meter, added above, so this marks it Deleted rather than removing it from
            // the table.
            t.Rows[1].Delete();
            // The new row sets no F_BOM_ID, so the update call has to supply one for the Added
            // row.
            DataRow fuse = t.NewRow();
            fuse["F_ProjectTemplateTree_ID"] = Incoming;
            fuse["F_Name"] = "Fuse";
            fuse["F_OrderId"] = 4;
            t.Rows.Add(fuse);
            Assert.Equal(DataLayerResult.OK, Data.UpdateProjectTemplateBomDataSet(ds));
            Assert.Equal(DataLayerResult.OK, Data.GetProjectTemplateBomList(Incoming));
            Assert.Equal(new[] { "Breaker", "Fuse" }, Data.DsProjectTemplateBOMList.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_Name"]));
            Assert.Equal(5.0, Data.DsProjectTemplateBOMList.Tables[0].Rows[0]["F_Numbers"]);
        }

        [Fact]
        public void ProjectTemplateNamesMovesAndExpiredTickets()
        {
            SignInFactory();
            // a name that exists under the parent; a node's own name, another parent's or another factory's does not count
            Assert.True(Data.ExistName(new ProjectTemplateTreeDTO { F_Parent_ID = Root, F_Name = "Outgoing" }));
            Assert.False(Data.ExistName(new ProjectTemplateTreeDTO { F_ProjectTemplateTree_ID = Outgoing, F_Parent_ID = Root, F_Name = "Outgoing" }));
            Assert.False(Data.ExistName(new ProjectTemplateTreeDTO { F_Parent_ID = Incoming, F_Name = "Outgoing" }));
            Assert.False(Data.ExistName(new ProjectTemplateTreeDTO { F_Parent_ID = Id(0), F_Name = "Other factory" }));
            // A name already used under the parent comes back with "(1)" appended, and a free name
            // comes back unchanged.
            Assert.Equal("Incoming(1)", Data.GetSameName(new ProjectTemplateTreeDTO { F_Parent_ID = Root, F_Name = "Incoming" }));
            Assert.Equal("Feeder", Data.GetSameName(new ProjectTemplateTreeDTO { F_Parent_ID = Root, F_Name = "Feeder" }));

            // the first cannot go up, the last cannot go down
            Assert.Equal(DataLayerResult.OK, Data.ProjectTemplateTreeMove(Incoming, "up"));
            Assert.Equal(DataLayerResult.OK, Data.ProjectTemplateTreeMove(Outgoing, "down"));
            // Moving the first node up and the last node down returns OK but leaves the order as
            // it was.
            Assert.Equal(new[] { "Incoming", "Outgoing" }, Children(Root));
            // Id(1704) is not a node this login may price, so the call is refused with
            // AccessDenied.
            Assert.Equal(DataLayerResult.AccessDenied, Data.UpdateProjectTemplateTreePrice(new ProjectTemplateTreeDTO { F_ProjectTemplateTree_ID = Id(1704), F_TotalPrice = 1 }));
            Server.Failing["DataService.UpdateProjectTemplateTreePrice"] = -1; // the server's error code is no success
            // A -1 code from the price call is mapped to UnknownError, not to OK.
            Assert.Equal(DataLayerResult.UnknownError, Data.UpdateProjectTemplateTreePrice(new ProjectTemplateTreeDTO { F_ProjectTemplateTree_ID = Incoming, F_TotalPrice = 1 }));

            // "no ticket" (-1, or an empty name) signs in again and the call is made once more
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.InsertProjectTemplateBom(new ProjectTemplateBomDTO { F_ProjectTemplateTree_ID = Outgoing, F_Name = "Meter" }));
            // Exactly one Meter row exists, so the retry after signing in again inserts once, not
            // twice.
            Assert.Single(Table("T_ProjectTemplateBom").Select("F_Name = 'Meter'"));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.ProjectTemplateTreeMove(Outgoing, "up"));
            // The move after the expired ticket still takes effect: Outgoing now comes first.
            Assert.Equal(new[] { "Outgoing", "Incoming" }, Children(Root));
            Server.ForgetTickets();
            // GetSameName also retries after signing in again, and then still sees the existing
            // Outgoing.
            Assert.Equal("Outgoing(1)", Data.GetSameName(new ProjectTemplateTreeDTO { F_Parent_ID = Root, F_Name = "Outgoing" }));
        }

        [Fact]
        public void UploadedFilesComeBackAndAreManaged()
        {
            SignInFactory();
            byte[] bytes = { 1, 2, 3, 0, 255 };
            // The folder is given once with backslashes and once with slashes. Both uploads are
            // read back through forward-slash paths, so the separators are stored the same way.
            Assert.Equal(DataLayerResult.OK, Data.UploadFile(bytes, @"docs\2026", "spec.pdf"));
            Assert.Equal(DataLayerResult.OK, Data.UploadFile(new byte[] { 9 }, "docs/2026/sub", "a.dwg"));
            byte[] back;
            Assert.Equal(DataLayerResult.OK, Data.DownloadFile("docs/2026/spec.pdf", out back));
            // The bytes include 0 and 255, so the download must return the raw bytes unchanged.
            Assert.Equal(bytes, back);
            Assert.Equal(DataLayerResult.OK, Data.GetBinaryFile("docs/2026/sub/a.dwg", "", out back));
            Assert.Equal(new byte[] { 9 }, back);
            // FileList is one string of paths relative to the folder, joined by "|", and it takes
            // in subfolders.
            Assert.Equal(DataLayerResult.OK, Data.GetFileList("docs", ""));
            Assert.Equal("2026/spec.pdf|2026/sub/a.dwg", Data.FileList);
            // A trailing slash on the folder is accepted, and "*.DWG" matches a.dwg, so the
            // pattern ignores case.
            Assert.Equal(DataLayerResult.OK, Data.GetFileList("docs/2026/", "*.DWG"));
            Assert.Equal("sub/a.dwg", Data.FileList);

            DataSet ds;
            Assert.Equal(DataLayerResult.OK, Data.GetUploadFileList(out ds));
            Assert.Equal(new[] { "spec.pdf", "a.dwg" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_FileName"]));
            // The file ids are kept for SetStatus and the delete below, which take ids rather than
            // paths.
            string spec = ds.Tables[0].Rows[0]["F_File_ID"].ToString(), dwg = ds.Tables[0].Rows[1]["F_File_ID"].ToString();
            Assert.Equal(DataLayerResult.OK, Data.SetSnapFileName("docs/2026/spec.pdf", "spec.png"));
            // The snapshot name is set and read by file path, and the path has exactly one T_File
            // row.
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs("docs/2026/spec.pdf", out ds));
            Assert.Equal("spec.png", ds.Tables[0].Rows.Cast<DataRow>().Single()["F_SnapFileName"]);

            // new uploads wait with status 0 until they are set
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs3(0, out ds));
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            // SetStatus takes a comma-separated id list and the status as a string.
            Assert.Equal(DataLayerResult.OK, Data.SetStatus(spec + "," + dwg, "1"));
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs3(0, out ds));
            Assert.Equal(0, ds.Tables[0].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs3(1, out ds));
            // IN keeps the check to these two files, since status 1 may include other files too.
            Assert.Equal(2, ds.Tables[0].Select("F_File_ID IN ('" + spec + "', '" + dwg + "')").Length);

            Assert.Equal(DataLayerResult.OK, Data.DeleteUpdoadFile(spec));
            Assert.Equal(DataLayerResult.OK, Data.GetUploadFileList(out ds));
            Assert.Equal("a.dwg", ds.Tables[0].Rows.Cast<DataRow>().Single()["F_FileName"]);
            // A null pattern lists like "". The deleted spec.pdf is gone from the folder listing
            // as well as from the upload list.
            Assert.Equal(DataLayerResult.OK, Data.GetFileList("docs", null));
            Assert.Equal("2026/sub/a.dwg", Data.FileList);
        }

        [Fact]
        public void FileStructuresTablesIndexAndErrorCorrections()
        {
            SignInFactory();
            DataSet ds;
            // the class's files of the doc types asked, for a product class those of the inner model
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs2(Id(503), "5SY61067CC", new[] { "Drawing" }, 1, out ds));
            Assert.Equal("5sy6.dwg", ds.Tables["T_File"].Rows.Cast<DataRow>().Single()["F_FileName"]);
            // An empty model with the last argument 0 returns both doc types' files.
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs2(Id(503), "", new[] { "Catalog", "Drawing" }, 0, out ds));
            Assert.Equal(2, ds.Tables["T_File"].Rows.Count);
            // An unknown model with the last argument 1 returns an empty T_File table, not a
            // failure.
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs2(Id(503), "NOPE", new[] { "Catalog", "Drawing" }, 1, out ds));
            Assert.Equal(0, ds.Tables["T_File"].Rows.Count);
            Assert.Equal(DataLayerResult.OK, Data.GetFileDs4(Id(402), Id(503), out ds));
            // GetFileDs4 fills T_Product_File_Rel, and the paths come in the order pdf then dwg.
            Assert.Equal(new[] { "files/5sy6.pdf", "files/5sy6.dwg" }, ds.Tables["T_Product_File_Rel"].Rows.Cast<DataRow>().Select(r => r["F_FilePath"]));

            // The structure call returns the named table empty, with its primary key set to the
            // given column. Rows.Add below then relies on its column order: id, parent, factory,
            // name, total price, order.
            Assert.Equal(DataLayerResult.OK, Data.GetTableStructure("T_ProjectTemplateTree", "F_ProjectTemplateTree_ID"));
            DataTable t = Data.DsTableStructure.Tables[0];
            Assert.Equal("F_ProjectTemplateTree_ID", t.PrimaryKey.Single().ColumnName);
            Assert.Equal(0, t.Rows.Count);
            // Incoming's id already exists, so this added row must replace that node's name and
            // order, while Id(1799) is inserted as a new node.
            t.Rows.Add(Incoming, Root, Acme, "Incoming X", 9.5, 1);
            t.Rows.Add(Id(1799), Root, Acme, "Spare", 0, 3);
            Assert.Equal(DataLayerResult.OK, Data.UpdateDataTable(Data.DsTableStructure, "T_ProjectTemplateTree"));
            Assert.Equal(new[] { "Incoming X", "Outgoing", "Spare" }, Children(Root));
            // An unknown table name gives HandleFailure instead of an empty structure.
            Assert.Equal(DataLayerResult.HandleFailure, Data.GetTableStructure("T_Nothing", "F_ID"));

            // The count is taken from Server's T_Product, keeping only manufacturer Id(401)'s rows
            // with F_isShow = 1. BuildIndexDB must return "OK:" followed by that count.
            int shown = Server.Data.Tables["T_Product"].Select("F_Manufacturer_ID = '" + Id(401) + "' and F_isShow = 1").Length;
            Assert.Equal("OK:" + shown, Data.BuildIndexDB(Id(401)));
            // For an unknown manufacturer BuildIndexDB reports through a string starting with
            // "Error:", not through a DataLayerResult.
            Assert.StartsWith("Error:", Data.BuildIndexDB(Id(499)));

            Assert.Equal(DataLayerResult.OK, Data.NewLogin("acme", "zhang", "zhang123"));
            Assert.Equal(DataLayerResult.OK, Data.InsertErrorCorrect(new ErrorCorrectDTO()));
            DataRow e = Table("T_ErrorCorrect").Rows.Cast<DataRow>().Single();
            // The DTO is empty, so the factory, user name and member id on the stored row all come
            // from the login made just above.
            Assert.Equal(new object[] { Acme, "Zhang San", Id(201) }, new[] { e["UserCode"], e["UserName"], e["F_Member_ID"] });
        }

        [Fact]
        public void MissingFilesAndExpiredTicketsTakeTheirBranches()
        {
            SignInFactory();
            // a file that is not there: the null the callers test
            byte[] back;
            // A missing file yields AuthorizationFailure and a null out buffer, and callers test
            // that null.
            Assert.Equal(DataLayerResult.AuthorizationFailure, Data.DownloadFile("docs/none.pdf", out back));
            Assert.Null(back);
            Assert.Equal(DataLayerResult.AuthorizationFailure, Data.GetBinaryFile("docs/none.pdf", "", out back));
            // Calls on a path or id that does not exist return HandleFailure.
            Assert.Equal(DataLayerResult.HandleFailure, Data.SetSnapFileName("docs/none.pdf", "none.png"));
            Assert.Equal(DataLayerResult.HandleFailure, Data.SetStatus(Id(1899), "1"));
            Assert.Equal(DataLayerResult.HandleFailure, Data.DeleteUpdoadFile(Id(1899)));

            // "no ticket" (false, "Error:认证失败", "0") signs in again and the call is made once more
            Server.ForgetTickets();
            // The upload after the expired ticket signs in again, and the download confirms the
            // byte went through once.
            Assert.Equal(DataLayerResult.OK, Data.UploadFile(new byte[] { 7 }, "docs", "b.txt"));
            Assert.Equal(DataLayerResult.OK, Data.DownloadFile("docs/b.txt", out back));
            Assert.Equal(new byte[] { 7 }, back);
            Server.ForgetTickets();
            // BuildIndexDB retries too: it returns "OK:1" after signing in again, not an error
            // string.
            Assert.Equal("OK:1", Data.BuildIndexDB(Id(402)));
            Assert.Equal(DataLayerResult.OK, Data.NewLogin("acme", "zhang", "zhang123"));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.InsertErrorCorrect(new ErrorCorrectDTO()));
            // Only one error-correct row exists, so the retry after signing in again did not
            // insert twice.
            Assert.Single(Table("T_ErrorCorrect").Rows.Cast<DataRow>());
        }

        [Fact]
        public void WinnerFilesAreUploadedFoundDownloadedAndDeleted()
        {
            SignInFactory();
            byte[] quote = Encoding.UTF8.GetBytes("quote 2026");
            Assert.Equal(DataLayerResult.OK, Data.UploadWinnerFile(quote, "2026", "quote.xls"));
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerFileList(new QueryWinnerFileDTO { FolderName = "2026" }));
            // Rows come in the order tender.xls, then quote.xls, and the folder filter keeps only
            // folder "2026".
            Assert.Equal(new[] { "tender.xls", "quote.xls" }, Data.dsWinnerFileList.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_FileName"]));
            // "QUO" finds quote.xls, so the file name filter matches part of the name and ignores
            // case.
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerFileList(new QueryWinnerFileDTO { FileName = "QUO" }));
            Assert.Equal("quote.xls", Data.dsWinnerFileList.Tables[0].Rows.Cast<DataRow>().Single()["F_FileName"]);
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerFileList(new QueryWinnerFileDTO { CreateTimeTo = new DateTime(2025, 12, 31) }));
            Assert.Equal("bids.xls", Data.dsWinnerFileList.Tables[0].Rows.Cast<DataRow>().Single()["F_FileName"]);
            // Only the file uploaded just now was modified from today onward.
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerFileList(new QueryWinnerFileDTO { ModifyTimeFrom = DateTime.Today }));
            Assert.Equal("quote.xls", Data.dsWinnerFileList.Tables[0].Rows.Cast<DataRow>().Single()["F_FileName"]);

            // The Ext call fills DsWinnerFileList, a different member from the dsWinnerFileList
            // filled above. Its DataSet holds a T_WinnerFile table and a T_WinnerProject table.
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerFileListExt(new QueryWinnerFileDTO { FolderName = "2025" }));
            Assert.Equal("bids.xls", Data.DsWinnerFileList.Tables["T_WinnerFile"].Rows.Cast<DataRow>().Single()["F_FileName"]);
            Assert.Equal(2, Data.DsWinnerFileList.Tables["T_WinnerProject"].Rows.Count);

            // The download fills winnerFileBuffer, and each later download overwrites it. With the
            // second argument true, the call fetches WinnerTemplate.xls, whose content differs
            // from the uploaded files.
            Assert.Equal(DataLayerResult.OK, Data.DownloadWinnerFile("quote.xls", false));
            Assert.Equal(quote, Data.winnerFileBuffer);
            Assert.Equal(DataLayerResult.OK, Data.DownloadWinnerFile("WinnerTemplate.xls", true));
            Assert.Equal("winner template", Encoding.UTF8.GetString(Data.winnerFileBuffer));
            Assert.Equal(DataLayerResult.OK, Data.DownloadImportMyProductFile());
            Assert.Equal("import my products", Encoding.UTF8.GetString(Data.winnerFileBuffer));

            Assert.Equal(DataLayerResult.OK, Data.DeleteWinnerFile("quote.xls"));
            // A second delete of the same file fails with HandleFailure, and the download after it
            // fails with AuthorizationFailure.
            Assert.Equal(DataLayerResult.HandleFailure, Data.DeleteWinnerFile("quote.xls"));
            Assert.Equal(DataLayerResult.AuthorizationFailure, Data.DownloadWinnerFile("quote.xls", false));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.UploadWinnerFile(quote, "2026", "again.xls"));
            // Only one again.xls row exists, so the upload retried after signing in again was
            // stored once.
            Assert.Single(Table("T_WinnerFile").Select("F_FileName = 'again.xls'"));
        }

        [Fact]
        public void WinnerProjectsArePagedCheckedChangedAndDeleted()
        {
            SignInFactory();
            // The last two arguments are the sort column and the direction. false sorts quotation
            // numbers descending, so page 1 of size 2 holds Q-003 and Q-002.
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerProjectList(new QueryWinnerProjectDTO(), 2, 1, "F_QuotationNumber", false));
            Assert.Equal(new[] { "Q-003", "Q-002" }, Data.DsWinnerProduct.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_QuotationNumber"]));
            Assert.Equal(3, Data.IntWinnerProductCount);
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerProjectList(new QueryWinnerProjectDTO(), 2, 2, "F_QuotationNumber", false));
            Assert.Equal("Q-001", Data.DsWinnerProduct.Tables[0].Rows.Cast<DataRow>().Single()["F_QuotationNumber"]);

            // ExistWinnerProjects asks with the signed-in ticket and keeps it
            string ticket = Data.m_Ticket;
            // The result is an int. It is 1 when a project matches these values for the given
            // account, and 0 for another account.
            Assert.Equal(1, Data.ExistWinnerProjects(Acme, "Q-001", "Metro Line 3", "Acme Electric", "zhang"));
            Assert.Equal(0, Data.ExistWinnerProjects(Acme, "Q-001", "Metro Line 3", "Acme Electric", "wang"));
            Assert.Equal(ticket, Data.m_Ticket);
            Assert.Equal(DataLayerResult.OK, Data.ExistProjectInfo("Metro Line 3", "Acme Electric", "Q-001"));
            // A project that matches no customer gives AuthorizationFailure, not a boolean false.
            Assert.Equal(DataLayerResult.AuthorizationFailure, Data.ExistProjectInfo("Metro Line 3", "Beta Power", "Q-001"));

            Assert.Equal(DataLayerResult.OK, Data.UpdateProjectInfo(Id(1901)));
            // The modify time must be later than today's midnight, so the update stamps the
            // current time.
            Assert.True((DateTime)Table("T_WinnerProject").Select("F_Project_ID = '" + Id(1901) + "'")[0]["F_Last_Modify_Time"] > DateTime.Today);
            DataSet md5 = new DataSet();
            // The DataSet only needs the two columns F_Project_ID and F_Md5, and the value given
            // is stored as it is.
            md5.Tables.Add().Columns.AddRange(new[] { new DataColumn("F_Project_ID"), new DataColumn("F_Md5") });
            md5.Tables[0].Rows.Add(Id(1902), "9e107d9d372bb6826bd81d3542a419d6");
            Assert.Equal(DataLayerResult.OK, Data.UpdateMd5WinnerProjects(md5));
            Assert.Equal("9e107d9d372bb6826bd81d3542a419d6", Table("T_WinnerProject").Select("F_Project_ID = '" + Id(1902) + "'")[0]["F_Md5"]);
            md5.Tables[0].Rows[0][0] = Id(1999);
            // An id that matches no project makes the whole call fail with HandleFailure.
            Assert.Equal(DataLayerResult.HandleFailure, Data.UpdateMd5WinnerProjects(md5));

            Assert.Equal(DataLayerResult.OK, Data.DeleteProjects(new[] { Id(1901), Id(1902) }));
            // Deleting an already-deleted project returns OtherFailure.
            Assert.Equal(DataLayerResult.OtherFailure, Data.DeleteProjects(new[] { Id(1901) }));
            Assert.Equal(DataLayerResult.OK, Data.GetWinnerProjects());
            // GetWinnerProjects fills DsWinnerProducts, and only the one project left after the
            // deletes remains.
            Assert.Equal("City Hospital", Data.DsWinnerProducts.Tables[0].Rows.Cast<DataRow>().Single()["F_Name"]);
        }

        [Fact]
        public void GetPageProductsPagesTheProjectsOfTheFilesAsked()
        {
            // Signs in through NewLogin instead of SignInFactory, so nothing before this call has
            // set a ticket.
            Assert.Equal(DataLayerResult.OK, Data.NewLogin("acme", "wang", "wang123"));
            Assert.Equal(DataLayerResult.OK, Data.GetPageProducts(new QueryWinnerFileDTO { FolderName = "2025" }, 1, 2, "F_Name", true));
            Assert.Equal("Metro Line 3", Data.dsWinnerFileList.Tables[0].Rows.Cast<DataRow>().Single()["F_Name"]);
            Assert.Equal(2, Data.IntFactoryProductCount);
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetPageProducts(new QueryWinnerFileDTO(), 10, 1, "F_Name", false));
            // After the expired ticket the call signs in again, and false sorts all three projects
            // by name descending.
            Assert.Equal(new[] { "Metro Line 3", "City Hospital", "Airport T2" }, Data.dsWinnerFileList.Tables[0].Rows.Cast<DataRow>().Select(r => r["F_Name"]));
        }
    }
}
