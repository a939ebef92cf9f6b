/*
 * Fetches product, model, appendix and discount records from a remote data service and unpacks
 * them into DataSets. Three lookups can use a SocketClient request instead of the m_WsData proxy
 * when _useSocketAsync is true. Most public methods follow one pattern: call the service with
 * m_Ticket, and treat a null buffer, a -1, a negative count or empty text as failure. On failure
 * they call GetAuthorizationTicket, retry once with the renewed ticket, and report LinkError if
 * the retry also fails. Results are unpacked by ZipUtils.UnZipbuffer and either returned through
 * an out or ref parameter or stored in shared members such as DsProduct, DsProductModel,
 * DsProductAppendix and DsProductAndAppendix, which later reads on this class see. Exceptions
 * raised inside a call are turned into a DataLayerResult by HandleException instead of escaping to
 * the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Velnera.Common.DataWS;
using System.ServiceModel;
using Velnera.Utils;
using System.Windows.Forms;
using Velnera.Common;
using Utils;
using Utils.SocketAsync;



namespace Velnera.Common
{
    public partial class DataLayer2
    {
        #region 只读取数据的方法

        #region 优惠活动

        /// <summary>
        /// 取系列产品价格及时段折扣
        /// </summary>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult GetPublicDiscountALLByTime(DateTime startTime, DateTime endTime, out DataSet ds)
        {
            // ds is nulled first so that every failure path, including a failed ticket renewal,
            // leaves the caller with null rather than a stale set.
            ds = null;
            //打开网页服务
            try
            {
                // A null buffer is the failure signal. The ticket is renewed through
                // GetAuthorizationTicket and the same request is sent once more with the new
                // m_Ticket. A second null gives LinkError, and a failed renewal returns the
                // renewal's own result.
                byte[] buffer = m_WsData.GetPublicDiscountALLByTime(m_Ticket, startTime,endTime);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetPublicDiscountALLByTime(m_Ticket, startTime, endTime);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    //数据解压成DATASET格式
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                // Network, service and decompression errors all come back as a DataLayerResult
                // from HandleException, so callers check the return value instead of catching.
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult DeleteDiscountBySupplier(DataSet ds)
        {
            try
            {
                // The whole DataSet is compressed once and the same buffer is reused for the
                // retry. Only a reply of -1 counts as failure; any other value, including 0, ends
                // in Success and is otherwise discarded.
                byte[] buffer = ZipUtils.Zipbuffer(ds);
                int result = m_WsData.DeleteDiscountBySupplier(m_Ticket, buffer);
                if (result == -1)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    result = m_WsData.DeleteDiscountBySupplier(m_Ticket, buffer);
                    if (result == -1) return DataLayerResult.LinkError;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion
        #region 设备附属类
        /// <summary>
        /// 更改分类种类名称
        /// </summary>
        /// <param name="F_Class_ID"></param>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        /// <returns></returns>
        public DataLayerResult UpdateProductAppendixTypeName(string F_Class_ID, string oldName, string newName)
        {
            try
            {
                // Uses the same -1 convention and single retry as DeleteDiscountBySupplier. The
                // three strings are forwarded unchanged.
                int result = m_WsData.UpdateProductAppendixTypeName(m_Ticket, F_Class_ID, oldName, newName);
                if (result == -1)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    result = m_WsData.UpdateProductAppendixTypeName(m_Ticket, F_Class_ID, oldName, newName);
                    if (result == -1) return DataLayerResult.LinkError;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        #endregion
        #region 设备机型

        /// <summary>
        /// 获取设备机型列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetProductList(string F_Class_ID)
        {
            // The unpacked set is not returned to the caller; on success it replaces DsProduct.
            DataSet ds;
            // 打开网页服务
            try
            {
                // On any failure the method returns before reaching the copy at the end, so
                // DsProduct keeps its previous contents.
                byte[] buffer = m_WsData.GetProductList(m_Ticket,F_Class_ID);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductList(m_Ticket, F_Class_ID);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    // 数据解压成DATASET格式
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Copy gives DsProduct its own schema and rows, so later edits to DsProduct do not
            // reach the unpacked set. ds is always assigned here, because every path that leaves
            // it unset returns earlier.
            DsProduct = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Same fetch-and-retry flow as GetProductList, but the result goes to the caller through
        /// the out parameter and DsProduct is left untouched.
        /// </summary>
        public DataLayerResult GetProductList2(string F_Class_ID,out DataSet ds)
        {
            ds = null;
            // 打开网页服务
            try
            {
                byte[] buffer = m_WsData.GetProductList2(m_Ticket, F_Class_ID);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductList2(m_Ticket, F_Class_ID);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    // 数据解压成DATASET格式
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Page size, page index, sort column name and sort direction are forwarded to the service
        /// without checks, so their ranges and meaning are whatever the service accepts.
        /// </summary>
        public DataLayerResult GetProductList2Page(string F_Class_ID, int intPageSize, int intPageIndex,string OrderName,bool OrderType,out DataSet ds)
        {
            ds = null;
            // 打开网页服务
            try
            {
                byte[] buffer = m_WsData.GetProductList2Page(m_Ticket, F_Class_ID, intPageSize, intPageIndex, OrderName, OrderType);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductList2Page(m_Ticket, F_Class_ID, intPageSize, intPageIndex, OrderName, OrderType);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    // 数据解压成DATASET格式
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// A negative count is the failure signal. Example: the first call returns -1, the ticket
        /// is renewed and the second call returns 42, giving Success with ProductCount 42. If the
        /// second call is also negative, LinkError is returned and ProductCount keeps that negative
        /// value.
        /// </summary>
        public DataLayerResult GetProductList2Count(string F_Class_ID,out int ProductCount)
        {

            try
            {
                ProductCount= m_WsData.GetProductList2Count(m_Ticket, F_Class_ID);
                if (ProductCount < 0)
                { 
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    ProductCount = m_WsData.GetProductList2Count(m_Ticket, F_Class_ID);                    
                    if (ProductCount < 0) return DataLayerResult.LinkError;
                }
            }
            catch (Exception ex)
            {
                // The out parameter must be assigned on every return path, and an exception in the
                // first call can leave it unset, so -1 is written before handing off to
                // HandleException.
                ProductCount = -1;
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取设备机型列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetProductListAllInfo(string F_Class_ID)
        {
            DataSet ds;
            // 打开网页服务
            try
            {
                // Same flow as GetProductList against a different service method. Its result
                // likewise overwrites DsProduct, so the two methods replace each other's data.
                byte[] buffer = m_WsData.GetProductListAllInfo(m_Ticket, F_Class_ID);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductListAllInfo(m_Ticket, F_Class_ID);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    // 数据解压成DATASET格式
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProduct = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 获取设备机型列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetProductListXml(string F_Class_ID)
        {
            string strResult;
            // 打开网页服务
            try
            {
                // This service returns compressed text rather than bytes, so failure is detected
                // only after DeCompress: null or empty text is treated like a null buffer.
                string result =m_WsData.GetProductListXml(m_Ticket, F_Class_ID);
  
                strResult = ZipUtils.DeCompress(result);
                
                if ( string.IsNullOrEmpty(strResult))
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;

                    result = m_WsData.GetProductListXml(m_Ticket, F_Class_ID);
                    
                    strResult =ZipUtils.DeCompress(result);

                    if (string.IsNullOrEmpty(strResult)) return DataLayerResult.LinkError;
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // xmlProduct changes only on success; after a failure it still holds the previous
            // text.
            xmlProduct = strResult;
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取某一产品信息
        /// </summary>
        /// <param name="F_Class_ID"></param>
        /// <param name="F_InnerModel"></param>
        /// <returns></returns>
        public DataLayerResult GetProductInfo(string F_Class_ID, string F_InnerModel)
        {
            DataSet ds;
            // 打开网页服务
            try
            {
                // _useSocketAsync selects the transport for each call. Both transports return null
                // on failure, so the renewal-and-retry logic below works the same for either. The
                // retry reads the field again and passes the renewed m_Ticket.
                byte[] buffer = (_useSocketAsync == true) ? GetProductInfoAsync(m_Ticket, F_Class_ID, F_InnerModel) : m_WsData.GetProductInfo(m_Ticket, F_Class_ID, F_InnerModel);

                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;

                    buffer = (_useSocketAsync == true) ? GetProductInfoAsync(m_Ticket, F_Class_ID, F_InnerModel) : m_WsData.GetProductInfo(m_Ticket, F_Class_ID, F_InnerModel);

                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProduct = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Builds a new SocketClient for each request; the using block disposes it even if
        /// SendReceive throws. The m_Ticket parameter hides the field of the same name, and callers
        /// pass the field's value.
        /// </summary>
        private byte[] GetProductInfoAsync(string m_Ticket, string F_Class_ID, string F_InnerModel)
        {
            byte[] buffer = null;
            using (SocketClient sc = new SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultPayload;

                // The three strings are sent as separate UTF-8 parts, in this order. A null string
                // makes Encoding.UTF8.GetBytes throw ArgumentNullException, which the caller's
                // catch passes to HandleException.
                byte[][] payload = new byte[][]{  System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                                                  System.Text.Encoding.UTF8.GetBytes(F_Class_ID),
                                                  System.Text.Encoding.UTF8.GetBytes(F_InnerModel)
                };

                // The request goes out under service code MsgCodeEnum.DataService with function
                // code 40, and the reply comes back through the out parameters. resultService and
                // resultFunction are not inspected.
                sc.SendReceive((ushort)MsgCodeEnum.DataService, 40, payload, out resultService, out resultFunction, out resultPayload);

                // The reply needs at least two parts. The first two bytes of part 0 are read as a
                // UInt16 status, and only status 1 makes part 1 the compressed result. A null
                // reply, a single-part reply or any other status yields null, which GetProductInfo
                // treats like a failed service call. A part 0 shorter than two bytes makes
                // BitConverter throw into the caller's catch.
                if (resultPayload != null && resultPayload.Length > 1)
                    if (BitConverter.ToUInt16(resultPayload[0], 0) == 1) buffer = resultPayload[1];
            }

            return buffer;
        }

        /// <summary>
        /// 取某一产品信息
        /// </summary>
        /// <param name="F_Model">设备型号</param>
        /// <param name="F_ManufacturerName">生产厂家名称</param>
        /// <returns></returns>
        public DataLayerResult GetProductInfo2(string F_Model, string F_ManufacturerName, ref DataSet ds)
        {
            // The ref argument is overwritten with null on entry, so whatever DataSet the caller
            // passed in is ignored, and null is what remains after any failure.
            ds = null;
            // 打开网页服务
            try
            {
                byte[] buffer = (_useSocketAsync == true) ? GetProductInfo2Async(m_Ticket, F_Model, F_ManufacturerName) : m_WsData.GetProductInfo2(m_Ticket, F_Model, F_ManufacturerName);

                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;

                    buffer = (_useSocketAsync == true) ? GetProductInfo2Async(m_Ticket, F_Model, F_ManufacturerName) : m_WsData.GetProductInfo2(m_Ticket, F_Model, F_ManufacturerName);

                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Uses the same request framing and status check as GetProductInfoAsync. The differences
        /// are function code 41 and the model and manufacturer strings as the last two parts.
        /// </summary>
        private byte[] GetProductInfo2Async(string m_Ticket, string F_Model, string F_ManufacturerName)
        {
            byte[] buffer = null;
            using (SocketClient sc = new SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultPayload;

                byte[][] payload = new byte[][]{  System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                                                  System.Text.Encoding.UTF8.GetBytes(F_Model),
                                                  System.Text.Encoding.UTF8.GetBytes(F_ManufacturerName)
                };

                sc.SendReceive((ushort)MsgCodeEnum.DataService, 41, payload, out resultService, out resultFunction, out resultPayload);

                if (resultPayload != null && resultPayload.Length > 1)
                    if (BitConverter.ToUInt16(resultPayload[0], 0) == 1) buffer = resultPayload[1];
            }

            return buffer;
        }        

        #endregion
       
        /// <summary>
        /// 取设备机型清单
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetProductModelLsit()
        {
            // The result replaces the contents of DsProductModel only after a successful fetch; a
            // failure leaves the old rows in place.
            DataSet ds;
            try
            {                
                byte[] buffer = m_WsData.GetProductModelList(m_Ticket);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductModelList(m_Ticket);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Clear followed by Merge refills the existing DsProductModel object instead of
            // replacing it, so code that holds a reference to that object sees the new rows.
            DsProductModel.Clear();
            DsProductModel.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 查询设备机型
        /// </summary>        
        /// <param name="queryVal"></param>
        /// <returns></returns>
        public DataLayerResult GetProductModelLsit(string queryVal)
        {
            // This filtered overload refills the same DsProductModel, so whichever of the two
            // overloads ran last decides what it holds.
            DataSet ds;
            try
            {                
                byte[] buffer = m_WsData.GetProductModelListByQueryVal(m_Ticket, queryVal);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductModelListByQueryVal(m_Ticket, queryVal);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProductModel.Clear();
            DsProductModel.Merge(ds);
            return DataLayerResult.Success;
        }

        public DataLayerResult GetProductLsit(string queryString, int intPageSize, int intPage)
        {
            DataSet ds;
            int resultCount;
            try
            {                
                 // Fetches a page of products and, in a second service call, the total count for
                 // the same queryString. Only the page buffer decides success: the count is stored
                 // as returned, without a check.
                 byte[] buffer = m_WsData.GetPageProductList(m_Ticket, queryString, intPageSize, intPage);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;

                    buffer = m_WsData.GetPageProductList(m_Ticket, queryString, intPageSize, intPage);
                    // In the retry branch the count is requested before the null check, so that
                    // call is made even when the method then returns LinkError.
                    resultCount = m_WsData.GetProductListCount(m_Ticket, queryString);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    resultCount = m_WsData.GetProductListCount(m_Ticket, queryString);
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // DsProduct and IntProductCount are updated together, and only on success. A failure
            // leaves both at their previous values.
            DsProduct = ds.Copy();
            IntProductCount = resultCount;
            return DataLayerResult.Success;
        }

        #region 产品配置表
        /// <summary>
        /// 取产品配置表列表
        /// </summary>
        /// <param name="Class_ID">类别ID</param>
        /// <returns></returns>
        public DataLayerResult GetProductAppendixList(string Class_ID)
        {
            DataSet ds;

            try
            {
                // GetProductAppendixList and GetProductAppendixInfo both refill DsProductAppendix
                // in place, so the last successful call of either decides its contents.
                byte[] buffer = m_WsData.GetProductAppendixList(m_Ticket, Class_ID);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductAppendixList(m_Ticket, Class_ID);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProductAppendix.Clear();
            DsProductAppendix.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取产品配置表信息
        /// </summary>
        /// <param name="F_InnerModel">设备机型盘点代码</param>
        /// <returns></returns>
        public DataLayerResult GetProductAppendixInfo(string F_InnerModel)
        {
            DataSet ds;

            try
            {
                byte[] buffer = m_WsData.GetProductAppendixInfo(m_Ticket, F_InnerModel);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductAppendixInfo(m_Ticket, F_InnerModel);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProductAppendix.Clear();
            DsProductAppendix.Merge(ds);
            return DataLayerResult.Success;
        }

        public DataLayerResult GetData4ReplaceProduct(string ManufacturerName, string F_Model)
        {
            DataSet ds;

            try
            {
                // Uses the same in-place Clear and Merge refill as DsProductModel.
                // DsData4ReplaceProduct keeps its old rows if the fetch fails.
                byte[] buffer = m_WsData.GetData4ReplaceProduct(m_Ticket, ManufacturerName, F_Model);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetData4ReplaceProduct(m_Ticket, ManufacturerName, F_Model);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsData4ReplaceProduct.Clear();
            DsData4ReplaceProduct.Merge(ds);
            return DataLayerResult.Success;
        }
        #endregion

        public DataLayerResult GetData4ReplaceProduct2(string ManufacturerName, string F_Model)
        {

            // Unlike GetData4ReplaceProduct, this member is nulled first and then assigned
            // directly from UnZipbuffer, so after any failure it is null rather than holding old
            // data.
            DsData4ReplaceProduct2 = null;
            try
            {
                byte[] buffer = m_WsData.GetData4ReplaceProduct2(m_Ticket, ManufacturerName, F_Model);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetData4ReplaceProduct2(m_Ticket, ManufacturerName, F_Model);
                    if (buffer == null) return DataLayerResult.LinkError;
                    DsData4ReplaceProduct2 = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    DsData4ReplaceProduct2 = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 查询设备配置表把手型号查对应生产厂家   F_Model 格式：“设备型号”+“≌”+“厂家名称”
        /// </summary>
        /// <param name="F_Model"></param>
        /// <returns></returns>
        public DataLayerResult GetProductInforFromModal(string F_Model)
        {
            DataSet ds;

            try
            {
                // F_Model is forwarded unchanged, including any ≌ separator. The result is copied
                // into DsProduct, replacing the set from any earlier product lookup.
                byte[] buffer = m_WsData.GetProductInfoFromModel(m_Ticket, F_Model);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductInfoFromModel(m_Ticket, F_Model);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProduct = ds.Copy();
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 取产品信息和产品附属
        /// </summary>
        /// <param name="F_Product_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetProductAndAppendix(Guid F_Product_ID)
        {
            DataSet ds;
            try
            {
                // This is a cache check. If the first column of the first row of
                // DsProductAndAppendix's first table matches the ID, Success is returned without a
                // service call. Both sides go through ToString, so they must produce the same
                // text. A first table with no rows makes Rows[0] throw; the empty catch then falls
                // through to a normal fetch.
                if (this.DsProductAndAppendix != null && this.DsProductAndAppendix.Tables.Count > 0 && this.DsProductAndAppendix.Tables[0].Rows[0].ItemArray[0].ToString() == F_Product_ID.ToString())
                {
                    return DataLayerResult.Success;
                }
            }
            catch
            { }
            try
            {
                // Other methods in this file also replace DsProductAndAppendix, so the cache hit
                // above only occurs while their result still has this ID in its first row.
                byte[] buffer = m_WsData.GetProductAndAppendixByID(m_Ticket, F_Product_ID);
                DataLayerResult dlResult;
                if (buffer == null)
                {
                    dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductAndAppendixByID(m_Ticket, F_Product_ID);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Assigned by reference without Copy, so DsProductAndAppendix is the unpacked set
            // itself.
            DsProductAndAppendix = ds;
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 根据产品名称取产品和附表
        /// </summary>
        /// <param name="F_Model">产品名称</param>
        /// <param name="multi">是否取多个，true：按以空格分隔的多条件 ；false：模糊匹配</param>
        /// <returns></returns>
        public DataLayerResult GetProductAndAppendix(string F_Model, bool multi)
        {
            DataSet ds;
            try
            {
                // F_Model and multi are forwarded as given. How multi splits or matches the text
                // is decided by the service method.
                byte[] buffer = m_WsData.GetProductAndAppendix(m_Ticket, F_Model, multi);
                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    buffer = m_WsData.GetProductAndAppendix(m_Ticket, F_Model, multi);
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProductAndAppendix = ds;
            return DataLayerResult.Success;
        }

        /// <summary>
        /// 批量取产品配置信息
        /// </summary>
        /// <param name="F_ModelList"></param>
        /// <returns></returns>
        public DataLayerResult GetProductAndAppendixs(List<string> F_ModelList)
        {
            DataSet ds;
            try
            {
                // Builds the request as a one-table DataSet with string columns F_Model and
                // F_Manufacturer, one row per list entry. An empty list still sends a request with
                // no rows.
                DataSet dsModel = new DataSet();
                dsModel.Tables.Add(new DataTable());
                dsModel.Tables[0].Columns.Add("F_Model", System.Type.GetType("System.String"));
                dsModel.Tables[0].Columns.Add("F_Manufacturer", System.Type.GetType("System.String"));
                foreach (string F_Model in F_ModelList)
                {
                    DataRow R = dsModel.Tables[0].NewRow();
                    // Each entry must contain ≌. Text before the first ≌ becomes the model, and
                    // text after it becomes the manufacturer. Example: "X1≌M1" gives "X1" and
                    // "M1". For "X1≌" the index is 2, and 3 < 3 is false, so the manufacturer is
                    // "". An entry without ≌ makes Substring(0, -1) throw
                    // ArgumentOutOfRangeException, and the whole call ends in HandleException.
                    R["F_Model"] = F_Model.Substring(0, F_Model.IndexOf("≌"));
                    R["F_Manufacturer"] = F_Model.IndexOf("≌") + 1 < F_Model.Length ? F_Model.Substring(F_Model.IndexOf("≌") + 1) : "";
                    dsModel.Tables[0].Rows.Add(R);
                }
                // The request is compressed once, and the same buffer is sent again on the retry.
                byte[] buffer = Velnera.Utils.ZipUtils.Zipbuffer(dsModel);
                byte[] resultBuffer = m_WsData.GetProductAndAppendixs(m_Ticket, buffer);
                if (resultBuffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    resultBuffer = m_WsData.GetProductAndAppendixs(m_Ticket, buffer);
                    if (resultBuffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(resultBuffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(resultBuffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProductAndAppendix = ds;
            return DataLayerResult.Success;
        }


        /// <summary>
        /// 根据产品名称和厂家ID取产品和附表
        /// </summary>
        /// <param name="F_Model">产品名称</param>
        /// <param name="F_Factory_ID">厂家ID</param>       
        /// <returns></returns> 
        public DataLayerResult GetMyProductAndAppendix(string F_Model, string F_Factory_ID)
        {
            DataSet ds;
            try
            {
                // Selects the transport and retries on failure in the same way as GetProductInfo,
                // with the socket path using function code 180.
                byte[] buffer = (_useSocketAsync == true) ? GetMyProductAndAppendixAsync(m_Ticket, F_Model, F_Factory_ID) : m_WsData.GetMyProductAndAppendix(m_Ticket, F_Model, F_Factory_ID);

                if (buffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;

                    buffer = (_useSocketAsync == true) ? GetMyProductAndAppendixAsync(m_Ticket, F_Model, F_Factory_ID) : m_WsData.GetMyProductAndAppendix(m_Ticket, F_Model, F_Factory_ID);
                    
                    if (buffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsProductAndAppendix = ds;
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Uses the same framing and status check as GetProductInfoAsync. The parts are the ticket,
        /// F_Model and F_Factory_ID.
        /// </summary>
        private byte[] GetMyProductAndAppendixAsync(string m_Ticket, string F_Model, string F_Factory_ID)
        {
            byte[] buffer = null;
            using (SocketClient sc = new SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultPayload;

                byte[][] payload = new byte[][]{  System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                                                  System.Text.Encoding.UTF8.GetBytes(F_Model),
                                                  System.Text.Encoding.UTF8.GetBytes(F_Factory_ID)

                };

                sc.SendReceive((ushort)MsgCodeEnum.DataService, 180, payload, out resultService, out resultFunction, out resultPayload);

                if (resultPayload != null && resultPayload.Length > 1)
                    if (BitConverter.ToUInt16(resultPayload[0], 0) == 1) buffer = resultPayload[1];
            }

            return buffer;
        }

        /// <summary>
        /// 批量取产品配置信息
        /// </summary>
        /// <param name="F_ModelList"></param>
        /// <returns></returns>
        public DataLayerResult GetMyProductAndAppendixs(List<string> F_ModelList, string F_Factory_ID)
        {
            DataSet ds;
            try
            {
                // Splits entries on ≌ exactly as GetProductAndAppendixs does. After fetching, it
                // re-keys the result rows so their F_Model matches the "model≌manufacturer" text
                // the caller used.
                DataSet dsModel = new DataSet();
                dsModel.Tables.Add(new DataTable());
                dsModel.Tables[0].Columns.Add("F_Model", System.Type.GetType("System.String"));
                dsModel.Tables[0].Columns.Add("F_Manufacturer", System.Type.GetType("System.String"));
                foreach (string F_Model in F_ModelList)
                {
                    DataRow R = dsModel.Tables[0].NewRow();
                    R["F_Model"] = F_Model.Substring(0, F_Model.IndexOf("≌"));
                    R["F_Manufacturer"] = F_Model.IndexOf("≌") + 1 < F_Model.Length ? F_Model.Substring(F_Model.IndexOf("≌") + 1) : "";
                    dsModel.Tables[0].Rows.Add(R);
                }
                byte[] buffer = Velnera.Utils.ZipUtils.Zipbuffer(dsModel);
                byte[] resultBuffer = m_WsData.GetMyProductAndAppendixs(m_Ticket, buffer, F_Factory_ID);
                if (resultBuffer == null)
                {
                    DataLayerResult dlResult = GetAuthorizationTicket();
                    if (dlResult != DataLayerResult.Success) return dlResult;
                    resultBuffer = m_WsData.GetMyProductAndAppendixs(m_Ticket, buffer, F_Factory_ID);
                    if (resultBuffer == null) return DataLayerResult.LinkError;
                    ds = ZipUtils.UnZipbuffer(resultBuffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(resultBuffer);
                }
                // Re-keying runs only when the first result table has rows; otherwise ds is stored
                // exactly as unpacked.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Clone copies the schema without rows, so ds2 collects the extra rows in the
                    // same shape before they are merged back.
                    DataSet ds2 = ds.Clone();
                    foreach (DataRow dr in dsModel.Tables[0].Rows)
                    {
                        if (dr["F_Manufacturer"].ToString() == "")
                        {
                            // Single quotes are doubled because DataTable.Select filters use
                            // single-quoted literals. Example: the model A'B becomes the filter
                            // F_Model='A''B'.
                            DataRow[] drs = ds.Tables[0].Select("F_Model='" + dr["F_Model"].ToString().Replace("'", "''") + "'");
                            if (drs.Length > 0)
                            {
                                bool added = false;
                                foreach (DataRow ddr in drs)
                                {
                                    // For a request row with no manufacturer, the first matching
                                    // result row with a blank F_Manufacturer_Name is preferred. If
                                    // there is none, the first match is used, so each such request
                                    // adds at most one copy.
                                    if (ddr["F_Manufacturer_Name"].ToString().Trim() == "")
                                    {
                                        ds2.Tables[0].Rows.Add(ddr.ItemArray);
                                        added = true;
                                        break;
                                    }
                                }
                                if (!added) ds2.Tables[0].Rows.Add(drs[0].ItemArray);
                                // Appending ≌ makes the copied row's F_Model equal the request
                                // text "X1≌", so the caller can look it up by the same string it
                                // sent.
                                ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["F_Model"] = ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["F_Model"] + "≌";
                            }
                        }
                    }
                    // This loop must run after the previous one. It rewrites F_Model in ds itself,
                    // while the Select and the ItemArray copies above need the original model
                    // text. Running it first would break the Select and produce keys like
                    // "X1≌name≌".
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // A row with a non-blank short name gets an extra copy keyed by model, ≌
                        // and the untrimmed short name. Every original row is then re-keyed with
                        // the trimmed full name. Example: model "X1", name "Alpha ", short "AL"
                        // gives a copy "X1≌AL" and the original "X1≌Alpha".
                        if (dr["F_Manufacturer_ShortName"].ToString().Trim() != "")
                        {
                            ds2.Tables[0].Rows.Add(dr.ItemArray);
                            ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["F_Model"] = ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["F_Model"] + "≌" + ds2.Tables[0].Rows[ds2.Tables[0].Rows.Count - 1]["F_Manufacturer_ShortName"];
                        }
                        dr["F_Model"] = dr["F_Model"] + "≌" + dr["F_Manufacturer_Name"].ToString().Trim();
                    }
                    // Merge adds the ds2 rows to ds. If the table defines a primary key, rows with
                    // an equal key are merged into existing rows instead of being added.
                    ds.Merge(ds2);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // Clear empties the previously held DataSet in place before the field is pointed at
            // ds, so any other reference to the old object sees it empty. This happens only on
            // success.
            this.DsProductAndAppendix.Clear();
            DsProductAndAppendix = ds;
            return DataLayerResult.Success;
        }
        #endregion
    }
}
