using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Velnera.Common.DataWS
{
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public event GetFileDs2JsonCompletedEventHandler GetFileDs2JsonCompleted {
            add {
                this.io = ((GetFileDs2JsonCompletedEventHandler)(System.Delegate.Combine(this.io, value)));
            }
            remove {
                this.io = ((GetFileDs2JsonCompletedEventHandler)(System.Delegate.Remove(this.io, value)));
            }
        }

        public event GetFileJsonCompletedEventHandler GetFileJsonCompleted {
            add {
                this.ip = ((GetFileJsonCompletedEventHandler)(System.Delegate.Combine(this.ip, value)));
            }
            remove {
                this.ip = ((GetFileJsonCompletedEventHandler)(System.Delegate.Remove(this.ip, value)));
            }
        }

        public event GetFileDs3CompletedEventHandler GetFileDs3Completed {
            add {
                this.iq = ((GetFileDs3CompletedEventHandler)(System.Delegate.Combine(this.iq, value)));
            }
            remove {
                this.iq = ((GetFileDs3CompletedEventHandler)(System.Delegate.Remove(this.iq, value)));
            }
        }
        
        public event GetFileDs4CompletedEventHandler GetFileDs4Completed {
            add {
                this.ir = ((GetFileDs4CompletedEventHandler)(System.Delegate.Combine(this.ir, value)));
            }
            remove {
                this.ir = ((GetFileDs4CompletedEventHandler)(System.Delegate.Remove(this.ir, value)));
            }
        }
        
        public event SetSnapFileNameCompletedEventHandler SetSnapFileNameCompleted {
            add {
                this.it = ((SetSnapFileNameCompletedEventHandler)(System.Delegate.Combine(this.it, value)));
            }
            remove {
                this.it = ((SetSnapFileNameCompletedEventHandler)(System.Delegate.Remove(this.it, value)));
            }
        }
        
        public event SetStatusCompletedEventHandler SetStatusCompleted {
            add {
                this.iu = ((SetStatusCompletedEventHandler)(System.Delegate.Combine(this.iu, value)));
            }
            remove {
                this.iu = ((SetStatusCompletedEventHandler)(System.Delegate.Remove(this.iu, value)));
            }
        }
        
        public event DeleteUpdoadFileCompletedEventHandler DeleteUpdoadFileCompleted {
            add {
                this.iv = ((DeleteUpdoadFileCompletedEventHandler)(System.Delegate.Combine(this.iv, value)));
            }
            remove {
                this.iv = ((DeleteUpdoadFileCompletedEventHandler)(System.Delegate.Remove(this.iv, value)));
            }
        }
        
        public event InsertErrorCorrectCompletedEventHandler InsertErrorCorrectCompleted {
            add {
                this.iw = ((InsertErrorCorrectCompletedEventHandler)(System.Delegate.Combine(this.iw, value)));
            }
            remove {
                this.iw = ((InsertErrorCorrectCompletedEventHandler)(System.Delegate.Remove(this.iw, value)));
            }
        }
        
        public event DownloadFileCompletedEventHandler DownloadFileCompleted {
            add {
                this.ix = ((DownloadFileCompletedEventHandler)(System.Delegate.Combine(this.ix, value)));
            }
            remove {
                this.ix = ((DownloadFileCompletedEventHandler)(System.Delegate.Remove(this.ix, value)));
            }
        }
        
        public event UploadFileCompletedEventHandler UploadFileCompleted {
            add {
                this.iy = ((UploadFileCompletedEventHandler)(System.Delegate.Combine(this.iy, value)));
            }
            remove {
                this.iy = ((UploadFileCompletedEventHandler)(System.Delegate.Remove(this.iy, value)));
            }
        }
        
        public event UploadWinnerFileCompletedEventHandler UploadWinnerFileCompleted {
            add {
                this.iz = ((UploadWinnerFileCompletedEventHandler)(System.Delegate.Combine(this.iz, value)));
            }
            remove {
                this.iz = ((UploadWinnerFileCompletedEventHandler)(System.Delegate.Remove(this.iz, value)));
            }
        }
        
        public event UpdateMd5WinnerProjectsCompletedEventHandler UpdateMd5WinnerProjectsCompleted {
            add {
                this.ja = ((UpdateMd5WinnerProjectsCompletedEventHandler)(System.Delegate.Combine(this.ja, value)));
            }
            remove {
                this.ja = ((UpdateMd5WinnerProjectsCompletedEventHandler)(System.Delegate.Remove(this.ja, value)));
            }
        }
        
        public event GetWinnerFileListCompletedEventHandler GetWinnerFileListCompleted {
            add {
                this.jb = ((GetWinnerFileListCompletedEventHandler)(System.Delegate.Combine(this.jb, value)));
            }
            remove {
                this.jb = ((GetWinnerFileListCompletedEventHandler)(System.Delegate.Remove(this.jb, value)));
            }
        }
        
        public event GetWinnerFileList2CompletedEventHandler GetWinnerFileList2Completed {
            add {
                this.jc = ((GetWinnerFileList2CompletedEventHandler)(System.Delegate.Combine(this.jc, value)));
            }
            remove {
                this.jc = ((GetWinnerFileList2CompletedEventHandler)(System.Delegate.Remove(this.jc, value)));
            }
        }
        
        public event GetWinnerFileList4JsonExtCompletedEventHandler GetWinnerFileList4JsonExtCompleted {
            add {
                this.jd = ((GetWinnerFileList4JsonExtCompletedEventHandler)(System.Delegate.Combine(this.jd, value)));
            }
            remove {
                this.jd = ((GetWinnerFileList4JsonExtCompletedEventHandler)(System.Delegate.Remove(this.jd, value)));
            }
        }
        
        public event GetWinnerFileList4JsonExt2CompletedEventHandler GetWinnerFileList4JsonExt2Completed {
            add {
                this.je = ((GetWinnerFileList4JsonExt2CompletedEventHandler)(System.Delegate.Combine(this.je, value)));
            }
            remove {
                this.je = ((GetWinnerFileList4JsonExt2CompletedEventHandler)(System.Delegate.Remove(this.je, value)));
            }
        }
        
        public event GetWinnerProjectListCompletedEventHandler GetWinnerProjectListCompleted {
            add {
                this.jf = ((GetWinnerProjectListCompletedEventHandler)(System.Delegate.Combine(this.jf, value)));
            }
            remove {
                this.jf = ((GetWinnerProjectListCompletedEventHandler)(System.Delegate.Remove(this.jf, value)));
            }
        }
        
        public event GetWinnerFileListExtCompletedEventHandler GetWinnerFileListExtCompleted {
            add {
                this.jg = ((GetWinnerFileListExtCompletedEventHandler)(System.Delegate.Combine(this.jg, value)));
            }
            remove {
                this.jg = ((GetWinnerFileListExtCompletedEventHandler)(System.Delegate.Remove(this.jg, value)));
            }
        }
        
        public event DownloadWinnerFileCompletedEventHandler DownloadWinnerFileCompleted {
            add {
                this.jh = ((DownloadWinnerFileCompletedEventHandler)(System.Delegate.Combine(this.jh, value)));
            }
            remove {
                this.jh = ((DownloadWinnerFileCompletedEventHandler)(System.Delegate.Remove(this.jh, value)));
            }
        }
        
        public event DownloadImportMyProductFileCompletedEventHandler DownloadImportMyProductFileCompleted {
            add {
                this.ji = ((DownloadImportMyProductFileCompletedEventHandler)(System.Delegate.Combine(this.ji, value)));
            }
            remove {
                this.ji = ((DownloadImportMyProductFileCompletedEventHandler)(System.Delegate.Remove(this.ji, value)));
            }
        }
        
        public event DownloadWinnerFileOrTemplateCompletedEventHandler DownloadWinnerFileOrTemplateCompleted {
            add {
                this.jj = ((DownloadWinnerFileOrTemplateCompletedEventHandler)(System.Delegate.Combine(this.jj, value)));
            }
            remove {
                this.jj = ((DownloadWinnerFileOrTemplateCompletedEventHandler)(System.Delegate.Remove(this.jj, value)));
            }
        }
        
        public event DeleteProjectsCompletedEventHandler DeleteProjectsCompleted {
            add {
                this.jk = ((DeleteProjectsCompletedEventHandler)(System.Delegate.Combine(this.jk, value)));
            }
            remove {
                this.jk = ((DeleteProjectsCompletedEventHandler)(System.Delegate.Remove(this.jk, value)));
            }
        }
        
        public event DeleteWinnerFileCompletedEventHandler DeleteWinnerFileCompleted {
            add {
                this.jl = ((DeleteWinnerFileCompletedEventHandler)(System.Delegate.Combine(this.jl, value)));
            }
            remove {
                this.jl = ((DeleteWinnerFileCompletedEventHandler)(System.Delegate.Remove(this.jl, value)));
            }
        }
        
        public event GetDsBySqlCompletedEventHandler GetDsBySqlCompleted {
            add {
                this.jm = ((GetDsBySqlCompletedEventHandler)(System.Delegate.Combine(this.jm, value)));
            }
            remove {
                this.jm = ((GetDsBySqlCompletedEventHandler)(System.Delegate.Remove(this.jm, value)));
            }
        }
        
        public event GetDsCountBySqlCompletedEventHandler GetDsCountBySqlCompleted {
            add {
                this.jn = ((GetDsCountBySqlCompletedEventHandler)(System.Delegate.Combine(this.jn, value)));
            }
            remove {
                this.jn = ((GetDsCountBySqlCompletedEventHandler)(System.Delegate.Remove(this.jn, value)));
            }
        }

        public event GetDsBySql4JsonCompletedEventHandler GetDsBySql4JsonCompleted
        {
            add
            {
                this.jo = ((GetDsBySql4JsonCompletedEventHandler)(System.Delegate.Combine(this.jo, value)));
            }
            remove
            {
                this.jo = ((GetDsBySql4JsonCompletedEventHandler)(System.Delegate.Remove(this.jo, value)));
            }
        }

        public event GetInitDataList4JsonCompletedEventHandler GetInitDataList4JsonCompleted
        {
            add
            {
                this.jp = ((GetInitDataList4JsonCompletedEventHandler)(System.Delegate.Combine(this.jp, value)));
            }
            remove
            {
                this.jp = ((GetInitDataList4JsonCompletedEventHandler)(System.Delegate.Remove(this.jp, value)));
            }
        }
    }
}
