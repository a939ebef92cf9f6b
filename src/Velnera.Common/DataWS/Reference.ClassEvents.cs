namespace Velnera.Common.DataWS {
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetProductAndAppendixsCompletedEventHandler GetProductAndAppendixsCompleted {
            add { eh += value; }
            remove { eh -= value; }
        }
        
        public event GetProductAndAppendixByIDCompletedEventHandler GetProductAndAppendixByIDCompleted {
            add { ei += value; }
            remove { ei -= value; }
        }
        
        public event GetForceAppendixListCompletedEventHandler GetForceAppendixListCompleted {
            add { ej += value; }
            remove { ej -= value; }
        }
        
        public event GetReplaceProductListCompletedEventHandler GetReplaceProductListCompleted {
            add { ek += value; }
            remove { ek -= value; }
        }
        
        public event UpdatePriceCompletedEventHandler UpdatePriceCompleted {
            add { el += value; }
            remove { el -= value; }
        }
        
        public event UpdateProductAppendixCompletedEventHandler UpdateProductAppendixCompleted {
            add { em += value; }
            remove { em -= value; }
        }
        
        public event UpdateAppendixPriceCompletedEventHandler UpdateAppendixPriceCompleted {
            add { en += value; }
            remove { en -= value; }
        }
        
        public event UpdateProductNameCompletedEventHandler UpdateProductNameCompleted {
            add { eo += value; }
            remove { eo -= value; }
        }
        
        public event UpdateCustomIDRelationsCompletedEventHandler UpdateCustomIDRelationsCompleted {
            add { ep += value; }
            remove { ep -= value; }
        }
        
        public event GetProductIDCompletedEventHandler GetProductIDCompleted {
            add { eq += value; }
            remove { eq -= value; }
        }
        
        public event InsertPriceVoteCompletedEventHandler InsertPriceVoteCompleted {
            add { er += value; }
            remove { er -= value; }
        }
        
        public event GetPriceVoteStatisticsCompletedEventHandler GetPriceVoteStatisticsCompleted {
            add { es += value; }
            remove { es -= value; }
        }
        
        public event GetPriceVoteStatisticsDSCompletedEventHandler GetPriceVoteStatisticsDSCompleted {
            add { et += value; }
            remove { et -= value; }
        }
        
        public event GetClassList2CompletedEventHandler GetClassList2Completed {
            add { eu += value; }
            remove { eu -= value; }
        }
        
        public event GetClassListCompletedEventHandler GetClassListCompleted {
            add { ev += value; }
            remove { ev -= value; }
        }
        
        public event GetClassListAllCompletedEventHandler GetClassListAllCompleted {
            add { ew += value; }
            remove { ew -= value; }
        }
        
        public event GetClassListAllIncludeHiddenCompletedEventHandler GetClassListAllIncludeHiddenCompleted {
            add { ey += value; }
            remove { ey -= value; }
        }
        
        public event GetFirstClassInfoByManufacturerNameCompletedEventHandler GetFirstClassInfoByManufacturerNameCompleted {
            add { ez += value; }
            remove { ez -= value; }
        }
        
        public event GetClassList3CompletedEventHandler GetClassList3Completed {
            add { fa += value; }
            remove { fa -= value; }
        }
        
        public event GetClassCompletedEventHandler GetClassCompleted {
            add { fb += value; }
            remove { fb -= value; }
        }
        
        public event GetClassAllCompletedEventHandler GetClassAllCompleted {
            add { fc += value; }
            remove { fc -= value; }
        }
        
        public event GetClassInfoByF_Class_IDsCompletedEventHandler GetClassInfoByF_Class_IDsCompleted {
            add { fd += value; }
            remove { fd -= value; }
        }
        
        public event GetClassLastModifyTimeListAllCompletedEventHandler GetClassLastModifyTimeListAllCompleted {
            add { fe += value; }
            remove { fe -= value; }
        }
        
        public event GetClassLastModifyTimeListCompletedEventHandler GetClassLastModifyTimeListCompleted {
            add { ff += value; }
            remove { ff -= value; }
        }
        
        public event GetClassAppendListCompletedEventHandler GetClassAppendListCompleted {
            add { fg += value; }
            remove { fg -= value; }
        }
        
        public event GetClassAppendList2CompletedEventHandler GetClassAppendList2Completed {
            add { fh += value; }
            remove { fh -= value; }
        }
        
        public event GetClassAppendValueListCompletedEventHandler GetClassAppendValueListCompleted {
            add { fi += value; }
            remove { fi -= value; }
        }
    }
}
