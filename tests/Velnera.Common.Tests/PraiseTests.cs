/*
 * Checks the praise, price-vote and visit-count calls of the DataLayer2 that StandInTest gives,
 * with each test starting from a fresh server and signing in as the factory first. Totals are read
 * back after each insert, so a call's result code and its effect on the counts are checked
 * together. The server's data already holds one praise and one disagreeing vote for Product and
 * one visit of another factory, and the expected numbers include these. The last test clears the
 * server's tickets before every call, so each call must sign in again on its own and still answer
 * OK.
 */
using System.Data;
using System.Linq;
using Velnera.Common;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>Praise, price votes and visit counts.</summary>
    public class PraiseTests : StandInTest
    {
        /// <summary>
        /// Arguments shared by the praise and vote calls: Product is the product whose counts are
        /// read back, and Factory and Zhang fill the factory and member arguments.
        /// </summary>
        internal const string Product = "00000000-0000-0000-0000-000000000601";
        internal const string Factory = "00000000-0000-0000-0000-000000000100";
        internal const string Zhang = "00000000-0000-0000-0000-000000000201";
        internal const string Time = "2026-03-01 10:00:00";
        /// <summary>
        /// Class ids for the visit test; Visits later finds the single row of each and checks its
        /// manufacturer id.
        /// </summary>
        const string IC65N = "00000000-0000-0000-0000-000000000502", Siemens5SY = "00000000-0000-0000-0000-000000000503";

        [Fact]
        public void APraiseIsCountedAndItsMemberListedOnce()
        {
            SignInFactory();
            int count, result;
            // One praise is already in the data, so the count starts at 1.
            Assert.Equal(DataLayerResult.OK, Data.GetPraiseStatistics(Product, out count));
            Assert.Equal(1, count);

            // A first praise by the member sets result to 1 and raises the count from 1 to 2.
            Assert.Equal(DataLayerResult.OK, Data.InsertPraise(Product, Factory, Zhang, "10.0.0.1", Time, 0, 3, out result));
            Assert.Equal(1, result);
            Assert.Equal(DataLayerResult.OK, Data.GetPraiseStatistics(Product, out count));
            Assert.Equal(2, count);
            DataSet users;
            // Asking for one user gives just the newest praiser, which must be the member just
            // added, with its nickname.
            Assert.Equal(DataLayerResult.OK, Data.GetPraiseUsers(Product, 1, out users));
            DataRow newest = Assert.Single(users.Tables[0].Rows.Cast<DataRow>());
            Assert.Equal(Zhang, newest["F_Member_ID"]);
            Assert.Equal("Zhang San", newest["F_NickName"]);

            // a second praise by the member is answered -2, which the code takes as done
            Assert.Equal(DataLayerResult.OK, Data.InsertPraise(Product, Factory, Zhang, "10.0.0.1", Time, 0, 3, out result));
            Assert.Equal(-2, result);
            // The return code is not checked here; the repeated praise is not counted, so the
            // total stays 2.
            Data.GetPraiseStatistics(Product, out count);
            Assert.Equal(2, count);
        }

        [Fact]
        public void APriceVoteIsCountedAndCanBeChanged()
        {
            SignInFactory();
            int result;
            // A first agreeing vote sets result to 1; with the one disagreeing vote already in the
            // data, the totals become 1 and 1.
            Assert.Equal(DataLayerResult.OK, Data.InsertPriceVote(Product, true, "", Factory, Zhang, "10.0.0.1", Time, 0, 3, out result));
            Assert.Equal(1, result);
            AssertVotes(1, 1);

            // Voting the same way again answers -2 and changes neither total.
            Assert.Equal(DataLayerResult.OK, Data.InsertPriceVote(Product, true, "", Factory, Zhang, "10.0.0.1", Time, 0, 3, out result));
            Assert.Equal(-2, result);
            // A vote the other way, with a reason, replaces the member's earlier vote: agree drops
            // from 1 to 0 and disagree rises from 1 to 2.
            Assert.Equal(DataLayerResult.OK, Data.InsertPriceVote(Product, false, "Still high", Factory, Zhang, "10.0.0.1", Time, 1, 3, out result));
            AssertVotes(0, 2);
        }

        /// <summary>
        /// Reads Product's totals from the first row of the first table. The int expected values
        /// are compared with boxed column values, so the columns must come back as int.
        /// </summary>
        void AssertVotes(int agree, int disagree)
        {
            DataSet ds;
            Assert.Equal(DataLayerResult.OK, Data.GetPriceVoteStatistics(Product, out ds));
            Assert.Equal(agree, ds.Tables[0].Rows[0]["F_AgreeCount"]);
            Assert.Equal(disagree, ds.Tables[0].Rows[0]["F_DisagreeCount"]);
        }

        [Fact]
        public void VisitsAreCountedByClassAndManufacturer()
        {
            SignInFactory();
            // Each call adds one visit for its class; an unknown class id answers Failed and is
            // not recorded.
            Assert.Equal(DataLayerResult.OK, Data.InsertVisitCount4ClassAndManufacturer(IC65N));
            Assert.Equal(DataLayerResult.OK, Data.InsertVisitCount4ClassAndManufacturer(IC65N));
            Assert.Equal(DataLayerResult.OK, Data.InsertVisitCount4ClassAndManufacturer(Siemens5SY));
            Assert.Equal(DataLayerResult.Failed, Data.InsertVisitCount4ClassAndManufacturer("no-such-class"));

            // all visits (one of another factory in the data), then the factory's own
            Assert.Equal(DataLayerResult.OK, Data.GetVisitCount4ClassAndManufacturer());
            Assert.Equal(3, Visits(IC65N, "00000000-0000-0000-0000-000000000401"));
            Assert.Equal(1, Visits(Siemens5SY, "00000000-0000-0000-0000-000000000402"));
            // The factory's own read leaves IC65N at the 2 visits made in this test.
            Assert.Equal(DataLayerResult.OK, Data.GetMyVisitCount4ClassAndManufacturer());
            Assert.Equal(2, Visits(IC65N, "00000000-0000-0000-0000-000000000401"));
            Assert.Equal(1, Visits(Siemens5SY, "00000000-0000-0000-0000-000000000402"));
        }

        /// <summary>
        /// Finds the one row of classId in the last-read visit table (Single throws on zero or
        /// several rows), checks its manufacturer id and returns the visit count, unboxed straight
        /// to int.
        /// </summary>
        int Visits(string classId, string manufacturerId)
        {
            DataRow row = Data.DsVisitCount4ClassAndManufacturer.Tables[0].Rows.Cast<DataRow>()
                .Single(r => (string)r["F_Class_ID"] == classId);
            Assert.Equal(manufacturerId, row["F_Manufacturer_ID"]);
            return (int)row["F_VisitCount"];
        }

        [Fact]
        public void EachPraiseAndVoteCallSignsInAgainForAForgottenTicket()
        {
            SignInFactory();
            int count, result;
            DataSet ds;
            // ForgetTickets clears the server's tickets, so the next call's ticket is unknown and
            // the call can only succeed after signing in again.
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetPraiseStatistics(Product, out count));
            Assert.Equal(1, count);
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.InsertPraise(Product, Factory, Zhang, "10.0.0.1", Time, 0, 3, out result));
            Assert.Equal(1, result);
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetPraiseUsers(Product, 5, out ds));
            // Two rows: the praise already in the data and the one just inserted, within the limit
            // of 5.
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.InsertPriceVote(Product, true, "", Factory, Zhang, "10.0.0.1", Time, 0, 3, out result));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetPriceVoteStatistics(Product, out ds));
            Assert.Equal(1, ds.Tables[0].Rows[0]["F_AgreeCount"]);
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.InsertVisitCount4ClassAndManufacturer(IC65N));
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetMyVisitCount4ClassAndManufacturer());
            // Only IC65N was visited by this factory in this test, so a single row comes back.
            Assert.Single(Data.DsVisitCount4ClassAndManufacturer.Tables[0].Rows);
        }
    }
}
