/*
 * Declares public completion events on the SOAP client class DataService for operations on factory
 * products, manufacturer lists, cabinets, drawers, top-update user JSON and factory inventory.
 * Because the class is partial, these events join its other members in one type, and each event
 * has its own delegate type.
 */
namespace Velnera.Common.DataWS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Like every event here, this is a field-like event: its delegate stays null until a
        /// handler is attached with +=, and a handler added twice is invoked twice.
        /// </summary>
        public event DeleteFactoryProductCompletedEventHandler DeleteFactoryProductCompleted;
        
        public event GetMyManufacturerListCompletedEventHandler GetMyManufacturerListCompleted;
        
        /// <summary>
        /// Cabinet events run from paging, single lookup and count through insert, update,
        /// show/hide and delete, and the drawer events below repeat that order.
        /// </summary>
        public event GetPageFactoryCabinetCompletedEventHandler GetPageFactoryCabinetCompleted;
        
        public event GetFactoryCabinetOne2CompletedEventHandler GetFactoryCabinetOne2Completed;
        
        public event GetFactoryCabinetCountCompletedEventHandler GetFactoryCabinetCountCompleted;
        
        public event InsertFactoryCabinetCompletedEventHandler InsertFactoryCabinetCompleted;
        
        public event UpdateFactoryCabinetCompletedEventHandler UpdateFactoryCabinetCompleted;
        
        public event ShowHideFactoryCabinetCompletedEventHandler ShowHideFactoryCabinetCompleted;
        
        public event DeleteFactoryCabinetCompletedEventHandler DeleteFactoryCabinetCompleted;
        
        public event GetPageFactoryDrawerCompletedEventHandler GetPageFactoryDrawerCompleted;
        
        public event GetFactoryDrawerOne2CompletedEventHandler GetFactoryDrawerOne2Completed;
        
        public event GetFactoryDrawerCountCompletedEventHandler GetFactoryDrawerCountCompleted;
        
        public event InsertFactoryDrawerCompletedEventHandler InsertFactoryDrawerCompleted;
        
        public event UpdateFactoryDrawerCompletedEventHandler UpdateFactoryDrawerCompleted;
        
        public event ShowHideFactoryDrawerCompletedEventHandler ShowHideFactoryDrawerCompleted;
        
        public event DeleteFactoryDrawerCompletedEventHandler DeleteFactoryDrawerCompleted;
        
        public event GetTopUpdateUserJsonCompletedEventHandler GetTopUpdateUserJsonCompleted;
        
        /// <summary>
        /// This event is distinct from GetTopUpdateUserJsonCompleted, so a handler attached to one
        /// is not invoked through the other.
        /// </summary>
        public event GetTopUpdateUserJson2CompletedEventHandler GetTopUpdateUserJson2Completed;
        
        /// <summary>
        /// Inventory events cover insert, update, delete, paged listing, count, and lookup and
        /// update by product id.
        /// </summary>
        public event InsertFactoryInventoryCompletedEventHandler InsertFactoryInventoryCompleted;
        
        public event UpdateFactoryInventoryCompletedEventHandler UpdateFactoryInventoryCompleted;
        
        public event DeleteFactoryInventoryCompletedEventHandler DeleteFactoryInventoryCompleted;
        
        public event GetFactoryInventoryListByPageCompletedEventHandler GetFactoryInventoryListByPageCompleted;
        
        public event GetFactoryInventoryListCountCompletedEventHandler GetFactoryInventoryListCountCompleted;
        
        public event GetFactoryInventoryByProductIdCompletedEventHandler GetFactoryInventoryByProductIdCompleted;
        
        /// <summary>
        /// Handlers should be detached with -= when no longer needed, because the client keeps each
        /// attached handler's target object reachable.
        /// </summary>
        public event UpdateFactoryInventoryByProductIdCompletedEventHandler UpdateFactoryInventoryByProductIdCompleted;
    }
}
