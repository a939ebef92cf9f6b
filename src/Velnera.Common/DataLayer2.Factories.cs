/*
 * Wraps calls to the remote data and authorization services (m_WsData, m_WsAuth) and, for two
 * praise queries, a socket client, turning their sentinel replies into DataLayerResult codes. Most
 * public methods call once with the current m_Ticket; when the reply signals failure (a null
 * buffer, -1, "0" or false), they call GetAuthorizationTicket to refresh m_Ticket and retry
 * exactly once. Compressed byte replies are unpacked by ZipUtils.UnZipbuffer into DataSets that
 * are kept on instance properties. Login or NewLogin must run first, because they fill
 * CurrentBaseUserDTO, and GetAuthorizationTicket reads its UserType and credentials to decide how
 * to obtain a ticket.
 */
using System;
using System.Data;
using System.Net;
using log4net;
using Velnera.Utils;

namespace Velnera.Common
{
    /// <summary>
    /// WebService
    /// </summary>
    public partial class DataLayer2
    {
        /// <summary>
        /// Static logger shared by every instance; among the shown methods only UnLockFactory
        /// writes to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(DataLayer2));

        /// <summary>	
        /// MAC码
        /// </summary>
        private static readonly string MacAddress = OtherUtils.GetHd();

        /// <summary>
        /// 创建点赞记录
        /// </summary>
        /// <param name="F_Product_ID"></param>
        /// <param name="F_Factory_ID"></param>
        /// <param name="F_Member_ID"></param>
        /// <param name="F_IP"></param>
        /// <param name="F_Create_Time"></param>
        /// <param name="F_OprationType"></param>
        /// <param name="resultVal"></param>
        /// <returns></returns>
        public DataLayerResult InsertPraise(string F_Product_ID, string F_Factory_ID, string F_Member_ID, string F_IP, string F_Create_Time, int F_OprationType, int F_UserType, out int resultVal)
        {
            // The out value must be set before any return; the first service call overwrites it,
            // so it stays 1 only if that call throws.
            resultVal = 1;
            try
            {
                // A reply of -2 counts as success at once, with no ticket refresh; for example, a
                // first reply of -2 returns OK and leaves resultVal at -2.
                resultVal = m_WsData.InsertPraise(this.m_Ticket, F_Product_ID, F_Factory_ID, F_Member_ID, F_IP, F_Create_Time, F_OprationType, F_UserType);
                if (resultVal == -2)
                {
                    return DataLayerResult.OK;
                }
                // Any other value below 1 (0, -1, -3 and so on) is treated as a stale ticket, so
                // the ticket is refreshed and the insert is sent once more.
                if (resultVal < 1)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    resultVal = m_WsData.InsertPraise(this.m_Ticket, F_Product_ID, F_Factory_ID, F_Member_ID, F_IP, F_Create_Time, F_OprationType, F_UserType);
                    if (resultVal == -2)
                    {
                        return DataLayerResult.OK;
                    }
                }
                // A value still below 1 after the retry gives NO, and resultVal keeps the
                // service's value so the caller can inspect it.
                if (resultVal < 1)
                {
                    return DataLayerResult.NO;
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            // Values of 1 or more reach this point and count as success.
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 获取产品赞统计
        /// </summary>
        /// <param name="F_Product_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetPraiseStatistics(string F_Product_ID, out int count)
        {
            count = 0;
            try
            {
                // The static _useSocketAsync flag picks the transport; both paths return -1 as
                // their failure sentinel, so the retry logic below works the same for either.
                count = _useSocketAsync ? this.GetPraiseStatisticsAsync(this.m_Ticket, F_Product_ID) : m_WsData.GetPraiseStatistics(this.m_Ticket, F_Product_ID);
                // Only -1 triggers a ticket refresh; other negative values are handed back in
                // count with OK.
                if (count == -1)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    count = _useSocketAsync ? this.GetPraiseStatisticsAsync(this.m_Ticket, F_Product_ID) : m_WsData.GetPraiseStatistics(this.m_Ticket, F_Product_ID);
                    if (count == -1)
                    {
                        // A second -1 means even a fresh ticket failed, and count stays -1.
                        return DataLayerResult.AUTH_ERROR;
                    }
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// Sends the ticket and product id as two UTF-8 frames to the socket server under the
        /// DataService code and function 110, then reads a status from reply frame 0 and an int
        /// count from frame 1; it returns -1 when the reply is missing or the status is not 1.
        /// </summary>
        private int GetPraiseStatisticsAsync(string m_Ticket, string F_Product_ID)
        {
            int result = -1;
            // Each call opens its own client, and the using block disposes it even when
            // SendReceive throws.
            using (global::Utils.SocketAsync.SocketClient s = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultBody;
                byte[][] datas = new byte[][] {
                    System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                    System.Text.Encoding.UTF8.GetBytes(F_Product_ID),
                };

                s.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 110, datas, out resultService, out resultFunction, out resultBody);

                // The reply needs at least two frames, and frame 0 must decode to 1; BitConverter
                // uses the machine's byte order, so on a little-endian host the bytes {1,0} pass
                // this check.
                if (resultBody != null && resultBody.Length > 1 && BitConverter.ToUInt16(resultBody[0], 0) == 1)
                {
                    // Reads the first four bytes of frame 1 as the count; any extra bytes are
                    // ignored.
                    result = BitConverter.ToInt32(resultBody[1], 0);
                }
            }
            return result;
        }

        /// <summary>
        /// 点赞的用户获取
        /// </summary>
        /// <param name="F_Product_ID"></param>
        /// <param name="userNum"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public DataLayerResult GetPraiseUsers(string F_Product_ID, int userNum, out DataSet ds)
        {
            // Stays null on every failure path, so callers should check the returned code before
            // using ds.
            ds = null;
            try
            {
                // A null buffer from either transport is the failure signal that starts the ticket
                // refresh.
                byte[] buffer = _useSocketAsync ? this.GetPraiseUsersDSAsync(this.m_Ticket, F_Product_ID, userNum) : m_WsData.GetPraiseUsersDS(this.m_Ticket, F_Product_ID, userNum);
                if (buffer == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    buffer = _useSocketAsync ? this.GetPraiseUsersDSAsync(this.m_Ticket, F_Product_ID, userNum) : m_WsData.GetPraiseUsersDS(this.m_Ticket, F_Product_ID, userNum);
                    if (buffer == null)
                    {
                        // ds is still null when this is returned.
                        return DataLayerResult.AUTH_ERROR;
                    }
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    // The buffer holds a compressed DataSet; if decompression throws, the catch
                    // turns the exception into the method's result.
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// Same framing as GetPraiseStatisticsAsync, plus userNum as a four-byte frame and function
        /// 80; frame 1 is passed back unchanged as the compressed buffer, and null is returned so
        /// the caller retries.
        /// </summary>
        private byte[] GetPraiseUsersDSAsync(string m_Ticket, string F_Product_ID, int userNum)
        {
            byte[] result = null;
            using (global::Utils.SocketAsync.SocketClient s = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService, resultFunction;
                byte[][] resultBody;
                byte[][] datas = new byte[][] {
                    System.Text.Encoding.UTF8.GetBytes(m_Ticket),
                    System.Text.Encoding.UTF8.GetBytes(F_Product_ID),
                    BitConverter.GetBytes(userNum)
                };

                s.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, 80, datas, out resultService, out resultFunction, out resultBody);

                // If the status is not 1 or fewer than two frames arrive, result stays null.
                if (resultBody != null && resultBody.Length > 1 && BitConverter.ToUInt16(resultBody[0], 0) == 1)
                {
                    result = resultBody[1];
                }
            }
            return result;
        }

        /// <summary>
        /// 调用WebService方法GetOneFactoryByName
        /// </summary>
        /// <param name="F_Name"></param>
        /// <returns>DataLayerResult</returns>
        public DataLayerResult GetOneFactoryByName(string F_Name)
        {
            DataSet ds;
            try
            {
                // This method and the other whole-list factory reads below always use the web
                // service, whatever _useSocketAsync holds.
                byte[] buffer = m_WsData.GetOneFactoryByName(this.m_Ticket, F_Name);
                if (buffer == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    buffer = m_WsData.GetOneFactoryByName(this.m_Ticket, F_Name);
                    if (buffer == null)
                    {
                        return DataLayerResult.AUTH_ERROR;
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
            // The property is set only after a successful fetch, because every failure path
            // returns earlier; after a failure DsFactory keeps its previous content.
            this.DsFactory = ds;
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 调用WebService方法GetAllFactory
        /// </summary>
        /// <returns>DataLayerResult</returns>
        public DataLayerResult GetAllFactory()
        {
            DataSet ds;
            try
            {
                byte[] buffer = m_WsData.GetAllFactory(this.m_Ticket);
                if (buffer == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    buffer = m_WsData.GetAllFactory(this.m_Ticket);
                    if (buffer == null)
                    {
                        return DataLayerResult.AUTH_ERROR;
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
            // As with DsFactory, the previous DsAllFactory survives any failed call.
            this.DsAllFactory = ds;
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 调用WebService方法GetMyAllFactory
        /// </summary>
        /// <returns>DataLayerResult</returns>
        public DataLayerResult GetMyAllFactory(string F_Tenant_Login_ID)
        {
            DataSet ds;
            try
            {
                byte[] buffer = m_WsData.GetMyAllFactory(this.m_Ticket, F_Tenant_Login_ID);
                if (buffer == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    buffer = m_WsData.GetMyAllFactory(this.m_Ticket, F_Tenant_Login_ID);
                    if (buffer == null)
                    {
                        return DataLayerResult.AUTH_ERROR;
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
            // DsMyAllFactory is replaced only on success.
            this.DsMyAllFactory = ds;
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 获取工厂列表
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="intPageSize"></param>
        /// <param name="intPage"></param>
        /// <returns></returns>
        public DataLayerResult GetFactoryList(DataWS.QueryFactoryDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            try
            {
                // Fetches one page of rows that match dto; intPageSize and intPage go to the
                // service unchanged.
                byte[] buffer = m_WsData.GetFactoryListByPage(this.m_Ticket, dto, intPageSize, intPage);
                if (buffer == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    buffer = m_WsData.GetFactoryListByPage(this.m_Ticket, dto, intPageSize, intPage);
                    if (buffer == null)
                    {
                        return DataLayerResult.AUTH_ERROR;
                    }
                    // The total count comes from a separate call with the same filter, and that
                    // call gets no ticket retry of its own; it is stored before the page is
                    // unpacked, so if decompression then throws, IntFactoryCount is already
                    // updated while DsFactory4Page is not.
                    this.IntFactoryCount = m_WsData.GetFactoryListCount(this.m_Ticket, dto);
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
                else
                {
                    this.IntFactoryCount = m_WsData.GetFactoryListCount(this.m_Ticket, dto);
                    ds = ZipUtils.UnZipbuffer(buffer);
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            // The existing DsFactory4Page object is emptied and refilled instead of replaced, so
            // other holders of a reference to it see the new rows; Merge can also add any tables
            // or columns that ds brings.
            this.DsFactory4Page.Clear();
            this.DsFactory4Page.Merge(ds);
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 删除工厂
        /// </summary>
        /// <param name="factoryId"></param>
        /// <returns></returns>
        public DataLayerResult DeleteFactory(string factoryId)
        {
            try
            {
                // The service reports both a stale ticket and a failed delete as false, so any
                // false leads to a ticket refresh and one more delete.
                bool b = m_WsData.DeleteFactory(this.m_Ticket, factoryId);
                if (!b)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    b = m_WsData.DeleteFactory(this.m_Ticket, factoryId);
                }
                // Also reached when the first call already succeeded, in which case b is true and
                // the method falls through to OK.
                if (!b)
                {
                    return DataLayerResult.NO;
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 插入工厂
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult InsertFactory(DataWS.FactoryDTO dto)
        {
            string result;
            try
            {
                // A reply of "0" is the stale-ticket signal for insert.
                result = m_WsData.InsertFactory(this.m_Ticket, dto);
                if (result == "0")
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    result = m_WsData.InsertFactory(this.m_Ticket, dto);
                }
                // "-1" maps to NO and "-2" through "-4" map to ERROR; any other string, including
                // a second "0" or null, falls through to OK.
                switch (result)
                {
                    case "-1":
                        return DataLayerResult.NO;
                    case "-2":
                    case "-3":
                    case "-4":
                        return DataLayerResult.ERROR;
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 更新工厂
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateFactory(DataWS.FactoryDTO dto)
        {
            string result;
            try
            {
                // Same reply codes as InsertFactory: "0" triggers one refresh and retry.
                result = m_WsData.UpdateFactory(this.m_Ticket, dto);
                if (result == "0")
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    result = m_WsData.UpdateFactory(this.m_Ticket, dto);
                }
                // Same mapping as in InsertFactory; unlisted replies count as success.
                switch (result)
                {
                    case "-1":
                        return DataLayerResult.NO;
                    case "-2":
                    case "-3":
                    case "-4":
                        return DataLayerResult.ERROR;
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 更新工厂数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataLayerResult UpdateFactoryDatas(DataTable dt)
        {
            try
            {
                // Here "-1" is the refresh signal, not "0" as in InsertFactory and UpdateFactory.
                string result = m_WsData.UpdateFactoryDatas(this.m_Ticket, dt);
                if (result == "-1")
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    result = m_WsData.UpdateFactoryDatas(this.m_Ticket, dt);
                    // After a refresh, only an exact "1" counts as success.
                    if (result != "1")
                    {
                        return DataLayerResult.AUTH_ERROR;
                    }
                }
                else if (result == "0")
                {
                    return DataLayerResult.AUTH_ERROR;
                }

            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 解除欠费锁定
        /// </summary>
        /// <returns></returns>
        public string UnLockFactory(DataTable dt, bool isSendMail)
        {
            // Returns the service's raw string instead of a DataLayerResult; "-1" is the reply for
            // a stale ticket and is also returned for local failures.
            string sResult = "-1";
            try
            {
                sResult = m_WsData.UnLockFactory(this.m_Ticket, dt, isSendMail);
                if (sResult == "-1")
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        // If the ticket refresh fails, the caller receives "-1", with no reason
                        // attached.
                        return sResult;
                    }
                    sResult = m_WsData.UnLockFactory(this.m_Ticket, dt, isSendMail);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, exceptions here are logged and turned into "-1"
                // instead of going through HandleException.
                log.Error(null, ex);
                sResult = "-1";
            }

            return sResult;
        }

        /// <summary>
        /// 登录验证
        /// </summary>
        /// <param name="LoginId"></param>
        /// <param name="Passwords"></param>
        /// <returns></returns>
        public DataLayerResult Login(string LoginId, string Passwords, int UserType)
        {
            // The credentials are stored before asking for a ticket because GetAuthorizationTicket
            // reads them from CurrentBaseUserDTO; later retries in every other method reuse them
            // too.
            this.CurrentBaseUserDTO.LoginId = LoginId;
            this.CurrentBaseUserDTO.Passwords = Passwords;
            this.CurrentBaseUserDTO.UserType = UserType;
            // Clears any sub-login id that an earlier NewLogin left behind.
            this.CurrentBaseUserDTO.SubLoginId = null;
            // For UserType 0 the ticket comes from m_WsAuth directly; any other type delegates to
            // m_DataLayer.
            DataLayerResult r = this.GetAuthorizationTicket();
            if (r != DataLayerResult.OK)
            {
                return r;
            }
            try
            {
                // Type 0 loads system-user details; 1, 2 and every other value load factory
                // details.
                switch (UserType)
                {
                    //系统管理
                    case 0:
                        {
                            AuthWS.BaseUserDTO tmp = m_WsAuth.GetSysUserInfo(this.m_Ticket);
                            if (tmp == null)
                            {
                                // The ticket was issued but no user came back; CurrentSysUserDTO
                                // keeps whatever it held before.
                                return DataLayerResult.AUTH_ERROR;
                            }
                            // Fields are copied one by one into the existing DTO instead of
                            // replacing it, so references to CurrentSysUserDTO stay valid.
                            this.CurrentSysUserDTO.guid = tmp.guid;
                            this.CurrentSysUserDTO.LoginId = tmp.LoginId;
                            this.CurrentSysUserDTO.UserName = tmp.UserName;
                            this.CurrentSysUserDTO.Email = tmp.Email;
                            this.CurrentSysUserDTO.IsAccountLocked = tmp.IsAccountLocked;
                        }
                        break;
                    //供应商
                    case 1:
                    case 2:
                    default:
                        {
                            AuthWS.BaseUserDTO tmp = m_WsAuth.GetFactoryInfo(this.m_Ticket);
                            if (tmp == null)
                            {
                                return DataLayerResult.AUTH_ERROR;
                            }
                            // Same field-by-field copy for the factory user, so CurrentFactoryDTO
                            // keeps its identity.
                            this.CurrentFactoryDTO.guid = tmp.guid;
                            this.CurrentFactoryDTO.LoginId = tmp.LoginId;
                            this.CurrentFactoryDTO.UserName = tmp.UserName;
                            this.CurrentFactoryDTO.Email = tmp.Email;
                            this.CurrentFactoryDTO.IsAccountLocked = tmp.IsAccountLocked;
                            this.CurrentFactoryDTO.Url = tmp.Url;
                            this.CurrentFactoryDTO.Fax = tmp.Fax;
                            this.CurrentFactoryDTO.Tel = tmp.Tel;
                            this.CurrentFactoryDTO.Address = tmp.Address;
                            this.CurrentFactoryDTO.Contact = tmp.Contact;
                            this.CurrentFactoryDTO.ZipCode = tmp.ZipCode;
                            this.CurrentFactoryDTO.EnglishShortName = tmp.EnglishShortName;
                            this.CurrentFactoryDTO.IsAdminLogin = tmp.IsAdminLogin;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;//认证中心成功登录
        }

        /// <summary>
        /// 平台登录
        /// </summary>
        /// <param name="TenantId"></param>
        /// <param name="LoginId"></param>
        /// <param name="Passwords"></param>
        /// <returns></returns>
        public DataLayerResult NewLogin(string TenantId, string LoginId, string Passwords)
        {
            // TenantId is stored as LoginId and the personal login as SubLoginId, and UserType is
            // set to 1, so later ticket refreshes go through m_DataLayer in
            // GetAuthorizationTicket's default branch.
            this.CurrentBaseUserDTO.LoginId = TenantId;
            this.CurrentBaseUserDTO.Passwords = Passwords;
            this.CurrentBaseUserDTO.SubLoginId = LoginId;
            this.CurrentBaseUserDTO.UserType = 1;
            // Authentication happens in m_DataLayer, and its ticket is then copied into this
            // layer.
            DataLayerResult r = m_DataLayer.Login(TenantId, LoginId, Passwords);
            if (r != DataLayerResult.OK)
            {
                return r;
            }
            this.m_Ticket = m_DataLayer.m_Ticket;
            // A null or empty TenantId marks an individual account; this flag drives the admin
            // rule and the display flags below.
            this.bIsIndividual = string.IsNullOrEmpty(TenantId);
            try
            {
                // Loads the tenant record for the member that m_DataLayer just logged in.
                if (m_DataLayer.GetTenantOne(m_DataLayer.CurrentMemberDTO.F_Tenant_ID) != DataLayerResult.OK)
                {
                    return DataLayerResult.AUTH_ERROR;
                }
                // Takes the first row of the first table; an empty table throws, and the catch
                // turns that into the result.
                DataRow dr = m_DataLayer.DsTenantOne.Tables[0].Rows[0];

                this.CurrentFactoryDTO.UserType = 1;
                // new Guid throws FormatException if the stored id is not in GUID form, and the
                // catch handles that as well.
                this.CurrentFactoryDTO.guid = new Guid(dr["F_Tenant_ID"].ToString());
                this.CurrentFactoryDTO.LoginId = dr["F_Login_ID"].ToString();
                this.CurrentFactoryDTO.UserName = dr["F_Name"].ToString();
                this.CurrentFactoryDTO.Email = dr["F_Email"].ToString();
                this.CurrentFactoryDTO.IsAccountLocked = false;
                this.CurrentFactoryDTO.Url = dr["F_URL"].ToString();
                this.CurrentFactoryDTO.Fax = dr["F_Fax"].ToString();
                this.CurrentFactoryDTO.Tel = dr["F_Tel"].ToString();
                this.CurrentFactoryDTO.Address = dr["F_Address"].ToString();
                this.CurrentFactoryDTO.Contact = dr["F_Contact"].ToString();
                this.CurrentFactoryDTO.ZipCode = dr["F_ZipCode"].ToString();
                this.CurrentFactoryDTO.EnglishShortName = dr["F_EnglishShortName"].ToString();

                this.CurrentFactoryDTO.SubLoginId = LoginId;
                this.CurrentMemberDTO = m_DataLayer.CurrentMemberDTO;

                // A role number below 5, or an individual account, gives admin rights; for
                // example, F_Role 3 is admin, while F_Role 5 with a tenant is not.
                if (this.CurrentMemberDTO.F_Role < 5 || this.bIsIndividual)
                {
                    this.CurrentFactoryDTO.IsAdminLogin = true;
                }
                else
                {
                    this.CurrentFactoryDTO.IsAdminLogin = false;
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            // The setting is a list of tokens separated by '、'; each listed token turns one of the
            // flags below on.
            string[] splitInformation = this.m_DataLayer.CurrentMemberDTO.F_HideSensitiveInformation.Split(new char[] { '、' });//企业信息选项

            // All four flags are reset first so that flags from an earlier login in the same
            // process do not carry over.
            GlobalDefines.IsShowPrice = false;        //全局显示价格
            GlobalDefines.IsShowPrice2 = false;    //全局显示折扣价
            GlobalDefines.IsShowCompleteFee = false;    //全局总费用
            GlobalDefines.IsShowCostPrice = false;    //全局成本价
            //企业信息里的进销存隐私设置
            foreach (string item in splitInformation)
            {
                switch (item)
                {
                    case "Price":
                        GlobalDefines.IsShowPrice = true;//价格
                        break;
                    case "Price2":
                        GlobalDefines.IsShowPrice2 = true;//折扣价
                        break;
                    case "CompleteFee":
                        GlobalDefines.IsShowCompleteFee = true;//总费用
                        break;
                    case "CostPrice":
                        GlobalDefines.IsShowCostPrice = true;//成本价
                        break;
                    // Unknown tokens are skipped; continue has the same effect as break here. For
                    // example, "Price、CostPrice" leaves only IsShowPrice and IsShowCostPrice true.
                    default:
                        continue;
                }
            }

            // The marked price is shown whatever the tenant's settings say.
            GlobalDefines.IsShowMarkedPrice = true;  //全局标准价

            // Individual accounts override the tenant settings and show all five price values.
            if (this.bIsIndividual)
            {
                GlobalDefines.IsShowPrice = true;
                GlobalDefines.IsShowPrice2 = true;
                GlobalDefines.IsShowMarkedPrice = true;
                GlobalDefines.IsShowCompleteFee = true;
                GlobalDefines.IsShowCostPrice = true;
            }
            return DataLayerResult.OK;
        }

        public void RemoveFactoryMemCacheUser()
        {
            // Sends the current ticket with this machine's MacAddress; the reply is not checked,
            // and exceptions reach the caller.
            this.m_WsAuth.RemoveMemCacheUser(m_Ticket, MacAddress);
        }

        /// <summary>
        /// 用户名、密码
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetAuthorizationTicket()
        {
            DataLayerResult r;
            // The branch depends on the UserType that Login or NewLogin stored.
            switch (this.CurrentBaseUserDTO.UserType)
            {
                case 0:
                    try
                    {
                        // This is a process-wide ServicePointManager setting, so every later HTTP
                        // request from the process sends its body without waiting for a
                        // 100-Continue reply.
                        ServicePointManager.Expect100Continue = false;
                        m_Ticket = this.m_WsAuth.GetAuthorizationTicket(this.CurrentBaseUserDTO.LoginId, this.CurrentBaseUserDTO.Passwords, 0);
                    }
                    catch (Exception ex)
                    {
                        // Clears the ticket so that later calls do not send a value left over from
                        // before the failure.
                        m_Ticket = null;
                        return this.HandleException(ex);
                    }
                    // Error codes come back in place of a ticket, and m_Ticket keeps that code
                    // string; any reply not listed here is taken as a valid ticket and gives OK.
                    switch (m_Ticket)
                    {
                        case "-6":
                            return DataLayerResult.PASSWORDEXPIRED;
                        case "-7":
                            return DataLayerResult.ACCOUNT_LOCKED;
                        case "-5":
                            return DataLayerResult.AUTH_ERROR;
                        case "-4":
                            return DataLayerResult.PASSWORD_ERROR;
                    }
                    return DataLayerResult.OK;
                default:
                    // m_DataLayer refreshes its own ticket; if that fails, m_Ticket is left
                    // unchanged and the error is passed on.
                    r = this.m_DataLayer.GetAuthorizationTicket();
                    if (r == DataLayerResult.OK)
                    {
                        // Only the part before the first '~' is kept when one is present; for
                        // example, "abc~xyz" gives "abc", and a ticket without '~' is used whole.
                        string[] strsTicket = this.m_DataLayer.m_Ticket.Split(new char[] { '~' });
                        if (strsTicket.Length > 1)
                        {
                            this.m_Ticket = strsTicket[0];
                        }
                        else
                        {
                            this.m_Ticket = this.m_DataLayer.m_Ticket;
                        }
                    }
                    return r;
            }
        }

        /// <summary>
        /// Requests a new ticket on every call instead of returning the cached one, and returns an
        /// empty string if the refresh fails.
        /// </summary>
        public string GetTicket()
        {
            DataLayerResult r = this.GetAuthorizationTicket();
            if (r == DataLayerResult.OK)
            {
                return this.m_Ticket;
            }
            return "";
        }

        /// <summary>
        /// 更新企业信息
        /// </summary>
        /// <param name="updatedDto"></param>
        /// <returns>DataLayerResult</returns>
        public DataLayerResult UpdateFactoryInfo(AuthWS.FactoryDTO updatedDto)
        {
            try
            {
                // Only whether the reply is null matters; the returned DTO is discarded, and a
                // null reply leads to one ticket refresh and one retry.
                AuthWS.FactoryDTO tmp = m_WsAuth.UpdateFactoryInfo(this.m_Ticket, updatedDto);
                if (tmp == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    tmp = m_WsAuth.UpdateFactoryInfo(this.m_Ticket, updatedDto);
                    if (tmp == null)
                    {
                        return DataLayerResult.AUTH_ERROR;
                    }
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 更改密码
        /// </summary>
        /// <param name="updatedDto"></param>
        /// <returns></returns>
        public DataLayerResult ChangePassword(AuthWS.BaseUserDTO updatedDto)
        {
            try
            {
                // The retry sends the same updatedDto again; as in UpdateFactoryInfo, the returned
                // object is used only as a null check.
                AuthWS.BaseUserDTO tmp = m_WsAuth.ChangePassword(this.m_Ticket, updatedDto);
                if (tmp == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    tmp = m_WsAuth.ChangePassword(this.m_Ticket, updatedDto);
                    if (tmp == null)
                    {
                        return DataLayerResult.AUTH_ERROR;
                    }
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <param name="time">服务器时间</param>
        /// <returns>DataLayerResult</returns>
        public DataLayerResult GetServerTime(out DateTime time)
        {
            try
            {
                // Needs no ticket, so an empty reply is simply asked for once more, without a
                // refresh.
                string tmp = m_WsAuth.GetServerTime();
                if (string.IsNullOrEmpty(tmp))
                {
                    tmp = m_WsAuth.GetServerTime();
                    if (string.IsNullOrEmpty(tmp))
                    {
                        // Falls back to the local clock so the out value is always set, even
                        // though AUTH_ERROR is returned.
                        time = DateTime.Now;   //从客户机取时间，避免出错
                        return DataLayerResult.AUTH_ERROR;
                    }
                    time = DateTime.Parse(tmp);
                }
                else
                {
                    // DateTime.Parse uses the current culture; a reply it cannot read throws into
                    // the catch, which also falls back to local time.
                    time = DateTime.Parse(tmp);
                }
            }
            catch (Exception ex)
            {
                time = DateTime.Now;   //从客户机取时间，避免出错
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 客户端自动更新
        /// </summary>
        /// <param name="fs">流</param>
        /// <param name="result">返回结果</param>
        /// <returns>DataLayerResult</returns>
        public DataLayerResult AutoUpdate(byte[] fs, out string result)
        {
            result = null;
            try
            {
                // A reply of "0" starts the ticket refresh; any other first reply returns OK, with
                // the service's value left in result.
                result = m_WsAuth.AutoUpdate(this.m_Ticket, fs);
                if (result == "0")
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    result = m_WsAuth.AutoUpdate(this.m_Ticket, fs);
                    // After a refresh, only an exact "1" counts as success; result still holds
                    // whatever the retry returned.
                    if (result != "1")
                    {
                        return DataLayerResult.AUTH_ERROR;
                    }
                }
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        private static DataLayer2 instance = null;

        private static readonly object syncLock = new object();

        /// <summary>
        /// Static and shared by all instances; with this initial false, GetPraiseStatistics and
        /// GetPraiseUsers take the web-service path.
        /// </summary>
        private static bool _useSocketAsync = false;

        /// <summary>
        /// Socket端口号
        /// </summary>
        private static int _SocketPort = 26001;
    }
}
