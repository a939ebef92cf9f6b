namespace Velnera.Common.SCAuthWS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SCAuthServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SCAuthService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SCAuthService() {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAuthorizationTicket", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAuthorizationTicket(string TenantId, string LoginId, string Passwords) {
            object[] results = this.Invoke("GetAuthorizationTicket", new object[] {
                        TenantId,
                        LoginId,
                        Passwords});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMemberInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MemberDTO GetMemberInfo(string ticket) {
            object[] results = this.Invoke("GetMemberInfo", new object[] {
                        ticket});
            return ((MemberDTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTenantOne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTenantOne(string ticket, string F_Tenant_ID) {
            object[] results = this.Invoke("GetTenantOne", new object[] {
                        ticket,
                        F_Tenant_ID});
            return ((byte[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MemberDTO {
        
        private string f_Member_IDField;
        
        private string f_NickNameField;
        
        private int f_RoleField;
        
        private string f_Tenant_IDField;
        
        private string f_HideSensitiveInformationField;
        
        /// <remarks/>
        public string F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_NickName {
            get {
                return this.f_NickNameField;
            }
            set {
                this.f_NickNameField = value;
            }
        }
        
        /// <remarks/>
        public int F_Role {
            get {
                return this.f_RoleField;
            }
            set {
                this.f_RoleField = value;
            }
        }
        
        /// <remarks/>
        public string F_Tenant_ID {
            get {
                return this.f_Tenant_IDField;
            }
            set {
                this.f_Tenant_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_HideSensitiveInformation {
            get {
                return this.f_HideSensitiveInformationField;
            }
            set {
                this.f_HideSensitiveInformationField = value;
            }
        }
    }
}
