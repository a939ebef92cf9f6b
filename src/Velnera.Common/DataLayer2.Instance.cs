/*
 * Provides the client's single data-access object: it calls an authorization web service and a
 * data web service, optionally through a socket channel, and keeps the results in public DataSet
 * fields. getInstance creates the object once under a lock, but on every call it works out the
 * server URL again, points both service proxies at it, sets the socket host and starts a
 * background socket probe. Data calls send m_Ticket; when a reply comes back null or empty, the
 * call fetches a new authorization ticket, retries once, and returns WSDataError if the retry is
 * also empty. GetInitDataList fills categories and manufacturers either by syncing a local SQLite
 * cache (GetCacheDataListALL) or from one zipped download, then rebuilds the manufacturer name
 * dictionaries. The cache methods compare server modify times with local rows, delete stale rows,
 * fetch missing IDs and copy the rows into the caller's DataSet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Velnera.Utils;
using Velnera.Common;
using Velnera.Common.AuthWS;
using System.Configuration;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Drawing.Imaging;
using Velnera.Common.DataWS;
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Linq;
namespace Velnera.Common
{
    public partial class DataLayer2
    {
        #region 器件产品
        /// <summary>
        /// Each public DataSet holds the result of the last call that fills it. In this part,
        /// GetClassListAll4Json replaces DsClass, and GetInitDataList replaces DsCategory and
        /// DsManufacturer.
        /// </summary>
        public System.Data.DataSet DsClass = new System.Data.DataSet();
        public System.Data.DataSet DsClassAppend = new System.Data.DataSet();
        public System.Data.DataSet DsClassAppendValue = new System.Data.DataSet();
        public System.Data.DataSet DsCurSelectSerial = new System.Data.DataSet();
        public System.Data.DataSet DsCategory = new System.Data.DataSet();
        public System.Data.DataSet DsCategoryAppend = new System.Data.DataSet();
        public System.Data.DataSet DsCategoryAppendValue = new System.Data.DataSet();
        public System.Data.DataSet DsSysUser4Page = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryProduct = new System.Data.DataSet();
        public System.Data.DataSet DsMyManufacturerList = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryProductOne = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryPartProduct = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryProductAllModel = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryCabinet = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryCabinetOne = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryDrawer = new System.Data.DataSet();
        public System.Data.DataSet DsFactoryDrawerOne = new System.Data.DataSet();
        public System.Data.DataSet DsQueryFactoryProduct = new System.Data.DataSet();
        public System.Data.DataSet DsWinnerProduct = new System.Data.DataSet();
        public System.Data.DataSet DsWinnerProducts = new System.Data.DataSet();
        public System.Data.DataSet DsVisitCount4ClassAndManufacturer = new System.Data.DataSet();
        public System.Data.DataSet DsWinnerFileList = new System.Data.DataSet();
        public double? DoubleDisCount = null;
        public System.Data.DataSet DsSupplier4Page = new System.Data.DataSet();
        public System.Data.DataSet DsMySupplierList = new System.Data.DataSet();
        public System.Data.DataSet DsMySupplierDiscountList = new System.Data.DataSet();
        public System.Data.DataSet DsMySupplierDiscountList2 = new System.Data.DataSet();
        public System.Data.DataSet DsPublicSupplierDiscount = new System.Data.DataSet();
        public System.Data.DataSet DsProductAppendix = new System.Data.DataSet();
        public System.Data.DataSet DsProduct = new System.Data.DataSet();
        public System.Data.DataSet DsReplaceProduct = new System.Data.DataSet();
        public System.Data.DataSet DsProductAndAppendix = new System.Data.DataSet();
        public System.Data.DataSet DsData4ProductSelect = new System.Data.DataSet();
        public System.Data.DataSet DsData4ReplaceProduct = new System.Data.DataSet();
        public System.Data.DataSet DsData4ReplaceProduct2 = new System.Data.DataSet();
        public System.Data.DataSet DsProductModel = new System.Data.DataSet();
        public System.Data.DataSet DsFrontProduct = new System.Data.DataSet();
        public System.Data.DataTable DataTableProductCount = new System.Data.DataTable();
        public System.Data.DataTable DataTableManufacturerName = new System.Data.DataTable();
        public System.Data.DataSet DsQueryProduct = new System.Data.DataSet();
        public string xmlProduct = "";
        /// <summary>
        /// Path segment placed between the server root and the .asmx file names for non-local
        /// servers, as in root + "SuperBOMWS/DataService.asmx". Local servers use the "WebService/"
        /// folder instead.
        /// </summary>
        public string WS_VirtualPath = "SuperBOMWS";
        public System.Data.DataSet DsClassOrManufacturerQuery = new System.Data.DataSet();
        public System.Data.DataSet DsTableStructure = new System.Data.DataSet();
        public System.Data.DataSet dsWinnerFileList = new System.Data.DataSet();
        public System.Data.DataSet AlldsWinnerFile = new System.Data.DataSet();
        /// <summary>
        /// Data service proxy. The constructor sets its Timeout, getInstance sets its Url and
        /// Proxy, and ResetServerURL can change the Url later.
        /// </summary>
        private Velnera.Common.DataWS.DataService m_WsData = new Velnera.Common.DataWS.DataService();
        public System.Data.DataSet DsFactoryInventory = new System.Data.DataSet();
        public System.Data.DataSet DsCurFactoryInventoryByProductId = new System.Data.DataSet();
        public System.Data.DataSet DsManufacturer = new System.Data.DataSet();
        public System.Data.DataSet DsManufacturerOne = new System.Data.DataSet();
        /// <summary>
        /// This dictionary and the next are filled together in GetInitDataList, one in each
        /// direction. When names repeat, the first manufacturer row that has a given key wins.
        /// </summary>
        public Dictionary<string, string> DicManufacturerName2ShortName = new Dictionary<string, string>();
        public Dictionary<string, string> DicManufacturerShortName2Name = new Dictionary<string, string>();
        public System.Data.DataSet DsManufacturer4Page = new System.Data.DataSet();
        public System.Data.DataSet DsManufacturerList = new System.Data.DataSet();
        public System.Data.DataSet DsProjectTemplateTreeList = new System.Data.DataSet();
        public System.Data.DataSet DsProjectTemplateBOMList = new System.Data.DataSet();
        public System.Data.DataSet DsFactory = new System.Data.DataSet();
        public System.Data.DataSet DsFactory4Page = new System.Data.DataSet();
        public System.Data.DataSet DsAllFactory = new System.Data.DataSet();
        public System.Data.DataSet DsMyAllFactory = new System.Data.DataSet();
        /// <summary>
        /// Authorization service proxy. The background socket probe also uses it to ask the server
        /// to restart the socket service.
        /// </summary>
        private Velnera.Common.AuthWS.AuthService m_WsAuth = new Velnera.Common.AuthWS.AuthService();
        /// <summary>
        /// The constructor hands this same object to the shared DataLayer, so both layers see the
        /// same user data.
        /// </summary>
        public Velnera.Common.AuthWS.BaseUserDTO CurrentBaseUserDTO = new Velnera.Common.AuthWS.BaseUserDTO();
        public Velnera.Common.AuthWS.FactoryDTO CurrentFactoryDTO = new Velnera.Common.AuthWS.FactoryDTO();
        public Velnera.Common.AuthWS.SysUserDTO CurrentSysUserDTO = new Velnera.Common.AuthWS.SysUserDTO();
        public Velnera.Common.SCAuthWS.MemberDTO CurrentMemberDTO = new Velnera.Common.SCAuthWS.MemberDTO();

        /// <summary>
        /// Private, so the only way to get an instance is getInstance, and the constructor
        /// arguments take effect only on the first call.
        /// </summary>
        private DataLayer2(string ServerURL, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            // Process-wide setting: HTTP posts send their body at once instead of waiting for a
            // 100-Continue reply from the server.
            System.Net.ServicePointManager.Expect100Continue = false;
            // Clears the factory DTO so no one is logged in until a login fills it.
            CurrentFactoryDTO.guid = default(Guid);
            CurrentFactoryDTO.Email = string.Empty;
            CurrentFactoryDTO.UserName = string.Empty;
            CurrentFactoryDTO.LoginId = string.Empty;
            CurrentFactoryDTO.Passwords = string.Empty;
            m_WsAuth.Timeout = c_wsTimeout;
            m_WsData.Timeout = c_wsTimeout;
            // Creates the shared DataLayer only if none exists yet, passing it the same URL,
            // source and dog ID.
            if (m_DataLayer == null)
            {
                m_DataLayer = DataLayer.getInstance(ServerURL, SoftwareSubmitFrom, F_DogID);
            }
            // Assigns the reference, not a copy, so changes made through either layer show up in
            // both.
            m_DataLayer.CurrentBaseUserDTO = CurrentBaseUserDTO;
            // "Port" is optional; when it is missing, _SocketPort keeps its current value. Text
            // that is not a number makes Convert.ToInt32 throw, and the constructor fails with it.
            string port = ConfigurationManager.AppSettings["Port"];
            if (port != null)
            {
                _SocketPort = Convert.ToInt32(port);
            }
        }

        /// <summary>
        /// 根据配置检测并启用Socket异步服务
        /// </summary>
        public static void SetSocketAsync()
        {
            // Once a probe has succeeded, later calls do nothing. While the flag is still false,
            // every getInstance call starts another probe.
            if (_useSocketAsync)
            {
                return;
            }
            // bool.Parse accepts only "true" or "false" in any case; any other value throws on the
            // calling thread, that is, from inside getInstance.
            string useSocketAsync = ConfigurationManager.AppSettings["UseSocketAsync"];
            if (useSocketAsync != null && bool.Parse(useSocketAsync))
            {
                // The probe runs on a background worker, so getInstance returns at once. Until the
                // probe succeeds, _useSocketAsync stays false and data calls go through the web
                // service.
                System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += (sender, e) =>
                {
                    try
                    {
                        // A probe that throws leads to one request to restart the socket service,
                        // and the probe runs again only if that request returns "1". A second
                        // failure is only logged. A probe that returns without throwing but
                        // without a success reply triggers no restart.
                        SocketAsyncGetVersion();
                    }
                    catch
                    {
                        try
                        {
                            if (instance.m_WsAuth.RestartSocketAsyncService() == "1")
                            {
                                SocketAsyncGetVersion();
                            }
                        }
                        catch (Exception ex)
                        {
                            log.Error(ex);
                        }
                    }
                };
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Sends the GetVersion code with no payload to _SocketHost:_SocketPort. If the first reply
        /// frame, read as a UInt16 in machine byte order, equals 1, socket calls are turned on; any
        /// other reply leaves them off without throwing.
        /// </summary>
        private static void SocketAsyncGetVersion()
        {
            using (global::Utils.SocketAsync.SocketClient socket = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort code, msg;
                byte[][] message;
                socket.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, (ushort)global::Utils.SocketAsync.MsgCode.DataService.GetVersion,
                     null, out code, out msg, out message);
                if (message != null && message.Length > 0 && BitConverter.ToUInt16(message[0], 0) == 1)
                {
                    _useSocketAsync = true;
                }
            }
        }

        /// <summary>
        /// Double-checked locking: the unlocked null check skips the lock once the object exists,
        /// and the second check under syncLock stops two threads that both saw null from each
        /// creating an instance.
        /// </summary>
        public static DataLayer2 getInstance(bool isUseCache, string URL, GlobalDefines.SoftwareSubmitFrom SoftwareSubmitFrom, string F_DogID)
        {
            if (instance == null)
            {
                lock (syncLock)
                {
                    if (instance == null)
                    {
                        instance = new DataLayer2(URL, SoftwareSubmitFrom, F_DogID);
                    }
                }
            }
            isUseCache = false;
            instance.IsUseCache = isUseCache;
            // Full-width colons become ASCII colons, so a configured value typed with '：' still
            // parses as a URI later.
            string configUrl = ConfigurationManager.AppSettings["ServerURL"];
            string serverUrl = "";
            if (configUrl != null)
            {
                serverUrl = configUrl.Replace("：", ":");
            }
            // With no usable config value, the built-in GlobalDefines.ServerUrl is used.
            if (string.IsNullOrEmpty(serverUrl))
            {
                serverUrl = GlobalDefines.ServerUrl;
            }
            // When that host name appears past the first character of the URL, the URL is replaced
            // by whatever OtherUtils.GetRealIp returns.
            if (serverUrl.ToLower().IndexOf("scm.server.example") > 0)
            {
                serverUrl = OtherUtils.GetRealIp();
            }
            // A non-empty URL argument overrides everything above.
            if (URL != "")
            {
                serverUrl = URL;
            }
            // The trailing slash is needed because the service paths below are appended with no
            // separator.
            if (!serverUrl.EndsWith("/"))
            {
                serverUrl += "/";
            }
            // A local server uses the "WebService/" folder, as in root "…localhost:8080/" +
            // "WebService/AuthService.asmx". Any other host uses WS_VirtualPath.
            if (serverUrl.IndexOf("127.0.0.1") > 0 || serverUrl.IndexOf("localhost") > 0)
            {
                instance.m_WsAuth.Url = serverUrl + "WebService/AuthService.asmx";
                instance.m_WsData.Url = serverUrl + "WebService/DataService.asmx";
            }
            else
            {
                instance.m_WsAuth.Url = serverUrl + instance.WS_VirtualPath + "/AuthService.asmx";
                instance.m_WsData.Url = serverUrl + instance.WS_VirtualPath + "/DataService.asmx";
            }
            // new Uri throws if the final URL is not absolute. The socket host comes from the URI
            // host, with "localhost" rewritten to 127.0.0.1.
            Uri uri = new Uri(serverUrl);
            if (uri.Host.IndexOf("localhost") > -1)
            {
                _SocketHost = "127.0.0.1";
            }
            else
            {
                _SocketHost = uri.Host;
            }
            // Must run after _SocketHost is set, because the probe connects to that host.
            SetSocketAsync();
            // Both proxies share one proxy object, read fresh on every getInstance call.
            instance.m_WsAuth.Proxy = OtherUtils.GetWebProxy();
            instance.m_WsData.Proxy = instance.m_WsAuth.Proxy;
            return instance;
        }

        /// <summary>
        /// Reads the proxy settings again and applies them to both clients, for use when proxy
        /// settings change after startup.
        /// </summary>
        public void SetWebProxy()
        {
            instance.m_WsAuth.Proxy = OtherUtils.GetWebProxy();
            instance.m_WsData.Proxy = instance.m_WsAuth.Proxy;
        }

        /// <summary>
        /// Unlike getInstance, this adds no trailing slash and no "WebService/" folder. The caller
        /// must pass a URL ending in "/", and for a local server the URL must already include the
        /// folder that holds the .asmx files. The socket host is not changed.
        /// </summary>
        public void ResetServerURL(string serverURL)
        {
            if (serverURL.IndexOf("127.0.0.1") > 0 || serverURL.IndexOf("localhost") > 0)
            {
                m_WsAuth.Url = serverURL + "AuthService.asmx";
                m_WsData.Url = serverURL + "DataService.asmx";
                return;
            }
            m_WsAuth.Url = serverURL + WS_VirtualPath + "/AuthService.asmx";
            m_WsData.Url = serverURL + WS_VirtualPath + "/DataService.asmx";
        }

        /// <summary>
        /// 以Json方式获取厂商的全部器件分类
        /// </summary>
        public DataLayerResult GetClassListAll4Json(string F_Manufacturer_ID)
        {
            DataSet ds;
            try
            {
                // An empty reply counts as an expired ticket: the method gets a new ticket, asks
                // once more, and returns WSDataError if the reply is still empty.
                string json = m_WsData.GetClassListAll4Json(m_Ticket, F_Manufacturer_ID);
                if (string.IsNullOrEmpty(json))
                {
                    DataLayerResult authRet = this.GetAuthorizationTicket();
                    if (authRet != DataLayerResult.OK)
                    {
                        return authRet;
                    }
                    json = m_WsData.GetClassListAll4Json(m_Ticket, F_Manufacturer_ID);
                    if (string.IsNullOrEmpty(json))
                    {
                        return DataLayerResult.WSDataError;
                    }
                    // Newtonsoft turns the JSON object into a DataSet, one table per property.
                    ds = JsonConvert.DeserializeObject<DataSet>(json);
                }
                else
                {
                    ds = JsonConvert.DeserializeObject<DataSet>(json);
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            // DsClass is replaced only after a successful parse; on any error it keeps its
            // previous rows.
            DsClass = ds.Copy();
            return DataLayerResult.OK;
        }

        /// <summary>
        /// 查询并初始缓存数据，一定要登录成功后运行
        /// </summary>
        /// <returns></returns>
        public DataLayerResult GetInitDataList()
        {
            // Cache mode syncs each table with the local SQLite cache before copying it. The class
            // rows stay in DsClassCache and are not copied into DsClass here.
            if (this.IsUseCache)
            {
                //1.分类信息   
                this.GetCacheDataListALL(ref this.DsCategoryCache, T_CATEGORY_TABLE_NAME);
                // The copy keeps later edits to DsCategory from changing the cache, which is
                // refilled in place by GetCacheDataListALL.
                DsCategory = DsCategoryCache.Copy(); //线程中多次修改，需要Copy一份。    
                //2.厂商信息
                this.GetCacheDataListALL(ref this.DsManufacturerCache, T_MANUFACTURER_TABLE_NAME);
                DsManufacturer = DsManufacturerCache.Copy();

                //3.器件类别信息 初始化为缓存中数据                
                this.GetCacheDataListALL(ref this.DsClassCache, T_CLASS_TABLE_NAME);
            }
            else
            {//4,这种模式就当退化到正常兼容的WaitBox显示模式。
                DataSet ds;
                try
                {
                    // Uses the socket channel only if the background probe has already turned it
                    // on. Either channel returns compressed bytes, which ZipUtils.UnZipbuffer
                    // unpacks into a DataSet that holds both tables.
                    byte[] data = _useSocketAsync ? GetInitDataListAsync(m_Ticket) : m_WsData.GetInitDataList(m_Ticket);
                    if (data == null)
                    {
                        DataLayerResult authRet = this.GetAuthorizationTicket();
                        if (authRet != DataLayerResult.OK)
                        {
                            return authRet;
                        }
                        data = _useSocketAsync ? GetInitDataListAsync(m_Ticket) : m_WsData.GetInitDataList(m_Ticket);
                        if (data == null)
                        {
                            return DataLayerResult.WSDataError;
                        }
                        ds = ZipUtils.UnZipbuffer(data);
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(data);
                    }
                }
                catch (Exception ex)
                {
                    return HandleException(ex);
                }

                // A new DataSet is built for each table, and Merge copies that table's schema and
                // rows into it.
                this.DsCategory = new DataSet();
                this.DsCategory.Merge(ds.Tables[T_CATEGORY_TABLE_NAME]);

                this.DsManufacturer = new DataSet();
                this.DsManufacturer.Merge(ds.Tables[T_MANUFACTURER_TABLE_NAME]);
            }
            #region 清空缓存
            // Both dictionaries are rebuilt from scratch on each call. Rows with an empty name or
            // short name are skipped. Example: rows (A, X) and (B, X) give A→X and B→X in the
            // first dictionary, but only X→A in the second.
            DicManufacturerName2ShortName.Clear();
            DicManufacturerShortName2Name.Clear();

            foreach (DataRow drT in DsManufacturer.Tables[0].Rows)
            {
                if (drT["F_Name"].ToString() != "" && drT["F_ShortName"].ToString() != "")
                {
                    if (!DicManufacturerName2ShortName.ContainsKey(drT["F_Name"].ToString()))
                    {
                        DicManufacturerName2ShortName.Add(drT["F_Name"].ToString(), drT["F_ShortName"].ToString());
                    }
                    if (!DicManufacturerShortName2Name.ContainsKey(drT["F_ShortName"].ToString()))
                    {
                        DicManufacturerShortName2Name.Add(drT["F_ShortName"].ToString(), drT["F_Name"].ToString());
                    }
                }
            }
            #endregion

            return DataLayerResult.OK;
        }

        /// <summary>
        /// Sends the ticket as one UTF-8 frame. A reply counts only if it has at least two frames
        /// and the first one reads 1; the second frame is then the compressed payload. Anything
        /// else returns null, which the caller treats like an expired ticket.
        /// </summary>
        private byte[] GetInitDataListAsync(string m_Ticket)
        {
            byte[] data = null;
            using (global::Utils.SocketAsync.SocketClient socket = new global::Utils.SocketAsync.SocketClient(_SocketHost, _SocketPort))
            {
                ushort code, msg;
                byte[][] message;
                socket.SendReceive((ushort)global::Utils.SocketAsync.MsgCodeEnum.DataService, (ushort)global::Utils.SocketAsync.MsgCode.DataService.GetInitDataList,
                     new byte[][] { Encoding.UTF8.GetBytes(m_Ticket) }, out code, out msg, out message);
                if (message != null && message.Length > 1 && BitConverter.ToUInt16(message[0], 0) == 1)
                {
                    data = message[1];
                }
            }
            return data;
        }

        /// <summary>
        ///<para>方法描述：用于获取缓存的行业类型信息</para>
        ///<para>主要修改记录：初次建立</para>
        ///<para>备注：用GetCacheDataList:1.程序升级添加新表时，直接从第3点创建新表进入，本地数据全部清空（初始化库时必须判断是否有网络）</para>
        /// <para>2.程序更新维护网站更新数据时,通过LastModifyTime有效性判断本地缓存数据清除后再添加进来;本地有缓存数据也直接调用返回（直接调用就有可能与网站维护后的数据不相同，但不影响用户正常使用）</para>
        /// </summary>
        /// <param name="dsCache"></param>
        public DataLayerResult GetCacheDataListALL(ref DataSet dsCache, string tableName)
        {
            // Brings one whole table (categories, manufacturers or classes) up to date in SQLite,
            // then refills dsCache from it. The steps are: create or open the cache, get the
            // server's modify times, delete stale local rows, fetch the IDs that are missing, and
            // read everything back in display order.
            DataLayerResult result;
            DataSet dsTemp = null;
            #region 1.创建缓存数据
            // First use: the empty GUID is sent as the ID, and the structure of the reply becomes
            // both the schema of dsCache and the new SQLite table.
            if (null == dsCache)
            {
                switch (tableName)
                {
                    case T_CATEGORY_TABLE_NAME:                      
                        result = GetNetDataList(ref dsTemp, "GetCategory", new object[] { Guid.Empty.ToString() });
                        break;

                    case T_MANUFACTURER_TABLE_NAME:
                        result = GetNetDataList(ref dsTemp, "GetManufacturerInfo", new object[] { Guid.Empty.ToString() });
                        break;
                    case T_CLASS_TABLE_NAME:
                        result = GetNetDataList(ref dsTemp, "GetClass", new object[] { Guid.Empty.ToString() });
                        break;
                    default:
                        throw new Exception("发现其他类型的表，请修改程序。");
                }                
                if (result != DataLayerResult.OK)
                {
                    return result;
                }
                // Clone copies only the schema. The table is renamed after cloning, so the local
                // database uses tableName.
                dsCache = dsTemp.Clone();
                dsTemp.Tables[0].TableName = tableName;
                Common.DB.SQLiteHelper4Cache.CreateDB(dsTemp);
            }
            else
            {
                // With an existing cache, the rows are cleared so the refill at the end does not
                // add duplicates.
                dsCache.Tables[0].Rows.Clear();                
                Common.DB.SQLiteHelper4Cache.OpenDB();

            }
            #endregion

            #region 2.获取本地最后修改时间
            string term = "";//标识ID的字段名
            // term names the ID column. The server's ID and modify-time list ends up in dsTemp.
            switch (tableName)
            {
                case T_CATEGORY_TABLE_NAME:
                    term = "F_Category_ID";
                    result = GetCategoryLastModifyTimeListAll(ref dsTemp);
                    break;
                case T_MANUFACTURER_TABLE_NAME:
                    term = "F_Manufacturer_ID";
                    result = GetManufacturerLastModifyTimeListAll(ref dsTemp);
                    break;
                case T_CLASS_TABLE_NAME:
                    term = "F_Class_ID";
                    result = GetClassLastModifyTimeListAll(ref dsTemp);
                    break;
                default:
                    throw new Exception("发现其他类型的表，请修改程序。");
            }
            if (result != DataLayerResult.OK)
            {
                return result;
            }
            #endregion

            #region 3.清除本地其他已经失效的数据
            //3.先移除服务器无数据的，再更新变化的

            //之后提取出 修改日期不一样的ID
            Dictionary<string, DateTime> dicLastModifyTime = new Dictionary<string, DateTime>(); //最新的 ID对应的修改时间
            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                // An empty server time becomes DateTime.MaxValue, so that row always counts as
                // newer and is refetched. A repeated ID makes Add throw, and nothing here catches
                // it. DateTime.Parse uses the current culture.
                dicLastModifyTime.Add(row[term].ToString(), row["F_Last_Modify_Time"].ToString() == "" ? DateTime.MaxValue : DateTime.Parse(row["F_Last_Modify_Time"].ToString()));
            }
            // Deletion must come before step 4, so that the removed IDs then show up as missing
            // and are downloaded again.
            CleanCacheExpiryData(tableName, term, dicLastModifyTime);//清除本地其他已经失效的数据
            #endregion

            #region 4.缓存更新相关更新信息
            List<string> modifyIdList = new List<string>();
            //4.1找出缓存的信息以及不是最新的            
            string sql = "select * from "+ tableName;
            dsTemp = Common.DB.SQLiteHelper4Cache.ExecuteQuery(sql);//第0列是旧数据
            List<string> localDataIDList = new List<string>();
            foreach (DataRow row in dsTemp.Tables[0].Rows)//本地已缓存的ID
            {
                localDataIDList.Add(row[term].ToString());
            }
            // Example: server IDs {1, 2, 3} and local IDs {1} after cleanup give modifyIdList {2,
            // 3}.
            foreach (KeyValuePair<string, DateTime> idLastModifyTime in dicLastModifyTime)//加入没有的
            {
                if (!localDataIDList.Contains(idLastModifyTime.Key))
                {
                    modifyIdList.Add(idLastModifyTime.Key);
                }
            }
            //4.1.2提交网站端获取最新的信息
            if (modifyIdList.Count > 0)
            {
                //先获取到数据
                dsTemp = null;
                switch (tableName)
                {
                    // Categories: the full list is downloaded and only the missing IDs are kept.
                    case T_CATEGORY_TABLE_NAME:                        
                        DataSet dsTemp2 = null;
                        result = GetNetDataList(ref dsTemp2, "GetCategoryList");
                        // Leaving the switch with a failed result is handled by the check that
                        // follows it.
                        if (result != DataLayerResult.OK) break;
                        DataSet dsNew3 = dsTemp2.Clone();
                        foreach (DataRow row in dsTemp2.Tables[0].Rows)
                        {
                            if (modifyIdList.Contains(row[term].ToString()))
                            {
                                dsNew3.Tables[0].Rows.Add(row.ItemArray);
                            }
                        }
                        dsTemp = dsNew3;
                        break;

                    case T_MANUFACTURER_TABLE_NAME:
                        // Manufacturers are requested by their list of IDs.
                        result = GetNetDataList(ref dsTemp, "GetManufacturerInfoList", new object[] { modifyIdList });                        
                        break;

                    case T_CLASS_TABLE_NAME:
                        // More than 100 missing classes means one download of all classes,
                        // filtered here; 100 or fewer are requested by ID. So 150 missing uses
                        // GetClassAll, and 40 uses GetClassInfoByF_Class_IDs.
                        if (modifyIdList.Count > 100)
                        {
                            DataSet dsTemp3 = null;
                            result = GetNetDataList(ref dsTemp3, "GetClassAll");
                            if (result != DataLayerResult.OK) break;
                            DataSet dsNew = dsTemp3.Clone();
                            foreach (DataRow row in dsTemp3.Tables[0].Rows)
                            {
                                if (modifyIdList.Contains(row[term].ToString()))
                                {
                                    dsNew.Tables[0].Rows.Add(row.ItemArray);
                                }
                            }
                            dsTemp = dsNew;
                        }
                        else
                        {
                            result = GetNetDataList(ref dsTemp, "GetClassInfoByF_Class_IDs", new object[] { modifyIdList });                            
                        }
                        break;
                    default:
                        throw new Exception("发现其他类型的表，请修改程序。");
                }

                if (result != DataLayerResult.OK)
                {
                    return result;
                }

                // The table is renamed so UpdataDataTable writes to the local table. Selecting
                // rows whose key IS NULL gives an empty set that serves as the template for the
                // insert.
                dsTemp.Tables[0].TableName = tableName;
                string insertSql = string.Format("select * from {0} where {1} is NULL", dsTemp.Tables[0].TableName, term);

                Common.DB.SQLiteHelper4Cache.UpdataDataTable(dsTemp.Tables[0], insertSql, term ); //插入本地，加个主关键字的值为null。

            }
            #endregion

            #region 5.提取出新的缓存数据
            //3.3提取出需要的返回数据
            switch (tableName)
            {
                // Sets the order of the rows returned: categories and classes by F_OrderID,
                // manufacturers by initials, then pinyin, then order ID.
                case T_CATEGORY_TABLE_NAME:
                    sql = "select * from " + tableName + " order by F_OrderID";
                    break;
                case T_MANUFACTURER_TABLE_NAME:
                    sql = "select * from " + tableName + " order by F_Initials,F_Name_PinYin,F_OrderID";
                    break;
                case T_CLASS_TABLE_NAME:
                    sql = "select * from " + tableName + " order by F_OrderID";
                    break;
                default:
                    throw new Exception("发现其他类型的表，请修改程序。");
            }

            dsTemp = Common.DB.SQLiteHelper4Cache.ExecuteQuery(sql);
            //4.1组合回缓存

            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                // Rows are added by ItemArray position, so the column order of the local table
                // must match the schema of dsCache.
                dsCache.Tables[0].Rows.Add(row.ItemArray);
            }
            #endregion

            return DataLayerResult.OK;

        }
        /// <summary>
        /// Removes local rows that the server no longer lists, rows with no modify time, and rows
        /// the server has changed since. Server IDs with no local row also go on the delete list.
        /// Example: local {1 at t0, 2 with an empty time, 4} and server {1 at t1 &gt; t0, 2, 3}
        /// deletes 4, 2, 1 and 3.
        /// </summary>
        private void CleanCacheExpiryData(string tableName, string column, Dictionary<string, DateTime> dicLastModifyTime)
        {
            // Before the table exists there is nothing to clean.
            if (!Common.DB.SQLiteHelper4Cache.IsContainTable(tableName)) return;
            DataSet dsTemp;
            List<string> delleteIdList = new List<string>();            
            List<string> localDataIDList = new List<string>();          
            string sql = "select * from " +tableName;

            dsTemp = Common.DB.SQLiteHelper4Cache.ExecuteQuery(sql);//第0列是旧数据
            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                if (!dicLastModifyTime.ContainsKey(row[column].ToString()))//清除服务器上没有的
                {
                    delleteIdList.Add(row[column].ToString());
                }
                else
                {
                    localDataIDList.Add(row[column].ToString());
                    #region 修改的数据清除
                    if (row["F_Last_Modify_Time"].ToString() == "")//清除没有最后修改时间的
                    {
                        delleteIdList.Add(row[column].ToString());
                    }
                    else if (dicLastModifyTime[row[column].ToString()] > DateTime.Parse(row["F_Last_Modify_Time"].ToString())) //清除被修改了的
                    {//清除无效缓存
                        delleteIdList.Add(row[column].ToString());
                    }
                    #endregion
                }//else end
            }//end

            //清除下线重上线的分类数据
            foreach (KeyValuePair<string, DateTime> item in dicLastModifyTime)
            {
                if (!localDataIDList.Contains(item.Key))
                {
                    delleteIdList.Add(item.Key);
                }
            }

            // The deletion is passed to the cache delete method that matches the table.
            switch (tableName)
            {
                case T_CATEGORY_TABLE_NAME:                    
                    this.DeleteCacheCategory(delleteIdList);
                    break;
                case T_MANUFACTURER_TABLE_NAME:                    
                    this.DeleteCacheManufacturer(delleteIdList);
                    break;
                case T_CLASS_TABLE_NAME:                    
                    this.DeleteCacheClass(delleteIdList);
                    break;
                default:
                    throw new Exception("发现其他类型的表，请修改程序。");
            }            
        }

        /// <summary>
        /// ///<para>方法描述：用于获取缓存的数据根据F_ID去指定数据库查找IList</para>
        /// </summary>
        /// <param name="dsCache">缓存</param>
        /// <param name="tableName"></param>
        /// <param name="functionName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public DataLayerResult GetCacheDataList(ref DataSet dsCache, string tableName, string functionName, params Object[] args)
        {
            // Key-based cache: args[0] must be a List<string> of keys. Keys already in SQLite are
            // served locally, and only the keys not found there are requested from the server and
            // stored.
            DataLayerResult result;
            DataSet dsTemp = null;

            #region 1.创建缓存数据
            if (null == dsCache)
            {
                // First use sends a one-item list holding the empty GUID, and the structure of the
                // reply creates dsCache and the SQLite table.
                List<String> tempJSArr = new List<string>();
                tempJSArr.Add(Guid.Empty.ToString());
                result = GetNetDataList(ref dsTemp, functionName, new object[] { tempJSArr }); //创建缓存 
                if (result != DataLayerResult.OK) //创建失败直接返回
                {
                    return result;
                }
                dsCache = dsTemp.Clone();
                dsTemp.Tables[0].TableName = tableName;
                Common.DB.SQLiteHelper4Cache.CreateDB(dsTemp);
            }
            else
            {
                dsCache.Tables[0].Rows.Clear();
                Common.DB.SQLiteHelper4Cache.OpenDB();
            }
            #endregion
            #region 2.查询本地数据库是否缓存所要的数据
            // Sets the key column to match on: F_Class_ID for class-append, product and appendix
            // tables, and F_ID for class-append values.
            string term = "";
            switch (tableName)
            {
                case T_CLASS_APPEND_TABLE_NAME:
                case T_PRODUCT_TABLE_NAME:                
                case T_PRODUCT_APPENDIX_TABLE_NAME:
                    term = "F_Class_ID";
                    break;
                case T_CLASS_APPEND_VALUE_TABLE_NAME:
                    term = "F_ID";
                    break;
                default:
                    throw new Exception("发现其他类型的表名，请修改程序。");
            }

            List<string> ListTemp = new List<string>();//指定多少个类名去查数据库
            List<string> sql_in = (List<string>)args[0];
            foreach (var item in sql_in)//用原来的里面的参数方法判断是否有更改键值对
            {
                // One local query per key. Single quotes are doubled, and a null key is matched as
                // an empty string.
                string sql = "select * from " + tableName + " where " + term + " = '" + (item ?? "").Replace("'", "''") + "'";
                dsTemp = Common.DB.SQLiteHelper4Cache.ExecuteQuery(sql);//第0列是旧数据
                // A key with no local rows is queued for the server; the rows of a found key go
                // straight into dsCache.
                if (dsTemp == null || dsTemp.Tables.Count == 0 || dsTemp.Tables[0].Rows.Count == 0)
                {
                    ListTemp.Add(item);
                }
                else
                {
                    foreach (DataRow row in dsTemp.Tables[0].Rows)
                    {
                        dsCache.Tables[0].Rows.Add(row.ItemArray);
                    }
                }
            } //foreach end 
            #endregion

            #region 3.从服务器获取本地没缓存下来的数据
            if (ListTemp.Count > 0)
            {
                dsTemp = null;
                // Overwrites args[0] with only the missing keys, so a caller that passed its own
                // array sees the shortened list afterwards.
                args[0] = ListTemp;
                result = GetNetDataList(ref dsTemp, functionName, args);
                if (result != DataLayerResult.OK)
                {
                    return result;
                }

                #region 5.添加到缓存

                // The fetched rows reach dsCache before they are written to SQLite, so the caller
                // gets them even though writing to the cache comes after.
                foreach (DataRow row in dsTemp.Tables[0].Rows)
                {
                    dsCache.Tables[0].Rows.Add(row.ItemArray);
                }

                // The rename makes the insert target the local table. Each table uses its own
                // primary-key column for the empty IS NULL template, and class-append values are
                // inserted directly instead.
                dsTemp.Tables[0].TableName = tableName;
                string insertSql;
                switch (tableName)
                {
                    case T_CLASS_APPEND_TABLE_NAME:
                        insertSql = "select * from " + dsTemp.Tables[0].TableName + " where F_T_ClassAppend_ID is NULL";//查询一条记录
                        Common.DB.SQLiteHelper4Cache.UpdataDataTable(dsTemp.Tables[0], insertSql, "F_T_ClassAppend_ID"); //插入本地，加个主关键字的值为null。
                        break;
                    case T_PRODUCT_TABLE_NAME:
                        insertSql = "select * from " + dsTemp.Tables[0].TableName + " where F_Product_ID is NULL";//查询一条记录
                        Common.DB.SQLiteHelper4Cache.UpdataDataTable(dsTemp.Tables[0], insertSql, "F_Product_ID"); //插入本地，加个主关键字的值为null。
                        break;
                    case T_PRODUCT_APPENDIX_TABLE_NAME:
                        insertSql = "select * from " + dsTemp.Tables[0].TableName + " where F_Appendix_ID is NULL";//查询一条记录
                        Common.DB.SQLiteHelper4Cache.UpdataDataTable(dsTemp.Tables[0], insertSql, "F_Appendix_ID"); //插入本地，加个主关键字的值为null。
                        break;
                    case T_CLASS_APPEND_VALUE_TABLE_NAME:
                        Common.DB.SQLiteHelper4Cache.InsertDataSet(dsTemp);//插入到缓存中。
                        break;
                    default:
                        throw new Exception("发现其他类型的表名，请修改程序。");
                }
                #endregion
            }
            #endregion


            return DataLayerResult.OK;
        }

        /// <summary>
        /// 调用服务端指定方法获取数据，票据失效时重新认证后再取一次
        /// </summary>
        public DataLayerResult GetNetDataList(ref DataSet dsOut, string functionName, params object[] args)
        {
            // A null reply is taken as an expired ticket: the method authorizes again and retries
            // once. dsOut is assigned only on success, and exceptions go through HandleException.
            try
            {
                byte[] data = CallWsDataFunction(functionName, args);
                if (data == null)
                {
                    DataLayerResult authRet = this.GetAuthorizationTicket();
                    if (authRet != DataLayerResult.OK)
                    {
                        return authRet;
                    }
                    data = CallWsDataFunction(functionName, args);
                }
                if (data == null)
                {
                    return DataLayerResult.WSDataError;
                }
                dsOut = ZipUtils.UnZipbuffer(data);
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
            return DataLayerResult.OK;
        }

        /// <summary>
        /// Maps a method name to a call on the data service proxy. Single-ID methods take a string
        /// in args[0]; list methods take a List&lt;string&gt;. A wrong type throws
        /// InvalidCastException, and an unknown name throws; GetNetDataList catches both.
        /// </summary>
        private byte[] CallWsDataFunction(string functionName, params object[] args)
        {
            byte[] data = null;
            switch (functionName)
            {
                case "GetCategory":
                    data = m_WsData.GetCategory(m_Ticket, (string)args[0]);
                    break;
                case "GetCategoryList":
                    data = m_WsData.GetCategoryList(m_Ticket);
                    break;
                case "GetManufacturerInfo":
                    data = m_WsData.GetManufacturerInfo(m_Ticket, (string)args[0]);
                    break;
                case "GetManufacturerInfoList":
                    data = m_WsData.GetManufacturerInfoList(m_Ticket, ((List<string>)args[0]).ToArray());
                    break;
                case "GetClass":
                    data = m_WsData.GetClass(m_Ticket, (string)args[0]);
                    break;
                case "GetClassAll":
                    data = m_WsData.GetClassAll(m_Ticket);
                    break;
                case "GetClassInfoByF_Class_IDs":
                    data = m_WsData.GetClassInfoByF_Class_IDs(m_Ticket, ((List<string>)args[0]).ToArray());
                    break;
                case "GetClassAppendList2":
                    data = m_WsData.GetClassAppendList2(m_Ticket, ((List<string>)args[0]).ToArray());
                    break;
                case "GetClassAppendValueList2":
                    data = m_WsData.GetClassAppendValueList2(m_Ticket, ((List<string>)args[0]).ToArray());
                    break;
                case "GetProductListAllInfo":
                    // Only the first key is sent, so an empty list throws
                    // IndexOutOfRangeException.
                    data = m_WsData.GetProductListAllInfo(m_Ticket, ((List<string>)args[0]).ToArray()[0]);
                    break;
                case "GetProductAppendixList2":
                    data = m_WsData.GetProductAppendixList2(m_Ticket, ((List<string>)args[0]).ToArray());
                    break;
                default:
                    throw new Exception("发现其他类型的函数，请修改程序。");
            }
            return data;
        }
        #endregion

    }
}
