/*
 * Carries factory, product, inventory, bill-of-materials, category and user records as plain data
 * holders for XML exchange: every property does nothing but read or write its own private backing
 * field, with no checks, conversions or defaults. XmlSerializer turns each public read/write
 * property into an element named after that property, so the names and types of the properties
 * form the wire format. The Query-named classes hold only strings, booleans, an int and nullable
 * date bounds. BaseFactoryPrivateDTO and BaseUserDTO list subclasses through XmlInclude so that a
 * value typed as the base can be written and read back as the subclass. Instances share no state,
 * and no call order is required.
 */
namespace Velnera.Common.DataWS {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProjectTemplateBomDTO {
        
        /// <summary>
        /// One bill-of-materials row: string keys that link it into a tree, descriptive text,
        /// quantities and prices as doubles, and integer codes. No member here derives one price
        /// from another, so F_TotalPrice is whatever the caller last set. Value-type fields start
        /// at zero and XmlSerializer always writes them, so an unset price goes out as 0 instead of
        /// being left out.
        /// </summary>
        private string f_BOM_IDField;
        
        /// <summary>
        /// A string key for a tree node, stored as given; nothing in this class checks that a
        /// matching node exists or that the text has any particular shape.
        /// </summary>
        private string f_ProjectTemplateTree_IDField;
        
        /// <summary>
        /// Holds another row's F_BOM_ID value, which lets rows nest under one another. A null
        /// string is left out of the XML by XmlSerializer, so a row with no parent value simply has
        /// no element for it.
        /// </summary>
        private string f_Parent_BOM_IDField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        private string f_UnitField;
        
        /// <summary>
        /// A double, so fractional quantities such as 2.5 pass through unchanged. XmlSerializer
        /// writes numbers in culture-independent XML form, so 2.5 stays 2.5 on the wire even where
        /// the local decimal separator is a comma.
        /// </summary>
        private double f_NumbersField;
        
        private double f_TotalPriceField;
        
        /// <summary>
        /// Each *_Formula double is storage separate from the plain price beside it. Setting
        /// F_TotalPrice leaves F_TotalPrice_Formula unchanged, and the reverse holds too.
        /// </summary>
        private double f_TotalPrice_FormulaField;
        
        private string f_ManufacturerField;
        
        private string f_SeriesField;
        
        private double f_Marked_PriceField;
        
        private double f_Marked_Price_FormulaField;
        
        /// <summary>
        /// A bare double with no range enforced, like T_Supplier_Discount below. Whether a value
        /// means a fraction or a percentage is settled by the code that fills and reads it, not
        /// here.
        /// </summary>
        private double f_DiscountField;
        
        private double f_Cost_PriceField;
        
        /// <summary>
        /// Text, unlike the double price fields around it, so any arithmetic with it needs a parse
        /// first. A value that is not a number still passes through serialization untouched and
        /// only fails when some caller parses it.
        /// </summary>
        private string f_Quotation_FactorField;
        
        private double f_Market_PriceField;
        
        /// <summary>
        /// The T_-prefixed members are stored and serialized exactly like the F_-prefixed ones. No
        /// attribute treats them differently, so the prefix has no effect inside this class.
        /// </summary>
        private double t_Supplier_DiscountField;
        
        private string t_SupplierField;
        
        private int f_OrderIdField;
        
        /// <summary>
        /// T_DataType and T_DataSourcesType are plain ints rather than enums, so any integer
        /// round-trips through XML. What each number means is decided outside this class.
        /// </summary>
        private int t_DataTypeField;
        
        private int t_DataSourcesTypeField;
        
        private int t_DqShopping_GoodsIdField;
        
        /// <summary>
        /// F_Supplier and T_Supplier are separate strings, and setting one leaves the other as it
        /// was.
        /// </summary>
        private string f_SupplierField;
        
        private string f_OrderNOField;
        
        /// <summary>
        /// A Guid, while the other ids in this class are strings. XmlSerializer writes it in the
        /// standard hyphenated hexadecimal text form, and incoming text that is not a valid Guid
        /// makes deserialization throw.
        /// </summary>
        private System.Guid f_Product_IDField;
        
        public string F_BOM_ID {
            // Each accessor in this document is a direct field read or write, with no validation,
            // change notification or locking. The DebuggerStepThrough attribute on each class
            // makes the debugger step over these accessors.
            get {
                return this.f_BOM_IDField;
            }
            set {
                this.f_BOM_IDField = value;
            }
        }
        
        public string F_ProjectTemplateTree_ID {
            get {
                return this.f_ProjectTemplateTree_IDField;
            }
            set {
                this.f_ProjectTemplateTree_IDField = value;
            }
        }
        
