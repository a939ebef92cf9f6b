namespace Velnera.Common.DataWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetClassAppendValueList2CompletedEventHandler GetClassAppendValueList2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fj = ((GetClassAppendValueList2CompletedEventHandler)(System.Delegate.Combine(this.fj, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fj = ((GetClassAppendValueList2CompletedEventHandler)(System.Delegate.Remove(this.fj, value)));
            }
        }
        
        public event GetClassListByQueryCompletedEventHandler GetClassListByQueryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fk = ((GetClassListByQueryCompletedEventHandler)(System.Delegate.Combine(this.fk, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fk = ((GetClassListByQueryCompletedEventHandler)(System.Delegate.Remove(this.fk, value)));
            }
        }
        
        public event UpdateClassAppendCompletedEventHandler UpdateClassAppendCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fl = ((UpdateClassAppendCompletedEventHandler)(System.Delegate.Combine(this.fl, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fl = ((UpdateClassAppendCompletedEventHandler)(System.Delegate.Remove(this.fl, value)));
            }
        }
        
        public event UpdateClassAppendValueCompletedEventHandler UpdateClassAppendValueCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fm = ((UpdateClassAppendValueCompletedEventHandler)(System.Delegate.Combine(this.fm, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fm = ((UpdateClassAppendValueCompletedEventHandler)(System.Delegate.Remove(this.fm, value)));
            }
        }
        
        public event UpdateProductAppendixTypeNameCompletedEventHandler UpdateProductAppendixTypeNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fn = ((UpdateProductAppendixTypeNameCompletedEventHandler)(System.Delegate.Combine(this.fn, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fn = ((UpdateProductAppendixTypeNameCompletedEventHandler)(System.Delegate.Remove(this.fn, value)));
            }
        }
        
        public event UpdateClassCompletedEventHandler UpdateClassCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fo = ((UpdateClassCompletedEventHandler)(System.Delegate.Combine(this.fo, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fo = ((UpdateClassCompletedEventHandler)(System.Delegate.Remove(this.fo, value)));
            }
        }
        
        public event InsertClassCompletedEventHandler InsertClassCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fp = ((InsertClassCompletedEventHandler)(System.Delegate.Combine(this.fp, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fp = ((InsertClassCompletedEventHandler)(System.Delegate.Remove(this.fp, value)));
            }
        }
        
        public event DeleteClassCompletedEventHandler DeleteClassCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fq = ((DeleteClassCompletedEventHandler)(System.Delegate.Combine(this.fq, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fq = ((DeleteClassCompletedEventHandler)(System.Delegate.Remove(this.fq, value)));
            }
        }
        
        public event GetClassFileCompletedEventHandler GetClassFileCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fr = ((GetClassFileCompletedEventHandler)(System.Delegate.Combine(this.fr, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fr = ((GetClassFileCompletedEventHandler)(System.Delegate.Remove(this.fr, value)));
            }
        }
        
        public event UpdateProductIssueDateCompletedEventHandler UpdateProductIssueDateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ft = ((UpdateProductIssueDateCompletedEventHandler)(System.Delegate.Combine(this.ft, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ft = ((UpdateProductIssueDateCompletedEventHandler)(System.Delegate.Remove(this.ft, value)));
            }
        }
        
        public event DeleteClassCacheCompletedEventHandler DeleteClassCacheCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fu = ((DeleteClassCacheCompletedEventHandler)(System.Delegate.Combine(this.fu, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fu = ((DeleteClassCacheCompletedEventHandler)(System.Delegate.Remove(this.fu, value)));
            }
        }
        
        public event GetOneFactoryByNameCompletedEventHandler GetOneFactoryByNameCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fv = ((GetOneFactoryByNameCompletedEventHandler)(System.Delegate.Combine(this.fv, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fv = ((GetOneFactoryByNameCompletedEventHandler)(System.Delegate.Remove(this.fv, value)));
            }
        }
        
        public event GetAllFactoryCompletedEventHandler GetAllFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fw = ((GetAllFactoryCompletedEventHandler)(System.Delegate.Combine(this.fw, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fw = ((GetAllFactoryCompletedEventHandler)(System.Delegate.Remove(this.fw, value)));
            }
        }
        
        public event GetMyAllFactoryCompletedEventHandler GetMyAllFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fx = ((GetMyAllFactoryCompletedEventHandler)(System.Delegate.Combine(this.fx, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fx = ((GetMyAllFactoryCompletedEventHandler)(System.Delegate.Remove(this.fx, value)));
            }
        }
        
        public event InsertFactoryCompletedEventHandler InsertFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fy = ((InsertFactoryCompletedEventHandler)(System.Delegate.Combine(this.fy, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fy = ((InsertFactoryCompletedEventHandler)(System.Delegate.Remove(this.fy, value)));
            }
        }
        
        public event UpdateFactoryCompletedEventHandler UpdateFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fz = ((UpdateFactoryCompletedEventHandler)(System.Delegate.Combine(this.fz, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fz = ((UpdateFactoryCompletedEventHandler)(System.Delegate.Remove(this.fz, value)));
            }
        }
        
        public event UpdateFactoryDatasCompletedEventHandler UpdateFactoryDatasCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ga = ((UpdateFactoryDatasCompletedEventHandler)(System.Delegate.Combine(this.ga, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ga = ((UpdateFactoryDatasCompletedEventHandler)(System.Delegate.Remove(this.ga, value)));
            }
        }
        
        public event UnLockFactoryCompletedEventHandler UnLockFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gb = ((UnLockFactoryCompletedEventHandler)(System.Delegate.Combine(this.gb, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gb = ((UnLockFactoryCompletedEventHandler)(System.Delegate.Remove(this.gb, value)));
            }
        }
        
        public event DeleteFactoryCompletedEventHandler DeleteFactoryCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gc = ((DeleteFactoryCompletedEventHandler)(System.Delegate.Combine(this.gc, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gc = ((DeleteFactoryCompletedEventHandler)(System.Delegate.Remove(this.gc, value)));
            }
        }
        
        public event GetFactoryListByPageCompletedEventHandler GetFactoryListByPageCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gd = ((GetFactoryListByPageCompletedEventHandler)(System.Delegate.Combine(this.gd, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gd = ((GetFactoryListByPageCompletedEventHandler)(System.Delegate.Remove(this.gd, value)));
            }
        }
        
        public event GetFactoryListCountCompletedEventHandler GetFactoryListCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ge = ((GetFactoryListCountCompletedEventHandler)(System.Delegate.Combine(this.ge, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ge = ((GetFactoryListCountCompletedEventHandler)(System.Delegate.Remove(this.ge, value)));
            }
        }
        
        public event GetPageFactoryProductJsonCompletedEventHandler GetPageFactoryProductJsonCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gf = ((GetPageFactoryProductJsonCompletedEventHandler)(System.Delegate.Combine(this.gf, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gf = ((GetPageFactoryProductJsonCompletedEventHandler)(System.Delegate.Remove(this.gf, value)));
            }
        }
        
        public event GetPageFactoryProduct2JsonCompletedEventHandler GetPageFactoryProduct2JsonCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gg = ((GetPageFactoryProduct2JsonCompletedEventHandler)(System.Delegate.Combine(this.gg, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gg = ((GetPageFactoryProduct2JsonCompletedEventHandler)(System.Delegate.Remove(this.gg, value)));
            }
        }
        
        public event GetClassDiscount4Page4JsonCompletedEventHandler GetClassDiscount4Page4JsonCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gh = ((GetClassDiscount4Page4JsonCompletedEventHandler)(System.Delegate.Combine(this.gh, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gh = ((GetClassDiscount4Page4JsonCompletedEventHandler)(System.Delegate.Remove(this.gh, value)));
            }
        }
        
        public event GetUGCBrandCountCompletedEventHandler GetUGCBrandCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gi = ((GetUGCBrandCountCompletedEventHandler)(System.Delegate.Combine(this.gi, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gi = ((GetUGCBrandCountCompletedEventHandler)(System.Delegate.Remove(this.gi, value)));
            }
        }
        
        public event GetUGCUploaderCountCompletedEventHandler GetUGCUploaderCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gj = ((GetUGCUploaderCountCompletedEventHandler)(System.Delegate.Combine(this.gj, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gj = ((GetUGCUploaderCountCompletedEventHandler)(System.Delegate.Remove(this.gj, value)));
            }
        }
        
        public event GetDq123PraiseCountCompletedEventHandler GetDq123PraiseCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.gk = ((GetDq123PraiseCountCompletedEventHandler)(System.Delegate.Combine(this.gk, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.gk = ((GetDq123PraiseCountCompletedEventHandler)(System.Delegate.Remove(this.gk, value)));
            }
        }
    }
}
