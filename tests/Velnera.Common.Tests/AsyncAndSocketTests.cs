/*
 * Tests the web service proxy's event-based asynchronous calls, then the data layer's switch to
 * the socket transport. The proxy tests wait on each Completed event through Await and check
 * either the result or the error. The socket tests first record each call's answer over the web
 * path and then repeat the call with the socket turned on. Server.SocketCalls must match the
 * expected function numbers, which proves the path taken as well as the answer. SwitchSocket
 * changes the in-memory UseSocketAsync setting and the private _useSocketAsync flag read by
 * reflection. Every socket test turns the socket off in a finally block so later tests use the web
 * path again.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json;
using StandIn;
using Velnera.Common;
using Velnera.Common.DataWS;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>The proxy's asynchronous calls, and the socket transport.</summary>
    public class AsyncAndSocketTests : StandInTest
    {
        /// <summary>
        /// Read by reflection because the flag is private; if the field is renamed, this is null
        /// and every use of UseSocket throws.
        /// </summary>
        static readonly FieldInfo UseSocket = typeof(DataLayer2).GetField("_useSocketAsync", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>
        /// Captured once, before any test changes the setting, so that turning the socket off puts
        /// back the configured value.
        /// </summary>
        static readonly string ConfiguredUseSocketAsync = ConfigurationManager.AppSettings["UseSocketAsync"];

        [Fact]
        public void AsyncCallsRaiseTheirCompletedEventsWithTheAnswerOrTheError()
        {
            SignInFactory();
            // The proxy is called directly with the ticket of the session SignInFactory opened,
            // bypassing the data layer.
            string ticket = Data.GetTicket();
            DataService ws = new DataService { Url = Url + "WebService/DataService.asmx" };

            InsertPriceVoteCompletedEventArgs voted = Await<InsertPriceVoteCompletedEventArgs>(done =>
            {
                // Each handler is attached inside start, before its Async call begins, so the
                // Completed event cannot fire unobserved.
                ws.InsertPriceVoteCompleted += (s, e) => done(e);
                ws.InsertPriceVoteAsync(ticket, PraiseTests.Product, true, "", PraiseTests.Factory, PraiseTests.Zhang, "10.0.0.1", PraiseTests.Time, 0, 3, null);
            });
            Assert.Equal(1, voted.Result);
            GetPriceVoteStatisticsCompletedEventArgs votes = Await<GetPriceVoteStatisticsCompletedEventArgs>(done =>
            {
                ws.GetPriceVoteStatisticsCompleted += (s, e) => done(e);
                ws.GetPriceVoteStatisticsAsync(ticket, PraiseTests.Product);
            });
            // Json.NET reads whole numbers as Int64, so the count compares with 1L, not 1.
            Assert.Equal(1L, JsonConvert.DeserializeObject<DataSet>(votes.Result).Tables[0].Rows[0]["F_AgreeCount"]);

            GetDq123PraiseCountCompletedEventArgs praises = Await<GetDq123PraiseCountCompletedEventArgs>(done =>
            {
                ws.GetDq123PraiseCountCompleted += (s, e) => done(e);
                ws.GetDq123PraiseCountAsync(ticket, "2026-01-01", "2026-01-31");
            });
            Assert.Equal(1, praises.Result);

            GetPageFactoryProduct2JsonCompletedEventArgs page = Await<GetPageFactoryProduct2JsonCompletedEventArgs>(done =>
            {
                ws.GetPageFactoryProduct2JsonCompleted += (s, e) => done(e);
                ws.GetPageFactoryProduct2JsonAsync(ticket, "{}", 2, 1);
            });
            // With a page size of 2, the first page holds two rows and the second page one, so
            // three rows match the empty "{}" query.
            Assert.Equal(2, JsonConvert.DeserializeObject<DataSet>(page.Result).Tables[0].Rows.Count);
            GetPageFactoryProductJsonCompletedEventArgs lastPage = Await<GetPageFactoryProductJsonCompletedEventArgs>(done =>
            {
                ws.GetPageFactoryProductJsonCompleted += (s, e) => done(e);
                ws.GetPageFactoryProductJsonAsync(ticket, "{}", 2, 2);
            });
            Assert.Equal(1, JsonConvert.DeserializeObject<DataSet>(lastPage.Result).Tables[0].Rows.Count);

            // a call that cannot reach its server raises the event with the error
            ws.Url = "http://127.0.0.1:1/WebService/DataService.asmx";
            GetFactoryDrawerCountCompletedEventArgs failed = Await<GetFactoryDrawerCountCompletedEventArgs>(done =>
            {
                ws.GetFactoryDrawerCountCompleted += (s, e) => done(e);
                ws.GetFactoryDrawerCountAsync(ticket, new QueryFactoryDrawerDTO());
            });
            Assert.IsType<WebException>(failed.Error);
            // Reading Result after a failure rethrows the error wrapped in a
            // TargetInvocationException, as AsyncCompletedEventArgs does.
            Assert.Throws<TargetInvocationException>(() => failed.Result);
        }

        static T Await<T>(Action<Action<T>> start) where T : AsyncCompletedEventArgs
        {
            T args = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The event may be raised on another thread; args is written before the signal, so it
            // is set once WaitOne returns true.
            start(e => { args = e; done.Set(); });
            Assert.True(done.WaitOne(10000), "no Completed event");
            return args;
        }

        [Fact]
        public void WithTheSocketServiceTheCallsGoOverItAndGiveTheWebAnswers()
        {
            SignInFactory();
            const string schneider = "00000000-0000-0000-0000-000000000401";
            int count;
            DataSet users, votes;
            Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
            string manufacturers = Data.DsManufacturer.GetXml();
            Assert.Equal(DataLayerResult.OK, Data.GetClassList(schneider));
            string classes = Data.DsClass.GetXml();
            Assert.Equal(DataLayerResult.OK, Data.GetProductInfo("00000000-0000-0000-0000-000000000502", "A9F74106"));
            string product = Data.DsProduct.GetXml();
            Assert.Equal(DataLayerResult.OK, Data.GetPraiseUsers(PraiseTests.Product, 5, out users));
            Assert.Equal(DataLayerResult.OK, Data.GetPriceVoteStatistics(PraiseTests.Product, out votes));
            // Nothing has touched the socket yet, so these web answers are the baseline for the
            // comparisons below.
            Assert.Empty(Server.SocketCalls);

            SwitchSocket(true);
            try
            {
                // The single call 1 is the GetVersion probe that SetSocketAsync sends to find the
                // service.
                Assert.Equal(new[] { 1 }, Server.SocketCalls);
                // Cleared so that an equal result can only come from a fresh socket answer, not
                // from the earlier web call.
                Data.DsManufacturer = null;
                Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
                Assert.Equal(manufacturers, Data.DsManufacturer.GetXml());
                Assert.Equal(DataLayerResult.OK, Data.GetClassList(schneider));
                Assert.Equal(classes, Data.DsClass.GetXml());
                Assert.Equal(DataLayerResult.OK, Data.GetProductInfo("00000000-0000-0000-0000-000000000502", "A9F74106"));
                Assert.Equal(product, Data.DsProduct.GetXml());
                Assert.Equal(DataLayerResult.OK, Data.GetPraiseStatistics(PraiseTests.Product, out count));
                Assert.Equal(1, count);
                DataSet socketUsers, socketVotes;
                Assert.Equal(DataLayerResult.OK, Data.GetPraiseUsers(PraiseTests.Product, 5, out socketUsers));
                Assert.Equal(users.GetXml(), socketUsers.GetXml());
                Assert.Equal(DataLayerResult.OK, Data.GetPriceVoteStatistics(PraiseTests.Product, out socketVotes));
                Assert.Equal(votes.GetXml(), socketVotes.GetXml());
                // The probe, then one function number for each call in the order made: 2 is
                // GetInitDataList and 110 is GetPraiseStatistics.
                Assert.Equal(new[] { 1, 2, 100, 40, 110, 80, 90 }, Server.SocketCalls);

                // a forgotten ticket gets status 0: the call signs in again and asks once more over the socket
                string ticket = Data.m_Ticket;
                Server.ForgetTickets();
                Assert.Equal(DataLayerResult.OK, Data.GetPraiseStatistics(PraiseTests.Product, out count));
                Assert.Equal(1, count);
                Assert.NotEqual(ticket, Data.m_Ticket);
                // After the first seven calls the same function appears twice: the rejected
                // attempt and the retry with the new ticket.
                Assert.Equal(new[] { 110, 110 }, Server.SocketCalls.GetRange(7, Server.SocketCalls.Count - 7));
            }
            finally
            {
                SwitchSocket(false);
            }
        }

        [Fact]
        public void EverySocketPathGivesItsWebAnswer()
        {
            SignInFactory();
            // Builds an id string from a number, zero-padded to twelve digits: 501 gives
            // "00000000-0000-0000-0000-000000000501".
            Func<int, string> id = n => "00000000-0000-0000-0000-" + n.ToString("D12");
            DataSet ds = null;
            // Maps a null DataSet to "null", so a call that fills nothing still compares equal
            // over both paths.
            Func<DataSet, string> xml = d => d == null ? "null" : d.GetXml();
            // Joins the result code and the data into one string, so a single comparison covers
            // both.
            Func<DataLayerResult, string, string> answer = (r, data) => r + ":" + data;
            // Each entry pairs the function number the socket side should answer with a call whose
            // result is rendered as a string.
            Tuple<int, Func<string>>[] calls =
            {
                Tuple.Create(30, (Func<string>)(() => { Data.DsFrontProduct = new DataSet(); return answer(Data.GetProductListFromIndex(new QueryDTO(), 2, 2), xml(Data.DsFrontProduct) + Data.IntProductCount); })),
                Tuple.Create(41, (Func<string>)(() => answer(Data.GetProductInfo2("A9F74110", "Schneider Electric", ref ds), xml(ds)))),
                Tuple.Create(50, (Func<string>)(() => answer(Data.GetData4ProductSelect2(id(501)), xml(Data.DsData4ProductSelect)))),
                Tuple.Create(60, (Func<string>)(() => answer(Data.GetProductIDs(id(502), out ds), xml(ds)))),
                Tuple.Create(70, (Func<string>)(() => answer(Data.GetFileDs2(id(503), "", new[] { "Catalog", "Drawing" }, 0, out ds), xml(ds)))),
                Tuple.Create(120, (Func<string>)(() => { string pid = null; return answer(Data.GetProductID(id(502), "A9F74110", ref pid), pid); })),
                Tuple.Create(120, (Func<string>)(() => { string pid = null; return answer(Data.GetProductID(id(502), "NOSUCH", ref pid), pid); })),
                Tuple.Create(130, (Func<string>)(() => { byte[] b; return answer(Data.GetBinaryFile("Templates/WinnerTemplate.xls", "", out b), Convert.ToBase64String(b ?? new byte[0])); })),
                Tuple.Create(140, (Func<string>)(() => answer(Data.GetMyManufacturerList(), xml(Data.DsMyManufacturerList)))),
                Tuple.Create(150, (Func<string>)(() => answer(Data.GetPageFactoryProduct(new QueryFactoryProductDTO(), 2, 2), xml(Data.DsFactoryProduct) + Data.IntFactoryProductCount))),
                Tuple.Create(160, (Func<string>)(() => answer(Data.GetPageFactoryCabinet(new QueryFactoryCabinetDTO(), 2, 1), xml(Data.DsFactoryCabinet) + Data.IntFactoryCabinetCount))),
                Tuple.Create(170, (Func<string>)(() => answer(Data.GetPageFactoryDrawer(new QueryFactoryDrawerDTO(), 2, 1), xml(Data.DsFactoryDrawer) + Data.IntFactoryDrawerCount))),
                Tuple.Create(180, (Func<string>)(() => answer(Data.GetMyProductAndAppendix("5SY6106-7CC", id(100)), xml(Data.DsProductAndAppendix)))),
                Tuple.Create(200, (Func<string>)(() => answer(Data.GetWinnerProjectList(new QueryWinnerProjectDTO(), 2, 2, "F_QuotationNumber", false), xml(Data.DsWinnerProduct) + Data.IntWinnerProductCount))),
                Tuple.Create(200, (Func<string>)(() => answer(Data.GetWinnerProjectList(null, 2, 1, "F_QuotationNumber", true), xml(Data.DsWinnerProduct) + Data.IntWinnerProductCount))),
                Tuple.Create(210, (Func<string>)(() => answer(Data.GetFactoryProductOne2(new QueryFactoryProductDTO { Id = id(1102) }), xml(Data.DsFactoryProductOne)))),
            };
            // Every call runs over the web first; SocketCalls stays empty, which shows none of
            // them used the socket.
            string[] web = calls.Select(c => c.Item2()).ToArray();
            Assert.Empty(Server.SocketCalls);
            SwitchSocket(true);
            try
            {
                // Each socket call must give exactly the web string recorded at the same position.
                foreach (var c in calls.Select((c, i) => new { Function = c.Item1, Call = c.Item2, Web = web[i] }))
                {
                    Server.SocketCalls.Clear();
                    Assert.Equal(c.Web, c.Call());
                    // Contains rather than an exact list, because a call may also send other
                    // functions, for example when it signs in again.
                    Assert.Contains(c.Function, Server.SocketCalls);
                }
            }
            finally
            {
                SwitchSocket(false);
            }
        }

        [Fact]
        public void WhenTheSocketServiceIsDownTheWebCallsStay()
        {
            SignInFactory();
            try
            {
                // a stopped socket service is restarted through the AuthService, then used
                Server.StopSocket();
                SwitchSocket(true);
                Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
                // The stopped service is found again: the probe (1) and then GetInitDataList (2)
                // go over the socket.
                Assert.Equal(new[] { 1, 2 }, Server.SocketCalls);
                // Clears the flag so that the next SetSocketAsync has to decide again for the new
                // server.
                UseSocket.SetValue(null, false);

                // a server with no socket service at all
                Server.Stop();
                // A new server on the same web port, built from the same data file, with 0 passed
                // as its second argument.
                StandInServer web = StandInServer.Start(new Uri(Url).Port, 0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"));
                try
                {
                    DataLayer2.SetSocketAsync();
                    // SetSocketAsync finishes in the background, so the test waits before checking
                    // that the flag stayed false.
                    Thread.Sleep(1000);
                    Assert.False((bool)UseSocket.GetValue(null));
                    Data.DsCategory = null;
                    Assert.Equal(DataLayerResult.OK, Data.GetInitDataList());
                    // Cleared first, so the two rows must come from a new web answer.
                    Assert.Equal(2, Data.DsCategory.Tables[0].Rows.Count);
                }
                finally
                {
                    // Stops the extra server, whatever the asserts above did.
                    web.Stop();
                }
            }
            finally
            {
                SwitchSocket(false);
            }
        }

        /// <summary>
        /// Sets UseSocketAsync in the program's configuration as the process holds it (Mono's configuration
        /// system answers from the one Configuration it keeps and ignores RefreshSection), or puts back the
        /// value found there; on, it runs SetSocketAsync and waits until the socket is in use.
        /// </summary>
        static void SwitchSocket(bool on)
        {
            // Reaches into the configuration system's private fields to change the setting the
            // process already holds; a renamed field makes this fail at once.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Configuration config = (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings["UseSocketAsync"].Value = on ? "true" : ConfiguredUseSocketAsync;
            if (!on)
            {
                // Turning off needs no probe: clearing the flag makes the data layer use the web
                // calls again.
                UseSocket.SetValue(null, false);
                return;
            }
            DataLayer2.SetSocketAsync();
            // Polls for up to 100 × 50 ms = 5 seconds, since the flag is set later, when the
            // service answers the probe.
            for (int i = 0; i < 100 && !(bool)UseSocket.GetValue(null); i++)
            {
                Thread.Sleep(50);
            }
            Assert.True((bool)UseSocket.GetValue(null), "the socket service was not found");
        }
    }
}
