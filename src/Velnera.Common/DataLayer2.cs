/*
 * Client-side data access for a remote data web service and an optional socket service: each
 * public method sends the current m_Ticket with its request and maps the reply to a
 * DataLayerResult or to a shared field. Almost every call follows one pattern: call once, and if
 * the reply is the service's sentinel (null, 0, false or "0"), call GetAuthorizationTicket and
 * repeat the call once with m_Ticket. Compressed DataSet replies are unpacked with ZipUtils, and
 * UpdateDataTable compresses the DataSet it sends. Exceptions are routed to HandleException, which
 * logs them, may install the IE proxy on both service clients, and picks the failure code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Services.Protocols;
using Velnera.Common.AuthWS;
using Velnera.Common.DataWS;
using Velnera.Utils;
using log4net;
using Utils.SocketAsync;

namespace Velnera.Common
{
    public partial class DataLayer2
    {
        /// <summary>
        /// 获取档案的文件服务器绝对路径
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="FileBuffer"></param>
        /// <returns></returns>
        public DataLayerResult GetBinaryFile(string filePath, string option, out byte[] FileBuffer)
        {
            // The out parameter must be set before any return, so a caller sees this empty array
            // if the first fetch throws; if the first fetch returns null and the ticket refresh
            // fails, the caller gets null instead.
            FileBuffer = new byte[0];

            try
            {
                // _useSocketAsync picks the transport for both the first try and the retry: the
                // socket helper or the web service GetBinaryFile call, with the same three
                // arguments.
                FileBuffer = _useSocketAsync ? GetBinaryFileAsync(m_Ticket, filePath, option) : m_WsData.GetBinaryFile(m_Ticket, filePath, option);
                // A null buffer is treated as a rejected ticket, so an empty or missing file
                // cannot be told apart from an expired ticket at this level.
                if (FileBuffer == null)
                {
                    // If getting a new ticket fails, that failure code is returned as is and no
                    // second fetch is made.
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    FileBuffer = _useSocketAsync ? GetBinaryFileAsync(m_Ticket, filePath, option) : m_WsData.GetBinaryFile(m_Ticket, filePath, option);
                    // A second null after a successful ticket refresh is reported as
                    // AuthorizationFailure.
                    if (FileBuffer == null)
                        return DataLayerResult.AuthorizationFailure;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either transport, including socket errors, are mapped by
                // HandleException rather than rethrown.
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Makes one blocking request and reply through a new SocketClient. The parameter m_Ticket
        /// shadows the field of the same name, so the value passed in is what gets sent. The method
        /// returns null for any reply it does not accept.
        /// </summary>
        private byte[] GetBinaryFileAsync(string m_Ticket, string filePath, string option)
        {
            byte[] FileBuffer = null;
            // The using block disposes the connection after each request, so no socket is kept
            // between calls.
            using (SocketClient client = new SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] resultBody;
                // The argument frames are UTF-8 strings in a fixed order (ticket, path, option). A
                // null argument would make Encoding.GetBytes throw, and HandleException in the
                // caller would catch it.
                byte[][] argument = { System.Text.Encoding.UTF8.GetBytes(m_Ticket), System.Text.Encoding.UTF8.GetBytes(filePath), System.Text.Encoding.UTF8.GetBytes(option) };
                // Sent to the DataService message code with function code 130. The service and
                // function codes that come back are not checked.
                client.SendReceive((ushort)MsgCodeEnum.DataService, 130, argument, out resultService, out resultFunction, out resultBody);
                // The reply needs at least two frames: frame 0 holds a status and frame 1 holds
                // the file bytes. A shorter reply leaves FileBuffer null.
                if (resultBody != null && resultBody.Length > 1)
                {
                    // The status is read as a UInt16 from the first two bytes of frame 0. For
                    // example, bytes {1,0} on a little-endian machine give 1, which accepts frame
                    // 1. Any other status returns null, and the caller then treats it as an
                    // expired ticket and retries.
                    if (BitConverter.ToUInt16(resultBody[0], 0) == 1)
                    {
                        FileBuffer = resultBody[1];
                    }
                }
            }
            return FileBuffer;
        }

        /// <summary>
        /// 文档所在的文件夹及子文件夹中的文件名
        /// </summary>
        /// <param name="path"></param>
        /// <param name="option"></param>
        public DataLayerResult GetFileList(string path, string option)
        {
            try
            {
                // The list is stored in the FileList member rather than returned, so callers read
                // FileList after a Success result. On failure FileList may hold null from the
                // attempt.
                FileList = m_WsData.GetFileList(m_Ticket, path, option);
                if (FileList == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    FileList = m_WsData.GetFileList(m_Ticket, path, option);
                    if (FileList == null)
                        return DataLayerResult.AuthorizationFailure;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取指定条件的文件
        /// </summary>
        /// <param name="F_FilePath"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult GetFileDs(string F_FilePath, out DataSet ds)
        {
            // ds stays null on every failure path, so callers must check the result before using
            // it.
            ds = null;
            try
            {
                // The reply is a compressed DataSet. Null means the ticket was rejected and leads
                // to the single refresh-and-retry.
                var buff = m_WsData.GetFileDs(m_Ticket, F_FilePath);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.GetFileDs(m_Ticket, F_FilePath);
                    if (buff == null)
                        return DataLayerResult.AuthorizationFailure;
                    // Decompression happens only after a non-null buffer. An exception from
                    // UnZipbuffer goes to HandleException like a service error.
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buff);
                }

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 按状态获得上传文件的列表
        /// </summary>
        /// <param name="F_Status"></param>
        public DataLayerResult GetFileDs3(int F_Status, out DataSet ds)
        {
            ds = null;
            try
            {
                // F_Status is passed through as a number. The upload list for that status comes
                // back compressed and is unpacked into ds.
                var buff = m_WsData.GetFileDs3(m_Ticket, F_Status);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.GetFileDs3(m_Ticket, F_Status);
                    if (buff == null)
                        return DataLayerResult.AuthorizationFailure;
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buff);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取指定厂家分类下的文件
        /// </summary>
        /// <param name="F_Manufacturer_ID"></param>
        /// <param name="F_Class_ID"></param>
        /// <param name="dsClassFile"></param>
        /// <returns></returns>
        public DataLayerResult GetFileDs4(string F_Manufacturer_ID, string F_Class_ID, out DataSet dsClassFile)
        {
            // ds holds the unpacked reply, which carries at least the T_Product_File_Rel and
            // T_File tables. dsClassFile receives a new DataSet built by joining them.
            DataSet ds = null;
            dsClassFile = null;
            try
            {
                var buff = m_WsData.GetFileDs4(m_Ticket, F_Manufacturer_ID, F_Class_ID);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.GetFileDs4(m_Ticket, F_Manufacturer_ID, F_Class_ID);
                    if (buff == null)
                        return DataLayerResult.AuthorizationFailure;
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                // If either named table is missing from the reply, the indexer returns null and
                // the next lines throw, which HandleException reports as OtherFailure.
                if (ds != null)
                {
                    dsClassFile = new DataSet();
                    // The relation table is copied because a DataTable that already belongs to one
                    // DataSet cannot be added to another. The copy also means columns added below
                    // never change ds.
                    DataTable dtR = ds.Tables["T_Product_File_Rel"].Copy();
                    dsClassFile.Tables.Add(dtR);
                    // Widens the copied relation table with every T_File column it lacks, keeping
                    // each column's data type. Columns with the same name are not added twice.
                    foreach (DataColumn c in ds.Tables["T_File"].Columns)
                    {
                        if (!dtR.Columns.Contains(c.ColumnName))
                        {
                            dtR.Columns.Add(c.ColumnName, c.DataType);
                        }
                    }
                    // Indexes T_File rows by F_File_ID as a string. When IDs repeat, the first row
                    // seen wins and later duplicates are ignored.
                    Dictionary<string, DataRow> di = new Dictionary<string, DataRow>();
                    foreach (DataRow r in ds.Tables["T_File"].Rows)
                    {
                        if (!di.ContainsKey(r["F_File_ID"].ToString()))
                        {
                            di.Add(r["F_File_ID"].ToString(), r);
                        }
                    }
                    // Each relation row whose F_File_ID is in the index gets that file row's
                    // values. Rows with no matching file keep DBNull in the added columns.
                    foreach (DataRow r in dtR.Rows)
                    {
                        if (di.ContainsKey(r["F_File_ID"].ToString()))
                        {
                            foreach (DataColumn c in ds.Tables["T_File"].Columns)
                            {
                                // Every T_File column is copied, including ones the relation table
                                // already had. For example, a relation row with F_File_ID "7" and
                                // a T_File row "7" with F_FileName "a.pdf" ends up with F_FileName
                                // "a.pdf".
                                r[c.ColumnName] = di[r["F_File_ID"].ToString()][c.ColumnName];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // A full garbage collection is forced only on this success path. Early returns and
            // exceptions skip it.
            System.GC.Collect();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 设置图片预览文件的名称
        /// </summary>
        /// <param name="F_FilePath"></param>
        /// <param name="F_SnapFileName"></param>
        /// <returns></returns>
        public DataLayerResult SetSnapFileName(string F_FilePath, string F_SnapFileName)
        {

            try
            {
                // The service answers with an int: 0 means the ticket was refused, -1 means the
                // server failed to handle the request, and any other value means success.
                int result = m_WsData.SetSnapFileName(m_Ticket, F_FilePath, F_SnapFileName);

                // Only 0 triggers a ticket refresh. A -1 is returned right away as HandleFailure
                // without a retry.
                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.SetSnapFileName(m_Ticket, F_FilePath, F_SnapFileName);
                }

                // A 0 that remains after the retry is reported as NetworkFailure here, unlike the
                // read methods, which report AuthorizationFailure.
                switch (result)
                {
                    case 0:
                        return DataLayerResult.NetworkFailure;
                    case -1:
                        return DataLayerResult.HandleFailure;
                    default:
                        return DataLayerResult.Success;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// 设置文件状态 
        /// </summary>
        /// <param name="F_File_IDs"></param>
        /// <param name="F_Status"></param>
        /// <returns></returns>
        public DataLayerResult SetStatus(string F_File_IDs, string F_Status)
        {
            try
            {
                // F_File_IDs and F_Status are sent as strings as given. Result codes follow the
                // same 0 / -1 / other scheme as SetSnapFileName.
                int result = m_WsData.SetStatus(m_Ticket, F_File_IDs, F_Status);

                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;
                    result = m_WsData.SetStatus(m_Ticket, F_File_IDs, F_Status);
                }

                switch (result)
                {
                    case 0:
                        return DataLayerResult.NetworkFailure;
                    case -1:
                        return DataLayerResult.HandleFailure;
                    default:
                        return DataLayerResult.Success;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="F_File_IDs"></param>
        /// <returns></returns>
        public DataLayerResult DeleteUpdoadFile(string F_File_IDs)
        {

            try
            {
                // The same 0 / -1 / other result mapping applies to deleting the files listed in
                // F_File_IDs.
                int result = m_WsData.DeleteUpdoadFile(m_Ticket, F_File_IDs);

                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;
                    result = m_WsData.DeleteUpdoadFile(m_Ticket, F_File_IDs);
                }

                switch (result)
                {
                    case 0:
                        return DataLayerResult.NetworkFailure;
                    case -1:
                        return DataLayerResult.HandleFailure;
                    default:
                        return DataLayerResult.Success;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        public DataLayerResult UpdateDataTable(DataSet ds, string destinationTableName)
        {
            try
            {
                // The DataSet is compressed once, and the same buffer is reused for the retry.
                byte[] dsBuffer = ZipUtils.Zipbuffer(ds);
                int result = m_WsData.UpdateDataTable(this.m_Ticket, dsBuffer, destinationTableName);
                if (result == 0)//Ticket过期
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.UpdateDataTable(this.m_Ticket, dsBuffer, destinationTableName);
                    // A second 0 is AuthorizationFailure. Any nonzero result, negative values
                    // included, counts as Success.
                    if (result == 0)
                        return DataLayerResult.AuthorizationFailure;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 根据一个表名和主键名的结构
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="keyColumn"></param>
        public DataLayerResult GetTableStructure(string tableName, string keyColumn)
        {
            // ds is a local, so the DsTableStructure member is replaced only after a successful
            // fetch and unpack; any failure leaves the previous structure in place.
            DataSet ds;
            try
            {
                var buff = m_WsData.GetTableStructure(m_Ticket, tableName, keyColumn);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.GetTableStructure(m_Ticket, tableName, keyColumn);
                    if (buff == null)
                        return DataLayerResult.AuthorizationFailure;
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buff);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            this.DsTableStructure = ds;
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Unlike the other methods, this returns the service's text reply rather than a
        /// DataLayerResult, and failures come back as text too.
        /// </summary>
        public string BuildIndexDB(string F_Manufacturer_ID)
        {
            try
            {
                var result = m_WsData.BuildIndexDB(m_Ticket, F_Manufacturer_ID);
                // A reply starting with this error prefix is treated as an expired ticket. A null
                // reply would throw here and be returned as exception text.
                if (result.StartsWith("Error:认证失败"))
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return "获得Ticket失败！";

                    // The retry's reply is returned without checking it, so a second
                    // authentication error reaches the caller as text.
                    return m_WsData.BuildIndexDB(m_Ticket, F_Manufacturer_ID);
                }
                return result;
            }
            catch (Exception ex)
            {
                // The full exception text is returned instead of going through HandleException, so
                // nothing is logged and no proxy is set here.
                return ex.ToString();
            }
        }

        /// <summary>
        /// 用户上传的文件列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetUploadFileList(out DataSet ds)
        {
            ds = null;
            try
            {
                // The request carries only the ticket, so the list depends on the user the ticket
                // belongs to.
                var buff = m_WsData.GetUploadFileList(m_Ticket);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.GetUploadFileList(m_Ticket);
                    if (buff == null)
                        return DataLayerResult.AuthorizationFailure;
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buff);
                }

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获得厂商分类档案结构
        /// </summary>
        /// <param name="F_Class_ID"></param>
        /// <param name="F_InnerModel"></param>
        /// <param name="F_DocTypes"></param>
        /// <param name="F_IsProduct"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult GetFileDs2(string F_Class_ID, string F_InnerModel, string[] F_DocTypes, int F_IsProduct, out DataSet ds)
        {
            ds = null;
            try
            {
                // Like GetBinaryFile, the transport flag selects the socket helper or the web
                // service for both attempts.
                var buff = _useSocketAsync ? GetFileDs2Async(m_Ticket, F_Class_ID, F_InnerModel, F_DocTypes, F_IsProduct) : m_WsData.GetFileDs2(m_Ticket, F_Class_ID, F_InnerModel, F_DocTypes, F_IsProduct);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = _useSocketAsync ? GetFileDs2Async(m_Ticket, F_Class_ID, F_InnerModel, F_DocTypes, F_IsProduct) : m_WsData.GetFileDs2(m_Ticket, F_Class_ID, F_InnerModel, F_DocTypes, F_IsProduct);
                    if (buff == null)
                        return DataLayerResult.AuthorizationFailure;
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buff);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Socket version of GetFileDs2. It uses the same frame and status handling as
        /// GetBinaryFileAsync but a different function code and argument list, and returns null
        /// when the reply is not accepted.
        /// </summary>
        private byte[] GetFileDs2Async(string m_Ticket, string F_Class_ID, string F_InnerModel, string[] F_DocTypes, int F_IsProduct)
        {
            byte[] buff = null;
            using (SocketClient client = new SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] resultBody;
                // Five frames in order: ticket, class ID and inner model as UTF-8, the document
                // types joined by "|" (for example {"pdf","dwg"} becomes "pdf|dwg"), and
                // F_IsProduct as the four BitConverter bytes of an int in machine byte order. A
                // null F_DocTypes makes string.Join throw.
                byte[][] argument = {
                                        System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                                        System.Text.Encoding.UTF8.GetBytes(F_Class_ID),
                                        System.Text.Encoding.UTF8.GetBytes(F_InnerModel),
                                        System.Text.Encoding.UTF8.GetBytes(string.Join("|", F_DocTypes)),
                                        BitConverter.GetBytes(F_IsProduct),
                                    };
                // Function code 70 on the DataService message code.
                client.SendReceive((ushort)MsgCodeEnum.DataService, 70, argument, out resultService, out resultFunction, out resultBody);
                if (resultBody != null && resultBody.Length > 1)
                {
                    if (BitConverter.ToUInt16(resultBody[0], 0) == 1)
                    {
                        buff = resultBody[1];
                    }
                }
            }
            return buff;
        }

        /// <summary>
        /// Before sending, the caller's dto is changed in place: it is stamped with the current
        /// factory guid and the member's nickname and ID, so these values stay on the object
        /// afterwards.
        /// </summary>
        public DataLayerResult InsertErrorCorrect(ErrorCorrectDTO dto)
        {
            try
            {
                dto.UserCode = CurrentFactoryDTO.guid;
                dto.UserName = CurrentMemberDTO.F_NickName;
                dto.F_Member_ID = CurrentMemberDTO.F_Member_ID;

                string result = m_WsData.InsertErrorCorrect(m_Ticket, dto);
                // The service returns a string, and "0" marks a refused ticket.
                if (result == "0")
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;
                    result = m_WsData.InsertErrorCorrect(m_Ticket, dto);
                }
                // After the retry, "0" means AuthorizationFailure and "-1" means HandleFailure.
                // Any other string, null included, falls through to Success.
                if (result == "0")
                    return DataLayerResult.AuthorizationFailure;
                else if (result == "-1")
                    return DataLayerResult.HandleFailure;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Shared exception mapper: every exception is logged, WebException becomes NetworkFailure,
        /// SoapException becomes HandleFailure, and anything else becomes OtherFailure.
        /// </summary>
        private DataLayerResult HandleException(Exception ex)
        {
            log.Error(null, ex);
            if (ex is System.Net.WebException)
            {
                // On a network error, the IE proxy setting is read so that later calls can go
                // through it. The current call still reports NetworkFailure and is not repeated.
                string proxyString = OtherUtils.GetIEProxy();
                // The proxy is applied only when the string is not empty and the IndexOf check on
                // the loopback address passes.
                if (!string.IsNullOrEmpty(proxyString) && proxyString.IndexOf("127.0.0.1") < 1)
                {
                    // The second argument sets bypass-on-local, and the default credentials of the
                    // current Windows user are attached. Both the auth and data service clients
                    // get the same proxy object, which affects every later request.
                    System.Net.WebProxy proxy = new System.Net.WebProxy(proxyString, true);
                    proxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    m_WsAuth.Proxy = proxy;
                    m_WsData.Proxy = proxy;
                }
                return DataLayerResult.NetworkFailure;
            }
            else if (ex is SoapException)
            {
                return DataLayerResult.HandleFailure;
            }
            else
            {
                return DataLayerResult.OtherFailure;
            }
        }

        public DataLayerResult DownloadFile(string filePath, out byte[] FileBuffer)
        {
            // Follows the same out-parameter rules as GetBinaryFile but always uses the web
            // service, with no option argument.
            FileBuffer = new byte[0];

            try
            {
                FileBuffer = m_WsData.DownloadFile(m_Ticket, filePath);
                if (FileBuffer == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    FileBuffer = m_WsData.DownloadFile(m_Ticket, filePath);
                    if (FileBuffer == null)
                        return DataLayerResult.AuthorizationFailure;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }


        /// <summary>
        /// 文件服务器中的文件上传
        /// </summary>
        /// <param name="fs"></param>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        public DataLayerResult UploadFile(byte[] fs, string filePath, string fileName)
        {
            // The service returns a bool, and false is read as a refused ticket. An upload the
            // server rejects for another reason also takes the retry path, and the file bytes are
            // sent a second time.
            bool result = false;
            try
            {
                result = m_WsData.UploadFile(m_Ticket, fs, filePath, fileName);
                if (!result)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.UploadFile(m_Ticket, fs, filePath, fileName);
                    if (!result)
                        return DataLayerResult.AuthorizationFailure;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }


        /// <summary>
        /// 上传全部的产品档案
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        public DataLayerResult UploadWinnerFile(byte[] bytes, string filePath, string fileName)
        {
            // Result 1 is the only success. A 0 leads to one retry, and any value other than 1
            // afterwards, including a second 0, is reported as HandleFailure.
            int result = 0;
            try
            {
                result = m_WsData.UploadWinnerFile(m_Ticket, bytes, filePath, fileName);
                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.UploadWinnerFile(m_Ticket, bytes, filePath, fileName);
                }
                if (result != 1)
                    return DataLayerResult.HandleFailure;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        /// <summary>
        /// 上传md5
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult UpdateMd5WinnerProjects(DataSet ds)
        {
            int result = 0;
            try
            {
                // The DataSet goes to the service as it is, without ZipUtils compression. The
                // result rules match UploadWinnerFile: 1 is success and 0 triggers one retry.
                result = m_WsData.UpdateMd5WinnerProjects(m_Ticket, ds);
                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.UpdateMd5WinnerProjects(m_Ticket, ds);
                }
                if (result != 1)
                    return DataLayerResult.HandleFailure;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult GetWinnerFileList(QueryWinnerFileDTO dto)
        {
            try
            {
                // The query is sent through the service's GetWinnerFileList2 call. The unpacked
                // result replaces the dsWinnerFileList member only after a non-null reply.
                byte[] buff = m_WsData.GetWinnerFileList2(m_Ticket, dto);

                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.GetWinnerFileList2(m_Ticket, dto);
                }
                // This single null check covers both the first reply after a successful refresh
                // and the retried reply.
                if (buff == null)
                    return DataLayerResult.AuthorizationFailure;
                dsWinnerFileList = ZipUtils.UnZipbuffer(buff);

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }



        public DataLayerResult DownloadWinnerFile(string fileName, bool isTemplate)
        {
            try
            {
                // isTemplate is passed to the service to choose between a file and a template of
                // that name. The bytes are stored in the winnerFileBuffer member rather than
                // returned.
                byte[] buff = m_WsData.DownloadWinnerFileOrTemplate(m_Ticket, fileName, isTemplate);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.DownloadWinnerFileOrTemplate(m_Ticket, fileName, isTemplate);
                }
                if (buff == null)
                    return DataLayerResult.AuthorizationFailure;
                winnerFileBuffer = buff;

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult DownloadImportMyProductFile()
        {
            try
            {
                byte[] buff = m_WsData.DownloadImportMyProductFile(m_Ticket);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.DownloadImportMyProductFile(m_Ticket);
                }
                if (buff == null)
                    return DataLayerResult.AuthorizationFailure;
                // This writes the same winnerFileBuffer as DownloadWinnerFile, so whichever of the
                // two calls finishes last decides what the buffer holds.
                winnerFileBuffer = buff;

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult GetPageProducts(QueryWinnerFileDTO dto, int intPageSize, int intPage, string orderName, bool orderType)
        {
            byte[] buff;
            try
            {
                // The current member's ID is sent as a string together with the paging and sort
                // arguments. The query also depends on CurrentMemberDTO.F_Role.
                var displayUserId = CurrentMemberDTO.F_Member_ID.ToString();
                if (CurrentMemberDTO.F_Role == 1)
                {
                    buff = m_WsData.GetPageFactoryProducts(m_Ticket, dto, displayUserId, intPageSize, intPage, orderName, orderType);
                }
                else
                {
                    buff = m_WsData.GetPageFactoryProducts(m_Ticket, dto, displayUserId, intPageSize, intPage, orderName, orderType);
                }
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    if (CurrentMemberDTO.F_Role == 1)
                    {
                        buff = m_WsData.GetPageFactoryProducts(m_Ticket, dto, displayUserId, intPageSize, intPage, orderName, orderType);
                    }
                    else
                    {
                        buff = m_WsData.GetPageFactoryProducts(m_Ticket, dto, displayUserId, intPageSize, intPage, orderName, orderType);
                    }

                }
                if (buff == null)
                {
                    // The product count is reset to 0 before AuthorizationFailure is returned, so
                    // no count from an earlier page is left behind.
                    IntFactoryProductCount = 0;
                    return DataLayerResult.AuthorizationFailure;
                }
                // The reply replaces dsWinnerFileList, the same member GetWinnerFileList fills.
                // The page rows are expected in table 0 and a total count in table 1.
                dsWinnerFileList = ZipUtils.UnZipbuffer(buff);
                // The total is parsed from the first cell of table 1; for example "42" gives
                // IntFactoryProductCount 42. A missing table, missing row or non-numeric cell
                // throws after dsWinnerFileList has already been replaced.
                IntFactoryProductCount = int.Parse(dsWinnerFileList.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult UpdateProjectInfo(string F_Project_ID)
        {
            try
            {
                // Only 0 counts as failure: it triggers a retry and becomes AuthorizationFailure
                // if it repeats. Every other value, negatives included, is Success.
                int result = m_WsData.UpdateProjectInfo(m_Ticket, F_Project_ID);

                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.UpdateProjectInfo(m_Ticket, F_Project_ID);
                    if (result == 0)
                    {
                        return DataLayerResult.AuthorizationFailure;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult ExistProjectInfo(string F_Name, string F_Factory_Bidder, string F_QuotationNumber)
        {
            try
            {
                // The service's int result is not returned. The caller learns only Success or a
                // failure code, with 0 treated as a refused ticket.
                int result = m_WsData.ExistProjectInfo(m_Ticket, F_Name, F_Factory_Bidder, F_QuotationNumber);

                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.ExistProjectInfo(m_Ticket, F_Name, F_Factory_Bidder, F_QuotationNumber);
                    if (result == 0)
                    {
                        return DataLayerResult.AuthorizationFailure;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteProjects(string[] F_Project_IDs)
        {

            try
            {
                // Result 1 is the only success. A 0 triggers one retry and is AuthorizationFailure
                // if it repeats, and any other value is OtherFailure.
                int result = m_WsData.DeleteProjects(m_Ticket, F_Project_IDs);
                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;
                    result = m_WsData.DeleteProjects(m_Ticket, F_Project_IDs);

                    if (result == 0)
                    {
                        return DataLayerResult.AuthorizationFailure;
                    }
                }
                if (result != 1)
                    return DataLayerResult.OtherFailure;
            }
            catch (Exception ex)
            {
                // The exception is logged here and is logged again inside HandleException.
                log.Error(ex);
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteWinnerFile(string fileName)
        {
            int result = 0;
            try
            {
                result = m_WsData.DeleteWinnerFile(m_Ticket, fileName);
                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    result = m_WsData.DeleteWinnerFile(m_Ticket, fileName);
                }
                // A 0 left after the retry also lands here, so this method reports a refused
                // ticket as HandleFailure rather than AuthorizationFailure.
                if (result != 1)
                    return DataLayerResult.HandleFailure;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }


        public DataLayerResult GetFactoryInventoryList(QueryFactoryInventoryDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            try
            {
                // Fetches one page of inventory rows. The total count comes from a separate
                // GetFactoryInventoryListCount call, which runs only after the page fetch succeeds
                // and is not retried itself.
                var buff = m_WsData.GetFactoryInventoryListByPage(m_Ticket, dto, intPageSize, intPage);
                if (buff == null)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;

                    buff = m_WsData.GetFactoryInventoryListByPage(m_Ticket, dto, intPageSize, intPage);
                    if (buff == null)
                        return DataLayerResult.AuthorizationFailure;

                    // IntFactoryCount is updated before the page is unpacked, so an unpack error
                    // leaves a new count next to old rows.
                    IntFactoryCount = m_WsData.GetFactoryInventoryListCount(m_Ticket, dto);
                    ds = ZipUtils.UnZipbuffer(buff);
                }
                else
                {
                    IntFactoryCount = m_WsData.GetFactoryInventoryListCount(m_Ticket, dto);
                    ds = ZipUtils.UnZipbuffer(buff);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // The existing DsFactoryInventory is cleared and the new page merged into it only on
            // success, so references to that DataSet held elsewhere see the new rows.
            this.DsFactoryInventory.Clear();
            this.DsFactoryInventory.Merge(ds);
            return DataLayerResult.Success;
        }

        public DataLayerResult DeleteFactoryInventory(int inventoryId)
        {
            try
            {
                int result = m_WsData.DeleteFactoryInventory(m_Ticket, inventoryId);
                if (result == 0)
                {
                    DataLayerResult resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;
                    result = m_WsData.DeleteFactoryInventory(m_Ticket, inventoryId);
                }
                // Any result other than 1 after the optional retry is HandleFailure.
                if (result != 1)
                    return DataLayerResult.HandleFailure;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 盘点单请求
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertFactoryInventory(FactoryInventoryDTO dto)
        {
            try
            {
                // Result codes here differ from the other methods: 0 is a refused ticket and
                // triggers one retry, -1 means Success, -2 means HandleFailure, and any other
                // value is an inventory number.
                int result = m_WsData.InsertFactoryInventory(m_Ticket, dto);
                if (result == 0)
                {
                    var resultTicket = GetAuthorizationTicket();
                    if (resultTicket != DataLayerResult.Success)
                        return resultTicket;
                    result = m_WsData.InsertFactoryInventory(m_Ticket, dto);
                }
                switch (result)
                {
                    case -1:
                        return DataLayerResult.Success;
                    case -2:
                        return DataLayerResult.HandleFailure;
                    default:
                        // A returned number such as 1005 is stored in IntInventoryNumber and
                        // reported as DataLayerResult.None. A 0 left after the retry also lands
                        // here and stores 0.
                        this.IntInventoryNumber = result;
                        return DataLayerResult.None;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }
    }
}
