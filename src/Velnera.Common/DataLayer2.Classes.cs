/*
 * Loads class and category records from a remote data web service into DataSet fields of
 * DataLayer2, writes class and class-append changes back, and answers some class lookups from
 * in-memory or SQLite caches when IsUseCache is set. Each public remote method follows one shape.
 * It calls m_WsData with m_Ticket and treats a null buffer, or a sentinel int of 0 or -1 for
 * writes, as a failed ticket. It then calls GetAuthorizationTicket once, retries, and maps a
 * second failure to NetError. Decoded buffers are copied into shared fields such as DsClass,
 * DsClassAppend and DsCategory, which callers read after a Succeed result, and exceptions on the
 * remote path are turned into results by HandleException. DeleteCacheClass removes classes and
 * their dependent rows from the SQLite cache, children first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web.Services;
using System.Windows.Forms;
using Velnera.Common.DataWS;
using Velnera.Common;
using Velnera.Utils;


namespace Velnera.Common
{
    public partial class DataLayer2
    {
        /// <summary>
        /// Source for the cache branches of GetClassList and GetClassInfo. Its first table is
        /// filtered with DataTable.Select, so when IsUseCache is true it must already be loaded and
        /// carry the columns named in those filters (F_Class_ID, F_Manufacturer_ID, F_IsProduct,
        /// F_isShow, F_OrderID). The cache branches sit outside any try, so a null here throws
        /// straight to the caller instead of becoming a DataLayerResult.
        /// </summary>
        public System.Data.DataSet DsClassCache;//缓存类别数据

        public System.Data.DataSet DsClassAppendCache;//缓存类别扩展列数据

        public System.Data.DataSet DsClassAppendValueCache;//缓存类别扩展列数据

        public System.Data.DataSet DsCategoryCache;//缓存类别数据

        public System.Data.DataSet DsCategoryAppendCache;//缓存类别扩展列数据

        public System.Data.DataSet DsCategoryAppendValueCache;//缓存类别扩展列数据

        public int IntSysUserCount;

        public int IntFactoryProductCount;

        public int IntFactoryCabinetCount;

        public int IntFactoryDrawerCount;

        public int IntQueryFactoryProductCount;
        public int IntWinnerProductCount;
        public int IntSupplierCount;
        public int IntProductCount;

        public int IntQueryProductCount;
        public System.Data.DataSet DsProductCache;//缓存产品数据

        public System.Data.DataSet DsProductAppendixCache;//缓存产品附录数据

        public string FileList;

        public byte[] winnerFileBuffer;
        public int IntFactoryCount;


        /// <summary>
        /// Passed as the first argument of every web service and socket request here. The retries
        /// read it again after GetAuthorizationTicket, so a renewed ticket stored in this field is
        /// used by the second attempt.
        /// </summary>
        public string m_Ticket;

        /// <summary>
        /// When true, the two-argument and one-argument GetClassList overloads, GetClassInfo and
        /// GetFirstClassInfoByManufacturerName answer from local data without a network call. All
        /// other methods here always go to the server regardless of this flag.
        /// </summary>
        public bool IsUseCache;


        // Constants
        private const int c_wsTimeout = 60000 * 5; // 5 minutes

        /// <summary>
        /// Table names in the SQLite cache. DeleteCacheClass probes for the class and product
        /// tables before the loop, so a delete is only issued against a table the cache actually
        /// contains.
        /// </summary>
        private const string T_CLASS_TABLE_NAME = "T_Class";
        private const string T_CLASS_APPEND_TABLE_NAME = "T_ClassAppend";
        private const string T_CLASS_APPEND_VALUE_TABLE_NAME = "T_ClassAppend_Value";
        private const string T_CATEGORY_TABLE_NAME = "T_Category";
        private const string T_CATEGORY_APPEND_TABLE_NAME = "T_CategoryAppend";
        private const string T_CATEGORY_APPEND_VALUE_TABLE_NAME = "T_CategoryAppend_Value";
        private const string T_PRODUCT_TABLE_NAME = "T_Product";
        private const string T_PRODUCT_APPENDIX_TABLE_NAME = "T_ProductAppendix";
        private const string T_MANUFACTURER_TABLE_NAME = "T_Manufacturer";

        /// <summary>
        /// Static, so one host is shared by every DataLayer2 instance; GetClassListAsync pairs it
        /// with _SocketPort to open each socket connection.
        /// </summary>
        private static string _SocketHost;

        public int IntInventoryNumber;
        public int IntFactoryInventoryCount;

        public int IntManufacturerCount;
        public System.Data.DataSet DsManufacturerCache;

        public DataLayer m_DataLayer;
        public bool bIsManage;
        public bool bIsIndividual;

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal in a DataTable.Select
        /// filter or a SQLite statement, for example O'Neil becomes O''Neil. Null comes back as
        /// null, and string concatenation then inserts nothing, giving a filter such as F_Class_ID
        /// =''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Class
        /// <summary>
        /// Returns the decoded data through the ref parameter rather than a field. ds is only
        /// assigned on success, so on any failure the caller's DataSet is left as it was.
        /// </summary>
        public DataLayerResult GetClassLastModifyTimeListAll(ref System.Data.DataSet ds)
        {
            try
            {
                // A null buffer is the server's signal that the ticket is no longer accepted, so
                // it triggers re-authentication instead of being decoded.
                byte[] buffer = m_WsData.GetClassLastModifyTimeListAll(m_Ticket);
                if (buffer == null)
                {
                    // Only one re-authentication is attempted per call; a second null after it is
                    // treated as a network failure, not as another expired ticket.
                    DataLayerResult result1 = GetAuthorizationTicket();
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassLastModifyTimeListAll(m_Ticket);
                        if (buffer == null)
                        {
                            return DataLayerResult.NetError;
                        }
                        ds = ZipUtils.UnZipbuffer(buffer);
                    }
                    else
                    {
                        // The authorization result is passed up unchanged, so the caller can tell
                        // a login problem apart from NetError.
                        return result1;
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                // Decompression errors as well as web service faults land here, because
                // UnZipbuffer runs inside the same try.
                return HandleException(e);
            }
            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Cached path: copies the visible rows of one manufacturer with F_IsProduct below 2 into
        /// DsClass, ordered by F_OrderID. Remote path: replaces DsClass with the server's list,
        /// fetched over the socket or the web service. Either way the result is read from DsClass
        /// after Succeed.
        /// </summary>
        public DataLayerResult GetClassList(string F_Manufacturer_ID)
        {
            if (IsUseCache)
            {
                // Clone copies only the schema, so DsClass starts with an empty table of the same
                // shape before the matching rows are added.
                DsClass = DsClassCache.Clone();
                // For manufacturer M1 the filter reads F_Manufacturer_ID ='M1' and F_IsProduct < 2
                // and F_isShow = 1, so rows with F_IsProduct 0 or 1 pass, and the second argument
                // sorts them ascending by F_OrderID.
                DataRow[] drs = DsClassCache.Tables[0].Select("F_Manufacturer_ID ='" + EscapeSqlValue(F_Manufacturer_ID) + "' and F_IsProduct < 2 and F_isShow = 1", "F_OrderID");
                foreach (DataRow dr in drs)
                {
                    // A DataRow can belong to only one table, so its values are copied through
                    // ItemArray into a new row of DsClass rather than adding the cached row
                    // itself.
                    DsClass.Tables[0].Rows.Add(dr.ItemArray);
                }
            }
            else
            {
                System.Data.DataSet dsResult;
                try//product表数据量较大数据压缩传输
                {
                    // _useSocketAsync picks the transport. GetClassListAsync also returns null
                    // when the reply is not a success, so both transports share the same
                    // ticket-renewal logic below.
                    byte[] buffer = _useSocketAsync ? GetClassListAsync(m_Ticket, F_Manufacturer_ID) : this.m_WsData.GetClassList(m_Ticket, F_Manufacturer_ID);
                    if (buffer == null)//验证Ticket是否过期
                    {
                        DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                        //如果验证成功重新执行webservice，如果不成功退出webservice
                        if (result1 == DataLayerResult.Succeed)
                        {
                            // The retry uses the same transport as the first attempt, with the
                            // possibly renewed m_Ticket.
                            buffer = _useSocketAsync ? GetClassListAsync(m_Ticket, F_Manufacturer_ID) : m_WsData.GetClassList(m_Ticket, F_Manufacturer_ID);

                            if (buffer == null)//重新执行WebServic，数据为空
                            {
                                return DataLayerResult.NetError;
                            }
                            else//重新执行webserviec数据正常返回
                            {
                                dsResult = ZipUtils.UnZipbuffer(buffer);
                            }
                        }
                        else//验证不成功退出webservice
                        {
                            return result1;
                        }
                    }
                    else//首次执行webservice数据正常返回
                    {
                        dsResult = ZipUtils.UnZipbuffer(buffer);
                    }
                }
                catch (Exception e)
                {
                    return HandleException(e);
                }
                // DsClass is replaced rather than merged, so rows from an earlier call disappear.
                // Because every failure returns before this line, a failed call leaves the
                // previous DsClass untouched.
                DsClass = dsResult.Copy();
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Socket counterpart of m_WsData.GetClassList: sends the ticket and manufacturer ID as two
        /// UTF-8 byte arrays and returns the compressed payload, or null for any reply that does
        /// not carry a success status. The parameter named m_Ticket hides the field of the same
        /// name, so the caller's value is what gets sent.
        /// </summary>
        private byte[] GetClassListAsync(string m_Ticket, string F_Manufacturer_ID)
        {
            byte[] result = null;
            // The using block disposes the client after one request and reply, so every call opens
            // and closes its own connection.
            using (var client = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] resultBody;

                // Request codes are the DataService message code and function 100.
                // Encoding.UTF8.GetBytes throws on a null string, so a null ticket or ID ends up
                // in the caller's catch and HandleException.
                client.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 100, new[] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), System.Text.Encoding.UTF8.GetBytes(F_Manufacturer_ID) },
                out resultService, out resultFunction, out resultBody);
                // The reply must have at least two parts: the first is read as a UInt16 status in
                // the machine's byte order, and only status 1 makes the second part the result. A
                // first part shorter than two bytes makes BitConverter throw.
                if (resultBody != null && resultBody.Length > 1 && BitConverter.ToUInt16(resultBody[0], 0) == 1)
                {
                    result = resultBody[1];
                }
            }
            // Null here makes GetClassList re-authenticate and retry, exactly as a null web
            // service buffer would.
            return result;
        }

        /// <summary>
        /// Same as the one-argument overload, but F_IsProduct must equal IsProduct instead of being
        /// below 2, and the remote path always uses the web service method GetClassList2.
        /// </summary>
        public DataLayerResult GetClassList(string F_Manufacturer_ID, int IsProduct)
        {
            if (IsUseCache)
            {
                DsClass = DsClassCache.Clone();
                // IsProduct is an int and is concatenated without quotes, for example M1 with 1
                // gives F_Manufacturer_ID ='M1' and F_IsProduct = 1 and F_isShow = 1.
                DataRow[] drs = DsClassCache.Tables[0].Select("F_Manufacturer_ID ='" + EscapeSqlValue(F_Manufacturer_ID) + "' and F_IsProduct = " + IsProduct + " and F_isShow = 1", "F_OrderID");
                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow dr = drs[i];
                    DsClass.Tables[0].Rows.Add(dr.ItemArray);
                }
            }
            else
            {
                System.Data.DataSet dsResult;
                try//product表数据量较大数据压缩传输
                {
                    // This overload has no socket option; _useSocketAsync is not consulted.
                    byte[] buffer = this.m_WsData.GetClassList2(m_Ticket, F_Manufacturer_ID, IsProduct);
                    if (buffer == null)//验证Ticket是否过期
                    {
                        DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                        //如果验证成功重新执行webservice，如果不成功退出webservice
                        if (result1 == DataLayerResult.Succeed)
                        {
                            buffer = m_WsData.GetClassList2(m_Ticket, F_Manufacturer_ID, IsProduct);

                            if (buffer == null)//重新执行WebServic，数据为空
                            {
                                return DataLayerResult.NetError;
                            }
                            else//重新执行webserviec数据正常返回
                            {
                                dsResult = ZipUtils.UnZipbuffer(buffer);
                            }
                        }
                        else//验证不成功退出webservice
                        {
                            return result1;
                        }
                    }
                    else//首次执行webservice数据正常返回
                    {
                        dsResult = ZipUtils.UnZipbuffer(buffer);
                    }
                }
                catch (Exception e)
                {
                    return HandleException(e);
                }
                DsClass = dsResult.Copy();
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Always asks the server and ignores IsUseCache; the decoded list replaces DsClass,
        /// overwriting whatever an earlier GetClassList call left there.
        /// </summary>
        public DataLayerResult GetClassListAll(string F_Manufacturer_ID)
        {
            System.Data.DataSet dsResult;
            try
            {
                byte[] buffer = m_WsData.GetClassListAll(m_Ticket, F_Manufacturer_ID);
                if (buffer == null)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassListAll(m_Ticket, F_Manufacturer_ID);
                        if (buffer == null)
                        {
                            return DataLayerResult.NetError;
                        }
                        dsResult = ZipUtils.UnZipbuffer(buffer);
                    }
                    else
                    {
                        return result1;
                    }
                }
                else
                {
                    dsResult = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            DsClass = dsResult.Copy();
            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Same flow as GetClassListAll but through GetClassListAllIncludeHidden; the result also
        /// goes into DsClass, so the last of these calls decides what DsClass holds.
        /// </summary>
        public DataLayerResult GetClassListAllIncludeHidden(string F_Manufacturer_ID)
        {
            System.Data.DataSet dsResult;
            try
            {
                byte[] buffer = m_WsData.GetClassListAllIncludeHidden(m_Ticket, F_Manufacturer_ID);
                if (buffer == null)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassListAllIncludeHidden(m_Ticket, F_Manufacturer_ID);
                        if (buffer == null)
                        {
                            return DataLayerResult.NetError;
                        }
                        dsResult = ZipUtils.UnZipbuffer(buffer);
                    }
                    else
                    {
                        return result1;
                    }
                }
                else
                {
                    dsResult = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            DsClass = dsResult.Copy();
            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Puts at most one class row, with its class and manufacturer names, into
        /// DsCurSelectSerial in the cached branch; the remote branch stores whatever rows the
        /// server returns.
        /// </summary>
        public DataLayerResult GetFirstClassInfoByManufacturerName(string F_Manufacturer_Name)
        {
            if (IsUseCache)
            {
                // The name is matched as a substring through LIKE '%...%', and only visible
                // classes with F_IsProduct = 1 are joined to their manufacturer, ordered by
                // F_OrderID so the first row has the lowest order value.
                string sql = "select c.F_Class_ID,c.F_Name as F_Class_Name,m.F_Name as F_Manufacturer_Name from T_Class c,T_Manufacturer m where  c.F_Manufacturer_ID = m.F_Manufacturer_ID and F_IsProduct = 1 and  m.F_Name like '%" + EscapeSqlValue(F_Manufacturer_Name) + "%' and F_isShow = 1 order by c.F_OrderID";
                // This branch reads the SQLite cache through SQL, not the in-memory DsClassCache
                // used by the other cached lookups.
                System.Data.DataSet ds = DB.SQLiteHelper4Cache.ExecuteQuery(sql);
                DsCurSelectSerial = ds.Clone();
                // The break keeps only the first row. With no match, DsCurSelectSerial is left as
                // an empty table that still has the query's columns.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DsCurSelectSerial.Tables[0].Rows.Add(dr.ItemArray);
                    break;
                }
            }
            else
            {
                System.Data.DataSet dsResult;
                try//product表数据量较大数据压缩传输
                {
                    byte[] buffer = this.m_WsData.GetFirstClassInfoByManufacturerName(m_Ticket, F_Manufacturer_Name);
                    if (buffer == null)//验证Ticket是否过期
                    {
                        DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                        //如果验证成功重新执行webservice，如果不成功退出webservice
                        if (result1 == DataLayerResult.Succeed)
                        {
                            buffer = m_WsData.GetFirstClassInfoByManufacturerName(m_Ticket, F_Manufacturer_Name);

                            if (buffer == null)//重新执行WebServic，数据为空
                            {
                                return DataLayerResult.NetError;
                            }
                            else//重新执行webserviec数据正常返回
                            {
                                dsResult = ZipUtils.UnZipbuffer(buffer);
                            }
                        }
                        else//验证不成功退出webservice
                        {
                            return result1;
                        }
                    }
                    else//首次执行webservice数据正常返回
                    {
                        dsResult = ZipUtils.UnZipbuffer(buffer);
                    }
                }
                catch (Exception e)
                {
                    return HandleException(e);
                }
                // Unlike the cached branch, every row the server sends is copied; no single-row
                // limit is applied here.
                DsCurSelectSerial = dsResult.Copy();
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Loads the rows of one class into DsClass, from DsClassCache when IsUseCache is true,
        /// otherwise from the server's GetClass call.
        /// </summary>
        public DataLayerResult GetClassInfo(string ClsssID)
        {
            if (IsUseCache)
            {
                DsClass = DsClassCache.Clone();
                // Unlike the list filters, this one has no F_isShow or F_IsProduct condition, so a
                // hidden class is still found by its ID.
                DataRow[] drs = DsClassCache.Tables[0].Select("F_Class_ID ='" + EscapeSqlValue(ClsssID) + "'", "F_OrderID");
                foreach (DataRow dr in drs)
                {
                    DsClass.Tables[0].Rows.Add(dr.ItemArray);
                }
            }
            else
            {
                System.Data.DataSet dsResult;
                try//product表数据量较大数据压缩传输
                {
                    byte[] buffer = m_WsData.GetClass(m_Ticket, ClsssID);
                    if (buffer == null)//验证Ticket是否过期
                    {
                        DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                        //如果验证成功重新执行webservice，如果不成功退出webservice
                        if (result1 == DataLayerResult.Succeed)
                        {
                            buffer = m_WsData.GetClass(m_Ticket, ClsssID);
                            if (buffer == null)//重新执行WebServic，数据为空
                            {
                                return DataLayerResult.NetError;
                            }
                            else//重新执行webserviec数据正常返回
                            {
                                dsResult = ZipUtils.UnZipbuffer(buffer);
                            }
                        }
                        else//验证不成功退出webservice
                        {
                            return result1;
                        }
                    }
                    else//首次执行webservice数据正常返回
                    {
                        dsResult = ZipUtils.UnZipbuffer(buffer);
                    }
                }
                catch (Exception e)
                {
                    return HandleException(e);
                }
                DsClass = dsResult.Copy();
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Always remote: asks GetClassList3 for the classes of one manufacturer under F_ParentID
        /// with the given F_IsProduct value, and replaces DsClass with the answer.
        /// </summary>
        public DataLayerResult GetClassList(string F_Manufacturer_ID, string F_ParentID, int F_IsProduct)
        {
            System.Data.DataSet dsResult;
            try
            {
                byte[] buffer = this.m_WsData.GetClassList3(m_Ticket, F_Manufacturer_ID, F_ParentID, F_IsProduct);
                if (buffer == null)//验证Ticket是否过期
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassList3(m_Ticket, F_Manufacturer_ID, F_ParentID, F_IsProduct);

                        if (buffer == null)//重新执行WebServic，数据为空
                        {
                            return DataLayerResult.NetError;
                        }
                        else//重新执行webserviec数据正常返回
                        {
                            dsResult = ZipUtils.UnZipbuffer(buffer);
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
                else//首次执行webservice数据正常返回
                {
                    dsResult = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            DsClass = dsResult.Copy();

            return DataLayerResult.Succeed;
        }

        #region ClassAppend

        /// <summary>
        /// Loads the extension columns of one class into DsClassAppend; a failed call leaves the
        /// previous DsClassAppend in place.
        /// </summary>
        public DataLayerResult GetClassAppend(string F_Class_ID)
        {
            System.Data.DataSet dsResult;
            try//product表数据量较大数据压缩传输
            {
                byte[] buffer = this.m_WsData.GetClassAppendList(m_Ticket, F_Class_ID);
                if (buffer == null)//验证Ticket是否过期
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassAppendList(m_Ticket, F_Class_ID);

                        if (buffer == null)//重新执行WebServic，数据为空
                        {
                            return DataLayerResult.NetError;
                        }
                        else//重新执行webserviec数据正常返回
                        {
                            dsResult = ZipUtils.UnZipbuffer(buffer);
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
                else//首次执行webservice数据正常返回
                {
                    dsResult = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            DsClassAppend = dsResult.Copy();

            return DataLayerResult.Succeed;
        }


        /// <summary>
        /// Loads extension column values for F_ID into DsClassAppendValue, replacing its earlier
        /// contents only after a successful decode.
        /// </summary>
        public DataLayerResult GetClassAppendValueList(string F_ID)
        {
            System.Data.DataSet dsResult;
            try//product表数据量较大数据压缩传输
            {
                byte[] buffer = this.m_WsData.GetClassAppendValueList(m_Ticket, F_ID);
                if (buffer == null)//验证Ticket是否过期
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassAppendValueList(m_Ticket, F_ID);

                        if (buffer == null)//重新执行WebServic，数据为空
                        {
                            return DataLayerResult.NetError;
                        }
                        else//重新执行webserviec数据正常返回
                        {
                            dsResult = ZipUtils.UnZipbuffer(buffer);
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
                else//首次执行webservice数据正常返回
                {
                    dsResult = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            DsClassAppendValue = dsResult.Copy();

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Here -1 is the ticket-failure sentinel, so any other return, 0 included, is reported as
        /// Succeed. The insert, update and delete class methods below use 0 instead.
        /// </summary>
        public DataLayerResult UpdateClassAppend(ClassAppendDTO dto)
        {
            try
            {
                int retValue = m_WsData.UpdateClassAppend(m_Ticket, dto);
                if (retValue == -1)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        retValue = m_WsData.UpdateClassAppend(m_Ticket, dto);
                        if (retValue == -1)
                        {
                            return DataLayerResult.NetError;
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }
        /// <summary>
        /// Same -1 sentinel and single retry as UpdateClassAppend, applied to one extension value
        /// record.
        /// </summary>
        public DataLayerResult UpdateClassAppendValue(ClassAppendValueDTO dto)
        {
            try
            {
                int retValue = m_WsData.UpdateClassAppendValue(m_Ticket, dto);
                if (retValue == -1)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        retValue = m_WsData.UpdateClassAppendValue(m_Ticket, dto);
                        if (retValue == -1)
                        {
                            return DataLayerResult.NetError;
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }
        #endregion
        /// <summary>
        /// Runs a server-side class query and puts the answer into DsClassOrManufacturerQuery.
        /// </summary>
        public DataLayerResult GetClassByQuery(string queryString)
        {
            DataSet ds;
            try
            {
                byte[] buffer = this.m_WsData.GetClassListByQuery(m_Ticket, queryString);
                if (buffer == null)//验证Ticket是否过期
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassListByQuery(m_Ticket, queryString);

                        if (buffer == null)//重新执行WebServic，数据为空
                        {
                            return DataLayerResult.NetError;
                        }
                        else//重新执行webserviec数据正常返回
                        {
                            ds = ZipUtils.UnZipbuffer(buffer);
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
                else//首次执行webservice数据正常返回
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            // Clear plus Merge keeps the same DataSet object and fills it again, so code holding a
            // reference to DsClassOrManufacturerQuery sees the new rows. Merge also adds any
            // tables or columns the existing schema lacks.
            this.DsClassOrManufacturerQuery.Clear();
            this.DsClassOrManufacturerQuery.Merge(ds);

            return DataLayerResult.Succeed;
        }
        /// <summary>
        /// Here 0 means the ticket failed, so every non-zero return, negative values included,
        /// counts as success.
        /// </summary>
        public DataLayerResult InsertClass(ClassDTO dto)
        {
            try
            {
                int retValue = m_WsData.InsertClass(m_Ticket, dto);
                if (retValue == 0)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        retValue = m_WsData.InsertClass(m_Ticket, dto);
                        if (retValue == 0)
                        {
                            return DataLayerResult.NetError;
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// 更新资料类别表
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateClass(ClassDTO dto)
        {
            try
            {
                // Like InsertClass, only a return of 0 triggers re-authentication; the number
                // returned is not passed back to the caller.
                int retValue = m_WsData.UpdateClass(m_Ticket, dto);
                if (retValue == 0)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        retValue = m_WsData.UpdateClass(m_Ticket, dto);

                        if (retValue == 0)
                        {
                            return DataLayerResult.NetError;
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Deletes the class on the server only. The SQLite cache copy is removed separately by
        /// DeleteCacheClass, which this method does not call.
        /// </summary>
        public DataLayerResult DeleteClass(string F_Class_ID)
        {
            try
            {
                int retValue = m_WsData.DeleteClass(m_Ticket, F_Class_ID);
                if (retValue == 0)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        retValue = m_WsData.DeleteClass(m_Ticket, F_Class_ID);

                        if (retValue == 0)
                        {
                            return DataLayerResult.NetError;
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Merges the server's last-modified times for the listed class IDs into the caller's dsOut
        /// instead of replacing a field, so rows already in dsOut are kept. A null list throws
        /// inside ToArray and is handled by HandleException.
        /// </summary>
        public DataLayerResult GetClassLastModifyTimeList(DataSet dsOut, List<string> F_Class_IDList)
        {

            try
            {
                byte[] buffer = m_WsData.GetClassLastModifyTimeList(m_Ticket, F_Class_IDList.ToArray());
                if (buffer == null)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassLastModifyTimeList(m_Ticket, F_Class_IDList.ToArray());
                    }
                    else
                    {
                        return result1;
                    }
                }
                // This single check serves both paths: after a successful re-authentication it
                // tests the retried buffer, and a null there becomes NetError.
                if (buffer == null)
                {
                    return DataLayerResult.NetError;
                }
                else
                {
                    dsOut.Merge(ZipUtils.UnZipbuffer(buffer));
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            return DataLayerResult.Succeed;
        }
        /// <summary>
        /// Removes each listed class and its dependent rows from the SQLite cache. Table presence
        /// is checked once before the loop, and deletes for missing tables are skipped. A cache
        /// without T_Class returns at once with nothing removed.
        /// </summary>
        private void DeleteCacheClass(List<string> F_Class_IDList)
        {
            if (!DB.SQLiteHelper4Cache.IsContainTable(T_CLASS_TABLE_NAME)) return;
            bool containClassAppend = DB.SQLiteHelper4Cache.IsContainTable(T_CLASS_APPEND_TABLE_NAME);
            bool containClassAppendValue = DB.SQLiteHelper4Cache.IsContainTable(T_CLASS_APPEND_VALUE_TABLE_NAME);
            bool containProduct = DB.SQLiteHelper4Cache.IsContainTable(T_PRODUCT_TABLE_NAME);
            bool containProductAppendix = DB.SQLiteHelper4Cache.IsContainTable(T_PRODUCT_APPENDIX_TABLE_NAME);
            // Switches the cache helper into transaction mode for the whole batch and back off
            // after the loop, so all the deletes below run under that setting.
            DB.SQLiteHelper4Cache.UseTransaction = true;
            // For each class, product appendix rows go first, then products, then extension
            // values, then extension columns, and finally the class row, so dependents are removed
            // before what they hang on.
            foreach (string F_Class_ID in F_Class_IDList)
            {
                //删除产品附录
                if (containProductAppendix)
                {
                    DeleteCacheProductAppendix(F_Class_ID);
                }
                //删除产品表
                if (containProduct)
                {
                    DeleteCacheProduct(F_Class_ID);
                }
                //删除类别附加信息
                if (containClassAppend)
                {
                    if (containClassAppendValue)
                    {
                        // Extension values are found through their T_ClassAppend rows, so this
                        // lookup must run before DeleteCacheClassAppend removes those rows, or it
                        // would find nothing to delete.
                        string strSQL = "select * from T_ClassAppend where F_Class_ID='" + EscapeSqlValue(F_Class_ID) + "'";
                        DataSet dataset = DB.SQLiteHelper4Cache.ExecuteQuery(strSQL);
                        foreach (DataRow dr_ClassAppend in dataset.Tables[0].Rows)
                        {
                            // Each extension column's F_T_ClassAppend_ID value is passed as the
                            // F_ID whose rows are removed from T_ClassAppend_Value.
                            DeleteCacheClassAppendValue(dr_ClassAppend["F_T_ClassAppend_ID"].ToString());
                        }
                    }
                    DeleteCacheClassAppend(F_Class_ID);
                }
                //删除类别表
                string sql = "delete from T_Class where F_Class_ID = '" + EscapeSqlValue(F_Class_ID) + "';";
                // The class row itself is deleted last, after all its dependents.
                Velnera.Common.DB.SQLiteHelper4Cache.ExecuteNonQuery2(sql, null);
            }
            DB.SQLiteHelper4Cache.UseTransaction = false;
        }

        /// <summary>
        /// Removes every cached extension column row of one class; the callers run this after the
        /// matching extension values are gone.
        /// </summary>
        private void DeleteCacheClassAppend(string F_Class_ID)
        {
            string sql = "delete from T_ClassAppend where F_Class_ID = '" + EscapeSqlValue(F_Class_ID) + "';";
            Velnera.Common.DB.SQLiteHelper4Cache.ExecuteNonQuery2(sql, null);
        }

        /// <summary>
        /// Removes cached extension value rows whose F_ID matches the given key.
        /// </summary>
        private void DeleteCacheClassAppendValue(string F_ID)
        {
            string sql = "delete from T_ClassAppend_Value where F_ID = '" + EscapeSqlValue(F_ID) + "';";
            Velnera.Common.DB.SQLiteHelper4Cache.ExecuteNonQuery2(sql, null);
        }
        /// <summary>
        /// Fetches the files of one class and returns them as one table in dsClassFile: each row of
        /// T_Product_File_Rel extended with the columns of its T_File record. dsClassFile stays
        /// null on any failure, and also when decoding yields null.
        /// </summary>
        public DataLayerResult GetClassFile(string F_Class_ID, string F_DocType, bool includeClass, bool includeProduct, out DataSet dsClassFile)
        {
            // The out parameter is cleared first so that every early return leaves it null.
            dsClassFile = null;
            DataSet ds = null;
            try
            {
                byte[] buffer = m_WsData.GetClassFile(m_Ticket, F_Class_ID, F_DocType, includeClass, includeProduct);
                if (buffer == null)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetClassFile(m_Ticket, F_Class_ID, F_DocType, includeClass, includeProduct);
                        if (buffer == null)
                        {
                            return DataLayerResult.NetError;
                        }
                        ds = ZipUtils.UnZipbuffer(buffer);
                    }
                    else
                    {
                        return result1;
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                if (ds != null)
                {
                    dsClassFile = new DataSet();
                    // A copy is used so the new table can belong to dsClassFile, since a DataTable
                    // can be in only one DataSet. A missing T_Product_File_Rel or T_File table
                    // makes the indexer return null and the call ends in HandleException.
                    DataTable dtProductFile = ds.Tables["T_Product_File_Rel"].Copy();
                    dsClassFile.Tables.Add(dtProductFile);
                    // Adds every T_File column the relation table lacks, keeping its type, so each
                    // relation row can hold its file's fields. Columns both tables share keep the
                    // relation table's definition.
                    foreach (DataColumn dataColumn in ds.Tables["T_File"].Columns)
                    {
                        if (!dtProductFile.Columns.Contains(dataColumn.ColumnName))
                        {
                            dtProductFile.Columns.Add(dataColumn.ColumnName, dataColumn.DataType);
                        }
                    }
                    // File rows are indexed by F_File_ID for lookup. With duplicate IDs the first
                    // row wins and later ones are ignored.
                    Dictionary<string, DataRow> dicProductFile = new Dictionary<string, DataRow>();
                    foreach (DataRow dataRow in ds.Tables["T_File"].Rows)
                    {
                        if (!dicProductFile.ContainsKey(dataRow["F_File_ID"].ToString()))
                        {
                            dicProductFile.Add(dataRow["F_File_ID"].ToString(), dataRow);
                        }
                    }
                    // Works as a left join: a relation row whose F_File_ID has no file record
                    // keeps DBNull in the added columns, and the row stays in the result.
                    foreach (DataRow dataRow in dtProductFile.Rows)
                    {
                        if (dicProductFile.ContainsKey(dataRow["F_File_ID"].ToString()))
                        {
                            foreach (DataColumn dataColumn in ds.Tables["T_File"].Columns)
                            {
                                // All T_File columns are written, including those the relation
                                // table already had, so shared columns take the file's value. For
                                // relation row F_File_ID 7 and file row 7, the file's columns are
                                // copied onto that row.
                                dataRow[dataColumn.ColumnName] = dicProductFile[dataRow["F_File_ID"].ToString()][dataColumn.ColumnName];
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }

        /// <summary>
        /// Asks the server to set F_Issue_Date for the products of one class; 0 is the
        /// ticket-failure sentinel, and any other return is treated as success.
        /// </summary>
        public DataLayerResult UpdateProductIssueDate(string F_Class_ID, string F_Issue_Date)
        {
            try
            {

                int retValue = m_WsData.UpdateProductIssueDate(m_Ticket, F_Class_ID, F_Issue_Date);
                if (retValue == 0)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        retValue = m_WsData.UpdateProductIssueDate(m_Ticket, F_Class_ID, F_Issue_Date);

                        if (retValue == 0)
                        {
                            return DataLayerResult.NetError;
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }
        /// <summary>
        /// Server-side call keyed by class and manufacturer, with the same 0 sentinel. It does not
        /// touch the local SQLite cache, which only the private DeleteCacheClass changes.
        /// </summary>
        public DataLayerResult DeleteClassCache(string F_Class_ID, string F_Manufacturer_ID)
        {
            try
            {
                int retValue = m_WsData.DeleteClassCache(m_Ticket, F_Class_ID, F_Manufacturer_ID);
                if (retValue == 0)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        retValue = m_WsData.DeleteClassCache(m_Ticket, F_Class_ID, F_Manufacturer_ID);

                        if (retValue == 0)
                        {
                            return DataLayerResult.NetError;
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.Succeed;
        }
        #endregion

        #region Category
        /// <summary>
        /// Category counterpart of GetClassLastModifyTimeListAll: the decoded data goes to the ref
        /// parameter, which is left unchanged on any failure.
        /// </summary>
        public DataLayerResult GetCategoryLastModifyTimeListAll(ref System.Data.DataSet ds)
        {
            try
            {
                byte[] buffer = m_WsData.GetCategoryLastModifyTimeListAll(m_Ticket);
                if (buffer == null)
                {
                    DataLayerResult result1 = GetAuthorizationTicket();
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetCategoryLastModifyTimeListAll(m_Ticket);
                        if (buffer == null)
                        {
                            return DataLayerResult.NetError;
                        }
                        ds = ZipUtils.UnZipbuffer(buffer);
                    }
                    else
                    {
                        return result1;
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            return DataLayerResult.Succeed;
        }
        /// <summary>
        /// Loads one category into DsCategory with the usual single ticket renewal and retry; a
        /// failure leaves the previous DsCategory untouched.
        /// </summary>
        public DataLayerResult GetCategory(string F_Category_ID)
        {
            System.Data.DataSet dsResult;
            try//category表数据量较大数据压缩传输
            {
                byte[] buffer = this.m_WsData.GetCategory(m_Ticket, F_Category_ID);
                if (buffer == null)//验证Ticket是否过期
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetCategory(m_Ticket, F_Category_ID);

                        if (buffer == null)//重新执行WebServic，数据为空
                        {
                            return DataLayerResult.NetError;
                        }
                        else//重新执行webserviec数据正常返回
                        {
                            dsResult = ZipUtils.UnZipbuffer(buffer);
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
                else//首次执行webservice数据正常返回
                {
                    dsResult = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            DsCategory = dsResult.Copy();

            return DataLayerResult.Succeed;
        }
        /// <summary>
        /// Looks up categories by name on the server; the result shares the DsCategory field with
        /// GetCategory, so whichever call succeeds last decides its contents.
        /// </summary>
        public DataLayerResult GetCategoryByName(string F_Name)
        {
            System.Data.DataSet dsResult;
            try//category表数据量较大数据压缩传输
            {
                byte[] buffer = m_WsData.GetCategoryByName(m_Ticket, F_Name);
                if (buffer == null)//验证Ticket是否过期
                {
                    DataLayerResult result1 = GetAuthorizationTicket();//Ticket过期重新认证

                    //如果验证成功重新执行webservice，如果不成功退出webservice
                    if (result1 == DataLayerResult.Succeed)
                    {
                        buffer = m_WsData.GetCategoryByName(m_Ticket, F_Name);

                        if (buffer == null)//重新执行WebServic，数据为空
                        {
                            return DataLayerResult.NetError;
                        }
                        else//重新执行webserviec数据正常返回
                        {
                            dsResult = ZipUtils.UnZipbuffer(buffer);
                        }
                    }
                    else//验证不成功退出webservice
                    {
                        return result1;
                    }
                }
                else//首次执行webservice数据正常返回
                {
                    dsResult = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
            DsCategory = dsResult.Copy();

            return DataLayerResult.Succeed;
        }
        #endregion
    }
}
