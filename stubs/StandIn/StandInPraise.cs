// Stand-in server (not the product): DataService answers for praise, price votes and visit counts
// over T_Praise, T_PriceVote and T_VisitCount. A member praises or votes on a product once
// ("-2" when it is already there; a vote with F_OprationType 1 changes the member's vote), the reads
// count the rows of the product, and visits are counted by class and manufacturer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace StandIn
{
    public partial class StandInServer
    {
        void RegisterPraise()
        {
            Route("InsertPraise", c =>
            {
                if (Of("T_Praise", c).Any(r => r["F_Member_ID"].ToString() == c.Str("F_Member_ID"))) return -2;
                DataTable t = Data.Tables["T_Praise"];
                DataRow row = t.NewRow();
                Fill(row, c);
                t.Rows.Add(row);
                return 1;
            });
            Route("GetPraiseStatistics", c => Of("T_Praise", c).Count());
            NoTicket("GetPraiseStatistics", -1);
            Route("GetPraiseUsersDS", c =>
            {
                DataTable users = Table(Data.Tables["T_Praise"], Of("T_Praise", c)
                    .OrderByDescending(r => (DateTime)r["F_Create_Time"]).Take((int)c.Arg("userNum")));
                users.Columns.Add("F_NickName", typeof(string));
                foreach (DataRow r in users.Rows)
                {
                    DataRow member = Row("T_Member", "F_Member_ID", r["F_Member_ID"].ToString());
                    r["F_NickName"] = member == null ? "" : member["F_NickName"];
                }
                return Zip(users);
            });
            Route("GetDq123PraiseCount", c => Praised(c).Count());
            Route("GetDq123PraiseMemberCount", c => Praised(c).Select(r => r["F_Member_ID"].ToString()).Distinct().Count());
            Route("GetDq123PraiseProductCount", c => Praised(c).Select(r => r["F_Product_ID"].ToString()).Distinct().Count());

            Route("InsertPriceVote", c =>
            {
                DataRow old = Of("T_PriceVote", c).FirstOrDefault(r => r["F_Member_ID"].ToString() == c.Str("F_Member_ID"));
                if ((int)c.Arg("F_OprationType") == 0)
                {
                    if (old != null) return -2;
                    DataTable t = Data.Tables["T_PriceVote"];
                    DataRow row = t.NewRow();
                    Fill(row, c);
                    t.Rows.Add(row);
                    return 1;
                }
                if (old == null) return -1;
                Fill(old, c);
                return 1;
            });
            Route("GetPriceVoteStatisticsDS", c => Zip(Votes(c)));
            Route("GetPriceVoteStatistics", c => JsonConvert.SerializeObject(Set(Votes(c))));

            Route("InsertVisitCount", c =>
            {
                DataRow cls = Row("T_Class", "F_Class_ID", c.Str("classId"));
                if (cls == null) return -1;
                DataTable t = Data.Tables["T_VisitCount"];
                t.Rows.Add(Guid.NewGuid().ToString(), cls["F_Class_ID"], cls["F_Manufacturer_ID"], c.Str("F_Factory_ID"), DateTime.Now);
                return 1;
            });
            Route("GetVisitCount4ClassAndManufacturer", c => Zip(Visits(Data.Tables["T_VisitCount"].Rows.Cast<DataRow>())));
            Route("GetMyVisitCount4ClassAndManufacturer", c => Zip(Visits(Data.Tables["T_VisitCount"].Rows.Cast<DataRow>()
                .Where(r => Same(r["F_Factory_ID"], c.Str("F_Factory_ID"))))));
        }

        /// <summary>The rows of the table about the call's product.</summary>
        IEnumerable<DataRow> Of(string table, Call c)
        {
            return Data.Tables[table].Rows.Cast<DataRow>().Where(r => Same(r["F_Product_ID"], c.Str("F_Product_ID")));
        }

        /// <summary>The praises made between dDateTimeFrom and dDateTimeTo (an empty bound is open).</summary>
        IEnumerable<DataRow> Praised(Call c)
        {
            string from = c.Str("dDateTimeFrom"), to = c.Str("dDateTimeTo");
            return Data.Tables["T_Praise"].Rows.Cast<DataRow>().Where(r =>
                (string.IsNullOrEmpty(from) || (DateTime)r["F_Create_Time"] >= DateTime.Parse(from, CultureInfo.InvariantCulture))
                && (string.IsNullOrEmpty(to) || (DateTime)r["F_Create_Time"] <= DateTime.Parse(to, CultureInfo.InvariantCulture)));
        }

        /// <summary>The product's votes counted: those that agree with its price and those that do not.</summary>
        DataTable Votes(Call c)
        {
            DataTable t = new DataTable("T_PriceVoteStatistics");
            t.Columns.Add("F_Product_ID", typeof(string));
            t.Columns.Add("F_AgreeCount", typeof(int));
            t.Columns.Add("F_DisagreeCount", typeof(int));
            List<DataRow> votes = Of("T_PriceVote", c).ToList();
            int agree = votes.Count(r => (int)r["F_Agreement"] == 1);
            t.Rows.Add(c.Str("F_Product_ID"), agree, votes.Count - agree);
            return t;
        }

        /// <summary>The visits counted by class and manufacturer.</summary>
        static DataTable Visits(IEnumerable<DataRow> rows)
        {
            DataTable t = new DataTable("T_VisitCount");
            t.Columns.Add("F_Class_ID", typeof(string));
            t.Columns.Add("F_Manufacturer_ID", typeof(string));
            t.Columns.Add("F_VisitCount", typeof(int));
            foreach (var g in rows.GroupBy(r => new { Class = r["F_Class_ID"].ToString(), Manufacturer = r["F_Manufacturer_ID"].ToString() }))
            {
                t.Rows.Add(g.Key.Class, g.Key.Manufacturer, g.Count());
            }
            return t;
        }
    }
}
