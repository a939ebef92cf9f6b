/*
 * Forwards requests about showrooms, winning-bid products, visit counts, price votes, suppliers
 * and discounts to the remote data service m_WsData, and turns its raw replies into
 * DataLayerResult codes. Most methods follow the same sequence: call the service with the cached
 * m_Ticket, treat a sentinel reply (0, -1, null or "-1", depending on the method) as a refused
 * ticket, call GetAuthorizationTicket, and repeat the call once. Reads get zipped buffers that
 * ZipUtils.UnZipbuffer turns into DataSets. Those are copied into shared DataSet properties with
 * Clear and Merge, assigned to a property, or handed back through an out parameter. Many calls
 * also depend on CurrentFactoryDTO being set, since its guid identifies the current factory, and
 * two reads switch to a socket client when _useSocketAsync is set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using Velnera.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velnera.Common.AuthWS;
using Velnera.Common.DataWS;

namespace Velnera.Common
{
    public partial class DataLayer2 
    {
        #region 展厅部分

        /// <summary>
        /// 隐藏/显示展厅
        /// </summary>
        /// <param name="F_Drawer_IDs"></param>
        /// <param name="F_isShow"></param>
        /// <returns></returns>
        public DataLayerResult ShowHideFactoryDrawer(string F_Drawer_IDs, bool F_isShow)
        {
            try
            {
                // F_Drawer_IDs is passed through unchanged as a single string, together with the
                // ticket cached in m_Ticket.
                int result = this.m_WsData.ShowHideFactoryDrawer(this.m_Ticket, F_Drawer_IDs, F_isShow);
                // A reply of 0 is read as a refused ticket. A fresh ticket is requested and, only
                // if that succeeds, the same request is sent once more. If GetAuthorizationTicket
                // fails, its own result code is returned as is.
                if (result == 0)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    // The retry reads this.m_Ticket again, so it carries whatever ticket
                    // GetAuthorizationTicket left there.
                    result = this.m_WsData.ShowHideFactoryDrawer(this.m_Ticket, F_Drawer_IDs, F_isShow);
                }

                // Only 0 and -1 map to errors. Any other reply, for example 1 or 5, leaves the
                // switch and ends as Successed. A second 0 after a fresh ticket becomes
                // AuthorizationFailed.
                switch (result)
                {
                    case 0:
                        return DataLayerResult.AuthorizationFailed;
                    case -1:
                        return DataLayerResult.Failed;

                }
            }
            catch (Exception ex)
            {
                // Exceptions from the service call or from the ticket refresh become a result code
                // through HandleException instead of being rethrown.
                return this.HandleException(ex);
            }
            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 删除展厅
        /// </summary>
        /// <param name="F_Drawer_IDs"></param>
        /// <returns></returns>
        public DataLayerResult DeleteFactoryDrawer(string F_Drawer_IDs)
        {
            try
            {
                // Uses the same reply convention as ShowHideFactoryDrawer: 0 means the ticket was
                // refused and triggers one refresh and retry, and -1 means the service reported
                // failure.
                int result = this.m_WsData.DeleteFactoryDrawer(this.m_Ticket, F_Drawer_IDs);
                if (result == 0)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    result = this.m_WsData.DeleteFactoryDrawer(this.m_Ticket, F_Drawer_IDs);
                }

                // Trace: a first reply of 0 followed by a retry of 0 gives AuthorizationFailed. A
                // first reply of 0 followed by a retry of 1 gives Successed. A first reply of -1
                // gives Failed without any retry.
                switch (result)
                {
                    case 0:
                        return DataLayerResult.AuthorizationFailed;
                    case -1:
                        return DataLayerResult.Failed;

                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.Successed;
        }
        #endregion


        #region 智能推荐
        /// <summary>
        /// 获取我的中标产品
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="intPageSize"></param>
        /// <param name="intPage"></param>
        /// <param name="strOrderName"></param>
        /// <param name="bSortType"></param>
        /// <returns></returns>
        public DataLayerResult GetWinnerProjectList(QueryWinnerProjectDTO dto, int intPageSize, int intPage, string strOrderName, bool bSortType)
        {
            // ds is assigned only inside the try, but each path that reaches the merge below has
            // set it, because every failure returns early.
            DataSet ds;
            int count = 0;
            try
            {
                
                // _useSocketAsync picks the transport. Either GetWinnerProjectListAsync or the web
                // service method receives the same ticket, filter DTO, paging and sort arguments,
                // and the result is a zipped buffer or null.
                var buffer = _useSocketAsync
                    ? GetWinnerProjectListAsync(m_Ticket, dto, intPageSize, intPage, strOrderName, bSortType)
                    : m_WsData.GetWinnerProjectList(m_Ticket, dto, intPageSize, intPage, strOrderName, bSortType);
                

                // A null buffer is taken as a refused ticket, so the ticket is refreshed and the
                // request is repeated once through the same transport. A second null is reported
                // as NetworkException.
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = _useSocketAsync
                        ? GetWinnerProjectListAsync(m_Ticket, dto, intPageSize, intPage, strOrderName, bSortType)
                        : m_WsData.GetWinnerProjectList(m_Ticket, dto, intPageSize, intPage, strOrderName, bSortType);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }
                    ds = ZipUtils.UnZipbuffer(buffer);

                    // The unzipped DataSet carries a count in its second table, and the first cell
                    // of the first row is parsed as an int, so "37" there gives a count of 37. A
                    // missing table or row, or a non-numeric cell, throws and is handled by
                    // HandleException.
                    count = int.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                }
                else
                {
                    // This decodes the same way as the retry branch. Both branches set ds and
                    // count, so they must stay in step.
                    ds = ZipUtils.UnZipbuffer(buffer);

                    count = int.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                }
                
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            // The shared DsWinnerProduct instance is cleared and refilled with Merge rather than
            // replaced, so anything holding that instance keeps a valid reference. It is touched
            // only after fetch and parse succeed, so a failed call leaves the previous contents in
            // place.
            this.DsWinnerProduct.Clear();
            this.DsWinnerProduct.Merge(ds);
            // IntWinnerProductCount is updated right after the rows, so the count and the data
            // come from the same reply.
            this.IntWinnerProductCount = count;
            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 获取我的所有中标列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetWinnerProjects()
        {
            DataSet ds;
            try
            {
                // Unlike GetWinnerProjectList, this always goes through the web service and sends
                // only the ticket.
                var buffer = this.m_WsData.GetWinnerProjects(this.m_Ticket);
                // A null reply leads to one ticket refresh and retry, and a second null becomes
                // NetworkException.
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetWinnerProjects(this.m_Ticket);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            // DsWinnerProducts is refilled in place. On any early return its old contents stay.
            this.DsWinnerProducts.Clear();
            this.DsWinnerProducts.Merge(ds);
            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 获取当前品类和品牌的各主管参观人次
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetVisitCount4ClassAndManufacturer()
        {
            DataSet ds;
            try
            {
                // No factory argument is sent here, while GetMyVisitCount4ClassAndManufacturer
                // passes the current factory guid. Both write into
                // DsVisitCount4ClassAndManufacturer, so whichever ran last decides its contents.
                var buffer = this.m_WsData.GetVisitCount4ClassAndManufacturer(this.m_Ticket);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetVisitCount4ClassAndManufacturer(this.m_Ticket);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            this.DsVisitCount4ClassAndManufacturer.Clear();
            this.DsVisitCount4ClassAndManufacturer.Merge(ds);
            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 获取当前品类和品牌的各厂家参观情况
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetMyVisitCount4ClassAndManufacturer()
        {
            DataSet ds;
            try
            {
                // CurrentFactoryDTO must be set before this is called, and its guid is sent as a
                // string. A null CurrentFactoryDTO throws inside the try and ends in
                // HandleException.
                var buffer = this.m_WsData.GetMyVisitCount4ClassAndManufacturer(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString());
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetMyVisitCount4ClassAndManufacturer(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString());
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            // This replaces whatever GetVisitCount4ClassAndManufacturer last stored in the same
            // DataSet.
            this.DsVisitCount4ClassAndManufacturer.Clear();
            this.DsVisitCount4ClassAndManufacturer.Merge(ds);
            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 插入 访问品类和品牌的次数
        /// </summary>
        /// <param name="classId"></param>
        /// <returns></returns>
        public DataLayerResult InsertVisitCount4ClassAndManufacturer(string classId)
        {
            try
            {
                // Records a visit for classId against the current factory guid. A reply of 0
                // triggers a ticket refresh and one retry.
                var resultVal = this.m_WsData.InsertVisitCount(this.m_Ticket, classId, this.CurrentFactoryDTO.guid.ToString());
                if (resultVal == 0)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    resultVal = this.m_WsData.InsertVisitCount(this.m_Ticket, classId, this.CurrentFactoryDTO.guid.ToString());
                }

                // After the retry, 0 maps to AuthorizationFailed, -1 to Failed and 1 to Successed.
                // Any other value leaves the switch and also ends as Successed at the bottom.
                switch (resultVal)
                {
                    case 0:
                        return DataLayerResult.AuthorizationFailed;
                    case -1:
                        return DataLayerResult.Failed;
                    case 1:
                        return DataLayerResult.Successed;
                }
            }
            catch(Exception ex)
            {
                // Unlike most methods here, exceptions are logged and reported as Failed instead
                // of going through HandleException, so the caller cannot tell them apart from a -1
                // reply.
                log.Error(null, ex);

                return DataLayerResult.Failed;
            }

            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 获取抽查项目
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult GetWinnerFileListExt(QueryWinnerFileDTO dto)
        {
            DataSet ds;
            try
            {
                // The query DTO is sent unchanged. The reply replaces the contents of
                // DsWinnerFileList through Clear and Merge, but only once unzipping succeeds.
                var buffer = this.m_WsData.GetWinnerFileListExt(this.m_Ticket, dto);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetWinnerFileListExt(this.m_Ticket, dto);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            this.DsWinnerFileList.Clear();
            this.DsWinnerFileList.Merge(ds);
            return DataLayerResult.Successed;
        }
        
        #endregion  智能推荐

        #region 报价投票
        /// <summary>
        /// 插入报价投票
        /// </summary>
        /// <param name="F_Product_ID">Product Id</param>
        /// <param name="F_Agreement">是否同意 0 不同意 1 同意</param>
        /// <param name="F_Comment">如果选择 不同意 需要填写原因</param>
        /// <param name="F_Factory_ID">当前厂家Id</param>
        /// <param name="F_Member_ID">当前登录人ID</param>
        /// <param name="F_IP">IP地址</param>
        /// <param name="F_Create_Time">当前时间</param>
        /// <param name="F_OprationType">0提交投票 1更新投票</param>
        /// <param name="F_UserType">用户类型 3 零售商 4 消费者</param>
        /// <returns></returns>
        public DataLayerResult InsertPriceVote(string F_Product_ID, bool F_Agreement, string F_Comment, string F_Factory_ID, string F_Member_ID, string F_IP, string F_Create_Time, int F_OprationType, int F_UserType, out int resultVal)
        {
            // resultVal starts at 1 so the out parameter is assigned even when the first service
            // call throws. In that case the caller sees 1 alongside the HandleException code.
            resultVal = 1;
            try
            {
                resultVal = this.m_WsData.InsertPriceVote(this.m_Ticket, F_Product_ID, F_Agreement, F_Comment, F_Factory_ID, F_Member_ID, F_IP, F_Create_Time, F_OprationType, F_UserType);
                // -2 is accepted as a successful outcome and returned at once with resultVal still
                // -2, so a caller can tell it apart from an ordinary positive reply. It is checked
                // before the below-1 test, which would otherwise treat it as a refused ticket.
                if (resultVal == -2)
                    return DataLayerResult.Successed;
                // Any other value below 1, such as 0 or -1, triggers one ticket refresh and a
                // retry with identical arguments.
                if(resultVal <1)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    resultVal = this.m_WsData.InsertPriceVote(this.m_Ticket, F_Product_ID, F_Agreement, F_Comment, F_Factory_ID, F_Member_ID, F_IP, F_Create_Time, F_OprationType, F_UserType);
                    if (resultVal == -2)
                        return DataLayerResult.Successed;
                }

                // Trace: a first reply of 0 and a retry of 4 give Successed with resultVal 4. A
                // first reply of -1 and a retry of -1 give Failed with resultVal -1. A retry of -2
                // gives Successed with resultVal -2.
                if (resultVal < 1)
                    return DataLayerResult.Failed;
                
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;
        }


        /// <summary>
        /// 获取某产品报价
        /// </summary>
        /// <param name="F_Product_ID"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult GetPriceVoteStatistics(string F_Product_ID, out DataSet ds)
        {
            // ds is set to null first, so the out parameter is null on any return other than
            // Successed.
            ds = null;
            try
            {
                // _useSocketAsync chooses the transport, as in GetWinnerProjectList. The socket
                // path returns null both for a bad status and for a short reply, and that null is
                // handled exactly like a refused ticket.
                var buffer = _useSocketAsync
                    ? GetPriceVoteStatisticsAsync(m_Ticket, F_Product_ID)
                    : m_WsData.GetPriceVoteStatisticsDS(m_Ticket, F_Product_ID);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = _useSocketAsync
                        ? GetPriceVoteStatisticsAsync(m_Ticket, F_Product_ID)
                    : this.m_WsData.GetPriceVoteStatisticsDS(this.m_Ticket, F_Product_ID);

                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    
                    }

                    // The DataSet leaves only through ds. Unlike the list methods, nothing is
                    // stored on the instance.
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;

        }

        /// <summary>
        /// Sends the ticket and product ID over a new socket connection and returns the payload of
        /// a reply with status 1, or null. The parameter m_Ticket hides the field of the same name,
        /// so the value the caller passes is what gets sent.
        /// </summary>
        private byte[] GetPriceVoteStatisticsAsync(string m_Ticket, string F_Product_ID)
        {
            byte[] buffer = null;
            // A new client is built for each call from _SocketHost and _SocketPort, and the using
            // block disposes it when the method returns.
            using (var client = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] resultBody;
                // The request body is two UTF-8 frames in fixed order, ticket first and then
                // product ID. A null argument makes Encoding.GetBytes throw ArgumentNullException,
                // which reaches the caller's catch.
                var arg = new[]
                {
                    System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                    System.Text.Encoding.UTF8.GetBytes(F_Product_ID)
                };
                // The reply's service and function codes come back in resultService and
                // resultFunction but are not checked. Only resultBody is read.
                client.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 90, arg, out resultService, out resultFunction, out resultBody);
                // A reply is accepted when it has at least two frames and the first frame, read as
                // a UInt16 in machine byte order, equals 1. The second frame is then the zipped
                // DataSet. A first frame shorter than two bytes makes BitConverter throw.
                if (resultBody != null && resultBody.Length > 1 && BitConverter.ToUInt16(resultBody[0], 0) == 1)
                {

                    buffer = resultBody[1];

                }
            }
            // A null here tells GetPriceVoteStatistics to refresh the ticket and retry.
            return buffer;
        }
        #endregion 报价投票

        #region 我的供应商
        /// <summary>
        /// 插入我的供应商
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertSupplier(DataWS.FactoryDTO dto, out int resulutVal)
        {
            // resulutVal returns the service's raw int code to the caller. It starts at 0 so it is
            // assigned even when the call throws.
            resulutVal = 0;
            try
            {
                // The supplier DTO is sent together with the current factory guid.
                resulutVal = this.m_WsData.InsertSupplier(this.m_Ticket, dto, this.CurrentFactoryDTO.guid.ToString());
                // A reply of 0 triggers a refresh and retry, and a second 0 is reported as
                // NetworkException. Any non-zero reply, negative ones included, ends as Successed,
                // with the raw value left in resulutVal.
                if (resulutVal == 0)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    resulutVal = this.m_WsData.InsertSupplier(this.m_Ticket, dto, this.CurrentFactoryDTO.guid.ToString());
                    if (resulutVal == 0)
                    {
                        return DataLayerResult.NetworkException;
                    }
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 插入一个客户服务品牌折扣
        /// </summary>
        /// <param name="F_Manufacturer_ID"></param>
        /// <param name="F_Class_ID"></param>
        /// <param name="F_Discount"></param>
        /// <returns></returns>
        public DataLayerResult InsertDiscount(string F_Manufacturer_ID, string F_Class_ID, double F_Discount, double F_Discount4Appendix, string F_Contact, string F_Tel, string F_Factory_ID, string F_Member_ID, string F_IP, int F_UserType)
        {
            try
            {
                // Unlike the supplier methods, the factory and member IDs come from the caller
                // here rather than from CurrentFactoryDTO.
                var result = this.m_WsData.InsertDiscount(this.m_Ticket, F_Manufacturer_ID, F_Class_ID, F_Discount, F_Discount4Appendix, F_Contact, F_Tel, F_Factory_ID, F_Member_ID, F_IP,F_UserType);
                // Any reply below 1 triggers one refresh and retry. A retry still below 1, for
                // example 0 or -1, becomes NetworkException.
                if (result < 1)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    result = this.m_WsData.InsertDiscount(this.m_Ticket, F_Manufacturer_ID, F_Class_ID, F_Discount, F_Discount4Appendix, F_Contact, F_Tel, F_Factory_ID, F_Member_ID, F_IP, F_UserType);
                    if (result < 1)
                    {
                        return DataLayerResult.NetworkException;
                    }
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 修改我的供应商信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateSupplier(DataWS.FactoryDTO dto)
        {
            try
            {
                int resultVal = this.m_WsData.UpdateSupplier(this.m_Ticket, dto, this.CurrentFactoryDTO.guid.ToString());
                // A reply of 0 is retried after a fresh ticket, and a second 0 becomes
                // AuthorizationFailed. A -1 becomes NetworkException whether it came first or from
                // the retry, and any other value is Successed.
                if (resultVal == 0)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    resultVal = this.m_WsData.UpdateSupplier(this.m_Ticket, dto, this.CurrentFactoryDTO.guid.ToString());
                    if (resultVal == 0)
                    {
                        return DataLayerResult.AuthorizationFailed;
                    }
                    if (resultVal == -1)
                    {
                        return DataLayerResult.NetworkException;
                    }
                }

                // This catches a -1 from the first call, which skips the retry block.
                if (resultVal == -1)
                {
                    return DataLayerResult.NetworkException;
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 删除我的供应商
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <returns></returns>
        public DataLayerResult DeleteSupplier(string SupplierId)
        {
            try
            {
                int resultVal = this.m_WsData.DeleteSupplier(this.m_Ticket, SupplierId, this.CurrentFactoryDTO.guid.ToString());
                // A reply of 0 triggers a refresh and retry, and -1 on either attempt becomes
                // NetworkException. A retry that returns 0 again passes both -1 checks and ends as
                // Successed, as does any other value.
                if (resultVal == 0)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    resultVal = this.m_WsData.DeleteSupplier(this.m_Ticket, SupplierId, this.CurrentFactoryDTO.guid.ToString());
                    if (resultVal == -1)
                    {
                        return DataLayerResult.NetworkException;
                    }
                }

                // This handles a -1 from the first call, which bypasses the retry block.
                if (resultVal == -1)
                {
                    return DataLayerResult.NetworkException;
                }


            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 获取当前商家的供应商列表
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetMySupplierList()
        {
            DataSet ds;
            try
            {
                // Requests the suppliers for the current factory guid. The unzipped DataSet
                // replaces the rows of DsMySupplierList in place, but only after the reply
                // decodes.
                var buffer = this.m_WsData.GetSupplierList(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString());
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetSupplierList(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString());
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }

                    ds = ZipUtils.UnZipbuffer(buffer);

                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            this.DsMySupplierList.Clear();
            this.DsMySupplierList.Merge(ds);
            return DataLayerResult.Successed;

        }

        /// <summary>
        /// 获取当前商家 我的应商折扣
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetMySupplierDiscountList()
        {
            DataSet ds;
            try
            {
                // This overload and the bool overload both refill DsMySupplierDiscountList and
                // differ only in the service method and the ShowInnerSupplier flag. Whichever runs
                // last decides what that DataSet holds.
                var buffer = this.m_WsData.GetSupplierDiscountList(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString());
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetSupplierDiscountList(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString());
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }

                    ds = ZipUtils.UnZipbuffer(buffer);

                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            this.DsMySupplierDiscountList.Clear();
            this.DsMySupplierDiscountList.Merge(ds);
            return DataLayerResult.Successed;

        }

        /// <summary>
        /// 获取当前商家 我的应商折扣
        /// </summary>
        /// <param name="ShowInnerSupplier"></param>
        /// <returns></returns>
        public DataLayerResult GetMySupplierDiscountList(bool ShowInnerSupplier)
        {
            DataSet ds;
            try
            {
                // ShowInnerSupplier is forwarded unchanged to GetSupplierDiscountListOption.
                var buffer = this.m_WsData.GetSupplierDiscountListOption(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString(), ShowInnerSupplier);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetSupplierDiscountListOption(this.m_Ticket, this.CurrentFactoryDTO.guid.ToString(), ShowInnerSupplier);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }

                    ds = ZipUtils.UnZipbuffer(buffer);

                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            this.DsMySupplierDiscountList.Clear();
            this.DsMySupplierDiscountList.Merge(ds);
            return DataLayerResult.Successed;

        }

        /// <summary>
        /// 获取供应商折扣
        /// </summary>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public DataLayerResult GetMySupplierDiscountList(string ClassId, string innerModel)
        {
            DataSet ds;
            try
            {
                // This overload does not use CurrentFactoryDTO. ClassId and innerModel go straight
                // to GetSupplierDiscountList2, and the results land in the separate
                // DsMySupplierDiscountList2, leaving the other overloads' data untouched.
                var buffer = this.m_WsData.GetSupplierDiscountList2(this.m_Ticket, ClassId, innerModel);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetSupplierDiscountList2(this.m_Ticket, ClassId, innerModel);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }

                    ds = ZipUtils.UnZipbuffer(buffer);

                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            this.DsMySupplierDiscountList2.Clear();
            this.DsMySupplierDiscountList2.Merge(ds);
            return DataLayerResult.Successed;

        }

        /// <summary>
        /// 判断当前厂家. 品牌和品类之间的折扣信息
        /// </summary>
        /// <param name="FactoryId"></param>
        /// <param name="SupplierId"></param>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public DataLayerResult GetDoubleDisCount(string FactoryId, string SupplierId, string ClassId)
        {
            // DoubleDisCount is reset to null first. It stays null when the call fails, when the
            // service returns null or an empty string, or when parsing throws.
            this.DoubleDisCount = null;
            try
            {
                string result = this.m_WsData.GetClassDiscount(this.m_Ticket, FactoryId, SupplierId, ClassId);
                // The service answers with text, and "-1" is the marker that triggers a refresh
                // and retry. A second "-1" becomes NetworkException.
                if (result == "-1")
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    result = this.m_WsData.GetClassDiscount(this.m_Ticket, FactoryId, SupplierId, ClassId);
                    if (result == "-1")
                    {
                        return DataLayerResult.NetworkException;

                    }
                    else if (!string.IsNullOrEmpty(result))
                    {
                        // double.Parse uses the current culture, so "0.85" becomes 0.85 where the
                        // decimal separator is a dot. Text that cannot be parsed throws and is
                        // handled by HandleException.
                        this.DoubleDisCount = double.Parse(result);
                    }
                }
                else if (!string.IsNullOrEmpty(result))
                {
                    // The same parse applies to a first reply that was not the "-1" marker.
                    this.DoubleDisCount = double.Parse(result);

                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 是否有供应商品牌折扣
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <param name="ManufacturerId"></param>
        /// <returns></returns>
        public int HasSupplierManufacturerDiscount(string SupplierId, string ManufacturerId)
        {
            // Returns the service's int code directly instead of a DataLayerResult, and uses -1
            // for a failed ticket refresh and for any caught exception.
            int resultVal;
            // CurrentFactoryDTO is read before the try block, so an exception from it reaches the
            // caller rather than the log.
            string FactoryId = this.CurrentFactoryDTO.guid.ToString();
            try
            {
                resultVal = this.m_WsData.HasSupplierManufacturerDiscount(this.m_Ticket, FactoryId, SupplierId, ManufacturerId);
                // A -1 from the service triggers one refresh and retry. The retry's value, even
                // another -1, is returned unchanged, so -1 from this method covers refusal,
                // refresh failure and exceptions alike.
                if (resultVal == -1)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return -1;

                    resultVal = this.m_WsData.HasSupplierManufacturerDiscount(this.m_Ticket, FactoryId, SupplierId, ManufacturerId);

                }
            }
            catch (Exception ex)
            {
                log.Error(null, ex);
                return -1;

            }

            return resultVal;
        }

        /// <summary>
        /// 修改供应商 品牌 折扣信息
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <param name="ManufacturerId"></param>
        /// <returns></returns>
        public DataLayerResult UpdateSupplierManufacturerDiscount(string SupplierId, string ManufacturerId, double Discount, double Discount4Appendix)
        {
            int resultVal;
            // The factory guid is read outside the try, as in HasSupplierManufacturerDiscount.
            string FactoryId = this.CurrentFactoryDTO.guid.ToString();
            try
            {
                resultVal = this.m_WsData.UpdateSupplierManufacturerDiscount(this.m_Ticket, FactoryId, SupplierId, ManufacturerId, Discount, Discount4Appendix);

                // A -1 triggers one refresh and retry, and a second -1 becomes NetworkException.
                // Every other value, including 0, counts as Successed.
                if (resultVal == -1)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    resultVal = this.m_WsData.UpdateSupplierManufacturerDiscount(this.m_Ticket, FactoryId, SupplierId, ManufacturerId, Discount, Discount4Appendix);
                    if (resultVal == -1)
                    {
                        return DataLayerResult.NetworkException;
                    }
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 检查产品是否已存在供应商的 品类 折扣
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public int HasSupplierClassDiscount(string SupplierId, string ClassId)
        {
            int resultVal;
            string FactoryId = this.CurrentFactoryDTO.guid.ToString();
            try
            {
                // This mirrors HasSupplierManufacturerDiscount with a class ID in place of the
                // manufacturer ID. Here too, -1 means refusal after the retry, a failed refresh or
                // an exception.
                resultVal = this.m_WsData.HasSupplierClassDiscount(this.m_Ticket, FactoryId, SupplierId, ClassId);
                if (resultVal == -1)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return -1;

                    resultVal = this.m_WsData.HasSupplierClassDiscount(this.m_Ticket, FactoryId, SupplierId, ClassId);

                }
            }
            catch (Exception ex)
            {
                log.Error(null, ex);
                return -1;

            }

            return resultVal;
        }

        /// <summary>
        /// 更新该产品关联的供应商的 品类 折扣
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public DataLayerResult UpdateSupplierClassDiscount(string SupplierId, string ClassId, double Discount, double Discount4Appendix)
        {
            int resultVal;
            string FactoryId = this.CurrentFactoryDTO.guid.ToString();
            try
            {
                resultVal = this.m_WsData.UpdateSupplierClassDiscount(this.m_Ticket, FactoryId, SupplierId, ClassId, Discount, Discount4Appendix);
                // A -1 is retried once after a fresh ticket. A second -1 becomes NetworkException,
                // and any other reply is Successed.
                if (resultVal == -1)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    resultVal = this.m_WsData.UpdateSupplierClassDiscount(this.m_Ticket, FactoryId, SupplierId, ClassId, Discount, Discount4Appendix);
                    if (resultVal == -1)
                    {
                        return DataLayerResult.NetworkException;
                    }
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;
        }

        /// <summary>
        /// 删除我的供应商折扣
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <param name="ManufacturerId"></param>
        /// <param name="ClassId"></param>
        /// <returns></returns>
        public DataLayerResult DeleteMySupplierDiscount(string SupplierId, string ManufacturerId, string ClassId)
        {
            // The factory guid is read outside the try, so a missing CurrentFactoryDTO throws to
            // the caller.
            var FactoryId = this.CurrentFactoryDTO.guid.ToString();
            try
            {
                var retVal = m_WsData.DeleteMySupplierDiscount(m_Ticket, FactoryId, SupplierId, ManufacturerId, ClassId);
                // Every path returns from inside this switch, so no return follows the try block.
                // A -1 leads to a refresh and one retry, 0 is Failed, and anything else is
                // Successed.
                switch (retVal)
                {
                    case -1:
                        {
                            var auth = GetAuthorizationTicket();
                            if (auth != DataLayerResult.Successed)
                                return auth;
                            retVal =
                                m_WsData.DeleteMySupplierDiscount(m_Ticket, FactoryId, SupplierId, ManufacturerId,
                                    ClassId);

                            // The retry's reply uses the same mapping, except that -1 now becomes
                            // NetworkException instead of another retry.
                            switch (retVal)
                            {
                                case -1:
                                    return DataLayerResult.NetworkException;

                                case 0:
                                    return DataLayerResult.Failed;
                                default:
                                    return DataLayerResult.Successed;
                            }
                        }
                    case 0:
                        return DataLayerResult.Failed;
                    default:
                        return DataLayerResult.Successed;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged here and also passed to HandleException for the returned
                // code.
                log.Error(null, ex);
                return HandleException(ex);

            }
            
        }
        #endregion  供应商管理

        #region 公共折扣
        /// <summary>
        /// 获取 公共折扣
        /// </summary>
        /// <param name="F_Class_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetClassDiscount4Page(string F_Class_ID, int intPageSize, int intPage)
        {
            // DsPublicSupplierDiscount is reset to null and then assigned the unzipped DataSet
            // directly rather than merged. Each successful call therefore gives it a new instance,
            // and any failure leaves it null.
            this.DsPublicSupplierDiscount = null;
            try
            {
                // Paging values go to the service unchanged. A null reply means a refused ticket
                // and gets one refresh and retry.
                var buffer = this.m_WsData.GetClassDiscount4Page(this.m_Ticket,F_Class_ID, intPageSize, intPage);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetClassDiscount4Page(this.m_Ticket, F_Class_ID, intPageSize, intPage);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }

                    this.DsPublicSupplierDiscount = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    this.DsPublicSupplierDiscount = ZipUtils.UnZipbuffer(buffer);
                }

          
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;

        }

        /// <summary>
        /// 获取所有公共供应商折扣
        /// </summary>
        /// <param name="F_Class_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetPublicClassDiscountALL(string F_Class_ID, out DataSet ds)
        {
            // ds starts as null, so it is null whenever the result is not Successed.
            ds = null;
            try
            {
                // Fetches all public discounts for F_Class_ID in one unpaged reply. A null reply
                // triggers a refresh and retry, and a second null becomes NetworkException.
                var buffer = this.m_WsData.GetPublicClassDiscountALL(this.m_Ticket, F_Class_ID);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetPublicClassDiscountALL(this.m_Ticket, F_Class_ID);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }

                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;

        }

        /// <summary>
        /// 获取所有公共品牌折扣
        /// </summary>
        /// <param name="F_Manufacturer_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetPublicManufacturerDiscountALL(string F_Manufacturer_ID, out DataSet ds)
        {
            ds = null;
            try
            {
                // This follows the same pattern as GetPublicClassDiscountALL but is keyed by
                // manufacturer ID. The result leaves only through ds, and nothing is kept on the
                // instance.
                var buffer = this.m_WsData.GetPublicManufacturerDiscountALL(this.m_Ticket, F_Manufacturer_ID);
                if (buffer == null)
                {
                    DataLayerResult auth = this.GetAuthorizationTicket();
                    if (auth != DataLayerResult.Successed)
                        return auth;

                    buffer = this.m_WsData.GetPublicManufacturerDiscountALL(this.m_Ticket, F_Manufacturer_ID);
                    if (buffer == null)
                    {
                        return DataLayerResult.NetworkException;
                    }

                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }

            return DataLayerResult.Successed;

        }
        #endregion

    }
}
