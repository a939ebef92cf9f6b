// Stand-in server (not the product): plays the hosts the library talks to, on 127.0.0.1 only —
// the AuthService, SCAuthService and DataService SOAP web services (HttpListener) and the socket
// service (TCP, the framing of Utils.SocketAsync.SocketClient). Its data is one DataSet loaded from
// stubs/StandIn/data.xml; the web methods' signatures are read by reflection from the library's proxies.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn
{
    /// <summary>A signed-in account, found by its ticket.</summary>
    public class Account
    {
        public string Kind;        // "SysUser", "Tenant" or "Member"
        public DataRow Row;        // its row in T_SysUser, T_Tenant or T_Member
        public string TenantId;    // the factory (tenant) it acts for, "" for a system user
    }

    /// <summary>One web method call: its name, parameters and arguments, and the caller's account.</summary>
    public class Call
    {
        public string Name;
        public ParameterInfo[] Params;
        public object[] Args;
        public Type ReturnType;
        public Account Account;

        public object Arg(string name)
        {
            for (int i = 0; i < Params.Length; i++)
            {
                if (Params[i].Name == name) return Args[i];
            }
            return null;
        }

        public string Str(string name)
        {
            object v = Arg(name);
            return v == null ? null : v.ToString();
        }
    }

    public partial class StandInServer
    {
        const string Ns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        public readonly DataSet Data = new DataSet();
        readonly Dictionary<string, Account> tickets = new Dictionary<string, Account>();
        readonly Dictionary<string, Func<Call, object>> routes = new Dictionary<string, Func<Call, object>>();
        readonly Dictionary<string, object> noTicket = new Dictionary<string, object>();
        /// <summary>Web methods ("DataService.X") that a test makes fail: each answers its value, or a SOAP fault when that is an exception.</summary>
        public readonly Dictionary<string, object> Failing = new Dictionary<string, object>();
        readonly Dictionary<int, Func<byte[][], byte[][]>> socketRoutes = new Dictionary<int, Func<byte[][], byte[][]>>();
        readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();
        readonly object sync = new object();
        HttpListener http;
        TcpListener tcp;
        public int HttpPort { get; private set; }
        public int SocketPort { get; private set; }

        /// <summary>Starts the stand-in: SOAP on http://127.0.0.1:httpPort/, the socket service on socketPort (0: none).</summary>
        public static StandInServer Start(int httpPort, int socketPort, string dataFile)
        {
            StandInServer s = new StandInServer();
            s.Data.ReadXml(dataFile);
            foreach (MethodInfo m in typeof(StandInServer).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (m.Name.StartsWith("Register") && m.GetParameters().Length == 0) m.Invoke(s, null);
            }
            s.HttpPort = httpPort;
            s.http = new HttpListener();
            s.http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            s.http.Start();
            new Thread(s.ServeHttp) { IsBackground = true }.Start();
            if (socketPort > 0)
            {
                s.StartSocket(socketPort);
            }
            return s;
        }

        public void StartSocket(int socketPort)
        {
            SocketPort = socketPort;
            tcp = new TcpListener(IPAddress.Loopback, socketPort);
            tcp.Start();
            new Thread(ServeSocket) { IsBackground = true }.Start();
        }

        public void StopSocket()
        {
            if (tcp != null) tcp.Stop();
            tcp = null;
        }

        public void Stop()
        {
            StopSocket();
            http.Close();
        }

        /// <summary>Forgets every ticket it has issued, as a server does when its tickets expire.</summary>
        public void ForgetTickets()
        {
            lock (sync) tickets.Clear();
        }

        string NewTicket(Account a)
        {
            string t = Guid.NewGuid().ToString("N");
            tickets[t] = a;
            return t;
        }

        Account AccountOf(string ticket)
        {
            Account a;
            if (ticket == null) return null;
            return tickets.TryGetValue(ticket.Split('~')[0], out a) ? a : null;
        }

        // ---------------------------------------------------------------- SOAP

        void ServeHttp()
        {
            while (http.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = http.GetContext(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
            }
        }

        void Answer(HttpListenerContext ctx)
        {
            string service = Path.GetFileNameWithoutExtension(ctx.Request.Url.AbsolutePath);
            Type proxy = service == "AuthService" ? typeof(Velnera.Common.AuthWS.AuthService)
                : service == "SCAuthService" ? typeof(Velnera.Common.SCAuthWS.SCAuthService)
                : typeof(Velnera.Common.DataWS.DataService);
            MemoryStream ms = new MemoryStream();
            XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            w.WriteStartElement("soap", "Envelope", SoapNs);
            w.WriteStartElement("soap", "Body", SoapNs);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                XmlElement op = doc.DocumentElement.GetElementsByTagName("Body", SoapNs)[0].ChildNodes.OfType<XmlElement>().First();
                Call call = ReadCall(proxy, service + "." + op.LocalName, op);
                object result;
                lock (sync)
                {
                    result = Invoke(call);
                }
                w.WriteStartElement(op.LocalName + "Response", Ns);
                if (result != null && call.ReturnType != typeof(void))
                {
                    Serializer(call.ReturnType, op.LocalName + "Result").Serialize(w, result);
                }
                w.WriteEndElement();
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", (ex.InnerException ?? ex).Message);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.Flush();
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = ms.Length;
            ctx.Response.OutputStream.Write(ms.GetBuffer(), 0, (int)ms.Length);
            ctx.Response.Close();
        }

        Call ReadCall(Type proxy, string name, XmlElement op)
        {
            Call call = new Call { Name = name };
            MethodInfo mi = proxy.GetMethods().FirstOrDefault(m => m.Name == op.LocalName
                && m.GetCustomAttributes(typeof(System.Web.Services.Protocols.SoapDocumentMethodAttribute), false).Length > 0);
            List<XmlElement> elements = op.ChildNodes.OfType<XmlElement>().ToList();
            if (mi == null)
            {
                // a method the proxy only calls asynchronously: its arguments are read as text
                call.Args = elements.Select(e => (object)e.InnerText).ToArray();
                call.ReturnType = typeof(string);
                call.Params = elements.Select(e => (ParameterInfo)new TextParameter(e.LocalName)).ToArray();
            }
            else
            {
                call.Params = mi.GetParameters();
                call.ReturnType = mi.ReturnType;
                call.Args = new object[call.Params.Length];
                for (int i = 0; i < call.Params.Length; i++)
                {
                    ParameterInfo p = call.Params[i];
                    XmlElement e = elements.FirstOrDefault(x => x.LocalName == p.Name);
                    call.Args[i] = e == null ? Default(p.ParameterType) : Serializer(p.ParameterType, p.Name).Deserialize(new XmlNodeReader(e));
                }
            }
            if (call.Params.Length > 0 && call.Params[0].Name == "ticket")
            {
                call.Account = AccountOf((string)call.Args[0]);
            }
            return call;
        }

        class TextParameter : ParameterInfo
        {
            public TextParameter(string name) { NameImpl = name; ClassImpl = typeof(string); }
        }

        static object Default(Type t)
        {
            return t.IsValueType && t != typeof(void) ? Activator.CreateInstance(t) : null;
        }

        XmlSerializer Serializer(Type type, string root)
        {
            string key = type.FullName + "|" + root;
            XmlSerializer s;
            lock (serializers)
            {
                if (!serializers.TryGetValue(key, out s))
                {
                    s = new XmlSerializer(type, new XmlRootAttribute(root) { Namespace = Ns });
                    serializers[key] = s;
                }
            }
            return s;
        }

        /// <summary>Answers a call: its failure when a test set one, the "no ticket" answer for an unknown ticket, else its route, else the convention.</summary>
        object Invoke(Call call)
        {
            object failure;
            if (Failing.TryGetValue(call.Name, out failure))
            {
                if (failure is Exception) throw (Exception)failure;
                return failure;
            }
            if (call.Params.Length > 0 && call.Params[0].Name == "ticket" && call.Account == null)
            {
                object answer;
                return noTicket.TryGetValue(call.Name, out answer) ? answer : Default(call.ReturnType);
            }
            Func<Call, object> route;
            if (routes.TryGetValue(call.Name, out route))
            {
                return route(call);
            }
            return Convention(call);
        }

        /// <summary>Calls a DataService web method in-process, as the socket service does.</summary>
        public object CallData(string method, params object[] args)
        {
            MethodInfo mi = typeof(Velnera.Common.DataWS.DataService).GetMethods().First(m => m.Name == method
                && m.GetCustomAttributes(typeof(System.Web.Services.Protocols.SoapDocumentMethodAttribute), false).Length > 0);
            Call call = new Call { Name = "DataService." + method, Params = mi.GetParameters(), Args = args, ReturnType = mi.ReturnType };
            lock (sync)
            {
                call.Account = AccountOf((string)args[0]);
                return Invoke(call);
            }
        }

        void Route(string name, Func<Call, object> answer)
        {
            routes["DataService." + name] = answer;
        }

        void NoTicket(string name, object answer)
        {
            noTicket["DataService." + name] = answer;
        }

        // ---------------------------------------------------------------- socket service

        void ServeSocket()
        {
            TcpListener listener = tcp;
            while (listener != null && tcp == listener)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); } catch { return; }
                ThreadPool.QueueUserWorkItem(_ => AnswerSocket(client));
            }
        }

        void AnswerSocket(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                BinaryReader r = new BinaryReader(stream);
                BinaryWriter w = new BinaryWriter(stream);
                try
                {
                    while (true)
                    {
                        r.ReadInt32();
                        ushort service = r.ReadUInt16();
                        ushort function = r.ReadUInt16();
                        byte[][] body = new byte[r.ReadInt32()][];
                        for (int i = 0; i < body.Length; i++)
                        {
                            int len = r.ReadInt32();
                            body[i] = len < 0 ? null : r.ReadBytes(len);
                        }
                        Func<byte[][], byte[][]> answer;
                        byte[][] reply = socketRoutes.TryGetValue(function, out answer) ? answer(body) : new byte[][] { BitConverter.GetBytes((ushort)0) };
                        MemoryStream ms = new MemoryStream();
                        BinaryWriter mw = new BinaryWriter(ms);
                        mw.Write(service);
                        mw.Write(function);
                        mw.Write(reply.Length);
                        foreach (byte[] item in reply)
                        {
                            mw.Write(item == null ? -1 : item.Length);
                            if (item != null) mw.Write(item);
                        }
                        w.Write((int)ms.Length);
                        w.Write(ms.ToArray());
                        w.Flush();
                    }
                }
                catch (EndOfStreamException)
                {
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
