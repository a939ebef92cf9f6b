namespace Velnera.Common.DataWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event GetProjectTemplateTreeListByFactoryIdCompletedEventHandler GetProjectTemplateTreeListByFactoryIdCompleted {
            add {
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler h = df;
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler s;
                do {
                    s = h;
                    GetProjectTemplateTreeListByFactoryIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdCompletedEventHandler>(ref df, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler h = df;
                GetProjectTemplateTreeListByFactoryIdCompletedEventHandler s;
                do {
                    s = h;
                    GetProjectTemplateTreeListByFactoryIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdCompletedEventHandler>(ref df, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler GetProjectTemplateTreeListByFactoryIdAndParentIdCompleted {
            add {
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler h = dg;
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler s;
                do {
                    s = h;
                    GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler>(ref dg, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler h = dg;
                GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler s;
                do {
                    s = h;
                    GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler e = (GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateTreeListByFactoryIdAndParentIdCompletedEventHandler>(ref dg, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProjectTemplateBomListCompletedEventHandler GetProjectTemplateBomListCompleted {
            add {
                GetProjectTemplateBomListCompletedEventHandler h = dh;
                GetProjectTemplateBomListCompletedEventHandler s;
                do {
                    s = h;
                    GetProjectTemplateBomListCompletedEventHandler e = (GetProjectTemplateBomListCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateBomListCompletedEventHandler>(ref dh, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProjectTemplateBomListCompletedEventHandler h = dh;
                GetProjectTemplateBomListCompletedEventHandler s;
                do {
                    s = h;
                    GetProjectTemplateBomListCompletedEventHandler e = (GetProjectTemplateBomListCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProjectTemplateBomListCompletedEventHandler>(ref dh, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event InsertProjectTemplateBomCompletedEventHandler InsertProjectTemplateBomCompleted {
            add {
                InsertProjectTemplateBomCompletedEventHandler h = di;
                InsertProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    InsertProjectTemplateBomCompletedEventHandler e = (InsertProjectTemplateBomCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateBomCompletedEventHandler>(ref di, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                InsertProjectTemplateBomCompletedEventHandler h = di;
                InsertProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    InsertProjectTemplateBomCompletedEventHandler e = (InsertProjectTemplateBomCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateBomCompletedEventHandler>(ref di, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event UpdateProjectTemplateBomCompletedEventHandler UpdateProjectTemplateBomCompleted {
            add {
                UpdateProjectTemplateBomCompletedEventHandler h = dj;
                UpdateProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateBomCompletedEventHandler e = (UpdateProjectTemplateBomCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomCompletedEventHandler>(ref dj, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateBomCompletedEventHandler h = dj;
                UpdateProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateBomCompletedEventHandler e = (UpdateProjectTemplateBomCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomCompletedEventHandler>(ref dj, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event UpdateProjectTemplateBomDataSetCompletedEventHandler UpdateProjectTemplateBomDataSetCompleted {
            add {
                UpdateProjectTemplateBomDataSetCompletedEventHandler h = dk;
                UpdateProjectTemplateBomDataSetCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateBomDataSetCompletedEventHandler e = (UpdateProjectTemplateBomDataSetCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomDataSetCompletedEventHandler>(ref dk, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateBomDataSetCompletedEventHandler h = dk;
                UpdateProjectTemplateBomDataSetCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateBomDataSetCompletedEventHandler e = (UpdateProjectTemplateBomDataSetCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateBomDataSetCompletedEventHandler>(ref dk, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event DeleteProjectTemplateBomCompletedEventHandler DeleteProjectTemplateBomCompleted {
            add {
                DeleteProjectTemplateBomCompletedEventHandler h = dl;
                DeleteProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateBomCompletedEventHandler e = (DeleteProjectTemplateBomCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateBomCompletedEventHandler>(ref dl, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                DeleteProjectTemplateBomCompletedEventHandler h = dl;
                DeleteProjectTemplateBomCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateBomCompletedEventHandler e = (DeleteProjectTemplateBomCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateBomCompletedEventHandler>(ref dl, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event InsertProjectTemplateTreeCompletedEventHandler InsertProjectTemplateTreeCompleted {
            add {
                InsertProjectTemplateTreeCompletedEventHandler h = dm;
                InsertProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    InsertProjectTemplateTreeCompletedEventHandler e = (InsertProjectTemplateTreeCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateTreeCompletedEventHandler>(ref dm, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                InsertProjectTemplateTreeCompletedEventHandler h = dm;
                InsertProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    InsertProjectTemplateTreeCompletedEventHandler e = (InsertProjectTemplateTreeCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<InsertProjectTemplateTreeCompletedEventHandler>(ref dm, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetSameNameCompletedEventHandler GetSameNameCompleted {
            add {
                GetSameNameCompletedEventHandler h = dn;
                GetSameNameCompletedEventHandler s;
                do {
                    s = h;
                    GetSameNameCompletedEventHandler e = (GetSameNameCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetSameNameCompletedEventHandler>(ref dn, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetSameNameCompletedEventHandler h = dn;
                GetSameNameCompletedEventHandler s;
                do {
                    s = h;
                    GetSameNameCompletedEventHandler e = (GetSameNameCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetSameNameCompletedEventHandler>(ref dn, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event ExistNameCompletedEventHandler ExistNameCompleted {
            add {
                ExistNameCompletedEventHandler h = dp;
                ExistNameCompletedEventHandler s;
                do {
                    s = h;
                    ExistNameCompletedEventHandler e = (ExistNameCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<ExistNameCompletedEventHandler>(ref dp, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                ExistNameCompletedEventHandler h = dp;
                ExistNameCompletedEventHandler s;
                do {
                    s = h;
                    ExistNameCompletedEventHandler e = (ExistNameCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<ExistNameCompletedEventHandler>(ref dp, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event UpdateProjectTemplateTreeCompletedEventHandler UpdateProjectTemplateTreeCompleted {
            add {
                UpdateProjectTemplateTreeCompletedEventHandler h = dq;
                UpdateProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreeCompletedEventHandler e = (UpdateProjectTemplateTreeCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreeCompletedEventHandler>(ref dq, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateTreeCompletedEventHandler h = dq;
                UpdateProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreeCompletedEventHandler e = (UpdateProjectTemplateTreeCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreeCompletedEventHandler>(ref dq, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event UpdateProjectTemplateTreesCompletedEventHandler UpdateProjectTemplateTreesCompleted {
            add {
                UpdateProjectTemplateTreesCompletedEventHandler h = dr;
                UpdateProjectTemplateTreesCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreesCompletedEventHandler e = (UpdateProjectTemplateTreesCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreesCompletedEventHandler>(ref dr, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                UpdateProjectTemplateTreesCompletedEventHandler h = dr;
                UpdateProjectTemplateTreesCompletedEventHandler s;
                do {
                    s = h;
                    UpdateProjectTemplateTreesCompletedEventHandler e = (UpdateProjectTemplateTreesCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<UpdateProjectTemplateTreesCompletedEventHandler>(ref dr, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event DeleteProjectTemplateTreeCompletedEventHandler DeleteProjectTemplateTreeCompleted {
            add {
                DeleteProjectTemplateTreeCompletedEventHandler h = du;
                DeleteProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateTreeCompletedEventHandler e = (DeleteProjectTemplateTreeCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateTreeCompletedEventHandler>(ref du, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                DeleteProjectTemplateTreeCompletedEventHandler h = du;
                DeleteProjectTemplateTreeCompletedEventHandler s;
                do {
                    s = h;
                    DeleteProjectTemplateTreeCompletedEventHandler e = (DeleteProjectTemplateTreeCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<DeleteProjectTemplateTreeCompletedEventHandler>(ref du, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProductAppendixList2CompletedEventHandler GetProductAppendixList2Completed {
            add {
                GetProductAppendixList2CompletedEventHandler h = dv;
                GetProductAppendixList2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixList2CompletedEventHandler e = (GetProductAppendixList2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixList2CompletedEventHandler>(ref dv, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAppendixList2CompletedEventHandler h = dv;
                GetProductAppendixList2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixList2CompletedEventHandler e = (GetProductAppendixList2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixList2CompletedEventHandler>(ref dv, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProductAppendixInfoCompletedEventHandler GetProductAppendixInfoCompleted {
            add {
                GetProductAppendixInfoCompletedEventHandler h = dw;
                GetProductAppendixInfoCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInfoCompletedEventHandler e = (GetProductAppendixInfoCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInfoCompletedEventHandler>(ref dw, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAppendixInfoCompletedEventHandler h = dw;
                GetProductAppendixInfoCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInfoCompletedEventHandler e = (GetProductAppendixInfoCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInfoCompletedEventHandler>(ref dw, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProductAppendixInnerModelListCompletedEventHandler GetProductAppendixInnerModelListCompleted {
            add {
                GetProductAppendixInnerModelListCompletedEventHandler h = dx;
                GetProductAppendixInnerModelListCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInnerModelListCompletedEventHandler e = (GetProductAppendixInnerModelListCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInnerModelListCompletedEventHandler>(ref dx, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAppendixInnerModelListCompletedEventHandler h = dx;
                GetProductAppendixInnerModelListCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAppendixInnerModelListCompletedEventHandler e = (GetProductAppendixInnerModelListCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAppendixInnerModelListCompletedEventHandler>(ref dx, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetData4ProductSelectCompletedEventHandler GetData4ProductSelectCompleted {
            add {
                GetData4ProductSelectCompletedEventHandler h = dy;
                GetData4ProductSelectCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectCompletedEventHandler e = (GetData4ProductSelectCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectCompletedEventHandler>(ref dy, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelectCompletedEventHandler h = dy;
                GetData4ProductSelectCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectCompletedEventHandler e = (GetData4ProductSelectCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectCompletedEventHandler>(ref dy, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetData4ProductSelect2CompletedEventHandler GetData4ProductSelect2Completed {
            add {
                GetData4ProductSelect2CompletedEventHandler h = dz;
                GetData4ProductSelect2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect2CompletedEventHandler e = (GetData4ProductSelect2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect2CompletedEventHandler>(ref dz, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelect2CompletedEventHandler h = dz;
                GetData4ProductSelect2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect2CompletedEventHandler e = (GetData4ProductSelect2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect2CompletedEventHandler>(ref dz, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetData4ProductSelect3CompletedEventHandler GetData4ProductSelect3Completed {
            add {
                GetData4ProductSelect3CompletedEventHandler h = ea;
                GetData4ProductSelect3CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect3CompletedEventHandler e = (GetData4ProductSelect3CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect3CompletedEventHandler>(ref ea, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelect3CompletedEventHandler h = ea;
                GetData4ProductSelect3CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelect3CompletedEventHandler e = (GetData4ProductSelect3CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelect3CompletedEventHandler>(ref ea, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetData4ProductSelectStatisticsCompletedEventHandler GetData4ProductSelectStatisticsCompleted {
            add {
                GetData4ProductSelectStatisticsCompletedEventHandler h = eb;
                GetData4ProductSelectStatisticsCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectStatisticsCompletedEventHandler e = (GetData4ProductSelectStatisticsCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectStatisticsCompletedEventHandler>(ref eb, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ProductSelectStatisticsCompletedEventHandler h = eb;
                GetData4ProductSelectStatisticsCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ProductSelectStatisticsCompletedEventHandler e = (GetData4ProductSelectStatisticsCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ProductSelectStatisticsCompletedEventHandler>(ref eb, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProductIDsCompletedEventHandler GetProductIDsCompleted {
            add {
                GetProductIDsCompletedEventHandler h = ec;
                GetProductIDsCompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDsCompletedEventHandler e = (GetProductIDsCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDsCompletedEventHandler>(ref ec, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductIDsCompletedEventHandler h = ec;
                GetProductIDsCompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDsCompletedEventHandler e = (GetProductIDsCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDsCompletedEventHandler>(ref ec, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProductIDs2CompletedEventHandler GetProductIDs2Completed {
            add {
                GetProductIDs2CompletedEventHandler h = ed;
                GetProductIDs2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDs2CompletedEventHandler e = (GetProductIDs2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDs2CompletedEventHandler>(ref ed, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductIDs2CompletedEventHandler h = ed;
                GetProductIDs2CompletedEventHandler s;
                do {
                    s = h;
                    GetProductIDs2CompletedEventHandler e = (GetProductIDs2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductIDs2CompletedEventHandler>(ref ed, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetData4ReplaceProductCompletedEventHandler GetData4ReplaceProductCompleted {
            add {
                GetData4ReplaceProductCompletedEventHandler h = ee;
                GetData4ReplaceProductCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProductCompletedEventHandler e = (GetData4ReplaceProductCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProductCompletedEventHandler>(ref ee, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ReplaceProductCompletedEventHandler h = ee;
                GetData4ReplaceProductCompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProductCompletedEventHandler e = (GetData4ReplaceProductCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProductCompletedEventHandler>(ref ee, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetData4ReplaceProduct2CompletedEventHandler GetData4ReplaceProduct2Completed {
            add {
                GetData4ReplaceProduct2CompletedEventHandler h = ef;
                GetData4ReplaceProduct2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProduct2CompletedEventHandler e = (GetData4ReplaceProduct2CompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProduct2CompletedEventHandler>(ref ef, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetData4ReplaceProduct2CompletedEventHandler h = ef;
                GetData4ReplaceProduct2CompletedEventHandler s;
                do {
                    s = h;
                    GetData4ReplaceProduct2CompletedEventHandler e = (GetData4ReplaceProduct2CompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetData4ReplaceProduct2CompletedEventHandler>(ref ef, e, s);
                } while ((object) h != (object) s);
            }
        }
        
        public event GetProductAndAppendixCompletedEventHandler GetProductAndAppendixCompleted {
            add {
                GetProductAndAppendixCompletedEventHandler h = eg;
                GetProductAndAppendixCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAndAppendixCompletedEventHandler e = (GetProductAndAppendixCompletedEventHandler)System.Delegate.Combine(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAndAppendixCompletedEventHandler>(ref eg, e, s);
                } while ((object) h != (object) s);
            }
            remove {
                GetProductAndAppendixCompletedEventHandler h = eg;
                GetProductAndAppendixCompletedEventHandler s;
                do {
                    s = h;
                    GetProductAndAppendixCompletedEventHandler e = (GetProductAndAppendixCompletedEventHandler)System.Delegate.Remove(s, value);
                    h = System.Threading.Interlocked.CompareExchange<GetProductAndAppendixCompletedEventHandler>(ref eg, e, s);
                } while ((object) h != (object) s);
            }
        }
    }
}
