/*
 * Drives the data layer's start-up, sign-in and account calls against the test server from the
 * base class, checking each DataLayerResult code and the state left on the shared Data object.
 * Data is one instance reused across calls, so a later call sees the server address, ticket and
 * signed-in user left by earlier ones. GlobalDefines price flags are static and are overwritten by
 * each member sign-in. Within each test the order of steps matters.
 */
using System;
using System.Data;
using Velnera.Common;
using Xunit;

namespace Velnera.Common.Tests
{
    /// <summary>Start and connect, sign in, platform member sign in, account.</summary>
    public class StartAndSignInTests : StandInTest
    {
        [Fact]
        public void GetInstanceReachesTheServerOfItsArgumentOrOfTheSetting()
        {
            SignInFactory();
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
            Assert.Equal(2, Data.DsCategory.Tables[0].Rows.Count);

            // getInstance with an empty address returns the same object as Data and points it at
            // that address, so the next call reports NetworkFailure until Url is passed again.
            DataLayer2 same = DataLayer2.getInstance(false, "", GlobalDefines.SoftwareSubmitFrom.Client, "");
            Assert.Same(Data, same);
            Assert.Equal(DataLayerResult.NetworkFailure, Data.GetCategoryList());
            DataLayer2.getInstance(false, Url, GlobalDefines.SoftwareSubmitFrom.Client, "");
            Data.SetWebProxy();
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());

            // Url with "WebService/" appended must also reach the server.
            Data.ResetServerURL(Url + "WebService/");
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
        }

        [Fact]
        public void LoginFillsTheUserOfItsType()
        {
            // The third argument selects the user kind: 0 fills CurrentSysUserDTO for a system
            // user, and 1 (used below) signs in a factory account.
            Assert.Equal(DataLayerResult.OK, Data.Login("admin", "admin123", 0));
            Assert.Equal("System Admin", Data.CurrentSysUserDTO.UserName);
            Assert.NotEqual("", Data.GetTicket());

            SignInFactory();
            Assert.Equal("Acme Electric", Data.CurrentFactoryDTO.UserName);
            Assert.Equal("ACME", Data.CurrentFactoryDTO.EnglishShortName);
        }

        [Fact]
        public void LoginAnswersTheServersRefusals()
        {
            // Each refusal maps to its own code: a wrong password, an unknown name and a locked
            // account, with the same mapping for kind 1.
            Assert.Equal(DataLayerResult.PASSWORD_ERROR, Data.Login("admin", "wrong", 0));
            Assert.Equal(DataLayerResult.AUTH_ERROR, Data.Login("nobody", "x", 0));
            Assert.Equal(DataLayerResult.ACCOUNT_LOCKED, Data.Login("locked", "locked123", 0));
            Assert.Equal(DataLayerResult.PASSWORD_ERROR, Data.Login("acme", "wrong", 1));
        }

        [Fact]
        public void ACallWithAForgottenTicketSignsInAgain()
        {
            SignInFactory();
            string before = Data.m_Ticket;
            // Once the server drops its tickets, the call still returns OK and m_Ticket changes,
            // so the data layer signed in again and kept the new ticket.
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
            Assert.NotEqual(before, Data.m_Ticket);
        }

        [Fact]
        public void NewLoginSignsInAMemberOfTheTenant()
        {
            // With tenant "acme", zhang fills both the member and the factory and is an admin.
            // That sets IsShowPrice and IsShowCostPrice but clears IsShowPrice2. Signing in wang
            // reverses the first two flags.
            Assert.Equal(DataLayerResult.OK, Data.NewLogin("acme", "zhang", "zhang123"));
            Assert.Equal("Zhang San", Data.CurrentMemberDTO.F_NickName);
            Assert.Equal("Acme Electric", Data.CurrentFactoryDTO.UserName);
            Assert.True(Data.CurrentFactoryDTO.IsAdminLogin);
            Assert.True(GlobalDefines.IsShowPrice);
            Assert.False(GlobalDefines.IsShowPrice2);
            Assert.True(GlobalDefines.IsShowCostPrice);
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());

