/*
 * Calls a remote SOAP service over HTTP, one public method per remote operation. Each method packs
 * `ticket` and its own arguments, in declared order, into an object array and passes it with its
 * own name to the inherited `Invoke`. It then casts the first slot of the returned array to its
 * return type. `Invoke` finds the calling method's `SoapDocumentMethod` attribute by that name,
 * sends the `SOAPAction` given there, posts a document/literal wrapped request to `Url`, blocks
 * until the reply arrives and deserializes it. The constructor sets nothing, so `Url`, `Timeout`
 * and credentials live only in the inherited state of the instance and must be set before the
 * first call.
 */
namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DataService() {
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BatGetFactoryProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] BatGetFactoryProduct(string ticket, QueryFactoryProductDTO[] dto) {
            // `Invoke` looks up `BatGetFactoryProduct` by this exact string among the class's
            // methods, so renaming the method without changing the string breaks the call. The
            // array order must match the parameter order, because `Invoke` maps values to element
            // names by position. The DTO array is written as one wrapper element with one child
            // per entry, in array order.
            object[] results = this.Invoke("BatGetFactoryProduct", new object[] {
                        ticket,
                        dto});
            // The reply element is declared `base64Binary`, so the serializer has already decoded
            // the base64 text into bytes. A 4-character base64 string yields 3 bytes, for example.
            // The cast only retypes the reference, and a null slot passes through as a null array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuildIndexDB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuildIndexDB(string ticket, string F_Manufacturer_ID) {
            // Sends `ticket` and `F_Manufacturer_ID` as two child elements of the wrapper element
            // named after the operation. A SOAP fault from the server surfaces here as a
            // `SoapException` thrown out of `Invoke`, and nothing after this line runs.
            object[] results = this.Invoke("BuildIndexDB", new object[] {
                        ticket,
                        F_Manufacturer_ID});
            // The string result is returned as the server wrote it. A null slot yields null rather
            // than an empty string, so callers should test for both.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteCategory(string ticket, string F_Category_ID) {
            // Only the identifier string travels with the ticket. The call blocks the current
            // thread for up to the inherited `Timeout` before `Invoke` gives up with an exception.
            object[] results = this.Invoke("DeleteCategory", new object[] {
                        ticket,
                        F_Category_ID});
            // Unboxes the integer reply. If the slot were ever null, this cast would throw
            // `NullReferenceException` instead of yielding 0, and a boxed value of another type
            // would throw `InvalidCastException`.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCategoryAppend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteCategoryAppend(string ticket, string F_CategoryAppend_ID) {
            // Same two-element shape as the neighbouring delete calls. Only the operation name
            // string and the `SOAPAction` on the attribute tell them apart on the wire, so both
            // must stay in step with the method name.
            object[] results = this.Invoke("DeleteCategoryAppend", new object[] {
                        ticket,
                        F_CategoryAppend_ID});
            // The integer status is whatever the remote operation returns; nothing here checks or
            // maps it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCategoryAppendValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteCategoryAppendValue(string ticket, string F_ID) {
            // Sends the single identifier `F_ID` after the ticket. Because the parameters are sent
            // by position, swapping these two entries would put the identifier into the ticket
            // element.
            object[] results = this.Invoke("DeleteCategoryAppendValue", new object[] {
                        ticket,
                        F_ID});
            // Unboxes the integer at index 0. Index 0 always holds the return value; any out or
            // ref values would follow it, and none are declared here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteClass", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteClass(string ticket, string F_Class_ID) {
            // Two strings, ticket then `F_Class_ID`, form the wrapped request body under the
            // request namespace set on the attribute.
            object[] results = this.Invoke("DeleteClass", new object[] {
                        ticket,
                        F_Class_ID});
            // Returns the remote integer unchanged. A transport failure never reaches this line,
            // because `Invoke` throws first.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteClassCache", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteClassCache(string ticket, string F_Class_ID, string F_Manufacturer_ID) {
            // Three strings are sent in the order `ticket`, `F_Class_ID`, `F_Manufacturer_ID`. The
            // server matches them by element name, which comes from the parameter names, so
            // renaming a parameter changes the request XML.
            object[] results = this.Invoke("DeleteClassCache", new object[] {
                        ticket,
                        F_Class_ID,
                        F_Manufacturer_ID});
            // Unboxes the integer result from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDiscountBySupplier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteDiscountBySupplier(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer) {
            // The byte array goes out as base64 text under an element marked `base64Binary`, which
            // adds a third to its size: a 3,000-byte buffer travels as 4,000 characters.
            object[] results = this.Invoke("DeleteDiscountBySupplier", new object[] {
                        ticket,
                        buffer});
            // Returns the unboxed integer reply, with no interpretation of its value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFactory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteFactory(string ticket, string factoryId) {
            // Sends the ticket and `factoryId` strings. Unlike most neighbouring operations, this
            // one is declared to answer with a boolean.
            object[] results = this.Invoke("DeleteFactory", new object[] {
                        ticket,
                        factoryId});
            // Unboxes a `bool`. The serializer accepts xs:boolean text, so "true" or "1" become
            // true and "false" or "0" become false before this cast runs.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFactoryProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteFactoryProduct(string ticket, string F_Product_ID) {
            // Sends `F_Product_ID` as a plain string. The client does not check that it is well
            // formed, so any value reaches the server.
            object[] results = this.Invoke("DeleteFactoryProduct", new object[] {
                        ticket,
                        F_Product_ID});
            // The integer comes back unchanged from the remote operation.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteManufacturerFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteManufacturerFile(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dsByte) {
            // `dsByte` is encoded as base64 inside the request, so the whole array is held in
            // memory as text while the request is built; very large arrays raise memory use on
            // this side.
            object[] results = this.Invoke("DeleteManufacturerFile", new object[] {
                        ticket,
                        dsByte});
            // Unboxes the integer reply from index 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteManufacturerFiles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteManufacturerFiles(string ticket, string strProductList, string F_DocType) {
            // `strProductList` goes out as one string element, not as an array. Any list format
            // inside it is agreed only with the server and is not checked here.
            object[] results = this.Invoke("DeleteManufacturerFiles", new object[] {
                        ticket,
                        strProductList,
                        F_DocType});
            // Returns the remote integer as is.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteMySupplierDiscount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteMySupplierDiscount(string ticket, string FactoryId, string SupplierId, string ManufacturerId, string ClassId) {
            // Five strings travel in this fixed order: ticket, `FactoryId`, `SupplierId`,
            // `ManufacturerId`, `ClassId`. Inserting a parameter in the signature means inserting
            // its value at the same position here.
            object[] results = this.Invoke("DeleteMySupplierDiscount", new object[] {
                        ticket,
                        FactoryId,
                        SupplierId,
                        ManufacturerId,
                        ClassId});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteProjectTemplateBom", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteProjectTemplateBom(string ticket, string BomId) {
            // Sends the ticket and `BomId`. The reply is read only after the whole HTTP response
            // has been received and parsed.
            object[] results = this.Invoke("DeleteProjectTemplateBom", new object[] {
                        ticket,
                        BomId});
            // Integer status returned unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteProjectTemplateTree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteProjectTemplateTree(string ticket, string projectTemplateTreeId) {
            // Two string elements, ticket then `projectTemplateTreeId`, in the wrapped body.
            object[] results = this.Invoke("DeleteProjectTemplateTree", new object[] {
                        ticket,
                        projectTemplateTreeId});
            // Unboxes and returns the server's integer.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteProjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteProjects(string ticket, string[] F_Project_IDs) {
            // The string array becomes a wrapper element with one child item per identifier, in
            // array order. An empty array sends an empty wrapper, so the server receives zero
            // identifiers.
            object[] results = this.Invoke("DeleteProjects", new object[] {
                        ticket,
                        F_Project_IDs});
            // Returns the integer the remote side computed for the batch; this client does not
            // compare it with the array length.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteSupplier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteSupplier(string ticket, string SupplierId, string FactoryId) {
            // Sends `SupplierId` before `FactoryId`, the reverse of the order used by
            // `DeleteMySupplierDiscount`. Callers copying arguments between the two must follow
            // each signature.
            object[] results = this.Invoke("DeleteSupplier", new object[] {
                        ticket,
                        SupplierId,
                        FactoryId});
            // Unboxes the integer reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteSysUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteSysUser(string ticket, string SysUserId) {
            // Ticket plus one identifier string; this delete operation is declared to answer with
            // a string, not a number.
            object[] results = this.Invoke("DeleteSysUser", new object[] {
                        ticket,
                        SysUserId});
            // Returns the string reply. It may be null if the server sends no value, and the code
            // passes that straight to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUpdoadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteUpdoadFile(string ticket, string F_File_IDs) {
            // `F_File_IDs` is a single string; any list format inside it is left to the server.
            object[] results = this.Invoke("DeleteUpdoadFile", new object[] {
                        ticket,
                        F_File_IDs});
            // Returns the unboxed integer.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteWinnerFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteWinnerFile(string ticket, string fileName) {
            // Sends the ticket and `fileName` as two string elements.
            object[] results = this.Invoke("DeleteWinnerFile", new object[] {
                        ticket,
                        fileName});
            // Integer result passed back unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadFile(string ticket, string filePath) {
            // Sends a path string and receives file content. The whole file arrives inside one
            // SOAP response as base64, so it is held fully in memory, at about four thirds of its
            // size while still text.
            object[] results = this.Invoke("DownloadFile", new object[] {
                        ticket,
                        filePath});
            // The base64 reply has already been decoded into raw bytes; a null slot gives the
            // caller a null array, so check before reading its length.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadImportMyProductFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadImportMyProductFile(string ticket) {
            // Only the ticket is sent; the wrapper element carries no other children.
            object[] results = this.Invoke("DownloadImportMyProductFile", new object[] {
                        ticket});
            // Returns the decoded byte array, or null when the slot is null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadWinnerFileOrTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadWinnerFileOrTemplate(string ticket, string fileName, bool isTemplate) {
            // `isTemplate` is written as xs:boolean text, "true" or "false", after the ticket and
            // file name.
            object[] results = this.Invoke("DownloadWinnerFileOrTemplate", new object[] {
                        ticket,
                        fileName,
                        isTemplate});
            // Decoded bytes of the reply; null passes through.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistName(string ticket, ProjectTemplateTreeDTO dto) {
            // The DTO is serialized field by field into child elements of its own element,
            // following the public members of its type.
            object[] results = this.Invoke("ExistName", new object[] {
                        ticket,
                        dto});
            // Unboxes the boolean answer; a null slot would throw here rather than yield false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistProjectInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExistProjectInfo(string ticket, string F_Name, string F_Factory_Bidder, string F_QuotationNumber) {
            // Four strings are sent in this order: ticket, `F_Name`, `F_Factory_Bidder`,
            // `F_QuotationNumber`.
            object[] results = this.Invoke("ExistProjectInfo", new object[] {
                        ticket,
                        F_Name,
                        F_Factory_Bidder,
                        F_QuotationNumber});
            // Returns the server's integer without mapping it to a boolean; callers decide what
            // each value means.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistWinnerProjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExistWinnerProjects(string ticket, string F_Tenant_ID, string F_QuotationNumber, string F_Name, string F_Factory_Bidder, string F_Create_User_Account) {
            // Six strings in declared order. The server binds each value to its element name, so
            // the position here and the parameter name must both stay as they are.
            object[] results = this.Invoke("ExistWinnerProjects", new object[] {
                        ticket,
                        F_Tenant_ID,
                        F_QuotationNumber,
                        F_Name,
                        F_Factory_Bidder,
                        F_Create_User_Account});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllFactory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAllFactory(string ticket) {
            // Ticket-only request.
            object[] results = this.Invoke("GetAllFactory", new object[] {
                        ticket});
            // Returns the decoded byte array. Its internal format is whatever the server packed
            // and is not inspected here.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBinaryFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBinaryFile(string ticket, string filePath, string option) {
            // Sends ticket, `filePath` and `option` as strings; `option` is forwarded without
            // checking.
            object[] results = this.Invoke("GetBinaryFile", new object[] {
                        ticket,
                        filePath,
                        option});
            // Decoded binary reply, null passed through.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategory(string ticket, string F_Category_ID) {
            // Ticket plus `F_Category_ID`.
            object[] results = this.Invoke("GetCategory", new object[] {
                        ticket,
                        F_Category_ID});
            // Returns the decoded bytes unchanged.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryAppend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryAppend(string ticket, string F_Category_ID) {
            // Same request shape as `GetCategory`; only the operation name and `SOAPAction`
            // differ.
            object[] results = this.Invoke("GetCategoryAppend", new object[] {
                        ticket,
                        F_Category_ID});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryAppendAndValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryAppendAndValue(string ticket, string F_Category_ID) {
            // Ticket and category identifier as two string elements.
            object[] results = this.Invoke("GetCategoryAppendAndValue", new object[] {
                        ticket,
                        F_Category_ID});
            // Decoded bytes, or null if the slot is null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryAppendList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryAppendList(string ticket, string F_Category_ID) {
            // Sends the category identifier after the ticket.
            object[] results = this.Invoke("GetCategoryAppendList", new object[] {
                        ticket,
                        F_Category_ID});
            // Returns the decoded byte array from slot 0.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryAppendValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryAppendValue(string ticket, string F_ID) {
            // Ticket and `F_ID`, in that order.
            object[] results = this.Invoke("GetCategoryAppendValue", new object[] {
                        ticket,
                        F_ID});
            // Decoded binary reply returned as is.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryByName(string ticket, string F_Name) {
            // `F_Name` is sent verbatim. XML-special characters in it are escaped by the
            // serializer, so a name containing `&` or `<` travels correctly.
            object[] results = this.Invoke("GetCategoryByName", new object[] {
                        ticket,
                        F_Name});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryLastModifyTimeListAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryLastModifyTimeListAll(string ticket) {
            // Ticket-only request with an empty parameter list after it.
            object[] results = this.Invoke("GetCategoryLastModifyTimeListAll", new object[] {
                        ticket});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryList(string ticket) {
            // Ticket-only call, like the other list fetches without filters.
            object[] results = this.Invoke("GetCategoryList", new object[] {
                        ticket});
            // Decoded binary result, null passed through.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCategoryListByQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCategoryListByQuery(string ticket, string queryString) {
            // `queryString` travels as an ordinary escaped string element. Its syntax is agreed
            // only with the server.
            object[] results = this.Invoke("GetCategoryListByQuery", new object[] {
                        ticket,
                        queryString});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClassDiscount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClassDiscount(string ticket, string FactoryId, string SupplierId, string ClassId) {
            // Four strings: ticket, `FactoryId`, `SupplierId`, `ClassId`.
            object[] results = this.Invoke("GetClassDiscount", new object[] {
                        ticket,
                        FactoryId,
                        SupplierId,
                        ClassId});
            // Returns the discount reply as a string; any number inside it must be parsed by the
            // caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClassDiscount4Page", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetClassDiscount4Page(string ticket, string F_Class_ID, int intPageSize, int intPage) {
            // `intPageSize` and `intPage` are written as xs:int text, so 20 and 3 become "20" and
            // "3". Whether pages count from 0 or 1 is decided by the server.
            object[] results = this.Invoke("GetClassDiscount4Page", new object[] {
                        ticket,
                        F_Class_ID,
                        intPageSize,
                        intPage});
            // Returns the decoded bytes for the requested page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClassFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetClassFile(string ticket, string F_Class_ID, string F_DocType, bool includeClass, bool includeProduct) {
            // The two booleans follow the strings in this order: `includeClass`, then
            // `includeProduct`. Swapping them here would silently swap their meaning on the
            // server.
            object[] results = this.Invoke("GetClassFile", new object[] {
                        ticket,
                        F_Class_ID,
                        F_DocType,
                        includeClass,
                        includeProduct});
            // Decoded binary reply returned unchanged.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClassList24Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClassList24Json(string ticket, string F_Manufacturer_ID, int IsProduct) {
            // `IsProduct` is an int, not a bool, so any integer is forwarded as written, for
            // example 1 becomes "1".
            object[] results = this.Invoke("GetClassList24Json", new object[] {
                        ticket,
                        F_Manufacturer_ID,
                        IsProduct});
            // Returns the string reply. Any JSON inside it is not parsed or checked here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetClassListAll4Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetClassListAll4Json(string ticket, string F_Manufacturer_ID) {
            // Ticket plus `F_Manufacturer_ID` as two string elements.
            object[] results = this.Invoke("GetClassListAll4Json", new object[] {
                        ticket,
                        F_Manufacturer_ID});
            // String result handed back as received, null included.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData4ProductSelect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetData4ProductSelect(string ticket, string Class_ID) {
            // Ticket and `Class_ID`.
            object[] results = this.Invoke("GetData4ProductSelect", new object[] {
                        ticket,
                        Class_ID});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData4ProductSelect3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetData4ProductSelect3(string ticket, string Class_ID) {
            // Same shape as `GetData4ProductSelect`, with a separate operation name and
            // `SOAPAction`.
            object[] results = this.Invoke("GetData4ProductSelect3", new object[] {
                        ticket,
                        Class_ID});
            // Decoded bytes returned.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData4ReplaceProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetData4ReplaceProduct(string ticket, string ManufacturerName, string F_Model) {
            // Three strings: ticket, `ManufacturerName`, `F_Model`.
            object[] results = this.Invoke("GetData4ReplaceProduct", new object[] {
                        ticket,
                        ManufacturerName,
                        F_Model});
            // Returns the decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetData4ReplaceProduct2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetData4ReplaceProduct2(string ticket, string ManufacturerName, string F_Model) {
            // Identical argument list to `GetData4ReplaceProduct`; the operation string alone
            // selects the server-side handler.
            object[] results = this.Invoke("GetData4ReplaceProduct2", new object[] {
                        ticket,
                        ManufacturerName,
                        F_Model});
            // Decoded bytes, null passed through.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryCabinetCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFactoryCabinetCount(string ticket, QueryFactoryCabinetDTO dto) {
            // The query DTO is serialized into nested elements, one per public field or property
            // of its type.
            object[] results = this.Invoke("GetFactoryCabinetCount", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryCabinetOne2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryCabinetOne2(string ticket, QueryFactoryCabinetDTO dto) {
            // Sends the same DTO type as the count call, so one filled DTO can feed both calls.
            object[] results = this.Invoke("GetFactoryCabinetOne2", new object[] {
                        ticket,
                        dto});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryListByPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryListByPage(string ticket, QueryFactoryDTO dto, int intPageSize, int intPage) {
            // DTO first, then page size and page number as xs:int values.
            object[] results = this.Invoke("GetFactoryListByPage", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // Returns the decoded bytes for one page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFactoryListCount(string ticket, QueryFactoryDTO dto) {
            // Counterpart of `GetFactoryListByPage` without paging. Passing the same DTO to both
            // lets callers compute a page count, for example 45 rows at 20 per page gives 3 pages.
            object[] results = this.Invoke("GetFactoryListCount", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryProductAllModel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryProductAllModel(string ticket) {
            // Ticket-only request.
            object[] results = this.Invoke("GetFactoryProductAllModel", new object[] {
                        ticket});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryProductAllModelAndProducer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryProductAllModelAndProducer(string ticket) {
            // Ticket-only request with a separate operation name and `SOAPAction`.
            object[] results = this.Invoke("GetFactoryProductAllModelAndProducer", new object[] {
                        ticket});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryProductCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetFactoryProductCount(string ticket, QueryFactoryProductDTO dto) {
            // The product query DTO goes out as nested elements.
            object[] results = this.Invoke("GetFactoryProductCount", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer count from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryProductOne", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryProductOne(string ticket, string F_Model) {
            // Ticket and `F_Model`.
            object[] results = this.Invoke("GetFactoryProductOne", new object[] {
                        ticket,
                        F_Model});
            // Decoded bytes or null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryProductOne2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryProductOne2(string ticket, QueryFactoryProductDTO dto) {
            // Product query DTO in place of a plain model string.
            object[] results = this.Invoke("GetFactoryProductOne2", new object[] {
                        ticket,
                        dto});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFactoryProductOne4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFactoryProductOne4(string ticket, System.Guid F_Dq123_ID) {
            // The `Guid` is written in its standard 36-character hyphenated text form.
            // `Guid.Empty` is sent as all-zero digits, not left out.
            object[] results = this.Invoke("GetFactoryProductOne4", new object[] {
                        ticket,
                        F_Dq123_ID});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFileDs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFileDs(string ticket, string F_FilePath) {
            // Ticket and `F_FilePath` as strings.
            object[] results = this.Invoke("GetFileDs", new object[] {
                        ticket,
                        F_FilePath});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFileDs2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFileDs2(string ticket, string F_Class_ID, string F_InnerModel, string[] F_DocTypes, int F_IsProduct) {
            // Five arguments. `F_DocTypes` becomes a wrapper with one child per entry, and
            // `F_IsProduct` is an int written as digits.
            object[] results = this.Invoke("GetFileDs2", new object[] {
                        ticket,
                        F_Class_ID,
                        F_InnerModel,
                        F_DocTypes,
                        F_IsProduct});
            // Decoded binary result.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFileDs3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFileDs3(string ticket, int F_Status) {
            // `F_Status` is written as xs:int text after the ticket.
            object[] results = this.Invoke("GetFileDs3", new object[] {
                        ticket,
                        F_Status});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFileDs4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetFileDs4(string ticket, string F_Manufacturer_ID, string F_Class_ID) {
            // Manufacturer identifier before class identifier; keep this order in line with the
            // signature.
            object[] results = this.Invoke("GetFileDs4", new object[] {
                        ticket,
                        F_Manufacturer_ID,
                        F_Class_ID});
            // Decoded bytes returned.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFileList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFileList(string ticket, string path, string option) {
            // Ticket, `path` and `option` as strings.
            object[] results = this.Invoke("GetFileList", new object[] {
                        ticket,
                        path,
                        option});
            // Returns the listing as one string; any separator format inside it is set by the
            // server.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetInitDataList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetInitDataList(string ticket) {
            // Ticket-only request.
            object[] results = this.Invoke("GetInitDataList", new object[] {
                        ticket});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetInitDataList4Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetInitDataList4Json(string ticket) {
            // Ticket-only request returning text instead of bytes.
            object[] results = this.Invoke("GetInitDataList4Json", new object[] {
                        ticket});
            // String reply, any JSON inside it unparsed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerFile(string ticket, string F_Manufacturer_ID, string F_DocType, bool includeClass, bool includeProduct) {
            // Same argument order as `GetClassFile`, with a manufacturer identifier in place of
            // the class identifier; the booleans go out as "true" or "false".
            object[] results = this.Invoke("GetManufacturerFile", new object[] {
                        ticket,
                        F_Manufacturer_ID,
                        F_DocType,
                        includeClass,
                        includeProduct});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetManufacturerListByQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManufacturerListByQuery(string ticket, string queryString) {
            // Ticket plus a free-form query string.
            object[] results = this.Invoke("GetManufacturerListByQuery", new object[] {
                        ticket,
                        queryString});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMyAllFactory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMyAllFactory(string ticket, string F_Tenant_Login_ID) {
            // Ticket and `F_Tenant_Login_ID`.
            object[] results = this.Invoke("GetMyAllFactory", new object[] {
                        ticket,
                        F_Tenant_Login_ID});
            // Decoded byte array, or null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMyManufacturerList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMyManufacturerList(string ticket) {
            // Ticket-only request.
            object[] results = this.Invoke("GetMyManufacturerList", new object[] {
                        ticket});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMyProductAndAppendix", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMyProductAndAppendix(string ticket, string F_Model, string F_Factory_ID) {
            // Three strings: ticket, `F_Model`, `F_Factory_ID`.
            object[] results = this.Invoke("GetMyProductAndAppendix", new object[] {
                        ticket,
                        F_Model,
                        F_Factory_ID});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMyProductAndAppendixs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMyProductAndAppendixs(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer, string F_Factory_ID) {
            // Binary in and binary out: `buffer` is base64-encoded on the way out and the reply is
            // base64-decoded on the way back, so both copies sit in memory during the call.
            object[] results = this.Invoke("GetMyProductAndAppendixs", new object[] {
                        ticket,
                        buffer,
                        F_Factory_ID});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMyVisitCount4ClassAndManufacturer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetMyVisitCount4ClassAndManufacturer(string ticket, string F_Factory_ID) {
            // Ticket and `F_Factory_ID`.
            object[] results = this.Invoke("GetMyVisitCount4ClassAndManufacturer", new object[] {
                        ticket,
                        F_Factory_ID});
            // Decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOneFactoryByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetOneFactoryByName(string ticket, string F_Name) {
            // `F_Name` is sent as an escaped string element.
            object[] results = this.Invoke("GetOneFactoryByName", new object[] {
                        ticket,
                        F_Name});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageFactoryCabinet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPageFactoryCabinet(string ticket, QueryFactoryCabinetDTO dto, int intPageSize, int intPage) {
            // Cabinet query DTO, then page size and page number.
            object[] results = this.Invoke("GetPageFactoryCabinet", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // Decoded bytes for one page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageFactoryProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPageFactoryProduct(string ticket, QueryFactoryProductDTO dto, int intPageSize, int intPage) {
            // Product query DTO with page size and page number, in that order.
            object[] results = this.Invoke("GetPageFactoryProduct", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // Returns the decoded binary page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageFactoryProductJson", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPageFactoryProductJson(string ticket, string dtoJson, int intPageSize, int intPage) {
            // `dtoJson` is one plain string. Its JSON content is XML-escaped in transit and is
            // neither built nor checked here.
            object[] results = this.Invoke("GetPageFactoryProductJson", new object[] {
                        ticket,
                        dtoJson,
                        intPageSize,
                        intPage});
            // Returns the page as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageFactoryProducts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPageFactoryProducts(string ticket, QueryWinnerFileDTO dto, string displayUserId, int intPageSize, int intPage, string orderName, bool orderType) {
            // Seven arguments in fixed order. The sort column name travels as text, and
            // `orderType` as xs:boolean; what true means for sort direction is decided by the
            // server.
            object[] results = this.Invoke("GetPageFactoryProducts", new object[] {
                        ticket,
                        dto,
                        displayUserId,
                        intPageSize,
                        intPage,
                        orderName,
                        orderType});
            // Decoded binary page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageProductList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPageProductList(string ticket, string queryString, int intPageSize, int intPage) {
            // Query string followed by the two paging integers.
            object[] results = this.Invoke("GetPageProductList", new object[] {
                        ticket,
                        queryString,
                        intPageSize,
                        intPage});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageProductListCountFromIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPageProductListCountFromIndex(string ticket, QueryDTO dto) {
            // `QueryDTO` is serialized as nested elements and is the same type the `FromIndex`
            // page calls take.
            object[] results = this.Invoke("GetPageProductListCountFromIndex", new object[] {
                        ticket,
                        dto});
            // Unboxes the total count; pairing it with a page size of 25 and a count of 60 gives
            // three pages.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageProductListCountFromIndex4Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPageProductListCountFromIndex4Json(string ticket, string strQueryDTO) {
            // The query is sent as one string instead of a DTO.
            object[] results = this.Invoke("GetPageProductListCountFromIndex4Json", new object[] {
                        ticket,
                        strQueryDTO});
            // Unboxes the integer count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageProductListFromIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPageProductListFromIndex(string ticket, QueryDTO dto, int intPageSize, int intPage) {
            // `QueryDTO` plus page size and page number.
            object[] results = this.Invoke("GetPageProductListFromIndex", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // Returns the decoded binary page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageProductListFromIndex2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPageProductListFromIndex2(string ticket, QueryDTO dto, int intPageSize, int intPage) {
            // Same arguments as `GetPageProductListFromIndex`; only the operation name and
            // `SOAPAction` differ.
            object[] results = this.Invoke("GetPageProductListFromIndex2", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // Decoded bytes returned.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPageProductListFromIndex4Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPageProductListFromIndex4Json(string ticket, string strQueryDTO, int intPageSize, int intPage) {
            // String query plus two paging integers.
            object[] results = this.Invoke("GetPageProductListFromIndex4Json", new object[] {
                        ticket,
                        strQueryDTO,
                        intPageSize,
                        intPage});
            // Returns the page as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPraiseStatistics", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPraiseStatistics(string ticket, string F_Product_ID) {
            // Ticket and `F_Product_ID`.
            object[] results = this.Invoke("GetPraiseStatistics", new object[] {
                        ticket,
                        F_Product_ID});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPraiseUsersDS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPraiseUsersDS(string ticket, string F_Product_ID, int userNum) {
            // `userNum` is sent as xs:int after the product identifier.
            object[] results = this.Invoke("GetPraiseUsersDS", new object[] {
                        ticket,
                        F_Product_ID,
                        userNum});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductAndAppendix", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductAndAppendix(string ticket, string F_Model, bool multi) {
            // `multi` travels as xs:boolean text after the model string.
            object[] results = this.Invoke("GetProductAndAppendix", new object[] {
                        ticket,
                        F_Model,
                        multi});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductAndAppendixByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductAndAppendixByID(string ticket, System.Guid F_Product_ID) {
            // The `Guid` product identifier is written in hyphenated text form.
            object[] results = this.Invoke("GetProductAndAppendixByID", new object[] {
                        ticket,
                        F_Product_ID});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductAndAppendixs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductAndAppendixs(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer) {
            // The input buffer is base64-encoded into the request.
            object[] results = this.Invoke("GetProductAndAppendixs", new object[] {
                        ticket,
                        buffer});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductAppendixInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductAppendixInfo(string ticket, string F_InnerModel) {
            // Ticket and `F_InnerModel`.
            object[] results = this.Invoke("GetProductAppendixInfo", new object[] {
                        ticket,
                        F_InnerModel});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductAppendixList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductAppendixList(string ticket, string Class_ID) {
            // Ticket and `Class_ID`.
            object[] results = this.Invoke("GetProductAppendixList", new object[] {
                        ticket,
                        Class_ID});
            // Decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductAppendixList2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductAppendixList2(string ticket, string[] F_Class_IDList) {
            // The identifier list becomes one child element per entry, in order; an empty array
            // sends no entries.
            object[] results = this.Invoke("GetProductAppendixList2", new object[] {
                        ticket,
                        F_Class_IDList});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductDynamicData4Json", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProductDynamicData4Json(string ticket, string queryTime) {
            // `queryTime` is a string, so any date format inside it is chosen by the caller and
            // not checked here.
            object[] results = this.Invoke("GetProductDynamicData4Json", new object[] {
                        ticket,
                        queryTime});
            // String reply returned as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProductID(string ticket, string F_Class_ID, string F_InnerModel) {
            // Ticket, `F_Class_ID`, `F_InnerModel`.
            object[] results = this.Invoke("GetProductID", new object[] {
                        ticket,
                        F_Class_ID,
                        F_InnerModel});
            // Returns the identifier as a string; a null slot yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductIDs2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductIDs2(string ticket, string F_Class_ID) {
            // Ticket plus `F_Class_ID`.
            object[] results = this.Invoke("GetProductIDs2", new object[] {
                        ticket,
                        F_Class_ID});
            // Decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductInfo(string ticket, string F_Class_ID, string F_InnerModel) {
            // Same two lookup strings as `GetProductID`, answered with binary data instead of a
            // string.
            object[] results = this.Invoke("GetProductInfo", new object[] {
                        ticket,
                        F_Class_ID,
                        F_InnerModel});
            // Returns the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductInfo2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductInfo2(string ticket, string F_Model, string F_ManufacturerName) {
            // Model string before manufacturer name.
            object[] results = this.Invoke("GetProductInfo2", new object[] {
                        ticket,
                        F_Model,
                        F_ManufacturerName});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductInfoFromModel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductInfoFromModel(string ticket, string F_Model) {
            // Ticket and `F_Model`.
            object[] results = this.Invoke("GetProductInfoFromModel", new object[] {
                        ticket,
                        F_Model});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductList(string ticket, string F_Class_ID) {
            // Ticket and `F_Class_ID`.
            object[] results = this.Invoke("GetProductList", new object[] {
                        ticket,
                        F_Class_ID});
            // Decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductList2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductList2(string ticket, string F_Class_ID) {
            // Same shape as `GetProductList` under a different operation name.
            object[] results = this.Invoke("GetProductList2", new object[] {
                        ticket,
                        F_Class_ID});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductList2Count", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProductList2Count(string ticket, string F_Class_ID) {
            // Takes the same class identifier as `GetProductList2Page`, so its count lines up with
            // that page call.
            object[] results = this.Invoke("GetProductList2Count", new object[] {
                        ticket,
                        F_Class_ID});
            // Unboxes the integer count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductList2Page", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductList2Page(string ticket, string F_Class_ID, int intPageSize, int intPageIndex, string OrderName, bool OrderType) {
            // Six arguments: class identifier, page size, page index, sort column name and sort
            // flag. The sort flag goes out as xs:boolean.
            object[] results = this.Invoke("GetProductList2Page", new object[] {
                        ticket,
                        F_Class_ID,
                        intPageSize,
                        intPageIndex,
                        OrderName,
                        OrderType});
            // Decoded binary page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductListAllInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductListAllInfo(string ticket, string F_Class_ID) {
            // Ticket and `F_Class_ID`.
            object[] results = this.Invoke("GetProductListAllInfo", new object[] {
                        ticket,
                        F_Class_ID});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetProductListCount(string ticket, string queryString) {
            // Ticket plus the free-form query string.
            object[] results = this.Invoke("GetProductListCount", new object[] {
                        ticket,
                        queryString});
            // Unboxes the integer count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductListXml", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProductListXml(string ticket, string F_Class_ID) {
            // Ticket and `F_Class_ID`.
            object[] results = this.Invoke("GetProductListXml", new object[] {
                        ticket,
                        F_Class_ID});
            // Returns the string reply. If it holds XML, that markup arrived escaped inside the
            // SOAP body and is returned unescaped.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductModelList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductModelList(string ticket) {
            // Ticket-only request.
            object[] results = this.Invoke("GetProductModelList", new object[] {
                        ticket});
            // Decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProductModelListByQueryVal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProductModelListByQueryVal(string ticket, string queryVal) {
            // `queryVal` is sent as a plain string.
            object[] results = this.Invoke("GetProductModelListByQueryVal", new object[] {
                        ticket,
                        queryVal});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTemplateBomList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProjectTemplateBomList(string ticket, string F_ProjectTemplateTree_ID) {
            // Ticket and `F_ProjectTemplateTree_ID`.
            object[] results = this.Invoke("GetProjectTemplateBomList", new object[] {
                        ticket,
                        F_ProjectTemplateTree_ID});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectTemplateTreeListByFactoryId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProjectTemplateTreeListByFactoryId(string ticket, string factoryId) {
            // Ticket and `factoryId`.
            object[] results = this.Invoke("GetProjectTemplateTreeListByFactoryId", new object[] {
                        ticket,
                        factoryId});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPublicClassDiscountALL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPublicClassDiscountALL(string ticket, string F_Class_ID) {
            // Ticket and `F_Class_ID`.
            object[] results = this.Invoke("GetPublicClassDiscountALL", new object[] {
                        ticket,
                        F_Class_ID});
            // Decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPublicDiscountALLByTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPublicDiscountALLByTime(string ticket, System.DateTime startTime, System.DateTime endTime) {
            // Both `DateTime` values go out as xs:dateTime text. The serializer keeps each value's
            // kind: `Utc` values end in Z, `Local` values carry the machine's offset, and
            // `Unspecified` values carry no zone at all.
            object[] results = this.Invoke("GetPublicDiscountALLByTime", new object[] {
                        ticket,
                        startTime,
                        endTime});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPublicManufacturerDiscountALL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPublicManufacturerDiscountALL(string ticket, string F_Manufacturer_ID) {
            // Ticket and `F_Manufacturer_ID`.
            object[] results = this.Invoke("GetPublicManufacturerDiscountALL", new object[] {
                        ticket,
                        F_Manufacturer_ID});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReplaceProductList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetReplaceProductList(string ticket, string F_Manufacturer, string F_Model) {
            // Manufacturer string before model string.
            object[] results = this.Invoke("GetReplaceProductList", new object[] {
                        ticket,
                        F_Manufacturer,
                        F_Model});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSameName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSameName(string ticket, ProjectTemplateTreeDTO dto) {
            // Sends the tree DTO as nested elements, the same type `ExistName` takes.
            object[] results = this.Invoke("GetSameName", new object[] {
                        ticket,
                        dto});
            // Returns the string reply, null passed through.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSupplierDiscountList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSupplierDiscountList(string ticket, string FactoryId) {
            // Ticket and `FactoryId`.
            object[] results = this.Invoke("GetSupplierDiscountList", new object[] {
                        ticket,
                        FactoryId});
            // Decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSupplierDiscountList2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSupplierDiscountList2(string ticket, string ClassId, string innerModel) {
            // Ticket, `ClassId` and `innerModel`.
            object[] results = this.Invoke("GetSupplierDiscountList2", new object[] {
                        ticket,
                        ClassId,
                        innerModel});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSupplierDiscountListOption", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSupplierDiscountListOption(string ticket, string FactoryId, bool ShowInnerSupplier) {
            // `ShowInnerSupplier` is sent as xs:boolean text.
            object[] results = this.Invoke("GetSupplierDiscountListOption", new object[] {
                        ticket,
                        FactoryId,
                        ShowInnerSupplier});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSupplierList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSupplierList(string ticket, string FactoryId) {
            // Ticket and `FactoryId`.
            object[] results = this.Invoke("GetSupplierList", new object[] {
                        ticket,
                        FactoryId});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSysUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSysUser(string ticket, string name, string password) {
            // `name` and `password` travel as ordinary string elements inside the SOAP body. Their
            // protection in transit depends only on the scheme of `Url`.
            object[] results = this.Invoke("GetSysUser", new object[] {
                        ticket,
                        name,
                        password});
            // Returns the string reply unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSysUserListByPage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSysUserListByPage(string ticket, QuerySysUserDTO dto, int intPageSize, int intPage) {
            // User query DTO, then page size and page number.
            object[] results = this.Invoke("GetSysUserListByPage", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage});
            // Decoded binary page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSysUserListCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSysUserListCount(string ticket, QuerySysUserDTO dto) {
            // Takes the same DTO type as the page call above, for computing page counts.
            object[] results = this.Invoke("GetSysUserListCount", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer count.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTableStructure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTableStructure(string ticket, string tableName, string keyColumn) {
            // `tableName` and `keyColumn` are sent as plain strings.
            object[] results = this.Invoke("GetTableStructure", new object[] {
                        ticket,
                        tableName,
                        keyColumn});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUploadFileList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUploadFileList(string ticket) {
            // Ticket-only request.
            object[] results = this.Invoke("GetUploadFileList", new object[] {
                        ticket});
            // Decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVisitCount4ClassAndManufacturer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetVisitCount4ClassAndManufacturer(string ticket) {
            // Ticket-only request, while `GetMyVisitCount4ClassAndManufacturer` also takes a
            // factory identifier.
            object[] results = this.Invoke("GetVisitCount4ClassAndManufacturer", new object[] {
                        ticket});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWinnerFileList2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetWinnerFileList2(string ticket, QueryWinnerFileDTO dto) {
            // The winner-file query DTO is serialized as nested elements.
            object[] results = this.Invoke("GetWinnerFileList2", new object[] {
                        ticket,
                        dto});
            // Decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWinnerFileListExt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetWinnerFileListExt(string ticket, QueryWinnerFileDTO dto) {
            // Same DTO type as `GetWinnerFileList2` under a different operation.
            object[] results = this.Invoke("GetWinnerFileListExt", new object[] {
                        ticket,
                        dto});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWinnerProjectList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetWinnerProjectList(string ticket, QueryWinnerProjectDTO dto, int intPageSize, int intPage, string strOrderName, bool bSortType) {
            // Six arguments: DTO, page size, page number, order column name and sort flag as
            // xs:boolean.
            object[] results = this.Invoke("GetWinnerProjectList", new object[] {
                        ticket,
                        dto,
                        intPageSize,
                        intPage,
                        strOrderName,
                        bSortType});
            // Decoded binary page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWinnerProjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetWinnerProjects(string ticket) {
            // Ticket-only request.
            object[] results = this.Invoke("GetWinnerProjects", new object[] {
                        ticket});
            // Returns the decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HasSupplierClassDiscount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int HasSupplierClassDiscount(string ticket, string FactoryId, string SupplierId, string ClassId) {
            // Four strings: ticket, `FactoryId`, `SupplierId`, `ClassId`.
            object[] results = this.Invoke("HasSupplierClassDiscount", new object[] {
                        ticket,
                        FactoryId,
                        SupplierId,
                        ClassId});
            // Returns an integer, not a bool; callers decide which values mean yes.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HasSupplierManufacturerDiscount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int HasSupplierManufacturerDiscount(string ticket, string FactoryId, string SupplierId, string ManufacturerId) {
            // Same shape as the class check, with `ManufacturerId` last.
            object[] results = this.Invoke("HasSupplierManufacturerDiscount", new object[] {
                        ticket,
                        FactoryId,
                        SupplierId,
                        ManufacturerId});
            // Unboxes the integer answer.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertCategory(string ticket, CategoryDTO dto) {
            // `CategoryDTO` is written as nested elements from its public members.
            object[] results = this.Invoke("InsertCategory", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertCategoryAppend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertCategoryAppend(string ticket, CategoryAppendDTO dto) {
            // Sends a `CategoryAppendDTO`.
            object[] results = this.Invoke("InsertCategoryAppend", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertCategoryAppendValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertCategoryAppendValue(string ticket, CategoryAppendValueDTO dto) {
            // Sends one value DTO; `InsertCategoryAppendValues` takes an array of the same type.
            object[] results = this.Invoke("InsertCategoryAppendValue", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertCategoryAppendValues", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertCategoryAppendValues(string ticket, CategoryAppendValueDTO[] dtoArray) {
            // The DTO array becomes one child element per entry, in array order; an empty array
            // sends none.
            object[] results = this.Invoke("InsertCategoryAppendValues", new object[] {
                        ticket,
                        dtoArray});
            // Returns a single integer for the whole batch.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertClass", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertClass(string ticket, ClassDTO dto) {
            // Sends a `ClassDTO`.
            object[] results = this.Invoke("InsertClass", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertDiscount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertDiscount(string ticket, string F_Manufacturer_ID, string F_Class_ID, double F_Discount, double F_Discount4Appendix, string F_Contact, string F_Tel, string F_Factory_ID, string F_Member_ID, string F_IP, int F_UserType) {
            // Eleven arguments in fixed order, mixing strings, two doubles and an int. The doubles
            // use round-trip text, so 0.85 becomes "0.85", and `NaN` or infinity are written as
            // "NaN" or "INF".
            object[] results = this.Invoke("InsertDiscount", new object[] {
                        ticket,
                        F_Manufacturer_ID,
                        F_Class_ID,
                        F_Discount,
                        F_Discount4Appendix,
                        F_Contact,
                        F_Tel,
                        F_Factory_ID,
                        F_Member_ID,
                        F_IP,
                        F_UserType});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertErrorCorrect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertErrorCorrect(string ticket, ErrorCorrectDTO dto) {
            // Sends an `ErrorCorrectDTO`.
            object[] results = this.Invoke("InsertErrorCorrect", new object[] {
                        ticket,
                        dto});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertFactory(string ticket, FactoryDTO dto) {
            // Sends a `FactoryDTO`; `UpdateFactory`, `InsertSupplier` and `UpdateSupplier` take
            // the same type.
            object[] results = this.Invoke("InsertFactory", new object[] {
                        ticket,
                        dto});
            // String result, null passed through.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactoryCabinet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertFactoryCabinet(string ticket, FactoryCabinetDTO dto) {
            // Sends a `FactoryCabinetDTO`.
            object[] results = this.Invoke("InsertFactoryCabinet", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactoryProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertFactoryProduct(string ticket, FactoryProductDTO dto) {
            // Sends a `FactoryProductDTO`.
            object[] results = this.Invoke("InsertFactoryProduct", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactoryProducts", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertFactoryProducts(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data) {
            // The payload is base64-encoded; its content format is agreed with the server, not
            // built here.
            object[] results = this.Invoke("InsertFactoryProducts", new object[] {
                        ticket,
                        data});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactoryProducts2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertFactoryProducts2(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data) {
            // Same binary payload shape as `InsertFactoryProducts`.
            object[] results = this.Invoke("InsertFactoryProducts2", new object[] {
                        ticket,
                        data});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertFactoryProducts3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertFactoryProducts3(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string F_Tenant_ID, string F_Create_User_Account, System.DateTime F_Last_Modify_Time) {
            // The binary payload is followed by two strings and a `DateTime`, whose zone suffix
            // depends on its `Kind`.
            object[] results = this.Invoke("InsertFactoryProducts3", new object[] {
                        ticket,
                        data,
                        F_Tenant_ID,
                        F_Create_User_Account,
                        F_Last_Modify_Time});
            // String result returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertPraise", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPraise(string ticket, string F_Product_ID, string F_Factory_ID, string F_Member_ID, string F_IP, string F_Create_Time, int F_OprationType, int F_UserType) {
            // Eight arguments. `F_Create_Time` is a string, so its format is set by the caller;
            // the two ints follow as xs:int.
            object[] results = this.Invoke("InsertPraise", new object[] {
                        ticket,
                        F_Product_ID,
                        F_Factory_ID,
                        F_Member_ID,
                        F_IP,
                        F_Create_Time,
                        F_OprationType,
                        F_UserType});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertPriceVote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertPriceVote(string ticket, string F_Product_ID, bool F_Agreement, string F_Comment, string F_Factory_ID, string F_Member_ID, string F_IP, string F_Create_Time, int F_OprationType, int F_UserType) {
            // Ten arguments. `F_Agreement` goes out as xs:boolean and the comment as an escaped
            // string; the order must match the signature.
            object[] results = this.Invoke("InsertPriceVote", new object[] {
                        ticket,
                        F_Product_ID,
                        F_Agreement,
                        F_Comment,
                        F_Factory_ID,
                        F_Member_ID,
                        F_IP,
                        F_Create_Time,
                        F_OprationType,
                        F_UserType});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertProjectTemplateBom", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertProjectTemplateBom(string ticket, ProjectTemplateBomDTO dto) {
            // Sends a `ProjectTemplateBomDTO`.
            object[] results = this.Invoke("InsertProjectTemplateBom", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertProjectTemplateTree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertProjectTemplateTree(string ticket, ProjectTemplateTreeDTO dto) {
            // Sends a `ProjectTemplateTreeDTO`.
            object[] results = this.Invoke("InsertProjectTemplateTree", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertSupplier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertSupplier(string ticket, FactoryDTO dto, string FactoryId) {
            // DTO first, then `FactoryId` as a separate string.
            object[] results = this.Invoke("InsertSupplier", new object[] {
                        ticket,
                        dto,
                        FactoryId});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertSysUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertSysUser(string ticket, SysUserDTO dto) {
            // Sends a `SysUserDTO` with all its public members serialized.
            object[] results = this.Invoke("InsertSysUser", new object[] {
                        ticket,
                        dto});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertVisitCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsertVisitCount(string ticket, string classId, string F_Factory_ID) {
            // Ticket, `classId` and `F_Factory_ID`.
            object[] results = this.Invoke("InsertVisitCount", new object[] {
                        ticket,
                        classId,
                        F_Factory_ID});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProjectTemplateTreeMove", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProjectTemplateTreeMove(string ticket, string projectTemplateTreeId, string option) {
            // `option` is a free string; the server decides which values it accepts.
            object[] results = this.Invoke("ProjectTemplateTreeMove", new object[] {
                        ticket,
                        projectTemplateTreeId,
                        option});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetManufacturerFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SetManufacturerFile(string ticket, string F_Manufacturer_ID, string F_Class_ID, string F_Product_ID, string F_DocType, string[] F_FilePaths) {
            // Six arguments; `F_FilePaths` becomes one child per path, in order.
            object[] results = this.Invoke("SetManufacturerFile", new object[] {
                        ticket,
                        F_Manufacturer_ID,
                        F_Class_ID,
                        F_Product_ID,
                        F_DocType,
                        F_FilePaths});
            // Returns the decoded binary reply.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetManufacturerFile2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SetManufacturerFile2(string ticket, string F_Manufacturer_ID, string F_Class_ID, string[] F_Product_IDList, string F_DocType, string[] F_FilePaths) {
            // Two arrays, product identifiers and file paths, each serialized as its own list;
            // nothing here checks that their lengths agree.
            object[] results = this.Invoke("SetManufacturerFile2", new object[] {
                        ticket,
                        F_Manufacturer_ID,
                        F_Class_ID,
                        F_Product_IDList,
                        F_DocType,
                        F_FilePaths});
            // Decoded bytes returned.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetSnapFileName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetSnapFileName(string ticket, string F_FilePath, string F_SnapFileName) {
            // Ticket, file path and snapshot name.
            object[] results = this.Invoke("SetSnapFileName", new object[] {
                        ticket,
                        F_FilePath,
                        F_SnapFileName});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetStatus(string ticket, string F_File_IDs, string F_Status) {
            // `F_Status` is a string here, while `GetFileDs3` takes an int status.
            object[] results = this.Invoke("SetStatus", new object[] {
                        ticket,
                        F_File_IDs,
                        F_Status});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ShowHideFactoryProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ShowHideFactoryProduct(string ticket, string F_Product_IDs, bool F_isShow) {
            // `F_isShow` is sent as xs:boolean after the identifier string.
            object[] results = this.Invoke("ShowHideFactoryProduct", new object[] {
                        ticket,
                        F_Product_IDs,
                        F_isShow});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnLockFactory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UnLockFactory(string ticket, System.Data.DataTable dt, bool isSendMail) {
            // The `DataTable` is written through its XML serialization, which includes a schema.
            // Serialization throws if `TableName` is empty, so name the table before calling.
            object[] results = this.Invoke("UnLockFactory", new object[] {
                        ticket,
                        dt,
                        isSendMail});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAppendixPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateAppendixPrice(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf) {
            // Binary buffer sent as base64.
            object[] results = this.Invoke("UpdateAppendixPrice", new object[] {
                        ticket,
                        buf});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCategory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCategory(string ticket, CategoryDTO dto) {
            // Sends a `CategoryDTO`, the same type `InsertCategory` takes.
            object[] results = this.Invoke("UpdateCategory", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCategoryAppend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCategoryAppend(string ticket, CategoryAppendDTO dto) {
            // Sends a `CategoryAppendDTO`.
            object[] results = this.Invoke("UpdateCategoryAppend", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateClass", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateClass(string ticket, ClassDTO dto) {
            // Sends a `ClassDTO`.
            object[] results = this.Invoke("UpdateClass", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateClassAppend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateClassAppend(string ticket, ClassAppendDTO dto) {
            // Sends a `ClassAppendDTO`.
            object[] results = this.Invoke("UpdateClassAppend", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateClassAppendValue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateClassAppendValue(string ticket, ClassAppendValueDTO dto) {
            // Sends a `ClassAppendValueDTO`.
            object[] results = this.Invoke("UpdateClassAppendValue", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomIDRelations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCustomIDRelations(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf) {
            // Binary buffer sent as base64.
            object[] results = this.Invoke("UpdateCustomIDRelations", new object[] {
                        ticket,
                        buf});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDataTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateDataTable(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dsBuffer, string destinationTableName) {
            // Base64 payload followed by the target table name as a plain string.
            object[] results = this.Invoke("UpdateDataTable", new object[] {
                        ticket,
                        dsBuffer,
                        destinationTableName});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateFactory(string ticket, FactoryDTO dto) {
            // Sends a `FactoryDTO`.
            object[] results = this.Invoke("UpdateFactory", new object[] {
                        ticket,
                        dto});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactoryDatas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateFactoryDatas(string ticket, System.Data.DataTable dt) {
            // The `DataTable` travels with its schema and needs a non-empty `TableName` to
            // serialize.
            object[] results = this.Invoke("UpdateFactoryDatas", new object[] {
                        ticket,
                        dt});
            // String result returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactoryInventoryByProductId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateFactoryInventoryByProductId(string ticket, string[] FactoryInventoryArr) {
            // Each array entry becomes a child element in order; the format inside each string is
            // set by the server.
            object[] results = this.Invoke("UpdateFactoryInventoryByProductId", new object[] {
                        ticket,
                        FactoryInventoryArr});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactoryProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateFactoryProduct(string ticket, FactoryProductDTO dto) {
            // Sends a `FactoryProductDTO`.
            object[] results = this.Invoke("UpdateFactoryProduct", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFactoryProductPrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateFactoryProductPrice(string ticket, string F_Project_ID, double F_Price, double F_Purchase_Discount, double F_Purchase_Price) {
            // An identifier string, then three doubles as round-trip decimal text, for example
            // 12.5 becomes "12.5".
            object[] results = this.Invoke("UpdateFactoryProductPrice", new object[] {
                        ticket,
                        F_Project_ID,
                        F_Price,
                        F_Purchase_Discount,
                        F_Purchase_Price});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMd5WinnerProjects", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateMd5WinnerProjects(string ticket, System.Data.DataSet ds) {
            // The `DataSet` is written as schema plus diffgram, so row states and original values
            // of changed rows travel with it.
            object[] results = this.Invoke("UpdateMd5WinnerProjects", new object[] {
                        ticket,
                        ds});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdatePrice(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, string F_Class_ID) {
            // Base64 buffer followed by `F_Class_ID`.
            object[] results = this.Invoke("UpdatePrice", new object[] {
                        ticket,
                        buf,
                        F_Class_ID});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProductAppendix", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProductAppendix(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, string F_Class_ID) {
            // Same shape as `UpdatePrice`, under a different operation.
            object[] results = this.Invoke("UpdateProductAppendix", new object[] {
                        ticket,
                        buf,
                        F_Class_ID});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProductAppendixTypeName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProductAppendixTypeName(string ticket, string F_Class_ID, string oldName, string newName) {
            // The old name comes before the new name; swapping them reverses the rename.
            object[] results = this.Invoke("UpdateProductAppendixTypeName", new object[] {
                        ticket,
                        F_Class_ID,
                        oldName,
                        newName});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProductIssueDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProductIssueDate(string ticket, string F_Class_ID, string F_Issue_Date) {
            // `F_Issue_Date` is a string, so its date format is chosen by the caller.
            object[] results = this.Invoke("UpdateProductIssueDate", new object[] {
                        ticket,
                        F_Class_ID,
                        F_Issue_Date});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProductName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProductName(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf) {
            // Binary buffer sent as base64.
            object[] results = this.Invoke("UpdateProductName", new object[] {
                        ticket,
                        buf});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProjectInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProjectInfo(string ticket, string F_Project_ID) {
            // Ticket and `F_Project_ID`.
            object[] results = this.Invoke("UpdateProjectInfo", new object[] {
                        ticket,
                        F_Project_ID});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProjectTemplateBom", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProjectTemplateBom(string ticket, ProjectTemplateBomDTO dto) {
            // Sends a `ProjectTemplateBomDTO`.
            object[] results = this.Invoke("UpdateProjectTemplateBom", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProjectTemplateBomDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProjectTemplateBomDataSet(string ticket, System.Data.DataSet ds) {
            // The `DataSet` goes out as schema plus diffgram, carrying added, modified and deleted
            // rows.
            object[] results = this.Invoke("UpdateProjectTemplateBomDataSet", new object[] {
                        ticket,
                        ds});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProjectTemplateTree", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProjectTemplateTree(string ticket, ProjectTemplateTreeDTO dto) {
            // Sends a `ProjectTemplateTreeDTO`.
            object[] results = this.Invoke("UpdateProjectTemplateTree", new object[] {
                        ticket,
                        dto});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProjectTemplateTreePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProjectTemplateTreePrice(string ticket, ProjectTemplateTreeDTO dto) {
            // Same DTO type as `UpdateProjectTemplateTree`, under a different operation.
            object[] results = this.Invoke("UpdateProjectTemplateTreePrice", new object[] {
                        ticket,
                        dto});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProjectTemplateTrees", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateProjectTemplateTrees(string ticket, ProjectTemplateTreeDTO[] dtos) {
            // The DTO array becomes one child element per entry, in order.
            object[] results = this.Invoke("UpdateProjectTemplateTrees", new object[] {
                        ticket,
                        dtos});
            // Returns one integer for the whole array.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSupplier", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateSupplier(string ticket, FactoryDTO dto, string FactoryId) {
            // DTO then `FactoryId`, as in `InsertSupplier`.
            object[] results = this.Invoke("UpdateSupplier", new object[] {
                        ticket,
                        dto,
                        FactoryId});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSupplierClassDiscount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateSupplierClassDiscount(string ticket, string FactoryId, string SupplierId, string ClassId, double Discount, double Discount4Appendix) {
            // Four strings, then two doubles written as round-trip text.
            object[] results = this.Invoke("UpdateSupplierClassDiscount", new object[] {
                        ticket,
                        FactoryId,
                        SupplierId,
                        ClassId,
                        Discount,
                        Discount4Appendix});
            // Returns the integer status.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSupplierManufacturerDiscount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateSupplierManufacturerDiscount(string ticket, string FactoryId, string SupplierId, string ManufacturerId, double Discount, double Discount4Appendix) {
            // Same shape as the class discount update, with `ManufacturerId` in place of
            // `ClassId`.
            object[] results = this.Invoke("UpdateSupplierManufacturerDiscount", new object[] {
                        ticket,
                        FactoryId,
                        SupplierId,
                        ManufacturerId,
                        Discount,
                        Discount4Appendix});
            // Unboxes the integer result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSysUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateSysUser(string ticket, SysUserDTO dto) {
            // Sends a `SysUserDTO`.
            object[] results = this.Invoke("UpdateSysUser", new object[] {
                        ticket,
                        dto});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSysUserDatas", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateSysUserDatas(string ticket, System.Data.DataTable dt) {
            // The `DataTable` needs a non-empty `TableName` to serialize.
            object[] results = this.Invoke("UpdateSysUserDatas", new object[] {
                        ticket,
                        dt});
            // String result returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateSysUserPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateSysUserPassword(string ticket, string name, string newPassword) {
            // `newPassword` travels as a plain string element.
            object[] results = this.Invoke("UpdateSysUserPassword", new object[] {
                        ticket,
                        name,
                        newPassword});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UploadFile(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fs, string filePath, string fileName) {
            // The file bytes are base64-encoded into the body, so a 3 MB file becomes about 4 MB
            // of text.
            object[] results = this.Invoke("UploadFile", new object[] {
                        ticket,
                        fs,
                        filePath,
                        fileName});
            // Unboxes the boolean result; a null slot would throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadWinnerFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UploadWinnerFile(string ticket, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes, string filePath, string fileName) {
            // Byte array, then path and file name, in that order.
            object[] results = this.Invoke("UploadWinnerFile", new object[] {
                        ticket,
                        bytes,
                        filePath,
                        fileName});
            // Returns the integer status, unlike `UploadFile`, which returns a bool.
            return ((int)(results[0]));
        }
    }
}
