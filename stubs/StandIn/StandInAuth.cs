// Stand-in server (not the product): a plain sign-in service for the AuthService (system users,
// factories) and the SCAuthService (platform members of a tenant, or individual ones). Accounts are the rows of T_SysUser,
// T_Tenant and T_Member in data.xml; a matching login and password gets a fresh ticket, otherwise the
// codes the library reads: "-4" wrong password, "-5" unknown login, "-7" locked.
using System;
using System.Data;
using System.Linq;
using Velnera.Common.AuthWS;
using Velnera.Common.SCAuthWS;

namespace StandIn
{
    public partial class StandInServer
    {
        void RegisterAuth()
        {
            routes["AuthService.GetAuthorizationTicket"] = c => SignIn("SysUser", Row("T_SysUser", "F_Login_ID", c.Str("LoginId")), c.Str("Passwords"));
            routes["AuthService.GetSysUserInfo"] = c => c.Account == null || c.Account.Kind != "SysUser" ? null : new SysUserDTO
            {
                guid = new Guid(c.Account.Row["F_SysUser_ID"].ToString()),
                LoginId = c.Account.Row["F_Login_ID"].ToString(),
                UserName = c.Account.Row["F_Name"].ToString(),
                Email = c.Account.Row["F_Email"].ToString(),
                IsAccountLocked = (bool)c.Account.Row["F_IsAccountLocked"],
                UserType = 0
            };
            routes["AuthService.GetFactoryInfo"] = c => c.Account == null || c.Account.TenantId == "" ? null : Factory(c.Account);
            routes["AuthService.UpdateFactoryInfo"] = c =>
            {
                if (c.Account == null || c.Account.TenantId == "") return null;
                FactoryDTO dto = (FactoryDTO)c.Arg("dto");
                DataRow t = Row("T_Tenant", "F_Tenant_ID", c.Account.TenantId);
                t["F_Name"] = dto.UserName;
                t["F_Email"] = dto.Email;
                t["F_URL"] = dto.Url;
                t["F_Fax"] = dto.Fax;
                t["F_Tel"] = dto.Tel;
                t["F_Address"] = dto.Address;
                t["F_Contact"] = dto.Contact;
                t["F_ZipCode"] = dto.ZipCode;
                t["F_EnglishShortName"] = dto.EnglishShortName;
                return Factory(c.Account);
            };
            routes["AuthService.ChangePassword"] = c =>
            {
                if (c.Account == null) return null;
                BaseUserDTO dto = (BaseUserDTO)c.Arg("dto");
                c.Account.Row["F_Passwords"] = dto.Passwords;
                return dto;
            };
            routes["AuthService.GetServerTime"] = c => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            noTicket["AuthService.AutoUpdate"] = "0";
            routes["AuthService.AutoUpdate"] = c => "1";
            routes["AuthService.RemoveMemCacheUser"] = c =>
            {
                string ticket = c.Str("ticket");
                if (ticket != null) tickets.Remove(ticket);
                return null;
            };
            routes["AuthService.RestartSocketAsyncService"] = c =>
            {
                if (SocketPort == 0) return "0";
                if (tcp == null) StartSocket(SocketPort);
                return "1";
            };

            routes["SCAuthService.GetAuthorizationTicket"] = c =>
            {
                string tenantId = c.Str("TenantId"), login = c.Str("LoginId");
                DataRow tenant = string.IsNullOrEmpty(tenantId) ? null
                    : Row("T_Tenant", "F_Login_ID", tenantId) ?? Row("T_Tenant", "F_Tenant_ID", tenantId);
                if (!string.IsNullOrEmpty(tenantId) && tenant == null) return "-5";
                if (string.IsNullOrEmpty(login))
                {
                    return SignIn("Tenant", tenant, c.Str("Passwords"));
                }
                // without a tenant, only an individual member (F_IsIndividual; its own tenant row) signs in
                DataRow member = Data.Tables["T_Member"].Rows.Cast<DataRow>().FirstOrDefault(r => r["F_Login_ID"].ToString() == login
                    && (tenant == null ? r["F_IsIndividual"].Equals(true) : r["F_Tenant_ID"].ToString() == tenant["F_Tenant_ID"].ToString()));
                return SignIn("Member", member, c.Str("Passwords"));
            };
            routes["SCAuthService.GetMemberInfo"] = c => c.Account == null || c.Account.Kind != "Member" ? null : new MemberDTO
            {
                F_Member_ID = c.Account.Row["F_Member_ID"].ToString(),
                F_NickName = c.Account.Row["F_NickName"].ToString(),
                F_Role = (int)c.Account.Row["F_Role"],
                F_Tenant_ID = c.Account.TenantId,
                F_HideSensitiveInformation = c.Account.Row["F_HideSensitiveInformation"].ToString()
            };
            routes["SCAuthService.GetTenantOne"] = c => c.Account == null ? null
                : Zip(Rows("T_Tenant", "F_Tenant_ID = '" + Quote(c.Str("F_Tenant_ID")) + "'"));
        }

        DataRow Row(string table, string column, string value)
        {
            return Data.Tables[table].Rows.Cast<DataRow>().FirstOrDefault(r => r[column].ToString() == (value ?? ""));
        }

        /// <summary>A ticket for the account when the password matches, else the sign-in code.</summary>
        string SignIn(string kind, DataRow row, string passwords)
        {
            if (row == null) return "-5";
            if (row["F_Passwords"].ToString() != passwords) return "-4";
            if ((bool)row["F_IsAccountLocked"]) return "-7";
            string tenantId = kind == "SysUser" ? "" : row["F_Tenant_ID"].ToString();
            return NewTicket(new Account { Kind = kind, Row = row, TenantId = tenantId });
        }

        FactoryDTO Factory(Account a)
        {
            DataRow t = Row("T_Tenant", "F_Tenant_ID", a.TenantId);
            return new FactoryDTO
            {
                guid = new Guid(a.TenantId),
                LoginId = t["F_Login_ID"].ToString(),
                UserName = t["F_Name"].ToString(),
                Email = t["F_Email"].ToString(),
                Url = t["F_URL"].ToString(),
                Fax = t["F_Fax"].ToString(),
                Tel = t["F_Tel"].ToString(),
                Address = t["F_Address"].ToString(),
                Contact = t["F_Contact"].ToString(),
                ZipCode = t["F_ZipCode"].ToString(),
                EnglishShortName = t["F_EnglishShortName"].ToString(),
                IsAccountLocked = (bool)t["F_IsAccountLocked"],
                IsAdminLogin = a.Kind == "Tenant" || (int)a.Row["F_Role"] < 5,
                UserType = 1
            };
        }
    }
}
