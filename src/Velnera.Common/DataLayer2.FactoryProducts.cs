/*
 * Reads and writes factory product, cabinet and drawer data for DataLayer2 through a remote data
 * service, returning a DataLayerResult status and leaving fetched rows in shared DataSet fields
 * such as DsFactoryCabinet. Most calls pass m_Ticket, and when the service answers with null or 0
 * the code asks GetAuthorizationTicket for a new ticket and repeats the call once. Fetched buffers
 * are compressed DataSets that ZipUtils.UnZipbuffer turns back into tables. For some reads,
 * _useSocketAsync switches the transport to a SocketClient exchange with _SocketHost and
 * _SocketPort. There, private helpers pack the ticket, paging values and an XML-serialized query
 * into frames and return the payload frame or null.
 */
using System; 
using System.Data; 
using System.Xml; 
using System.Windows.Forms;
using System.IO; 

using Velnera.Common.DataWS;

using System.Xml.Serialization;
using System.Linq;
using Velnera.Utils;

namespace Velnera.Common
{
    public partial class DataLayer2
    {
         /// <summary>
         /// Sends the ticket and the query, serialized as XML, to the socket service under function
         /// code 210. It returns the compressed payload, or null when the reply is missing, too
         /// short or flagged with an error. A null result is the same value the public readers in
         /// this class treat as a reason to refresh the ticket and retry.
         /// </summary>
         private byte[] GetFactoryProductOne2Async(string m_Ticket, QueryFactoryProductDTO dto)
        {
            byte[] buffer = null;
            using (var socketClient = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultBody;
                var xs = new System.Xml.Serialization.XmlSerializer(typeof(QueryFactoryProductDTO));
                var ms = new System.IO.MemoryStream();
                xs.Serialize(ms, dto);
                // Frame 0 holds the ticket as UTF-8 and frame 1 the serialized query.
                // MemoryStream.ToArray copies the stream content, so closing the stream on the
                // next line does not touch the body being sent.
                byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), ms.ToArray() };
                ms.Close();
                socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 210, body, out resultService, out resultFunction, out resultBody);
                // A reply is accepted only if it has at least two frames and the first two bytes
                // of frame 0, read in machine byte order, equal 1; frame 1 is then the payload. A
                // frame 0 shorter than two bytes makes BitConverter throw, and that exception
                // passes out of the using block to the caller.
                if (resultBody != null)
                    if (resultBody.Length > 1)
                        if (BitConverter.ToUInt16(resultBody[0], 0) == 1)//noerror
                            buffer = resultBody[1];
            }
            return buffer;
        }
        /// <summary>
        /// Loads one record by Guid into DsFactoryProductOne. A null buffer on the first call
        /// triggers a ticket refresh and one retry, and a second null gives NoData. Unlike the
        /// cabinet and drawer readers, the field gets a new Copy of the decoded DataSet, so
        /// references taken earlier to DsFactoryProductOne keep the old object and its old rows.
        /// </summary>
        public DataLayerResult GetFactoryProductOne4(Guid F_Dq123_ID)
        {
            DataSet ds;
            try
            {
                byte[] buffer = m_WsData.GetFactoryProductOne4(m_Ticket, F_Dq123_ID);
                // Null here is treated as a refused or expired ticket, not as an empty result;
                // only the retry's null is reported as NoData.
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    buffer = m_WsData.GetFactoryProductOne4(m_Ticket, F_Dq123_ID);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                    ds = ZipUtils.UnZipbuffer(buffer);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
   
             // Reached only after ds was assigned inside the try block, because every other path
             // has already returned; on failure the field keeps its previous content.
             DsFactoryProductOne = ds.Copy();
            return DataLayerResult.Success;
        }
        /// <summary>
        /// Loads the full model list into DsFactoryProductAllModel using the same
        /// refresh-and-retry-once pattern. If the retry also returns null, the result is NoData and
        /// the field is left unchanged.
        /// </summary>
        public DataLayerResult GetFactoryProductAllModel()
        {
            DataSet ds;
            try
            {
                 byte[] buffer = m_WsData.GetFactoryProductAllModel(m_Ticket);
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;

                    buffer = m_WsData.GetFactoryProductAllModel(m_Ticket);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                    ds = ZipUtils.UnZipbuffer(buffer);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsFactoryProductAllModel = ds.Copy();

            return DataLayerResult.Success;
        }

        /// <summary>
        /// Follows the same flow as GetFactoryProductAllModel but calls a different service method.
        /// Its result goes into the same DsFactoryProductAllModel field, so whichever of the two
        /// methods ran last decides what that field holds.
        /// </summary>
        public DataLayerResult GetFactoryProductAllModelAndProducer()
        {
            DataSet ds;
            try
            {
                byte[] buffer = m_WsData.GetFactoryProductAllModelAndProducer(m_Ticket);
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;

                    buffer = m_WsData.GetFactoryProductAllModelAndProducer(m_Ticket);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                    ds = ZipUtils.UnZipbuffer(buffer);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            DsFactoryProductAllModel = ds.Copy();

            return DataLayerResult.Success;
        }
        /// <summary>
        /// Inserts one product through the service, which returns an int where 0 stands for a
        /// refused ticket. After at most one refresh and retry, the switch maps 0 to NoToken and -1
        /// to ExceptionError. Any other value, including other negatives such as -2, is reported as
        /// Success.
        /// </summary>
        public DataLayerResult InsertFactoryProduct(FactoryProductDTO dto)
        {
            int r;
            try
            {
                r = m_WsData.InsertFactoryProduct(m_Ticket, dto);
                // Only 0 triggers a retry; a -1 from the first call goes straight to the switch
                // without fetching a new ticket.
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.InsertFactoryProduct(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // r is definitely assigned here: if either service call or the ticket refresh throws,
            // the catch block has already returned.
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }
        /// <summary>
        /// 导入商品数据
        /// </summary>
        public DataLayerResult InsertFactoryProducts2(byte[] data)
        {
            
                // Unlike the other writers, this one fetches a fresh ticket before the call rather
                // than after a failure. Nothing the service call returns is read, so Success only
                // means that neither step threw.
                try
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    m_WsData.InsertFactoryProducts2(m_Ticket, data);
                }
                catch (Exception ex)
                {
                    return HandleException(ex);
                }
                return DataLayerResult.Success;
        }
        /// <summary>
        /// 导入商品数据
        /// </summary>
        public DataLayerResult InsertFactoryProducts3(System.Data.DataSet ds, string F_Tenant_ID, string F_Create_User_Account, DateTime F_Last_Modify_Time)
        {
            // Compresses the DataSet with ZipUtils.Zipbuffer and sends it along with the tenant,
            // account and timestamp. There is no ticket refresh or retry, and nothing the call
            // returns is read, so only an exception produces a result other than Success.
            try
            {
                byte[] data = ZipUtils.Zipbuffer(ds);
                m_WsData.InsertFactoryProducts3(m_Ticket, data, F_Tenant_ID, F_Create_User_Account, F_Last_Modify_Time);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.Success;
        }
        /// <summary>
        /// 只判断是否存在
        /// </summary>
        public int ExistWinnerProjects(string F_Tenant_ID, string F_QuotationNumber, string F_Name, string F_Factory_Bidder, string F_Create_User_Account)
        {
            // The service's int is returned unchanged, and a 0 does not trigger a ticket refresh.
            // An exception becomes -1 and is logged through log.Error instead of going through
            // HandleException, so this method never returns a DataLayerResult.
            int result = 0;
            try
            {
                result = m_WsData.ExistWinnerProjects(m_Ticket, F_Tenant_ID, F_QuotationNumber, F_Name, F_Factory_Bidder, F_Create_User_Account);
            }
            catch (Exception ex)
            {
                result = -1;
                log.Error(ex);
            }
            return result;
        }
        /// <summary>
        /// 导入商品数据
        /// </summary>
        public DataLayerResult InsertFactoryProducts(System.Data.DataSet ds, out string result)
        {
            // result is set to an empty string first so the out parameter has a value even when
            // compression or the call throws. If the first call returned "0" and the ticket
            // refresh then fails, "0" is what the caller receives.
            result = "";
            try
            {
                byte[] data = ZipUtils.Zipbuffer(ds);
                result = m_WsData.InsertFactoryProducts(m_Ticket, data);
                // The string "0" plays the role that 0 plays in the int-returning writers: a
                // refused ticket. The compressed data is reused for the retry, so the DataSet is
                // zipped only once. Any other string, such as an empty one, is handed back through
                // result together with Success.
                if (result == "0")
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    result = m_WsData.InsertFactoryProducts(m_Ticket, data);
                }
                if (result == "0")
                    return DataLayerResult.NoToken;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }



        /// <summary>
        /// Updates one product using the same int protocol as InsertFactoryProduct: a 0 triggers
        /// one refresh and retry, and then 0 maps to NoToken, -1 to ExceptionError and any other
        /// value to Success.
        /// </summary>
        public DataLayerResult UpdateFactoryProduct(FactoryProductDTO dto)
        {
            int r;
            try
            {
                r = m_WsData.UpdateFactoryProduct(m_Ticket, dto);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.UpdateFactoryProduct(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Sends list price, purchase discount and purchase price for the record identified by
        /// F_Project_ID. The double values go to the service unchanged, with no range check or
        /// rounding here. The result follows the same 0 and -1 mapping as the other int-returning
        /// writers.
        /// </summary>
        public DataLayerResult UpdateFactoryProductPrice(string F_Project_ID, double F_Price, double F_Purchase_Discount, double F_Purchase_Price)
        {
            int r;
            try
            {
                r = m_WsData.UpdateFactoryProductPrice(m_Ticket, F_Project_ID, F_Price, F_Purchase_Discount, F_Purchase_Price);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.UpdateFactoryProductPrice(m_Ticket, F_Project_ID, F_Price, F_Purchase_Discount, F_Purchase_Price);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// F_Product_IDs is passed to the service as one string without parsing or validation here,
        /// and F_isShow chooses between showing and hiding. The status is mapped the same way as in
        /// the other int-returning writers.
        /// </summary>
        public DataLayerResult ShowHideFactoryProduct(string F_Product_IDs, bool F_isShow)
        {
            int r;
            try
            {
                r = m_WsData.ShowHideFactoryProduct(m_Ticket, F_Product_IDs, F_isShow);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.ShowHideFactoryProduct(m_Ticket, F_Product_IDs, F_isShow);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Deletes by F_Product_ID using the same refresh-once protocol. The delete is sent a
        /// second time only when the first call returned 0.
        /// </summary>
        public DataLayerResult DeleteFactoryProduct(string F_Product_ID)
        {
            int r;
            try
            {
                r = m_WsData.DeleteFactoryProduct(m_Ticket, F_Product_ID);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success) return dr;
                    r = m_WsData.DeleteFactoryProduct(m_Ticket, F_Product_ID);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }


        /// <summary>
        /// Fills DsMyManufacturerList using the socket helper when _useSocketAsync is set and the
        /// web service otherwise. The retry after a ticket refresh uses the same transport as the
        /// first attempt.
        /// </summary>
        public DataLayerResult GetMyManufacturerList()
        {
            DataSet ds;
            try
            {
                byte[] buffer = _useSocketAsync ? GetMyManufacturerListAsync(m_Ticket) : m_WsData.GetMyManufacturerList(m_Ticket);
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success) return dr;
                    buffer = _useSocketAsync ? GetMyManufacturerListAsync(m_Ticket) : m_WsData.GetMyManufacturerList(m_Ticket);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                    ds = ZipUtils.UnZipbuffer(buffer);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // Clear removes the rows but keeps the DataSet object, and Merge then adds the decoded
            // tables and rows. Holders of the DsMyManufacturerList reference see the new data, and
            // no rows from an earlier load remain.
            DsMyManufacturerList.Clear();
            DsMyManufacturerList.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Socket version of the manufacturer list read. It sends a single UTF-8 ticket frame under
        /// function code 140 and checks the reply the same way as the other helpers, returning null
        /// when there is no usable payload.
        /// </summary>
        private byte[] GetMyManufacturerListAsync(string m_Ticket)
        {
            byte[] buffer = null;
            using (var socketClient = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultBody;
                byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket) };
                socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 140, body, out resultService, out resultFunction, out resultBody);
                if (resultBody != null)
                    if (resultBody.Length > 1)
                        if (BitConverter.ToUInt16(resultBody[0], 0) == 1)//noerror
                            buffer = resultBody[1];
            }
            return buffer;
        }        
        
        /// <summary>
        /// Loads one page of cabinets into DsFactoryCabinet and the total match count into
        /// IntFactoryCabinetCount. The page comes from the socket helper or the web service
        /// depending on _useSocketAsync, and a null buffer leads to one ticket refresh and retry.
        /// </summary>
        public DataLayerResult GetPageFactoryCabinet(QueryFactoryCabinetDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            int iCount;
            try
            {
                byte[] buffer = _useSocketAsync ? GetPageFactoryCabinetAsync(m_Ticket, dto, intPageSize, intPage) : m_WsData.GetPageFactoryCabinet(m_Ticket, dto, intPageSize, intPage);
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    buffer = _useSocketAsync ? GetPageFactoryCabinetAsync(m_Ticket, dto, intPageSize, intPage) : m_WsData.GetPageFactoryCabinet(m_Ticket, dto, intPageSize, intPage);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                    // When the decoded DataSet has a second table, the first cell of its first row
                    // is parsed as the total. For example, a Tables[1] whose row 0 holds "37" sets
                    // iCount to 37. Otherwise the count comes from a separate
                    // GetFactoryCabinetCount web-service call, even in socket mode. A non-numeric
                    // cell or an empty second table throws, and HandleException turns that into
                    // the result.
                    if (ds.Tables.Count > 1)
                        iCount = Int32.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iCount = m_WsData.GetFactoryCabinetCount(m_Ticket, dto);
                }
                else
                {
                    // Same decoding and count logic as in the retry branch above, applied to the
                    // first successful buffer.
                    ds = ZipUtils.UnZipbuffer(buffer);
                    if (ds.Tables.Count > 1)
                        iCount = Int32.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iCount = m_WsData.GetFactoryCabinetCount(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // DsFactoryCabinet and IntFactoryCabinetCount change only after both the page and the
            // count have succeeded, so any failure leaves the previous page and count in place.
            DsFactoryCabinet.Clear();
            DsFactoryCabinet.Merge(ds);
            IntFactoryCabinetCount = iCount;
            return DataLayerResult.Success;
        }


          /// <summary>
          /// Builds the socket request for one cabinet page under function code 160. Page size and
          /// page number become 4-byte ints in machine byte order in frames 1 and 2. The XML query
          /// is added as frame 3 only when dto is not null, so the request has either three or four
          /// frames.
          /// </summary>
          private byte[] GetPageFactoryCabinetAsync(string m_Ticket, QueryFactoryCabinetDTO dto, int intPageSize, int intPage)
        {
            byte[] buffer = null; 
             using (var socketClient = new   global::Utils.SocketAsync.SocketClient(_SocketHost,_SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultBody;
                if (dto != null)
                {
                    var xs = new System.Xml.Serialization.XmlSerializer(typeof(QueryFactoryCabinetDTO));
                    var ms = new System.IO.MemoryStream();
                    xs.Serialize(ms, dto);
                    byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage), ms.ToArray() };
                    ms.Close();
                    socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 160, body, out resultService, out resultFunction, out resultBody);
                }
                else
                {
                    byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage) };
                    socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 160, body, out resultService, out resultFunction, out resultBody);
                }
                // Same acceptance rule as the other helpers: at least two frames and a status of 1
                // in frame 0; otherwise the method returns null.
                if (resultBody != null)
                    if (resultBody.Length > 1)
                        if (BitConverter.ToUInt16(resultBody[0], 0) == 1)//noerror
                                buffer = resultBody[1];
            }
            return buffer;
        }
        /// <summary>
        /// Builds the socket request for a page of winner projects under function code 200,
        /// including sort settings. The frames are the UTF-8 ticket, page size, page number and
        /// order name, then the sort flag as the single byte from BitConverter.GetBytes(bool). The
        /// XML query comes last, and only when dto is given.
        /// </summary>
        private byte[] GetWinnerProjectListAsync(string m_Ticket, QueryWinnerProjectDTO dto, int intPageSize, int intPage, string strOrderName, bool bSortType)
        {
            byte[] buffer = null; 
             using (var socketClient = new   global::Utils.SocketAsync.SocketClient(_SocketHost,_SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultBody;
                if (dto != null)
                {
                    var xs = new System.Xml.Serialization.XmlSerializer(typeof(QueryWinnerProjectDTO));
                    var ms = new System.IO.MemoryStream();
                    xs.Serialize(ms, dto);
                    // Encoding.ASCII turns any non-ASCII character in strOrderName into '?', and a
                    // null strOrderName makes GetBytes throw before anything is sent.
                    byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage), System.Text.Encoding.ASCII.GetBytes(strOrderName), BitConverter.GetBytes(bSortType), ms.ToArray() };
                    ms.Close();
                    socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 200, body, out resultService, out resultFunction, out resultBody);
                }
                else
                {
                    byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage), System.Text.Encoding.ASCII.GetBytes(strOrderName), BitConverter.GetBytes(bSortType) };
                    socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 200, body, out resultService, out resultFunction, out resultBody);
                }
                if (resultBody != null)
                    if (resultBody.Length > 1)
                        if (BitConverter.ToUInt16(resultBody[0], 0) == 1)//noerror
                            buffer = resultBody[1];
            }
            return buffer;
        }
        /// <summary>
        /// Loads the single cabinet matching the query into DsFactoryCabinetOne, using only the web
        /// service. A null buffer leads to one refresh and retry, and a second null gives NoData.
        /// The field is cleared and merged, so its DataSet object is kept.
        /// </summary>
        public DataLayerResult GetFactoryCabinetOne2(Velnera.Common.DataWS.QueryFactoryCabinetDTO dto)
        {
            DataSet ds;
            try
            {
                byte[] buffer = m_WsData.GetFactoryCabinetOne2(m_Ticket, dto);
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    buffer = m_WsData.GetFactoryCabinetOne2(m_Ticket, dto);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                    ds = ZipUtils.UnZipbuffer(buffer);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            DsFactoryCabinetOne.Clear();
            DsFactoryCabinetOne.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Inserts a cabinet: a 0 leads to one ticket refresh and retry, and then 0 maps to
        /// NoToken, -1 to ExceptionError and anything else to Success.
        /// </summary>
        public DataLayerResult InsertFactoryCabinet(FactoryCabinetDTO dto)
        {
            int r;
            try
            {
                r = m_WsData.InsertFactoryCabinet(m_Ticket, dto);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.InsertFactoryCabinet(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }   
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Updates a cabinet using the same retry-once protocol and the same 0 and -1 status
        /// mapping as InsertFactoryCabinet.
        /// </summary>
        public DataLayerResult UpdateFactoryCabinet(FactoryCabinetDTO dto)
        {
            int r;
            try
            {
                r = m_WsData.UpdateFactoryCabinet(m_Ticket, dto);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.UpdateFactoryCabinet(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
           
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Shows or hides the cabinets named in F_Cabinet_IDs, which is passed on as one unparsed
        /// string, using the same retry and status mapping as the other writers.
        /// </summary>
        public DataLayerResult ShowHideFactoryCabinet(string F_Cabinet_IDs, bool F_isShow)
        {
            int r;
            try
            {
                r = m_WsData.ShowHideFactoryCabinet(m_Ticket, F_Cabinet_IDs, F_isShow);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.ShowHideFactoryCabinet(m_Ticket, F_Cabinet_IDs, F_isShow);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }

            return DataLayerResult.Success;
        }

        /// <summary>
        /// Deletes the cabinets named in F_Cabinet_IDs, passed as one string. A first result of 0
        /// sends the delete again after a ticket refresh, and the result is then mapped as in the
        /// other writers.
        /// </summary>
        public DataLayerResult DeleteFactoryCabinet(string F_Cabinet_IDs)
        {
            int r;
            try
            {
                r = m_WsData.DeleteFactoryCabinet(m_Ticket, F_Cabinet_IDs);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.DeleteFactoryCabinet(m_Ticket, F_Cabinet_IDs);
                }
            }
            catch (Exception ex)
            {

                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }


        /// <summary>
        /// Loads one drawer page into DsFactoryDrawer and its total into IntFactoryDrawerCount. It
        /// works the same way as GetPageFactoryCabinet, including the count fallback to a separate
        /// web-service call.
        /// </summary>
        public DataLayerResult GetPageFactoryDrawer(QueryFactoryDrawerDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            int iCount;
            try
            {
                byte[] buffer = _useSocketAsync ? GetPageFactoryDrawerAsync(m_Ticket, dto, intPageSize, intPage) : m_WsData.GetPageFactoryDrawer(m_Ticket, dto, intPageSize, intPage);
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    buffer = _useSocketAsync ? GetPageFactoryDrawerAsync(m_Ticket, dto, intPageSize, intPage) : m_WsData.GetPageFactoryDrawer(m_Ticket, dto, intPageSize, intPage);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                    // A second table supplies the total from its first cell; without one,
                    // GetFactoryDrawerCount is called on the web service whatever transport
                    // fetched the page.
                    if (ds.Tables.Count > 1)
                        iCount = Int32.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iCount = m_WsData.GetFactoryDrawerCount(m_Ticket, dto);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(buffer);
                    if (ds.Tables.Count > 1)
                        iCount = Int32.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                    else
                        iCount = m_WsData.GetFactoryDrawerCount(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            // Both fields are updated together, and only on success, so the page and its count
            // stay consistent with each other.
            DsFactoryDrawer.Clear();
            DsFactoryDrawer.Merge(ds);
            IntFactoryDrawerCount = iCount;
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Socket request for a drawer page under function code 170. It uses the same frame layout
        /// as the cabinet helper: ticket, page size, page number and, only when dto is not null,
        /// the XML query.
        /// </summary>
        private byte[] GetPageFactoryDrawerAsync(string m_Ticket, QueryFactoryDrawerDTO dto, int intPageSize, int intPage)
        {
            byte[] buffer = null;
            using (var socketClient = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultBody;
                if (dto != null)
                {
                    var xs = new System.Xml.Serialization.XmlSerializer(typeof(QueryFactoryDrawerDTO));
                    var ms = new System.IO.MemoryStream();
                    xs.Serialize(ms, dto);
                    byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage), ms.ToArray() };
                    ms.Close();
                    socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 170, body, out resultService, out resultFunction, out resultBody);
                }
                else
                {
                    byte[][] body = new byte[][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage) };
                    socketClient.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 170, body, out resultService, out resultFunction, out resultBody);
                }
                if (resultBody != null)
                    if (resultBody.Length > 1)
                        if (BitConverter.ToUInt16(resultBody[0], 0) == 1)//noerror
                            buffer = resultBody[1];
            }
            return buffer;
        }

        /// <summary>
        /// Loads the single drawer matching the query into DsFactoryDrawerOne using only the web
        /// service. A null buffer leads to one retry, a second null gives NoData, and the field is
        /// cleared and merged so its DataSet object is kept.
        /// </summary>
        public DataLayerResult GetFactoryDrawerOne2(Velnera.Common.DataWS.QueryFactoryDrawerDTO dto)
        {
            DataSet ds;
            try
            {
                byte[] buffer = m_WsData.GetFactoryDrawerOne2(m_Ticket, dto);
                if (null == buffer)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    buffer = m_WsData.GetFactoryDrawerOne2(m_Ticket, dto);
                    if (null == buffer)
                        return DataLayerResult.NoData;
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                    ds = ZipUtils.UnZipbuffer(buffer);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            DsFactoryDrawerOne.Clear();
            DsFactoryDrawerOne.Merge(ds);
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Inserts a drawer: a 0 leads to one ticket refresh and retry, and then 0 maps to NoToken,
        /// -1 to ExceptionError and any other value to Success.
        /// </summary>
        public DataLayerResult InsertFactoryDrawer(FactoryDrawerDTO dto)
        {
            int r;
            try
            {
                r = m_WsData.InsertFactoryDrawer(m_Ticket, dto);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.InsertFactoryDrawer(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }

        /// <summary>
        /// Updates a drawer using the same retry-once protocol and the same 0 and -1 status mapping
        /// as InsertFactoryDrawer.
        /// </summary>
        public DataLayerResult UpdateFactoryDrawer(FactoryDrawerDTO dto)
        {
            int r;
            try
            {
                r = m_WsData.UpdateFactoryDrawer(m_Ticket, dto);
                if (r == 0)
                {
                    DataLayerResult dr = GetAuthorizationTicket();
                    if (dr != DataLayerResult.Success)
                        return dr;
                    r = m_WsData.UpdateFactoryDrawer(m_Ticket, dto);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            switch (r)
            {
                case 0:
                    return DataLayerResult.NoToken;
                case -1:
                    return DataLayerResult.ExceptionError;
            }
            return DataLayerResult.Success;
        }
    }
}