            Assert.Equal(DataLayerResult.OK, Data.NewLogin("acme", "wang", "wang123"));
            Assert.False(Data.CurrentFactoryDTO.IsAdminLogin);
            Assert.True(GlobalDefines.IsShowPrice2);
            Assert.False(GlobalDefines.IsShowPrice);

            // A wrong password and an unknown name give different codes. SignInFactory then brings
            // back the factory account.
            Assert.Equal(DataLayerResult.PASSWORD_ERROR, Data.NewLogin("acme", "zhang", "wrong"));
            Assert.Equal(DataLayerResult.AUTH_ERROR, Data.NewLogin("acme", "nobody", "x"));
            SignInFactory();
            Assert.Equal("Acme Electric", Data.CurrentFactoryDTO.UserName);
        }

        [Fact]
        public void NewLoginWithoutATenantSignsInAnIndividualMember()
        {
            // An empty tenant signs in an individual member: bIsIndividual is set, the member's
            // name appears as the factory UserName, and all five price flags are on.
            Assert.Equal(DataLayerResult.OK, Data.NewLogin("", "li", "li123"));
            Assert.True(Data.bIsIndividual);
            Assert.Equal("Li Si", Data.CurrentFactoryDTO.UserName);
            Assert.True(Data.CurrentFactoryDTO.IsAdminLogin);
            Assert.True(GlobalDefines.IsShowPrice && GlobalDefines.IsShowPrice2 && GlobalDefines.IsShowMarkedPrice
                && GlobalDefines.IsShowCompleteFee && GlobalDefines.IsShowCostPrice);
            string ticket = Data.m_Ticket;
            // After RemoveFactoryMemCacheUser, the next call still succeeds but carries a new
            // ticket.
            Data.RemoveFactoryMemCacheUser();
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
            Assert.NotEqual(ticket, Data.m_Ticket);
            // zhang belongs to a tenant, so without one the sign-in fails with AUTH_ERROR.
            Assert.Equal(DataLayerResult.AUTH_ERROR, Data.NewLogin("", "zhang", "zhang123"));
        }

        [Fact]
        public void TheAccountCanBeChanged()
        {
            SignInFactory();
            Velnera.Common.AuthWS.FactoryDTO changed = Data.CurrentFactoryDTO;
            changed.Tel = "010-9999";
            // Tel is read back after signing in again, so the new value comes from the server.
            Assert.Equal(DataLayerResult.OK, Data.UpdateFactoryInfo(changed));
            SignInFactory();
            Assert.Equal("010-9999", Data.CurrentFactoryDTO.Tel);

            DateTime time;
            Assert.Equal(DataLayerResult.OK, Data.GetServerTime(out time));
            // The server clock must be within one minute of the local clock.
            Assert.True(Math.Abs((DateTime.Now - time).TotalMinutes) < 1);

            string result;
            // Tickets are dropped first, so AutoUpdate must also sign in again before returning
            // "1".
            Server.ForgetTickets();
            Assert.Equal(DataLayerResult.OK, Data.AutoUpdate(new byte[] { 1, 2 }, out result));
            Assert.Equal("1", result);

            // Only Passwords is set. The change applies to the signed-in factory, so afterwards
            // the old password is refused and the new one is accepted.
            Assert.Equal(DataLayerResult.OK, Data.ChangePassword(new Velnera.Common.AuthWS.BaseUserDTO { Passwords = "new456" }));
            Assert.Equal(DataLayerResult.PASSWORD_ERROR, Data.Login("acme", "acme123", 1));
            Assert.Equal(DataLayerResult.OK, Data.Login("acme", "new456", 1));

            string ticket = Data.m_Ticket;
            Data.RemoveFactoryMemCacheUser();
            Assert.Equal(DataLayerResult.OK, Data.GetCategoryList());
            Assert.NotEqual(ticket, Data.m_Ticket);
            Assert.Equal(DataLayerResult.PASSWORD_ERROR, Data.Login("admin", "wrong", 0));
            Data.RemoveFactoryMemCacheUser();
        }
    }
}
