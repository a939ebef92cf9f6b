namespace Velnera.Common.DataWS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryDTO : BaseUserDTO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SysUserDTO : BaseUserDTO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryDTO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryFactoryDTO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryManufacturerDTO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuerySysUserDTO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryWinnerProjectDTO {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ManufacturerDTO {
        
        private System.Guid f_Manufacturer_IDField;
        
        private string f_NameField;
        
        private string f_ShortNameField;
        
        private string f_InitialsField;
        
        private string f_Name_PinYinField;
        
        private int f_OrderIDField;
        
        /// <remarks/>
        public System.Guid F_Manufacturer_ID {
            get {
                return this.f_Manufacturer_IDField;
            }
            set {
                this.f_Manufacturer_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        /// <remarks/>
        public string F_ShortName {
            get {
                return this.f_ShortNameField;
            }
            set {
                this.f_ShortNameField = value;
            }
        }
        
        /// <remarks/>
        public string F_Initials {
            get {
                return this.f_InitialsField;
            }
            set {
                this.f_InitialsField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name_PinYin {
            get {
                return this.f_Name_PinYinField;
            }
            set {
                this.f_Name_PinYinField = value;
            }
        }
        
        /// <remarks/>
        public int F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClassDTO {
        
        private System.Guid f_Class_IDField;
        
        private System.Guid f_Manufacturer_IDField;
        
        private System.Guid f_Category_IDField;
        
        private System.Guid f_ParentIDField;
        
        private string f_NameField;
        
        private int f_IsProductField;
        
        private bool f_isShowField;
        
        private int f_OrderIDField;
        
        /// <remarks/>
        public System.Guid F_Class_ID {
            get {
                return this.f_Class_IDField;
            }
            set {
                this.f_Class_IDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_Manufacturer_ID {
            get {
                return this.f_Manufacturer_IDField;
            }
            set {
                this.f_Manufacturer_IDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_Category_ID {
            get {
                return this.f_Category_IDField;
            }
            set {
                this.f_Category_IDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_ParentID {
            get {
                return this.f_ParentIDField;
            }
            set {
                this.f_ParentIDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        /// <remarks/>
        public int F_IsProduct {
            get {
                return this.f_IsProductField;
            }
            set {
                this.f_IsProductField = value;
            }
        }
        
        /// <remarks/>
        public bool F_isShow {
            get {
                return this.f_isShowField;
            }
            set {
                this.f_isShowField = value;
            }
        }
        
        /// <remarks/>
        public int F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClassAppendDTO {
        
        private System.Guid f_T_ClassAppend_IDField;
        
        private System.Guid f_Class_IDField;
        
        private string f_DisplayNameField;
        
        private int f_OrderIDField;
        
        /// <remarks/>
        public System.Guid F_T_ClassAppend_ID {
            get {
                return this.f_T_ClassAppend_IDField;
            }
            set {
                this.f_T_ClassAppend_IDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_Class_ID {
            get {
                return this.f_Class_IDField;
            }
            set {
                this.f_Class_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_DisplayName {
            get {
                return this.f_DisplayNameField;
            }
            set {
                this.f_DisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public int F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClassAppendValueDTO {
        
        private System.Guid f_IDField;
        
        private System.Guid f_Product_IDField;
        
        private string f_ValueField;
        
        private string f_DisplayValueField;
        
        private float f_OrderIDField;
        
        /// <remarks/>
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_Product_ID {
            get {
                return this.f_Product_IDField;
            }
            set {
                this.f_Product_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Value {
            get {
                return this.f_ValueField;
            }
            set {
                this.f_ValueField = value;
            }
        }
        
        /// <remarks/>
        public string F_DisplayValue {
            get {
                return this.f_DisplayValueField;
            }
            set {
                this.f_DisplayValueField = value;
            }
        }
        
        /// <remarks/>
        public float F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectTemplateTreeDTO {
        
        private string f_ProjectTemplateTree_IDField;
        
        private string f_Parent_IDField;
        
        private System.Guid f_Factory_IDField;
        
        private string f_NameField;
        
        private double f_TotalPriceField;
        
        private int f_OrderIdField;
        
        /// <remarks/>
        public string F_ProjectTemplateTree_ID {
            get {
                return this.f_ProjectTemplateTree_IDField;
            }
            set {
                this.f_ProjectTemplateTree_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Parent_ID {
            get {
                return this.f_Parent_IDField;
            }
            set {
                this.f_Parent_IDField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid F_Factory_ID {
            get {
                return this.f_Factory_IDField;
            }
            set {
                this.f_Factory_IDField = value;
            }
        }
        
        /// <remarks/>
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        /// <remarks/>
        public double F_TotalPrice {
            get {
                return this.f_TotalPriceField;
            }
            set {
                this.f_TotalPriceField = value;
            }
        }
        
        /// <remarks/>
        public int F_OrderId {
            get {
                return this.f_OrderIdField;
            }
            set {
                this.f_OrderIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ErrorCorrectDTO {
        
        private System.Guid userCodeField;
        
        private string userNameField;
        
        private string f_Member_IDField;
        
        /// <remarks/>
        public System.Guid UserCode {
            get {
                return this.userCodeField;
            }
            set {
                this.userCodeField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string F_Member_ID {
            get {
                return this.f_Member_IDField;
            }
            set {
                this.f_Member_IDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InventoryType {
        
        /// <remarks/>
        In,
        
        /// <remarks/>
        Out,
    }
}
