/*
 * Looks up the system proxy and some details of this host's network. GetIEProxy builds on
 * GetWebProxy, and both ask about the same test address to decide whether http traffic goes
 * through a proxy. GetRealIp resolves the host of GlobalDefines.ServerUrl and falls back to that
 * URL when it can't. GetHd reads the physical address of the first usable adapter.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Velnera.Common;

namespace Velnera.Utils
{
    /// <summary>
    /// 代理、IP、网卡地址等杂项工具
    /// </summary>
    public static class OtherUtils
    {
        /// <summary>
        /// 用来判断系统是否为 http 地址配置了代理的示例地址
        /// </summary>
        private static readonly Uri s_TestUri = new Uri("http://www.example.com/");

        /// <summary>
        /// 系统代理（带默认凭据）；系统没有为 http 地址配置代理时返回 null
        /// </summary>
        public static IWebProxy GetWebProxy()
        {
            IWebProxy proxy = WebRequest.GetSystemWebProxy();
            // A bypassed test address means http requests go out directly, so this counts as
            // having no proxy.
            if (proxy == null || proxy.IsBypassed(s_TestUri))
            {
                return null;
            }
            // The current user's credentials are attached so that a proxy asking for
            // authentication can be passed.
            proxy.Credentials = CredentialCache.DefaultCredentials;
            return proxy;
        }

        /// <summary>
        /// 系统代理地址（如 "http://host:port"），没有代理时返回 ""
        /// </summary>
        public static string GetIEProxy()
        {
            IWebProxy proxy = GetWebProxy();
            if (proxy == null)
            {
                return "";
            }
            Uri address = proxy.GetProxy(s_TestUri);
            // GetProxy gives back the destination itself when no proxy applies, so that case also
            // yields "".
            if (address == null || address == s_TestUri)
            {
                return "";
            }
            return address.GetLeftPart(UriPartial.Authority);
        }

        /// <summary>
        /// 把默认服务器地址的主机名解析成 IPv4 地址，返回 "http://ip/"；解析不了时原样返回默认服务器地址
        /// </summary>
        public static string GetRealIp()
        {
            try
            {
                Uri uri = new Uri(GlobalDefines.ServerUrl);
                foreach (IPAddress ip in Dns.GetHostAddresses(uri.Host))
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return "http://" + ip + "/";
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached on a malformed URL, a DNS failure, or a host with no IPv4 address.
            return GlobalDefines.ServerUrl;
        }

        /// <summary>
        /// 本机网卡（MAC）地址：第一块已启用的非回环网卡的物理地址（十六进制），没有时返回 ""
        /// </summary>
        public static string GetHd()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // The first adapter found depends on the order the OS lists them in.
                if (ni.OperationalStatus != OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                PhysicalAddress mac = ni.GetPhysicalAddress();
                // Some adapters report an empty address; ToString gives bare hex digits such as
                // "001A2B3C4D5E".
                if (mac != null && mac.GetAddressBytes().Length > 0)
                {
                    return mac.ToString();
                }
            }
            return "";
        }
    }
}
