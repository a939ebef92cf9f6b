/*
 * Wraps the tenant-member authentication web service behind one shared instance. The constructor
 * resolves the service URL from the ServerURL app setting, falling back to
 * GlobalDefines.ServerUrl. Login stores the tenant ID, member login name and password, then
 * requests a ticket and the member record. Later calls such as GetTenantOne send that ticket; when
 * the service answers with null, they fetch a new ticket from the stored credentials and retry
 * once. Service calls report a DataLayerResult instead of throwing: exceptions are logged and
 * mapped by HandleException to a network, SOAP or other failure.
 */
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.Web.Services.Protocols;
using log4net;
using Velnera.Utils;

namespace Velnera.Common
{
    /// <summary>
    /// 平台会员（租户）数据层：会员登录、取票据、取企业信息
    /// </summary>
    public class DataLayer
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DataLayer));

        /// <summary>
        /// Assigned to the SOAP proxy's Timeout, which is in milliseconds: 60000 × 5 = 300000.
        /// </summary>
        private const int c_wsTimeout = 60000 * 5; // 5 minutes

        /// <summary>
        /// Created lazily by getInstance and then shared by all of its callers.
        /// </summary>
        private static DataLayer instance = null;

        private static readonly object syncLock = new object();

        /// <summary>
        /// SOAP proxy for the authentication service; getInstance may change its Url after
        /// construction.
        /// </summary>
        private SCAuthWS.SCAuthService m_WsSCAuth = new SCAuthWS.SCAuthService();

        /// <summary>
        /// 票据
        /// </summary>
        public string m_Ticket;

        /// <summary>
        /// 当前会员
        /// </summary>
        public SCAuthWS.MemberDTO CurrentMemberDTO = new SCAuthWS.MemberDTO();

        /// <summary>
        /// 当前企业（租户）信息
        /// </summary>
        public DataSet DsTenantOne = new DataSet();

        /// <summary>
        /// 登录凭据：LoginId 为企业（租户）ID，SubLoginId 为会员登录名，Passwords 为密码
        /// </summary>
        public AuthWS.BaseUserDTO CurrentBaseUserDTO = new AuthWS.BaseUserDTO();

        public DataLayer()
        {
            // Process-wide setting: HTTP requests no longer send an Expect: 100-continue header
            // and wait for the server's interim reply before sending the body.
            ServicePointManager.Expect100Continue = false;
            m_WsSCAuth.Timeout = c_wsTimeout;
            string serverUrl = "";
            string configUrl = ConfigurationManager.AppSettings["ServerURL"];
            // A full-width colon in the configured URL is turned into an ASCII colon, so a port
            // written as '：8080' becomes ':8080'.
            if (configUrl != null)
            {
                serverUrl = configUrl.Replace("：", ":");
            }
            // A missing or empty setting falls back to GlobalDefines.ServerUrl.
            if (string.IsNullOrEmpty(serverUrl))
            {
                serverUrl = GlobalDefines.ServerUrl;
            }
            // The base URL is expanded to the full service path here, and the proxy from
            // OtherUtils is set on the next line.
            m_WsSCAuth.Url = GetServiceUrl(serverUrl);
            m_WsSCAuth.Proxy = OtherUtils.GetWebProxy();
        }

        public static DataLayer getInstance(string ServerURL, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // Double-checked locking: the unlocked test skips the lock once the instance exists,
            // and the second test inside the lock keeps two threads from both constructing it.
            if (instance == null)
            {
                lock (syncLock)
                {
                    if (instance == null)
                    {
                        instance = new DataLayer();
                    }
                }
            }
            // A non-empty ServerURL repoints the shared proxy on every call, so it also affects
            // every other holder of the instance.
            if (!string.IsNullOrEmpty(ServerURL))
            {
                instance.m_WsSCAuth.Url = GetServiceUrl(ServerURL);
            }
            return instance;
        }

        /// <summary>
        /// Adds a trailing '/' if missing, then appends the service path. A URL containing one of
        /// the two local-host markers gets the WebService folder; any other URL gets SuperBOMWS.
        /// For example, a base X with no slash becomes 'X/SuperBOMWS/SCAuthService.asmx'.
        /// </summary>
        private static string GetServiceUrl(string serverUrl)
        {
            if (!serverUrl.EndsWith("/"))
            {
                serverUrl += "/";
            }
            if (serverUrl.IndexOf("127.0.0.1") > -1 || serverUrl.IndexOf("localhost") > -1)
            {
                return serverUrl + "WebService/SCAuthService.asmx";
            }
            return serverUrl + "SuperBOMWS/SCAuthService.asmx";
        }

        /// <summary>
        /// 平台会员登录
        /// </summary>
        /// <param name="TenantId">企业（租户）ID</param>
        /// <param name="LoginId">会员登录名</param>
        /// <param name="Passwords">密码</param>
        /// <returns></returns>
        public DataLayerResult Login(string TenantId, string LoginId, string Passwords)
        {
            // The credentials are stored on CurrentBaseUserDTO before the ticket request so that
            // GetAuthorizationTicket can later renew the ticket without the caller supplying them
            // again.
            this.CurrentBaseUserDTO.LoginId = TenantId;
            this.CurrentBaseUserDTO.SubLoginId = LoginId;
            this.CurrentBaseUserDTO.Passwords = Passwords;
            DataLayerResult r = this.GetAuthorizationTicket();
            if (r != DataLayerResult.OK)
            {
                return r;
            }
            try
            {
                // A null member record counts as an authorization failure; CurrentMemberDTO is
                // replaced only when a record arrives.
                SCAuthWS.MemberDTO tmp = m_WsSCAuth.GetMemberInfo(this.m_Ticket);
                if (tmp == null)
                {
                    return DataLayerResult.AUTH_ERROR;
                }
                this.CurrentMemberDTO = tmp;
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 用保存的凭据重新取票据
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetAuthorizationTicket()
        {
            try
            {
                ServicePointManager.Expect100Continue = false;
                // The service returns either a ticket or a negative code string. An exception
                // clears m_Ticket before the failure is mapped.
                m_Ticket = this.m_WsSCAuth.GetAuthorizationTicket(this.CurrentBaseUserDTO.LoginId, this.CurrentBaseUserDTO.SubLoginId, this.CurrentBaseUserDTO.Passwords);
            }
            catch (Exception ex)
            {
                m_Ticket = null;
                return this.HandleException(ex);
            }
            // Null or empty means no ticket was issued. The four listed codes map to specific
            // results, and any other non-empty string is accepted as a ticket.
            if (string.IsNullOrEmpty(m_Ticket))
            {
                return DataLayerResult.AUTH_ERROR;
            }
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
        }

        /// <summary>
        /// 获取企业（租户）信息，结果在 DsTenantOne
        /// </summary>
        /// <param name="F_Tenant_ID"></param>
        /// <returns></returns>
        public DataLayerResult GetTenantOne(string F_Tenant_ID)
        {
            DataSet ds;
            try
            {
                byte[] buffer = m_WsSCAuth.GetTenantOne(this.m_Ticket, F_Tenant_ID);
                // A null buffer is treated as a rejected ticket: the ticket is renewed from the
                // stored credentials and the call is retried once. A second null is reported as
                // AUTH_ERROR.
                if (buffer == null)
                {
                    DataLayerResult r = this.GetAuthorizationTicket();
                    if (r != DataLayerResult.OK)
                    {
                        return r;
                    }
                    buffer = m_WsSCAuth.GetTenantOne(this.m_Ticket, F_Tenant_ID);
                    if (buffer == null)
                    {
                        return DataLayerResult.AUTH_ERROR;
                    }
                }
                // The reply is a compressed DataSet. DsTenantOne is replaced only after
                // decompression succeeds, so on any failure the previous tenant data stays in
                // place.
                ds = ZipUtils.UnZipbuffer(buffer);
            }
            catch (Exception ex)
            {
                return this.HandleException(ex);
            }
            this.DsTenantOne = ds;
            return DataLayerResult.OK;
        }

        /// <summary>
        /// Logs the exception, then maps it by type: WebException to NetworkFailure, SoapException
        /// (a fault returned by the service) to HandleFailure, and anything else to OtherFailure.
        /// </summary>
        private DataLayerResult HandleException(Exception ex)
        {
            log.Error(null, ex);
            if (ex is WebException)
            {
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
    }
}