        public string F_Parent_BOM_ID {
            get {
                return this.f_Parent_BOM_IDField;
            }
            set {
                this.f_Parent_BOM_IDField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
        
        public string F_Unit {
            get {
                return this.f_UnitField;
            }
            set {
                this.f_UnitField = value;
            }
        }
        
        public double F_Numbers {
            get {
                return this.f_NumbersField;
            }
            set {
                this.f_NumbersField = value;
            }
        }
        
        public double F_TotalPrice {
            get {
                return this.f_TotalPriceField;
            }
            set {
                this.f_TotalPriceField = value;
            }
        }
        
        public double F_TotalPrice_Formula {
            get {
                return this.f_TotalPrice_FormulaField;
            }
            set {
                this.f_TotalPrice_FormulaField = value;
            }
        }
        
        public string F_Manufacturer {
            get {
                return this.f_ManufacturerField;
            }
            set {
                this.f_ManufacturerField = value;
            }
        }
        
        public string F_Series {
            get {
                return this.f_SeriesField;
            }
            set {
                this.f_SeriesField = value;
            }
        }
        
        public double F_Marked_Price {
            get {
                return this.f_Marked_PriceField;
            }
            set {
                this.f_Marked_PriceField = value;
            }
        }
        
        public double F_Marked_Price_Formula {
            get {
                return this.f_Marked_Price_FormulaField;
            }
            set {
                this.f_Marked_Price_FormulaField = value;
            }
        }
        
        public double F_Discount {
            get {
                return this.f_DiscountField;
            }
            set {
                this.f_DiscountField = value;
            }
        }
        
        public double F_Cost_Price {
            get {
                return this.f_Cost_PriceField;
            }
            set {
                this.f_Cost_PriceField = value;
            }
        }
        
        public string F_Quotation_Factor {
            get {
                return this.f_Quotation_FactorField;
            }
            set {
                this.f_Quotation_FactorField = value;
            }
        }
        
        public double F_Market_Price {
            get {
                return this.f_Market_PriceField;
            }
            set {
                this.f_Market_PriceField = value;
            }
        }
        
        public double T_Supplier_Discount {
            get {
                return this.t_Supplier_DiscountField;
            }
            set {
                this.t_Supplier_DiscountField = value;
            }
        }
        
        public string T_Supplier {
            get {
                return this.t_SupplierField;
            }
            set {
                this.t_SupplierField = value;
            }
        }
        
        public int F_OrderId {
            get {
                return this.f_OrderIdField;
            }
            set {
                this.f_OrderIdField = value;
            }
        }
        
        public int T_DataType {
            get {
                return this.t_DataTypeField;
            }
            set {
                this.t_DataTypeField = value;
            }
        }
        
        public int T_DataSourcesType {
            get {
                return this.t_DataSourcesTypeField;
            }
            set {
                this.t_DataSourcesTypeField = value;
            }
        }
        
        public int T_DqShopping_GoodsId {
            get {
                return this.t_DqShopping_GoodsIdField;
            }
            set {
                this.t_DqShopping_GoodsIdField = value;
            }
        }

        public string F_Supplier
        {
            get
            {
                return this.f_SupplierField;
            }
            set
            {
                this.f_SupplierField = value;
            }
        }

        public string F_OrderNO
        {
            get
            {
                return this.f_OrderNOField;
            }
            set
            {
                this.f_OrderNOField = value;
            }
        }
        public System.Guid F_Product_ID {
            get {
                return this.f_Product_IDField;
            }
            set {
                this.f_Product_IDField = value;
            }
        }
    }
    

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryFactoryInventoryDTO {
        
        /// <summary>
        /// Holds only string filters. A null member is dropped from the XML, so a reader sees no
        /// element for it, while an empty string is written as an empty element. FactoryId is a
        /// string here but a Guid in FactoryInventoryDTO, so moving a value between the two needs a
        /// conversion.
        /// </summary>
        private string factoryIdField;
        
        private string keyWordField;
        
        private string categoryIdField;
        
        private string manufacturerIdField;
        
        private string classIdField;
        
        public string FactoryId {
            get {
                return this.factoryIdField;
            }
            set {
                this.factoryIdField = value;
            }
        }
        
        public string KeyWord {
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
            }
        }
        
        public string CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        public string ManufacturerId {
            get {
                return this.manufacturerIdField;
            }
            set {
                this.manufacturerIdField = value;
            }
        }
        
        public string ClassId {
            get {
                return this.classIdField;
            }
            set {
                this.classIdField = value;
            }
        }
    }
    

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryInventoryDTO {
        
        /// <summary>
        /// One stock record. Its keys have mixed types: InventoryID is an int, FactoryID a Guid and
        /// ProductID a string. Code that matches records across classes must therefore compare them
        /// in a common form.
        /// </summary>
        private int inventoryIDField;
        
        private System.Guid factoryIDField;
        
        private string productIDField;
        
        private string productModelField;
        
        /// <summary>
        /// An int, so stock cannot hold a fraction. Incoming XML whose value lies outside the Int32
        /// range, or is not an integer at all, makes deserialization throw.
        /// </summary>
        private int inventoryNumberField;
        
        /// <summary>
        /// XmlSerializer writes an enum as the name of its member, not as its number. A value cast
        /// from an int that matches no member makes serialization throw unless the enum is marked
        /// as flags.
        /// </summary>
        private InventoryType typeField;
        
        /// <summary>
        /// Free text, stored as given; a null value is left out of the XML.
        /// </summary>
        private string remarkField;
        
        public int InventoryID {
            get {
                return this.inventoryIDField;
            }
            set {
                this.inventoryIDField = value;
            }
        }
        
        public System.Guid FactoryID {
            get {
                return this.factoryIDField;
            }
            set {
                this.factoryIDField = value;
            }
        }
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string ProductModel {
            get {
                return this.productModelField;
            }
            set {
                this.productModelField = value;
            }
        }
        
        public int InventoryNumber {
            get {
                return this.inventoryNumberField;
            }
            set {
                this.inventoryNumberField = value;
            }
        }
        
        public InventoryType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryFactoryDrawerDTO {
        
        /// <summary>
        /// IsShow is a plain bool, so it is always written. False cannot be told apart from a flag
        /// that was never set, unlike the nullable date bounds in QueryWinnerFileDTO.
        /// </summary>
        private bool isShowField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        public bool IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryFactoryCabinetDTO {
        
        /// <summary>
        /// Has the same three members as QueryFactoryDrawerDTO but is a separate type, so a change
        /// to one class does not carry over to the other.
        /// </summary>
        private bool isShowField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        public bool IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryWinnerFileDTO {
        
        /// <summary>
        /// FileName and FolderName are plain strings. A null is omitted from the XML, and an empty
        /// string is written as an empty element.
        /// </summary>
        private string fileNameField;
        
        private string folderNameField;
        
        /// <summary>
        /// The four Nullable&lt;DateTime&gt; bounds let a caller leave either end of a range open.
        /// Nothing here checks that a From value is not later than its matching To value; both are
        /// stored exactly as given.
        /// </summary>
        private System.Nullable<System.DateTime> createTimeFromField;
        
        private System.Nullable<System.DateTime> createTimeToField;
        
        private System.Nullable<System.DateTime> modifyTimeFromField;
        
        private System.Nullable<System.DateTime> modifyTimeToField;
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public string FolderName {
            get {
                return this.folderNameField;
            }
            set {
                this.folderNameField = value;
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null value is written as an element marked xsi:nil="true"
        /// instead of being omitted, and that marker reads back as null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateTimeFrom {
            get {
                return this.createTimeFromField;
            }
            set {
                this.createTimeFromField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> CreateTimeTo {
            get {
                return this.createTimeToField;
            }
            set {
                this.createTimeToField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifyTimeFrom {
            get {
                return this.modifyTimeFromField;
            }
            set {
                this.modifyTimeFromField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ModifyTimeTo {
            get {
                return this.modifyTimeToField;
            }
            set {
                this.modifyTimeToField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryCabinetDTO))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryDrawerDTO))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryProductDTO))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BaseFactoryPrivateDTO {
        
        /// <summary>
        /// Members shared by FactoryDrawerDTO, FactoryCabinetDTO and FactoryProductDTO, which each
        /// add members of their own. The XmlInclude attributes let XmlSerializer write a subclass
        /// instance held in a base-typed slot with an xsi:type marker and read it back as that
        /// subclass. A new subclass needs its own XmlInclude here, or serializing it through the
        /// base type throws.
        /// </summary>
        private System.Guid f_Factory_IDField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        /// <summary>
        /// A double with no link to the purchase and quoting fields in FactoryProductDTO; each one
        /// holds only what was assigned to it.
        /// </summary>
        private double f_PriceField;
        
        /// <summary>
        /// The element is named F_Order_ID, while other classes use F_OrderID or F_OrderId. Each
        /// class keeps its own spelling on the wire, and XML names are case-sensitive, so values do
        /// not map between these classes by name.
        /// </summary>
        private int f_Order_IDField;
        
        private string f_Other_IDField;
        
        private string f_RemarkField;
        
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue and is still written;
        /// readers cannot tell that apart from a real value. The value's Kind shapes the text: a
        /// Utc value gets a trailing Z, and a Local value gets an offset.
        /// </summary>
        private System.DateTime f_Issue_DateField;
        
        /// <summary>
        /// The element name is F_isShow with a lowercase "is", and XML matching is case-sensitive,
        /// so it must be spelled this way on both ends.
        /// </summary>
        private bool f_isShowField;
        
        /// <summary>
        /// Stored independently of F_Name. Nothing here recomputes it when the name changes.
        /// </summary>
        private string f_NamePinYinField;
        
        /// <summary>
        /// A plain int. This class never increments it; any counting happens in the code that sets
        /// it.
        /// </summary>
        private int f_UseCountField;
        
        /// <summary>
        /// F_Last_Modify_User_Account and F_Last_Modify_Time are set separately, so this class does
        /// not keep the account and the time in step.
        /// </summary>
        private string f_Last_Modify_User_AccountField;
        
        private System.DateTime f_Last_Modify_TimeField;
        
        public System.Guid F_Factory_ID {
            get {
                return this.f_Factory_IDField;
            }
            set {
                this.f_Factory_IDField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
        
        public double F_Price {
            get {
                return this.f_PriceField;
            }
            set {
                this.f_PriceField = value;
            }
        }
        
        public int F_Order_ID {
            get {
                return this.f_Order_IDField;
            }
            set {
                this.f_Order_IDField = value;
            }
        }
        
        public string F_Other_ID {
            get {
                return this.f_Other_IDField;
            }
            set {
                this.f_Other_IDField = value;
            }
        }
        
        public string F_Remark {
            get {
                return this.f_RemarkField;
            }
            set {
                this.f_RemarkField = value;
            }
        }

        public System.DateTime F_Issue_Date {
            get {
                return this.f_Issue_DateField;
            }
            set {
                this.f_Issue_DateField = value;
            }
        }
        
        public bool F_isShow {
            get {
                return this.f_isShowField;
            }
            set {
                this.f_isShowField = value;
            }
        }
        
        public string F_NamePinYin {
            get {
                return this.f_NamePinYinField;
            }
            set {
                this.f_NamePinYinField = value;
            }
        }
        
        public int F_UseCount {
            get {
                return this.f_UseCountField;
            }
            set {
                this.f_UseCountField = value;
            }
        }

       
        public string F_Last_Modify_User_Account {
            get {
                return this.f_Last_Modify_User_AccountField;
            }
            set {
                this.f_Last_Modify_User_AccountField = value;
            }
        }
        
        public System.DateTime F_Last_Modify_Time {
            get {
                return this.f_Last_Modify_TimeField;
            }
            set {
                this.f_Last_Modify_TimeField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryDrawerDTO : BaseFactoryPrivateDTO {
        
        /// <summary>
        /// Adds only F_Drawer_ID. XmlSerializer writes the inherited members before the members a
        /// subclass declares, so this element comes after all the BaseFactoryPrivateDTO elements.
        /// </summary>
        private System.Guid f_Drawer_IDField;
        
        public System.Guid F_Drawer_ID {
            get {
                return this.f_Drawer_IDField;
            }
            set {
                this.f_Drawer_IDField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryCabinetDTO : BaseFactoryPrivateDTO {
        
        /// <summary>
        /// Adds only F_Cabinet_ID, a Guid, after the inherited elements, in the same way
        /// FactoryDrawerDTO adds F_Drawer_ID.
        /// </summary>
        private System.Guid f_Cabinet_IDField;
        
        public System.Guid F_Cabinet_ID {
            get {
                return this.f_Cabinet_IDField;
            }
            set {
                this.f_Cabinet_IDField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FactoryProductDTO : BaseFactoryPrivateDTO {
        
        /// <summary>
        /// Adds product detail to the inherited fields. F_Product_ID is a Guid here, matching
        /// ProjectTemplateBomDTO.F_Product_ID in type, but no code here links the two.
        /// </summary>
        private System.Guid f_Product_IDField;
        
        /// <summary>
        /// F_ProductAppendix and F_ProductAppendix_CustomID are separate strings, and setting one
        /// leaves the other unchanged.
        /// </summary>
        private string f_ProductAppendixField;
        
        private string f_UnitField;
        
        /// <summary>
        /// A string, stored as given with no format check.
        /// </summary>
        private string f_Dq123_IDField;
        
        /// <summary>
        /// The manufacturer's full name and short name are stored separately, so neither one is
        /// derived from the other.
        /// </summary>
        private string f_Manufacturer_NameField;
        
        private string f_Manufacturer_ShortNameField;
        
        private string f_ProductAppendix_CustomIDField;
        
        /// <summary>
        /// A string here but an int (T_DataSourcesType) in ProjectTemplateBomDTO. Copying between
        /// them needs a conversion, and text such as "A" would fail an int parse.
        /// </summary>
        private string f_DataSourcesTypeField;
        
        /// <summary>
        /// The purchase price and discounts are doubles with no range enforced, and none of them
        /// changes the inherited F_Price when set.
        /// </summary>
        private double f_Purchase_PriceField;
        
        private double f_Purchase_DiscountField;
        
        private double f_Quoting_DiscountField;
        
        /// <summary>
        /// Text with no structure enforced by this class; whatever layout it has is decided by the
        /// code that builds and reads it.
        /// </summary>
        private string f_PriceDetailField;
        
        /// <summary>
        /// A Guid stored as given; its default value is still written when it is left unset.
        /// </summary>
        private System.Guid f_Member_ID4FactoryField;
        
        public System.Guid F_Product_ID {
            get {
                return this.f_Product_IDField;
            }
            set {
                this.f_Product_IDField = value;
            }
        }
        
        public string F_ProductAppendix {
            get {
                return this.f_ProductAppendixField;
            }
            set {
                this.f_ProductAppendixField = value;
            }
        }
        
        public string F_Unit {
            get {
                return this.f_UnitField;
            }
            set {
                this.f_UnitField = value;
            }
        }
        
        public string F_Dq123_ID {
            get {
                return this.f_Dq123_IDField;
            }
            set {
                this.f_Dq123_IDField = value;
            }
        }
        
        public string F_Manufacturer_Name {
            get {
                return this.f_Manufacturer_NameField;
            }
            set {
                this.f_Manufacturer_NameField = value;
            }
        }
        
        public string F_Manufacturer_ShortName {
            get {
                return this.f_Manufacturer_ShortNameField;
            }
            set {
                this.f_Manufacturer_ShortNameField = value;
            }
        }
        
        public string F_ProductAppendix_CustomID {
            get {
                return this.f_ProductAppendix_CustomIDField;
            }
            set {
                this.f_ProductAppendix_CustomIDField = value;
            }
        }
        
        public string F_DataSourcesType {
            get {
                return this.f_DataSourcesTypeField;
            }
            set {
                this.f_DataSourcesTypeField = value;
            }
        }
        
        public double F_Purchase_Price {
            get {
                return this.f_Purchase_PriceField;
            }
            set {
                this.f_Purchase_PriceField = value;
            }
        }
        
        public double F_Purchase_Discount {
            get {
                return this.f_Purchase_DiscountField;
            }
            set {
                this.f_Purchase_DiscountField = value;
            }
        }
        
        public double F_Quoting_Discount {
            get {
                return this.f_Quoting_DiscountField;
            }
            set {
                this.f_Quoting_DiscountField = value;
            }
        }
        
        public string F_PriceDetail {
            get {
                return this.f_PriceDetailField;
            }
            set {
                this.f_PriceDetailField = value;
            }
        }
        
        public System.Guid F_Member_ID4Factory {
            get {
                return this.f_Member_ID4FactoryField;
            }
            set {
                this.f_Member_ID4FactoryField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryFactoryProductDTO {
        
        /// <summary>
        /// Id is a string filter value; it is omitted from the XML when null.
        /// </summary>
        private string idField;
        
        /// <summary>
        /// IsShow is always written because it is a plain bool, as are OrderType and IsFactory, so
        /// false and never-set look the same to a reader.
        /// </summary>
        private bool isShowField;
        
        private string f_NameField;
        
        private string f_ModelField;
        
        private string f_Manufacturer_NameField;
        
        /// <summary>
        /// OrderName and OrderType are separate members. Which bool value means which direction is
        /// decided by the code that reads this query.
        /// </summary>
        private string orderNameField;
        
        private bool orderTypeField;
        
        /// <summary>
        /// A string here but a Guid in BaseFactoryPrivateDTO. Converting text that is not a valid
        /// Guid with Guid.Parse throws a FormatException.
        /// </summary>
        private string f_Factory_IDField;
        
        /// <summary>
        /// Either bound may be null to leave that end of the range open. With IsNullable=true a
        /// null bound is written as an xsi:nil element, not omitted.
        /// </summary>
        private System.Nullable<System.DateTime> issueDateFromField;
        
        private System.Nullable<System.DateTime> issueDateToField;
        
        /// <summary>
        /// A plain int that starts at 0 and is always written, so 0 is sent whenever the caller
        /// leaves it unset.
        /// </summary>
        private int dq123_MarkField;
        
        /// <summary>
        /// The element name is F_Factory_name with a lowercase n, so it must be spelled that way on
        /// both ends.
        /// </summary>
        private string f_Factory_nameField;
        
        private bool isFactoryField;
        
        /// <summary>
        /// A string, matching the type of FactoryProductDTO.F_DataSourcesType.
        /// </summary>
        private string f_DataSourcesTypeField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool IsShow {
            get {
                return this.isShowField;
            }
            set {
                this.isShowField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_Model {
            get {
                return this.f_ModelField;
            }
            set {
                this.f_ModelField = value;
            }
        }
        
        public string F_Manufacturer_Name {
            get {
                return this.f_Manufacturer_NameField;
            }
            set {
                this.f_Manufacturer_NameField = value;
            }
        }
        
        public string OrderName {
            get {
                return this.orderNameField;
            }
            set {
                this.orderNameField = value;
            }
        }
        
        public bool OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        public string F_Factory_ID {
            get {
                return this.f_Factory_IDField;
            }
            set {
                this.f_Factory_IDField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> IssueDateFrom {
            get {
                return this.issueDateFromField;
            }
            set {
                this.issueDateFromField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> IssueDateTo {
            get {
                return this.issueDateToField;
            }
            set {
                this.issueDateToField = value;
            }
        }
        
        public int Dq123_Mark {
            get {
                return this.dq123_MarkField;
            }
            set {
                this.dq123_MarkField = value;
            }
        }
        
        public string F_Factory_name {
            get {
                return this.f_Factory_nameField;
            }
            set {
                this.f_Factory_nameField = value;
            }
        }
        
        public bool IsFactory {
            get {
                return this.isFactoryField;
            }
            set {
                this.isFactoryField = value;
            }
        }
        
        public string F_DataSourcesType {
            get {
                return this.f_DataSourcesTypeField;
            }
            set {
                this.f_DataSourcesTypeField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CategoryDTO {
        
        /// <summary>
        /// F_Category_ID and F_ParentID are both Guids, so categories can form a tree by value. No
        /// check here ties F_ParentID to an existing F_Category_ID.
        /// </summary>
        private System.Guid f_Category_IDField;
        
        private string f_NameField;
        
        private string f_ShortNameField;
        
        private System.Guid f_ParentIDField;
        
        private bool f_isShowField;
        
        /// <summary>
        /// Spelled F_Name_PinYin, with an underscore, while BaseFactoryPrivateDTO uses
        /// F_NamePinYin, so the two produce different element names.
        /// </summary>
        private string f_Name_PinYinField;
        
        /// <summary>
        /// An int ordering value, unlike the float F_OrderID in CategoryAppendValueDTO.
        /// </summary>
        private int f_OrderIDField;
        
        public System.Guid F_Category_ID {
            get {
                return this.f_Category_IDField;
            }
            set {
                this.f_Category_IDField = value;
            }
        }
        
        public string F_Name {
            get {
                return this.f_NameField;
            }
            set {
                this.f_NameField = value;
            }
        }
        
        public string F_ShortName {
            get {
                return this.f_ShortNameField;
            }
            set {
                this.f_ShortNameField = value;
            }
        }
        
        public System.Guid F_ParentID {
            get {
                return this.f_ParentIDField;
            }
            set {
                this.f_ParentIDField = value;
            }
        }
        
        public bool F_isShow {
            get {
                return this.f_isShowField;
            }
            set {
                this.f_isShowField = value;
            }
        }
        
        public string F_Name_PinYin {
            get {
                return this.f_Name_PinYinField;
            }
            set {
                this.f_Name_PinYinField = value;
            }
        }
        
        public int F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CategoryAppendValueDTO {
        
        /// <summary>
        /// F_ID and F_Product_ID are Guids. F_Value and F_DisplayValue are independent strings, so
        /// the displayed text is not derived from the stored value.
        /// </summary>
        private System.Guid f_IDField;
        
        private System.Guid f_Product_IDField;
        
        private string f_ValueField;
        
        private string f_DisplayValueField;
        
        /// <summary>
        /// A float, so it keeps only about seven significant digits. For example, 16777217 is
        /// stored as 16777216. It also accepts fractions such as 1.5, which an int F_OrderID
        /// elsewhere would reject.
        /// </summary>
        private float f_OrderIDField;
        
        public System.Guid F_ID {
            get {
                return this.f_IDField;
            }
            set {
                this.f_IDField = value;
            }
        }
        
        public System.Guid F_Product_ID {
            get {
                return this.f_Product_IDField;
            }
            set {
                this.f_Product_IDField = value;
            }
        }
        
        public string F_Value {
            get {
                return this.f_ValueField;
            }
            set {
                this.f_ValueField = value;
            }
        }
        
        public string F_DisplayValue {
            get {
                return this.f_DisplayValueField;
            }
            set {
                this.f_DisplayValueField = value;
            }
        }
        
        public float F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CategoryAppendDTO {
        
        /// <summary>
        /// F_Category_ID is a Guid that refers to CategoryDTO.F_Category_ID by value only; nothing
        /// here checks that the category exists.
        /// </summary>
        private System.Guid f_CategoryAppend_IDField;
        
        private System.Guid f_Category_IDField;
        
        private string f_DisplayNameField;
        
        private string f_FieldNameField;
        
        /// <summary>
        /// F_ValueType, F_ValueLength and F_InputType are all strings. F_ValueLength in particular
        /// must be parsed before it can be used as a number.
        /// </summary>
        private string f_ValueTypeField;
        
        private string f_ValueLengthField;
        
        private string f_InputTypeField;
        
        /// <summary>
        /// Text regardless of what F_ValueType holds; no check ties the default value to the
        /// declared type.
        /// </summary>
        private string f_DefaultValueField;
        
        /// <summary>
        /// F_IsRequired and F_isShow are plain bools, always written, so false cannot be told apart
        /// from unset.
        /// </summary>
        private bool f_IsRequiredField;
        
        private bool f_isShowField;
        
        private int f_OrderIDField;
        
        public System.Guid F_CategoryAppend_ID {
            get {
                return this.f_CategoryAppend_IDField;
            }
            set {
                this.f_CategoryAppend_IDField = value;
            }
        }
        
        public System.Guid F_Category_ID {
            get {
                return this.f_Category_IDField;
            }
            set {
                this.f_Category_IDField = value;
            }
        }
        
        public string F_DisplayName {
            get {
                return this.f_DisplayNameField;
            }
            set {
                this.f_DisplayNameField = value;
            }
        }
        
        public string F_FieldName {
            get {
                return this.f_FieldNameField;
            }
            set {
                this.f_FieldNameField = value;
            }
        }
        
        public string F_ValueType {
            get {
                return this.f_ValueTypeField;
            }
            set {
                this.f_ValueTypeField = value;
            }
        }
        
        public string F_ValueLength {
            get {
                return this.f_ValueLengthField;
            }
            set {
                this.f_ValueLengthField = value;
            }
        }
        
        public string F_InputType {
            get {
                return this.f_InputTypeField;
            }
            set {
                this.f_InputTypeField = value;
            }
        }
        
        public string F_DefaultValue {
            get {
                return this.f_DefaultValueField;
            }
            set {
                this.f_DefaultValueField = value;
            }
        }
        
        public bool F_IsRequired {
            get {
                return this.f_IsRequiredField;
            }
            set {
                this.f_IsRequiredField = value;
            }
        }
        
        public bool F_isShow {
            get {
                return this.f_isShowField;
            }
            set {
                this.f_isShowField = value;
            }
        }
        
        public int F_OrderID {
            get {
                return this.f_OrderIDField;
            }
            set {
                this.f_OrderIDField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SysUserDTO))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(FactoryDTO))]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BaseUserDTO {
        
        /// <summary>
        /// A wide user record. Its XmlInclude attributes let SysUserDTO and FactoryDTO instances
        /// travel through BaseUserDTO-typed slots with an xsi:type marker. The property named guid
        /// produces an element named exactly guid.
        /// </summary>
        private System.Guid guidField;
        
        private string userNameField;
        
        private string emailField;
        
        private string remarkField;
        
        private int orderIdField;
        
        /// <summary>
        /// OperateType and AuditStatus are shorts. Incoming values outside the range -32768 to
        /// 32767 make deserialization throw, and the meaning of each code is set outside this
        /// class.
        /// </summary>
        private short operateTypeField;
        
        private string operateRemarkField;
        
        private string createUserAccountField;
        
        /// <summary>
        /// CreateTime and LastModifyTime are non-nullable and always carry a value,
        /// DateTime.MinValue when unset, while AuditTime below can be null.
        /// </summary>
        private System.DateTime createTimeField;
        
        private string lastModifyUserAccountField;
        
        private System.DateTime lastModifyTimeField;
        
        private string auditUserAccountField;
        
        /// <summary>
        /// A null value is written as an xsi:nil element because of IsNullable=true.
        /// </summary>
        private System.Nullable<System.DateTime> auditTimeField;
        
        private short auditStatusField;
        
        private string auditRemarkField;
        
        private string loginIdField;
        
        /// <summary>
        /// Passwords and Passwords4Manage are plain strings. Whatever they hold is written into the
        /// XML as is, and the Serializable attribute also includes them when the object's fields
        /// are serialized.
        /// </summary>
        private string passwordsField;
        
        private string passwords4ManageField;
        
        /// <summary>
        /// IsAccountLocked is a plain bool, always written, as is IsAdminLogin below.
        /// </summary>
        private bool isAccountLockedField;
        
        /// <summary>
        /// Text with no format check; any string is stored.
        /// </summary>
        private string registerIPField;
        
        /// <summary>
        /// A plain int code whose values are interpreted outside this class.
        /// </summary>
        private int userTypeField;
        
        private string faxField;
        
        private string telField;
        
        private string addressField;
        
        private string urlField;
        
        private string contactField;
        
        private string zipCodeField;
        
        private string englishShortNameField;
        
        /// <summary>
        /// The element name matches this property name exactly, so both ends must use this spelling
        /// for the value to bind.
        /// </summary>
        private int maxLgoinNumberField;
        
        /// <summary>
        /// May be null, and is then written as an xsi:nil element.
        /// </summary>
        private System.Nullable<System.DateTime> expiry_DateField;
        
        private bool isAdminLoginField;
        
        private string nickNameField;
        
        /// <summary>
        /// SubLoginId, SubMemberId and SubRole are independent strings; nothing here checks them
        /// against LoginId or any other member.
        /// </summary>
        private string subLoginIdField;
        
        private string subMemberIdField;
        
        private string subRoleField;
        
        public System.Guid guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        public short OperateType {
            get {
                return this.operateTypeField;
            }
            set {
                this.operateTypeField = value;
            }
        }
        
        public string OperateRemark {
            get {
                return this.operateRemarkField;
            }
            set {
                this.operateRemarkField = value;
            }
        }
        
        public string CreateUserAccount {
            get {
                return this.createUserAccountField;
            }
            set {
                this.createUserAccountField = value;
            }
        }
        
        public System.DateTime CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        public string LastModifyUserAccount {
            get {
                return this.lastModifyUserAccountField;
            }
            set {
                this.lastModifyUserAccountField = value;
            }
        }
        
        public System.DateTime LastModifyTime {
            get {
                return this.lastModifyTimeField;
            }
            set {
                this.lastModifyTimeField = value;
            }
        }
        
        public string AuditUserAccount {
            get {
                return this.auditUserAccountField;
            }
            set {
                this.auditUserAccountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AuditTime {
            get {
                return this.auditTimeField;
            }
            set {
                this.auditTimeField = value;
            }
        }
        
        public short AuditStatus {
            get {
                return this.auditStatusField;
            }
            set {
                this.auditStatusField = value;
            }
        }
        
        public string AuditRemark {
            get {
                return this.auditRemarkField;
            }
            set {
                this.auditRemarkField = value;
            }
        }
        
        public string LoginId {
            get {
                return this.loginIdField;
            }
            set {
                this.loginIdField = value;
            }
        }
        
        public string Passwords {
            get {
                return this.passwordsField;
            }
            set {
                this.passwordsField = value;
            }
        }
        
        public string Passwords4Manage {
            get {
                return this.passwords4ManageField;
            }
            set {
                this.passwords4ManageField = value;
            }
        }
        
        public bool IsAccountLocked {
            get {
                return this.isAccountLockedField;
            }
            set {
                this.isAccountLockedField = value;
            }
        }
        
        public string RegisterIP {
            get {
                return this.registerIPField;
            }
            set {
                this.registerIPField = value;
            }
        }
        
        public int UserType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
        
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string Tel {
            get {
                return this.telField;
            }
            set {
                this.telField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public string EnglishShortName {
            get {
                return this.englishShortNameField;
            }
            set {
                this.englishShortNameField = value;
            }
        }
        
        public int MaxLgoinNumber {
            get {
                return this.maxLgoinNumberField;
            }
            set {
                this.maxLgoinNumberField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Expiry_Date {
            get {
                return this.expiry_DateField;
            }
            set {
                this.expiry_DateField = value;
            }
        }
        
        public bool IsAdminLogin {
            get {
                return this.isAdminLoginField;
            }
            set {
                this.isAdminLoginField = value;
            }
        }
        
        public string NickName {
            get {
                return this.nickNameField;
            }
            set {
                this.nickNameField = value;
            }
        }
        
        public string SubLoginId {
            get {
                return this.subLoginIdField;
            }
            set {
                this.subLoginIdField = value;
            }
        }
        
        public string SubMemberId {
            get {
                return this.subMemberIdField;
            }
            set {
                this.subMemberIdField = value;
            }
        }
        
        public string SubRole {
            get {
                return this.subRoleField;
            }
            set {
                this.subRoleField = value;
            }
        }
    }
}
