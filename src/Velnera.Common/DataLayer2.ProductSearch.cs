/*
 * Fetches product, class and price data from a remote data service and writes price, name and
 * appendix changes back. Most results are stored in shared DataSet properties such as DsProduct,
 * DsFrontProduct, DsQueryProduct and DsData4ProductSelect, and callers read them after a Success
 * result. Each remote call follows the same pattern. A null buffer, an empty string or a zero
 * count is treated as a failed ticket, so the code calls GetAuthorizationTicket and retries once;
 * a second failure becomes ConnectionFailed. When _useSocketAsync is set, several reads go through
 * a socket client instead of m_WsData. When IsUseCache is set, some reads are answered from local
 * cache DataSets filled by GetInitDataList4Json.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using Velnera.Utils;
using Velnera.Common.DataWS;
using System.Windows.Forms;
using Velnera.Common.DB;
using Newtonsoft.Json;

namespace Velnera.Common
{
    /// <summary>
    /// 数据层访问类(类自动生成,请不要修改,为客户端与通讯代理的接口)
    /// </summary>
    public partial class DataLayer2
    {
        /// <summary>
        /// 获取替代列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetReplaceProductList(string F_Manufacturer, string F_Model)
        {
            // The replacement list is not returned. It is left in DsReplaceProduct, which is only
            // touched after the data has been received and unzipped.
            DataSet set;

            try
            {
                byte[] buf;
                // A null buffer is read as a stale or missing ticket. A new ticket is requested
                // and the call is repeated exactly once with the refreshed m_Ticket.
                buf = m_WsData.GetReplaceProductList(m_Ticket, F_Manufacturer, F_Model);
                if (buf == null)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    buf = m_WsData.GetReplaceProductList(m_Ticket, F_Manufacturer, F_Model);
                    if (buf == null)
                        return DataLayerResult.ConnectionFailed;
                    set = ZipUtils.UnZipbuffer(buf);
                }
                else
                    set = ZipUtils.UnZipbuffer(buf);
            }
            catch (Exception ex)
            {
                // Exceptions from the service call or from unzipping are mapped by
                // HandleException, and DsReplaceProduct keeps its previous rows.
                return HandleException(ex);
            }

            // Clearing before Merge stops rows from an earlier manufacturer/model query from
            // mixing with the new result. The DsReplaceProduct object itself is kept, so existing
            // references to it stay valid.
            DsReplaceProduct.Clear();

            DsReplaceProduct.Merge(set);

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 得到产品列表（队长使用（产品管理））
        /// </summary>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public DataLayerResult GetProductList(string queryString, int intPageSize, int intPage)
        {
            // The total row count is needed for paging. If the server appends a second table, the
            // count is read from its first cell; otherwise it is fetched by a separate count call
            // with the same query string.
            DataSet set;
            int iTempProductCount;
            try
            {
                byte[] buf;
                buf = m_WsData.GetPageProductList(m_Ticket, queryString, intPageSize, intPage);
                if (buf == null)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    buf = m_WsData.GetPageProductList(m_Ticket, queryString, intPageSize, intPage);
                    if (buf == null)
                        return DataLayerResult.ConnectionFailed;

                    set = ZipUtils.UnZipbuffer(buf);
                    // Tables[1] is expected to hold the total count in row 0, column 0. For
                    // example, a single cell "137" gives iTempProductCount = 137.
                    if (set.Tables.Count > 1)
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0][0].ToString());
                    else
                        iTempProductCount = m_WsData.GetProductListCount(m_Ticket, queryString);
                }
                else
                {
                    iTempProductCount = m_WsData.GetProductListCount(m_Ticket, queryString);
                    set = ZipUtils.UnZipbuffer(buf);
                    // Whichever branch is taken, the count read from a second table wins over the
                    // separate count call.
                    if (set.Tables.Count > 1)
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0][0].ToString());
                    else
                        iTempProductCount = m_WsData.GetProductListCount(m_Ticket, queryString);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // DsProduct is replaced by a new copy rather than merged, so code holding the previous
            // DsProduct reference does not see the new page. Both DsProduct and IntProductCount
            // change only after the whole call succeeds.
            DsProduct = set.Copy();
            IntProductCount = iTempProductCount;

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 得到产品列表（前台使用（替换查询））
        /// </summary>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public DataLayerResult GetProductListFromIndex(QueryDTO dto, int intPageSize, int intPage)
        {

            // DataTableProductCount is emptied before the request, so it stays empty if the call
            // fails or the reply has fewer than three tables. DataTableManufacturerName is reset
            // only when no query DTO is given.
            this.DataTableProductCount.Clear();

            if (dto == null)
            {
                this.DataTableManufacturerName.Clear();
            }

            DataSet set;
            int iTempProductCount;
            try
            {
                byte[] buf;
                // Both transports return null on failure, so the single re-authentication retry
                // below works the same for socket and web service calls.
                buf = (_useSocketAsync ? this.GetPageProductListFromIndexAsync(this.m_Ticket, dto, intPageSize, intPage) : m_WsData.GetPageProductListFromIndex2(this.m_Ticket, dto, intPageSize, intPage));
                if (buf == null)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    buf = (_useSocketAsync ? this.GetPageProductListFromIndexAsync(this.m_Ticket, dto, intPageSize, intPage) : m_WsData.GetPageProductListFromIndex2(this.m_Ticket, dto, intPageSize, intPage));
                    if (buf == null)
                        return DataLayerResult.ConnectionFailed;

                    set = ZipUtils.UnZipbuffer(buf);
                    // Reply layout: table 0 holds the page rows, and table 1 holds a single-cell
                    // total count. A third table becomes DataTableProductCount, and a table named
                    // T_ManufacturerName, if present, becomes DataTableManufacturerName.
                    if (set.Tables.Count > 1)
                    {
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0].ItemArray[0].ToString());
                        if (set.Tables.Count > 2)
                        {
                            this.DataTableProductCount = set.Tables[2].Copy();

                            // The manufacturer table is only read when at least three tables came
                            // back. Otherwise the previous DataTableManufacturerName is kept,
                            // unless the null-DTO check above cleared it.
                            if (set.Tables.Contains("T_ManufacturerName"))
                            {
                                this.DataTableManufacturerName = set.Tables["T_ManufacturerName"].Copy();
                            }
                        }
                    }
                    else
                        iTempProductCount = m_WsData.GetPageProductListCountFromIndex(m_Ticket, dto);
                }
                else
                {
                    // This is the same parsing as the retry branch, for a reply that succeeded on
                    // the first attempt.
                    set = ZipUtils.UnZipbuffer(buf);
                    if (set.Tables.Count > 1)
                    {
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0].ItemArray[0].ToString());
                        if (set.Tables.Count > 2)
                        {
                            this.DataTableProductCount = set.Tables[2].Copy();

                            if (set.Tables.Contains("T_ManufacturerName"))
                            {
                                this.DataTableManufacturerName = set.Tables["T_ManufacturerName"].Copy();
                            }
                        }
                    }
                    else
                        iTempProductCount = m_WsData.GetPageProductListCountFromIndex(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // Overwrites the ID column with each row's absolute position across pages. With page
            // size 20 and page 3, the first row gets 20 * (3 - 1) + 1 = 41 and the last full row
            // gets 60. This runs outside the try block, so a missing ID column raises to the
            // caller instead of going through HandleException.
            for (int i = 0; i < set.Tables[0].Rows.Count; i++)
            {
                set.Tables[0].Rows[i]["ID"] = intPageSize * (intPage - 1) + (i + 1);
            }

            // The count table is dropped before merging, so DsFrontProduct receives the page rows
            // plus any further tables. The table that was at index 2 shifts to index 1.
            if (set.Tables.Count > 1)
            {
                set.Tables.RemoveAt(1);
            }

            DsFrontProduct.Clear();

            DsFrontProduct.Merge(set);
            // IntProductCount is shared with GetProductList and GetProductListFromIndex4Json, so
            // it holds the count from whichever of them last succeeded.
            this.IntProductCount = iTempProductCount;

            return DataLayerResult.Success;
        }

        /// <summary>
        /// socket 异步调用服务端检索产品数据
        /// </summary>
        /// <param name="m_Ticket"></param>
        /// <param name="dto"></param>
        /// <param name="intPageSize"></param>
        /// <param name="intPage"></param>
        /// <returns></returns>
        private byte[] GetPageProductListFromIndexAsync(string m_Ticket,Velnera.Common.DataWS.QueryDTO dto, int intPageSize, int intPage)
        {
            // Each call opens its own socket client and disposes it at the end of the using block.
            // null is returned whenever the reply is missing, too short, or reports a status other
            // than 1.
            byte[] dataresult = null;
            using (global::Utils.SocketAsync.SocketClient socketclient = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] GetPageProductListFromIndexData;
                // The DTO travels as XmlSerializer output in a fourth request part. With no DTO,
                // the request carries only the first three parts.
                if (dto != null)
                {
                    //序例化dto对象
                    System.Xml.Serialization.XmlSerializer xmldto = new System.Xml.Serialization.XmlSerializer(typeof(Velnera.Common.DataWS.QueryDTO));
                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                    xmldto.Serialize(stream, dto);

                    // Request parts in order: ticket as UTF-8, page size and page number as
                    // BitConverter bytes (four bytes each in host byte order), then the serialized
                    // DTO.
                    byte[][] PostData = new byte[][]{
                                System.Text.Encoding.UTF8.GetBytes(m_Ticket)
                                ,BitConverter.GetBytes(intPageSize)
                                ,BitConverter.GetBytes(intPage)
                                ,stream.ToArray()
                            };
                    stream.Close();
                    // Function code 30 on the DataService message code is used in both branches;
                    // only the part count differs.
                    socketclient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 30, PostData, out resultService, out resultFunction, out GetPageProductListFromIndexData);
                }
                else
                {

                    byte[][] PostData = new byte[][]{
                                System.Text.Encoding.UTF8.GetBytes(m_Ticket)
                                ,BitConverter.GetBytes(intPageSize)
                                ,BitConverter.GetBytes(intPage)
                            };

                    socketclient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 30, PostData, out resultService, out resultFunction, out GetPageProductListFromIndexData);
                }

                // Reply part 0 is a UInt16 status and part 1 is the compressed DataSet bytes. Only
                // status 1 yields a buffer, which the caller then unzips like the web service
                // result.
                if (GetPageProductListFromIndexData != null && GetPageProductListFromIndexData.Length > 1)
                {
                    if (BitConverter.ToUInt16(GetPageProductListFromIndexData[0], 0) == 1)
                    {
                        dataresult = GetPageProductListFromIndexData[1];
                    }
                }
            }
            return dataresult;
        }
        /// <summary>
        /// 得到查询产品列表（前台使用（查询））
        /// </summary>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public DataLayerResult GetQueryProductListFromIndex(QueryDTO dto, int intPageSize, int intPage)
        {
            // This follows the same steps as GetProductListFromIndex, but only over the web
            // service. It fills DsQueryProduct and IntQueryProductCount and leaves
            // DataTableProductCount and DataTableManufacturerName alone.
            DataSet set;
            int iTempProductCount;
            try
            {
                byte[] buf;
                buf = m_WsData.GetPageProductListFromIndex(m_Ticket, dto, intPageSize, intPage);
                if (buf == null)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    buf = m_WsData.GetPageProductListFromIndex(m_Ticket, dto, intPageSize, intPage);
                    if (buf == null)
                        return DataLayerResult.ConnectionFailed;

                    set = ZipUtils.UnZipbuffer(buf);

                    // As in the other paged reads, a second table carries the total count; without
                    // one, a separate count request is made for the same DTO.
                    if (set.Tables.Count > 1)
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iTempProductCount = m_WsData.GetPageProductListCountFromIndex(m_Ticket, dto);
                }
                else
                {
                    set = ZipUtils.UnZipbuffer(buf);
                    if (set.Tables.Count > 1)
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iTempProductCount = m_WsData.GetPageProductListCountFromIndex(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // Same absolute numbering as above. For example, page size 50, page 2: rows are
            // numbered 51, 52 and so on.
            for (int i = 0; i < set.Tables[0].Rows.Count; i++)
            {
                set.Tables[0].Rows[i]["ID"] = intPageSize * (intPage - 1) + (i + 1);
            }

            // The count table is removed so it is not merged into DsQueryProduct.
            if (set.Tables.Count > 1)
            {
                set.Tables.RemoveAt(1);
            }

            DsQueryProduct.Clear();

            DsQueryProduct.Merge(set);

            IntQueryProductCount = iTempProductCount;

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获得新增修改产品所需信息
        /// </summary>
        /// <param name="Class_ID">类型ID</param>
        /// <returns>成功、失败结果</returns>
        public DataLayerResult GetData4ProductSelect(string Class_ID)
        {
            // In cache mode, no remote call is made. The five tables are assembled from local
            // cache DataSets, keyed by the class and its direct children.
            if (IsUseCache)
            {
                // Clone copies only the schema. The selected class row is added first, then rows
                // whose parent is that class, sorted by F_OrderID. Only one level of children is
                // included.
                DataTable dt = DsClassCache.Tables[0].Clone();
                foreach (DataRow dr in DsClassCache.Tables[0].Select("F_Class_ID='" + Class_ID + "'"))
                {
                    dt.Rows.Add(dr.ItemArray);
                }

                foreach (DataRow dr2 in DsClassCache.Tables[0].Select("F_ParentID='" + Class_ID + "'", "F_OrderID"))
                {
                    dt.Rows.Add(dr2.ItemArray);
                }

                DataTable dtClassAppend = new DataTable();
                DataTable dtClassAppendValue = new DataTable();
                DataTable dtProductAppendix = new DataTable();
                DataTable dtProduct = new DataTable();
                // When no class row matches, the four remaining tables stay empty, column-less
                // DataTables. They are still added and named below, so consumers always find five
                // named tables.
                if (dt.Rows.Count > 0)
                {
                    List<string> lstClass_ID = new List<string>();
                    foreach (DataRow drClass in dt.Rows)
                    {
                        //所有类型ID(自身及子类)
                        lstClass_ID.Add(drClass["F_Class_ID"].ToString());
                    }


                    // The append-value lookup further down depends on IDs taken from this result,
                    // so these cache reads must stay in this order.
                    GetCacheDataList(ref DsClassAppendCache, T_CLASS_APPEND_TABLE_NAME, "GetClassAppendList2", lstClass_ID);
                    // Copies are needed because a DataTable can belong to only one DataSet. Adding
                    // the cache's own table to DsData4ProductSelect would throw.
                    dtClassAppend = DsClassAppendCache.Tables[0].Copy();

                    List<string> lstClassAppend_ID = new List<string>();
                    foreach (DataRow drClassAppend in dtClassAppend.Rows)
                    {
                        //所有提交、参数ID
                        lstClassAppend_ID.Add(drClassAppend["F_T_ClassAppend_ID"].ToString());
                    }

                    // This lookup is keyed by the append IDs collected from the class-append table
                    // rather than by class IDs.
                    GetCacheDataList(ref DsClassAppendValueCache, T_CLASS_APPEND_VALUE_TABLE_NAME, "GetClassAppendValueList2", lstClassAppend_ID);
                    dtClassAppendValue = DsClassAppendValueCache.Tables[0].Copy();

                    // Appendix and product rows are both keyed by the full list of class IDs: the
                    // class itself plus its direct children.
                    GetCacheDataList(ref DsProductAppendixCache, T_PRODUCT_APPENDIX_TABLE_NAME, "GetProductAppendixList2", lstClass_ID);
                    dtProductAppendix = DsProductAppendixCache.Tables[0].Copy();

                    GetCacheDataList(ref DsProductCache, T_PRODUCT_TABLE_NAME, "GetProductListAllInfo", lstClass_ID);
                    dtProduct = DsProductCache.Tables[0].Copy();
                }


                // A fresh DataSet is created on each call, so tables from an earlier class never
                // remain in the result.
                DsData4ProductSelect = new DataSet();
                dt.TableName = T_CLASS_TABLE_NAME;
                DsData4ProductSelect.Tables.Add(dt);
                dtClassAppend.TableName = T_CLASS_APPEND_TABLE_NAME;
                DsData4ProductSelect.Tables.Add(dtClassAppend);
                dtClassAppendValue.TableName = T_CLASS_APPEND_VALUE_TABLE_NAME;
                DsData4ProductSelect.Tables.Add(dtClassAppendValue);
                dtProductAppendix.TableName = T_PRODUCT_APPENDIX_TABLE_NAME;
                DsData4ProductSelect.Tables.Add(dtProductAppendix);
                dtProduct.TableName = T_PRODUCT_TABLE_NAME;
                DsData4ProductSelect.Tables.Add(dtProduct);

            }
            else
            {
                // Without the cache, the service returns the same information as one compressed
                // DataSet.
                DataSet ds = null;
                try
                {
                    byte[] buf;
                    buf = m_WsData.GetData4ProductSelect(m_Ticket, Class_ID);//返回dataset类型
                    if (buf == null)
                    {
                        DataLayerResult dlr = this.GetAuthorizationTicket();//身份认证码
                        if (dlr != DataLayerResult.Success)
                            return dlr;
                        buf = m_WsData.GetData4ProductSelect(m_Ticket, Class_ID);
                        if (buf == null)
                            return DataLayerResult.ConnectionFailed;
                        ds = ZipUtils.UnZipbuffer(buf);//解压
                    }
                    else
                        ds = ZipUtils.UnZipbuffer(buf);//解压
                }
                catch (Exception ex)
                {
                    return HandleException(ex);
                }
                // The result is a copy of the unzipped DataSet and replaces the previous
                // DsData4ProductSelect.
                DsData4ProductSelect = ds.Copy();//复制
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获得新增修改产品所需信息
        /// </summary>
        /// <param name="Class_ID">类型ID</param>
        /// <returns>成功、失败结果</returns>
        public DataLayerResult GetData4ProductSelect2(string Class_ID)
        {

            DataSet ds = null;
            try
            {
                byte[] buf;

                // The socket and web service variants return the same framed buffer, and null on
                // failure.
                buf = (_useSocketAsync ? this.GetData4ProductSelect2Async(m_Ticket, Class_ID) : m_WsData.GetData4ProductSelect3(m_Ticket, Class_ID));

                if (buf == null)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    buf = (_useSocketAsync ? this.GetData4ProductSelect2Async(m_Ticket, Class_ID) : m_WsData.GetData4ProductSelect3(m_Ticket, Class_ID));
                    if (buf == null)
                        return DataLayerResult.ConnectionFailed;
                }
                //解压
                if (buf != null)
                {

                    //system   x86   x64  数据类型为 4位  
                    if (!BitConverter.IsLittleEndian)
                    {
                        // The four-byte length prefix is read as little-endian. On big-endian
                        // hosts its bytes are reversed in place before conversion.
                        Array.Reverse(buf, 0, 4);
                    }
                    // Framing: a length N, then N bytes of one compressed DataSet, then optionally
                    // a second compressed DataSet filling the rest. For a 1000-byte buffer with N
                    // = 600, bytes 4 to 603 form the first part and the remaining 396 bytes the
                    // second.
                    int byteSize = BitConverter.ToInt32(buf, 0);
                    // The bounds check keeps both Array.Copy calls inside the received buffer.
                    if (byteSize > 0 && byteSize <= buf.Length - 4)
                    {
                        byte[] allbuf;
                        allbuf = new byte[byteSize];
                        Array.Copy(buf, 4, allbuf, 0, byteSize);
                        ds = ZipUtils.UnZipbuffer2(allbuf);

                        // A second block exists only when bytes remain after the first one. It is
                        // decoded separately and merged into the first DataSet.
                        if ((buf.Length - 4 - byteSize) > 0)
                        {
                            byte[] allbuf2;
                            allbuf2 = new byte[buf.Length - 4 - byteSize];
                            Array.Copy(buf, 4 + byteSize, allbuf2, 0, buf.Length - 4 - byteSize);

                            System.Data.DataSet ds2 = ZipUtils.UnZipbuffer2(allbuf2);
                            ds.Merge(ds2);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Even when the reply carries two blocks, DsData4ProductSelect ends up as one merged
            // DataSet.
            DsData4ProductSelect = ds.Copy();//复制
            return DataLayerResult.Success;
        }

        /// <summary>
        /// socket异步方式  获取新增修改产品所需信息
        /// </summary>
        /// <param name="m_Ticket"></param>
        /// <param name="Class_ID"></param>
        /// <returns></returns>
        private byte[] GetData4ProductSelect2Async(string m_Ticket, string Class_ID)
        {
            // Same socket pattern as the product-list request, with function code 50 and a
            // two-part request of ticket and class ID, both UTF-8.
            byte[] dataresult = null;
            using (global::Utils.SocketAsync.SocketClient socketclient = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] GetData4ProductSelect3Data;
                byte[][] PostData = new byte[][]{
                            System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                            System.Text.Encoding.UTF8.GetBytes(Class_ID)
                        };

                socketclient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 50, PostData, out resultService, out resultFunction, out GetData4ProductSelect3Data);
                if (GetData4ProductSelect3Data != null && GetData4ProductSelect3Data.Length > 1)
                {
                    // Only status 1 returns the framed buffer; any other reply gives null, which
                    // triggers the caller's single retry.
                    if (BitConverter.ToUInt16(GetData4ProductSelect3Data[0], 0) == 1)
                    {
                        dataresult = GetData4ProductSelect3Data[1];
                    }
                }
            }
            return dataresult;
        }
        

        /// <summary>
        /// 修改价格
        /// </summary>
        /// <param name="ds">空数据集</param>
        /// <returns></returns>
        public DataLayerResult UpdatePrice(DataSet ds, string F_Class_ID)
        {
            // The DataSet is compressed once and the same buffer is reused for the retry.
            try
            {
                byte[] buf = ZipUtils.Zipbuffer(ds);
                int iCount;
                iCount = m_WsData.UpdatePrice(m_Ticket, buf, F_Class_ID);
                // For updates, a count of zero plays the role of the null buffer in the reads. It
                // triggers re-authentication and one resend, and a second zero is reported as
                // ConnectionFailed.
                if (iCount == 0)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    iCount = m_WsData.UpdatePrice(m_Ticket, buf, F_Class_ID);
                    if (iCount == 0)
                        return DataLayerResult.ConnectionFailed;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 修改配件页面信息
        /// </summary>
        /// <param name="ds">空数据集</param>
        /// <returns></returns>
        public DataLayerResult UpdateProductAppendix(DataSet ds, string F_Class_ID)
        {
            try
            {
                // Same zip, send and zero-count retry sequence as UpdatePrice, with the class ID
                // passed alongside the compressed rows.
                byte[] buf = ZipUtils.Zipbuffer(ds);
                int iCount;
                iCount = m_WsData.UpdateProductAppendix(m_Ticket, buf, F_Class_ID);
                if (iCount == 0)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    iCount = m_WsData.UpdateProductAppendix(m_Ticket, buf, F_Class_ID);
                    if (iCount == 0)
                        return DataLayerResult.ConnectionFailed;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 批量修改配件价格
        /// </summary>
        /// <param name="ds">空数据集</param>
        /// <returns></returns>
        public DataLayerResult UpdateAppendixPrice(DataSet ds)
        {
            try
            {
                // Same sequence without a class ID. The compressed DataSet alone identifies the
                // rows to change.
                byte[] buf = ZipUtils.Zipbuffer(ds);
                int iCount;
                iCount = m_WsData.UpdateAppendixPrice(m_Ticket, buf);
                if (iCount == 0)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    iCount = m_WsData.UpdateAppendixPrice(m_Ticket, buf);
                    if (iCount == 0)
                        return DataLayerResult.ConnectionFailed;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 快速编辑产品名
        /// </summary>
        /// <param name="ds">空数据集</param>
        /// <returns></returns>
        public DataLayerResult UpdateProductName(DataSet ds)
        {
            try
            {
                // Same zero-count retry as the other updates; the service receives the compressed
                // name changes.
                byte[] buf = ZipUtils.Zipbuffer(ds);
                int iCount;
                iCount = m_WsData.UpdateProductName(m_Ticket, buf);
                if (iCount == 0)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    iCount = m_WsData.UpdateProductName(m_Ticket, buf);
                    if (iCount == 0)
                        return DataLayerResult.ConnectionFailed;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 导入设备编号
        /// </summary>
        /// <param name="ds">空数据集</param>
        /// <returns></returns>
        public DataLayerResult UpdateCustomIDRelations(DataSet ds)
        {
            try
            {
                // Same zero-count retry as the other updates, sending the compressed relation
                // rows.
                byte[] buf = ZipUtils.Zipbuffer(ds);
                int iCount;
                iCount = m_WsData.UpdateCustomIDRelations(m_Ticket, buf);
                if (iCount == 0)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    iCount = m_WsData.UpdateCustomIDRelations(m_Ticket, buf);
                    if (iCount == 0)
                        return DataLayerResult.ConnectionFailed;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Deletes one class's rows from the local SQLite cache product table. A null class ID
        /// becomes an empty string, and single quotes are doubled so the value stays inside the SQL
        /// string literal.
        /// </summary>
        private void DeleteCacheProduct(string F_Class_ID)
        {
            string sqlString = "delete from T_Product where F_Class_ID = '" + (F_Class_ID ?? "").Replace("'", "''") + "';";
            SQLiteHelper4Cache.ExecuteNonQuery2(sqlString, null);
        }

        /// <summary>
        /// Same quoting as DeleteCacheProduct, applied to the cached product appendix table.
        /// </summary>
        private void DeleteCacheProductAppendix(string F_Class_ID)
        {
            string sqlString = "delete from T_ProductAppendix where F_Class_ID = '" + (F_Class_ID ?? "").Replace("'", "''") + "';";
            SQLiteHelper4Cache.ExecuteNonQuery2(sqlString, null);
        }

        /// <summary>
        /// 得到类型下的一个系列产品ID
        /// </summary>
        /// <param name="F_Class_ID"></param>
        /// <param name="F_InnerModel"></param>
        /// <param name="F_Product_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProductID(string F_Class_ID, string F_InnerModel, ref string F_Product_ID)
        {
            try
            {
                // Both transports report failure as an empty string, which is what triggers
                // re-authentication here. If a call throws, F_Product_ID keeps whatever value the
                // caller passed in.
                F_Product_ID = (_useSocketAsync ? this.GetProductIDAsync(this.m_Ticket, F_Class_ID, F_InnerModel) : m_WsData.GetProductID(m_Ticket, F_Class_ID, F_InnerModel));
                //远程调用
                if (F_Product_ID == "")
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    F_Product_ID = (_useSocketAsync ? this.GetProductIDAsync(this.m_Ticket, F_Class_ID, F_InnerModel) : m_WsData.GetProductID(m_Ticket, F_Class_ID, F_InnerModel));
                    if (F_Product_ID == "")
                        return DataLayerResult.ConnectionFailed;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// Sends ticket, class ID and inner model as three UTF-8 parts with function code 120.
        /// Reply part 1 is decoded as a UTF-8 string, and any other outcome returns an empty string
        /// to match the caller's failure check.
        /// </summary>
        private string GetProductIDAsync(string m_Ticket, string F_Class_ID, string F_InnerModel)
        {
            string dataresult = "";
            using (global::Utils.SocketAsync.SocketClient socketclient = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] GetProductIDData;
                byte[][] PostData = new byte[][]{
                            System.Text.Encoding.UTF8.GetBytes(m_Ticket)
                            , System.Text.Encoding.UTF8.GetBytes(F_Class_ID)
                            , System.Text.Encoding.UTF8.GetBytes(F_InnerModel)
                        };

                socketclient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 120, PostData, out resultService, out resultFunction, out GetProductIDData);
                if (GetProductIDData != null && GetProductIDData.Length > 1)
                {
                    if (BitConverter.ToUInt16(GetProductIDData[0], 0) == 1)
                    {
                        dataresult = System.Text.Encoding.UTF8.GetString(GetProductIDData[1]);
                    }
                }
            }

            return dataresult;
        }

        /// <summary>
        /// 获取匹配设备编码ID集
        /// </summary>
        /// <param name="F_Class_ID"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult GetProductIDs(string F_Class_ID, out DataSet ds)
        {
            // The ID set is returned through the out parameter rather than a shared property. It
            // stays null unless the call succeeds.
            ds = null;
            try
            {
                // Socket or web service is chosen as elsewhere. Both yield a compressed buffer
                // decoded by UnZipbuffer2, or null on failure.
                byte[] buf = (_useSocketAsync ? this.GetProductIDsAsync(this.m_Ticket, F_Class_ID) : m_WsData.GetProductIDs2(m_Ticket, F_Class_ID));
                if (buf == null)
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    buf = (_useSocketAsync ? this.GetProductIDsAsync(this.m_Ticket, F_Class_ID) : m_WsData.GetProductIDs2(m_Ticket, F_Class_ID));
                    if (buf == null)
                        return DataLayerResult.ConnectionFailed;

                    //解压
                    ds = ZipUtils.UnZipbuffer2(buf);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer2(buf);
                }

            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }


        /// <summary>
        /// Two-part request of ticket and class ID with function code 60. It uses the same status-1
        /// check as the other socket helpers.
        /// </summary>
        private byte[] GetProductIDsAsync(string m_Ticket, string F_Class_ID)
        {
            byte[] dataresult = null;
            using (global::Utils.SocketAsync.SocketClient socketclient = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] GetProductIDsData;
                byte[][] PostData = new byte[][]{
                            System.Text.Encoding.UTF8.GetBytes(m_Ticket)
                            , System.Text.Encoding.UTF8.GetBytes(F_Class_ID)
                        };

                socketclient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 60, PostData, out resultService, out resultFunction, out GetProductIDsData);
                if (GetProductIDsData != null && GetProductIDsData.Length > 1)
                {
                    if (BitConverter.ToUInt16(GetProductIDsData[0], 0) == 1)
                    {
                        dataresult = GetProductIDsData[1];
                    }
                }
            }

            return dataresult;
        }


        /// <summary>
        /// This loads the lookup data the cache paths depend on. GetData4ProductSelect and
        /// GetClassList4Json read DsClassCache in cache mode, so this must run first.
        /// </summary>
        public DataLayerResult GetInitDataList4Json()
        {
            if (IsUseCache)
            {
                // Category and manufacturer are exposed as copies, so later changes to them do not
                // alter the cache. The class table stays only in DsClassCache.
                GetCacheDataListALL(ref DsCategoryCache, T_CATEGORY_TABLE_NAME);
                DsCategory = DsCategoryCache.Copy();
                GetCacheDataListALL(ref DsManufacturerCache, T_MANUFACTURER_TABLE_NAME);
                DsManufacturer = DsManufacturerCache.Copy();
                // The cache branch has no try block, so failures while filling the cache reach the
                // caller directly.
                GetCacheDataListALL(ref DsClassCache, T_CLASS_TABLE_NAME);
            }
            else
            {
                DataSet ds = null;
                try
                {
                    // The service returns JSON text, not a compressed buffer, so failure is an
                    // empty or null string.
                    string buf = m_WsData.GetInitDataList4Json(m_Ticket);
                    if (string.IsNullOrEmpty(buf))
                    {
                        DataLayerResult dlr = this.GetAuthorizationTicket();
                        if (dlr != DataLayerResult.Success)
                            return dlr;
                        buf = m_WsData.GetInitDataList4Json(m_Ticket);
                        if (string.IsNullOrEmpty(buf))
                            return DataLayerResult.ConnectionFailed;

                        // Json.NET turns the JSON into a DataSet whose table names match the
                        // table-name constants used below.
                        ds = JsonConvert.DeserializeObject<DataSet>(buf);
                    }
                    else
                        ds = JsonConvert.DeserializeObject<DataSet>(buf);
                }
                catch (Exception ex)
                {
                    return HandleException(ex);
                }
                // Only the category and manufacturer tables are taken; other tables in the reply
                // are ignored. Merging into a new DataSet avoids moving a table that still belongs
                // to ds.
                DsCategory = new DataSet();
                DsCategory.Merge(ds.Tables[T_CATEGORY_TABLE_NAME]);
                DsManufacturer = new DataSet();
                DsManufacturer.Merge(ds.Tables[T_MANUFACTURER_TABLE_NAME]);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 得到产品动态数据(返回JSON字符串格式数据)
        /// </summary>
        /// <param name="dto4Json"></param>
        /// <param name="queryTime"></param>
        /// <returns></returns>
        public DataLayerResult GetProductDynamicData4Json(ref string dto4Json, string queryTime)
        {
            // The output is reset first, so it is empty on every failure path and holds the raw
            // JSON only on success.
            dto4Json = "";
            try
            {
                // The query time is passed through unchanged; the method does not parse or check
                // it.
                string str = m_WsData.GetProductDynamicData4Json(m_Ticket, queryTime);
                //远程调用
                if (string.IsNullOrEmpty(str))
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    str = m_WsData.GetProductDynamicData4Json(m_Ticket, queryTime);
                    if (string.IsNullOrEmpty(str))
                        return DataLayerResult.ConnectionFailed;
                    else
                        dto4Json = str;
                }
                else
                    dto4Json = str;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// 得到产品列表（前台使用（替换查询））(返回JSON字符串格式数据)
        /// </summary>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public DataLayerResult GetProductListFromIndex4Json(string strQueryDTO, int intPageSize, int intPage)
        {
            // This is the JSON counterpart of GetProductListFromIndex. The DTO arrives already
            // serialized as a string, and the reply is JSON. The results go into DsFrontProduct
            // and IntProductCount, leaving DataTableProductCount untouched.
            DataSet set;
            int iTempProductCount;
            try
            {
                string buf;
                buf = m_WsData.GetPageProductListFromIndex4Json(m_Ticket, strQueryDTO, intPageSize, intPage);
                if (string.IsNullOrEmpty(buf))
                {
                    DataLayerResult dlr = this.GetAuthorizationTicket();
                    if (dlr != DataLayerResult.Success)
                        return dlr;
                    buf = m_WsData.GetPageProductListFromIndex4Json(m_Ticket, strQueryDTO, intPageSize, intPage);
                    if (string.IsNullOrEmpty(buf))
                        return DataLayerResult.ConnectionFailed;

                    set = JsonConvert.DeserializeObject<DataSet>(buf);
                    // As in the compressed variant, a second table carries the total count in its
                    // first cell; otherwise a separate JSON count call is made.
                    if (set.Tables.Count > 1)
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iTempProductCount = m_WsData.GetPageProductListCountFromIndex4Json(m_Ticket, strQueryDTO);
                }
                else
                {
                    set = JsonConvert.DeserializeObject<DataSet>(buf);
                    if (set.Tables.Count > 1)
                        iTempProductCount = int.Parse(set.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iTempProductCount = m_WsData.GetPageProductListCountFromIndex4Json(m_Ticket, strQueryDTO);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // Same absolute row numbering: page size 10, page 4 gives IDs 31 to 40.
            for (int i = 0; i < set.Tables[0].Rows.Count; i++)
            {
                set.Tables[0].Rows[i]["ID"] = intPageSize * (intPage - 1) + (i + 1);
            }

            // Removing the count table keeps it out of DsFrontProduct; any further tables are
            // still merged.
            if (set.Tables.Count > 1)
            {
                set.Tables.RemoveAt(1);
            }

            DsFrontProduct.Clear();

            DsFrontProduct.Merge(set);
            IntProductCount = iTempProductCount;

            return DataLayerResult.Success;
        }

        /// <summary>
        /// Fills DsClass with one manufacturer's classes that match IsProduct and have F_isShow =
        /// 1, either from cache or from the service.
        /// </summary>
        public DataLayerResult GetClassList4Json(string F_Manufacturer_ID, int IsProduct)
        {
            if (IsUseCache)
            {
                // Clone gives DsClass the cache schema with no rows. The matching rows are then
                // copied in F_OrderID order, so DsClass never shares rows with DsClassCache.
                DsClass = DsClassCache.Clone();
                // IsProduct is inserted as a number and F_Manufacturer_ID as a quoted string in
                // the DataTable filter expression.
                DataRow[] drs = DsClassCache.Tables[0].Select("F_Manufacturer_ID ='" + F_Manufacturer_ID + "' and F_IsProduct = " + IsProduct + " and F_isShow = 1", "F_OrderID");
                for (int i = 0; i < drs.Length; i++)
                {
                    DataRow dr2 = drs[i];
                    DsClass.Tables[0].Rows.Add(dr2.ItemArray);
                }
            }
            else
            {
                DataSet ds = null;
                try
                {
                    // In non-cache mode the filtering is done by the service, and the JSON reply
                    // replaces DsClass as a whole.
                    string buf = m_WsData.GetClassList24Json(m_Ticket, F_Manufacturer_ID, IsProduct);
                    if (string.IsNullOrEmpty(buf))
                    {
                        DataLayerResult dlr = this.GetAuthorizationTicket();
                        if (dlr != DataLayerResult.Success)
                            return dlr;
                        buf = m_WsData.GetClassList24Json(m_Ticket, F_Manufacturer_ID, IsProduct);
                        if (string.IsNullOrEmpty(buf))
                            return DataLayerResult.ConnectionFailed;

                        ds = JsonConvert.DeserializeObject<DataSet>(buf);
                    }
                    else
                        ds = JsonConvert.DeserializeObject<DataSet>(buf);
                }
                catch (Exception ex)
                {
                    return HandleException(ex);
                }
                // DsClass becomes a copy of the deserialized DataSet, so its table layout is
                // whatever the service returned.
                DsClass = ds.Copy();
            }
            return DataLayerResult.Success;
        }
    }
}
