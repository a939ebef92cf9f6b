// Stand-in server (not the product): the socket service's functions. GetVersion (1) answers
// that the service is there; every other function decodes the items as the library's …Async method
// encodes them (ticket first, strings as UTF-8, ints and bools as BitConverter bytes, DTOs as XML),
// calls the matching DataService web method in-process and replies [status, data]: status 1 with the
// web answer (a byte[] as is, a string as UTF-8, an int as BitConverter bytes), status 0 when the web
// answer is the "no ticket" one or the call fails. SocketCalls lists the functions answered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Utils.SocketAsync;
using Velnera.Common.DataWS;

namespace StandIn
{
    public partial class StandInServer
    {
        /// <summary>The function numbers the socket service has answered, in order.</summary>
        public readonly List<int> SocketCalls = new List<int>();

        void RegisterSocket()
        {
            Socket((int)MsgCode.DataService.GetVersion, b => new[] { BitConverter.GetBytes((ushort)1) });
            Socket((int)MsgCode.DataService.GetInitDataList, b => Reply(CallData("GetInitDataList", Str(b, 0))));
            Socket(30, b => Reply(CallData("GetPageProductListFromIndex2", Str(b, 0), Dto<QueryDTO>(b, 3), Int(b, 1), Int(b, 2))));
            Socket(40, b => Reply(CallData("GetProductInfo", Str(b, 0), Str(b, 1), Str(b, 2))));
            Socket(41, b => Reply(CallData("GetProductInfo2", Str(b, 0), Str(b, 1), Str(b, 2))));
            Socket(50, b => Reply(CallData("GetData4ProductSelect3", Str(b, 0), Str(b, 1))));
            Socket(60, b => Reply(CallData("GetProductIDs2", Str(b, 0), Str(b, 1))));
            Socket(70, b => Reply(CallData("GetFileDs2", Str(b, 0), Str(b, 1), Str(b, 2),
                Str(b, 3) == "" ? new string[0] : Str(b, 3).Split('|'), Int(b, 4))));
            Socket(80, b => Reply(CallData("GetPraiseUsersDS", Str(b, 0), Str(b, 1), Int(b, 2))));
            Socket(90, b => Reply(CallData("GetPriceVoteStatisticsDS", Str(b, 0), Str(b, 1))));
            Socket(100, b => Reply(CallData("GetClassList", Str(b, 0), Str(b, 1))));
            Socket(110, b => Reply(CallData("GetPraiseStatistics", Str(b, 0), Str(b, 1)), -1));
            Socket(120, b => Reply(CallData("GetProductID", Str(b, 0), Str(b, 1), Str(b, 2)), ""));
            Socket(130, b => Reply(CallData("GetBinaryFile", Str(b, 0), Str(b, 1), Str(b, 2))));
            Socket(140, b => Reply(CallData("GetMyManufacturerList", Str(b, 0))));
            Socket(150, b => Reply(CallData("GetPageFactoryProduct", Str(b, 0), Dto<QueryFactoryProductDTO>(b, 3), Int(b, 1), Int(b, 2))));
            Socket(160, b => Reply(CallData("GetPageFactoryCabinet", Str(b, 0), Dto<QueryFactoryCabinetDTO>(b, 3), Int(b, 1), Int(b, 2))));
            Socket(170, b => Reply(CallData("GetPageFactoryDrawer", Str(b, 0), Dto<QueryFactoryDrawerDTO>(b, 3), Int(b, 1), Int(b, 2))));
            Socket(180, b => Reply(CallData("GetMyProductAndAppendix", Str(b, 0), Str(b, 1), Str(b, 2))));
            // ticket, page size, page, order name (ASCII), sort, [dto]
            Socket(200, b => Reply(CallData("GetWinnerProjectList", Str(b, 0), Dto<QueryWinnerProjectDTO>(b, 5), Int(b, 1), Int(b, 2),
                Encoding.ASCII.GetString(b[3]), BitConverter.ToBoolean(b[4], 0))));
            Socket(210, b => Reply(CallData("GetFactoryProductOne2", Str(b, 0), Dto<QueryFactoryProductDTO>(b, 1))));
        }

        /// <summary>Registers a function; one that fails answers status 0, as the service does for an error.</summary>
        void Socket(int function, Func<byte[][], byte[][]> answer)
        {
            socketRoutes[function] = body =>
            {
                lock (SocketCalls) SocketCalls.Add(function);
                try
                {
                    return answer(body);
                }
                catch (Exception)
                {
                    return new[] { BitConverter.GetBytes((ushort)0) };
                }
            };
        }

        /// <summary>[status 1, the web answer in bytes], or [status 0] for no answer or the "no ticket" one.</summary>
        static byte[][] Reply(object web, object noTicketAnswer = null)
        {
            if (web == null || web.Equals(noTicketAnswer)) return new[] { BitConverter.GetBytes((ushort)0) };
            byte[] data = web is byte[] ? (byte[])web
                : web is string ? Encoding.UTF8.GetBytes((string)web)
                : BitConverter.GetBytes((int)web);
            return new[] { BitConverter.GetBytes((ushort)1), data };
        }

        static string Str(byte[][] b, int i)
        {
            return i < b.Length && b[i] != null ? Encoding.UTF8.GetString(b[i]) : null;
        }

        static int Int(byte[][] b, int i)
        {
            return BitConverter.ToInt32(b[i], 0);
        }

        /// <summary>The DTO at item i as the caller's XmlSerializer wrote it; null when the caller sent none.</summary>
        static T Dto<T>(byte[][] b, int i) where T : class
        {
            if (i >= b.Length || b[i] == null) return null;
            return (T)new XmlSerializer(typeof(T)).Deserialize(new MemoryStream(b[i]));
        }
    }
}
