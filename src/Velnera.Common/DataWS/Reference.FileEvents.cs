/*
 * Lets callers subscribe to and unsubscribe from completion events on the SOAP client proxy
 * DataService, which derives from SoapHttpClientProtocol. There is one event for each service
 * operation name. Each event has explicit add and remove accessors, and they keep the subscribers
 * in a per-instance delegate field with the same name in camel case. Handlers are merged in with
 * Delegate.Combine and taken out with Delegate.Remove. No member here invokes any of these fields,
 * so subscribing only stores a handler for code in DataService that reads the field.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Velnera.Common.DataWS
{
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// The accessors are explicit, so outside code can only subscribe or unsubscribe with +=
        /// and -=. It cannot invoke the event or replace the whole list, and only code inside
        /// DataService can read getFileDs2JsonCompleted.
        /// </summary>
        public event GetFileDs2JsonCompletedEventHandler GetFileDs2JsonCompleted {
            add {
                // Delegate.Combine returns a new delegate and does not change the old one. When
                // either argument is null it returns the other. On the first subscription the
                // field is null, so the field simply becomes value, and adding null leaves the
                // field as it was.
                this.getFileDs2JsonCompleted = ((GetFileDs2JsonCompletedEventHandler)(System.Delegate.Combine(this.getFileDs2JsonCompleted, value)));
            }
            remove {
                // Delegate.Remove drops the last occurrence of value from the invocation list. If
                // value was never added, or is null, the field comes back unchanged and no
                // exception is thrown.
                this.getFileDs2JsonCompleted = ((GetFileDs2JsonCompletedEventHandler)(System.Delegate.Remove(this.getFileDs2JsonCompleted, value)));
            }
        }

        /// <summary>
        /// Handlers are kept in the order they were added, so subscribing A and then B gives the
        /// invocation list [A, B], and A runs first when the list is invoked.
        /// </summary>
        public event GetFileJsonCompletedEventHandler GetFileJsonCompleted {
            add {
                // The cast is needed because Combine is typed to return System.Delegate. Both
                // arguments are GetFileJsonCompletedEventHandler, so the result is always of that
                // type and the cast cannot fail.
                this.getFileJsonCompleted = ((GetFileJsonCompletedEventHandler)(System.Delegate.Combine(this.getFileJsonCompleted, value)));
            }
            remove {
                // Removing the only handler returns null, so the field goes back to null rather
                // than to an empty list. Any code that invokes getFileJsonCompleted has to allow
                // for that.
                this.getFileJsonCompleted = ((GetFileJsonCompletedEventHandler)(System.Delegate.Remove(this.getFileJsonCompleted, value)));
            }
        }

        /// <summary>
        /// Each DataService instance holds its own getFileDs3Completed field, so subscribing on one
        /// proxy object has no effect on another.
        /// </summary>
        public event GetFileDs3CompletedEventHandler GetFileDs3Completed {
            add {
                // Adding the same handler twice puts it in the list twice, and it then runs twice
                // each time the list is invoked.
                this.getFileDs3Completed = ((GetFileDs3CompletedEventHandler)(System.Delegate.Combine(this.getFileDs3Completed, value)));
            }
            remove {
                // For example, with the list [A, A, B], removing A yields [A, B], because only the
                // last matching entry goes. A second removal of A yields just B.
                this.getFileDs3Completed = ((GetFileDs3CompletedEventHandler)(System.Delegate.Remove(this.getFileDs3Completed, value)));
            }
        }
        
        public event GetFileDs4CompletedEventHandler GetFileDs4Completed {
            add {
                // Delegates are immutable, so any code that copied getFileDs4Completed before this
                // assignment keeps the old list. The new subscriber is seen only by reads of the
                // field made after it.
                this.getFileDs4Completed = ((GetFileDs4CompletedEventHandler)(System.Delegate.Combine(this.getFileDs4Completed, value)));
            }
            remove {
                // Matching is by method and target, so unsubscribing works only with a delegate
                // equal to the one that was added, such as the same instance method on the same
                // object.
                this.getFileDs4Completed = ((GetFileDs4CompletedEventHandler)(System.Delegate.Remove(this.getFileDs4Completed, value)));
            }
        }
        
        public event SetSnapFileNameCompletedEventHandler SetSnapFileNameCompleted {
            add {
                // If value is itself multicast, Combine appends its whole invocation list in its
                // own order after the existing entries.
                this.setSnapFileNameCompleted = ((SetSnapFileNameCompletedEventHandler)(System.Delegate.Combine(this.setSnapFileNameCompleted, value)));
            }
            remove {
                // If value is multicast, Remove looks for its entire list as one contiguous run
                // and removes the last such run. If that run is not present, nothing is removed,
                // even when some of its handlers are in the list.
                this.setSnapFileNameCompleted = ((SetSnapFileNameCompletedEventHandler)(System.Delegate.Remove(this.setSnapFileNameCompleted, value)));
            }
        }
        
        public event SetStatusCompletedEventHandler SetStatusCompleted {
            add {
                this.setStatusCompleted = ((SetStatusCompletedEventHandler)(System.Delegate.Combine(this.setStatusCompleted, value)));
            }
            remove {
                this.setStatusCompleted = ((SetStatusCompletedEventHandler)(System.Delegate.Remove(this.setStatusCompleted, value)));
            }
        }
        
        public event DeleteUpdoadFileCompletedEventHandler DeleteUpdoadFileCompleted {
            add {
                // Combining single delegates A and B yields a multicast delegate with two entries,
                // and combining that with C yields three. Each step produces a fresh object, and
                // the earlier ones are left intact.
                this.deleteUpdoadFileCompleted = ((DeleteUpdoadFileCompletedEventHandler)(System.Delegate.Combine(this.deleteUpdoadFileCompleted, value)));
            }
            remove {
                // Removing from a list of two leaves a single delegate, not a one-element list.
                // For example, [A, B] minus B yields A itself.
                this.deleteUpdoadFileCompleted = ((DeleteUpdoadFileCompletedEventHandler)(System.Delegate.Remove(this.deleteUpdoadFileCompleted, value)));
            }
        }
        
        public event InsertErrorCorrectCompletedEventHandler InsertErrorCorrectCompleted {
            add {
                this.insertErrorCorrectCompleted = ((InsertErrorCorrectCompletedEventHandler)(System.Delegate.Combine(this.insertErrorCorrectCompleted, value)));
            }
            remove {
                this.insertErrorCorrectCompleted = ((InsertErrorCorrectCompletedEventHandler)(System.Delegate.Remove(this.insertErrorCorrectCompleted, value)));
            }
        }
        
        public event DownloadFileCompletedEventHandler DownloadFileCompleted {
            add {
                this.downloadFileCompleted = ((DownloadFileCompletedEventHandler)(System.Delegate.Combine(this.downloadFileCompleted, value)));
            }
            remove {
                this.downloadFileCompleted = ((DownloadFileCompletedEventHandler)(System.Delegate.Remove(this.downloadFileCompleted, value)));
            }
        }
        
        public event UploadFileCompletedEventHandler UploadFileCompleted {
            add {
                // Subscribing from inside a handler of this event changes only the field. A list
                // already being invoked was captured before that, so the new handler does not run
                // in the current round.
                this.uploadFileCompleted = ((UploadFileCompletedEventHandler)(System.Delegate.Combine(this.uploadFileCompleted, value)));
            }
            remove {
                // Unsubscribing inside a handler likewise affects only later reads of
                // uploadFileCompleted. A list that is already running still calls every handler it
                // held.
                this.uploadFileCompleted = ((UploadFileCompletedEventHandler)(System.Delegate.Remove(this.uploadFileCompleted, value)));
            }
        }
        
        public event UploadWinnerFileCompletedEventHandler UploadWinnerFileCompleted {
            add {
                this.uploadWinnerFileCompleted = ((UploadWinnerFileCompletedEventHandler)(System.Delegate.Combine(this.uploadWinnerFileCompleted, value)));
            }
            remove {
                this.uploadWinnerFileCompleted = ((UploadWinnerFileCompletedEventHandler)(System.Delegate.Remove(this.uploadWinnerFileCompleted, value)));
            }
        }
        
        public event UpdateMd5WinnerProjectsCompletedEventHandler UpdateMd5WinnerProjectsCompleted {
            add {
                this.updateMd5WinnerProjectsCompleted = ((UpdateMd5WinnerProjectsCompletedEventHandler)(System.Delegate.Combine(this.updateMd5WinnerProjectsCompleted, value)));
            }
            remove {
                this.updateMd5WinnerProjectsCompleted = ((UpdateMd5WinnerProjectsCompletedEventHandler)(System.Delegate.Remove(this.updateMd5WinnerProjectsCompleted, value)));
            }
        }
        
        public event GetWinnerFileListCompletedEventHandler GetWinnerFileListCompleted {
            add {
                this.getWinnerFileListCompleted = ((GetWinnerFileListCompletedEventHandler)(System.Delegate.Combine(this.getWinnerFileListCompleted, value)));
            }
            remove {
                this.getWinnerFileListCompleted = ((GetWinnerFileListCompletedEventHandler)(System.Delegate.Remove(this.getWinnerFileListCompleted, value)));
            }
        }
        
        public event GetWinnerFileList2CompletedEventHandler GetWinnerFileList2Completed {
            add {
                this.getWinnerFileList2Completed = ((GetWinnerFileList2CompletedEventHandler)(System.Delegate.Combine(this.getWinnerFileList2Completed, value)));
            }
            remove {
                this.getWinnerFileList2Completed = ((GetWinnerFileList2CompletedEventHandler)(System.Delegate.Remove(this.getWinnerFileList2Completed, value)));
            }
        }
        
        public event GetWinnerFileList4JsonExtCompletedEventHandler GetWinnerFileList4JsonExtCompleted {
            add {
                this.getWinnerFileList4JsonExtCompleted = ((GetWinnerFileList4JsonExtCompletedEventHandler)(System.Delegate.Combine(this.getWinnerFileList4JsonExtCompleted, value)));
            }
            remove {
                this.getWinnerFileList4JsonExtCompleted = ((GetWinnerFileList4JsonExtCompletedEventHandler)(System.Delegate.Remove(this.getWinnerFileList4JsonExtCompleted, value)));
            }
        }
        
        public event GetWinnerFileList4JsonExt2CompletedEventHandler GetWinnerFileList4JsonExt2Completed {
            add {
                this.getWinnerFileList4JsonExt2Completed = ((GetWinnerFileList4JsonExt2CompletedEventHandler)(System.Delegate.Combine(this.getWinnerFileList4JsonExt2Completed, value)));
            }
            remove {
                this.getWinnerFileList4JsonExt2Completed = ((GetWinnerFileList4JsonExt2CompletedEventHandler)(System.Delegate.Remove(this.getWinnerFileList4JsonExt2Completed, value)));
            }
        }
        
        public event GetWinnerProjectListCompletedEventHandler GetWinnerProjectListCompleted {
            add {
                this.getWinnerProjectListCompleted = ((GetWinnerProjectListCompletedEventHandler)(System.Delegate.Combine(this.getWinnerProjectListCompleted, value)));
            }
            remove {
                this.getWinnerProjectListCompleted = ((GetWinnerProjectListCompletedEventHandler)(System.Delegate.Remove(this.getWinnerProjectListCompleted, value)));
            }
        }
        
        public event GetWinnerFileListExtCompletedEventHandler GetWinnerFileListExtCompleted {
            add {
                this.getWinnerFileListExtCompleted = ((GetWinnerFileListExtCompletedEventHandler)(System.Delegate.Combine(this.getWinnerFileListExtCompleted, value)));
            }
            remove {
                this.getWinnerFileListExtCompleted = ((GetWinnerFileListExtCompletedEventHandler)(System.Delegate.Remove(this.getWinnerFileListExtCompleted, value)));
            }
        }
        
        public event DownloadWinnerFileCompletedEventHandler DownloadWinnerFileCompleted {
            // The field starts as null until the first subscription, so the proxy holds no
            // handlers of its own for this event.
            add {
                this.downloadWinnerFileCompleted = ((DownloadWinnerFileCompletedEventHandler)(System.Delegate.Combine(this.downloadWinnerFileCompleted, value)));
            }
            remove {
                this.downloadWinnerFileCompleted = ((DownloadWinnerFileCompletedEventHandler)(System.Delegate.Remove(this.downloadWinnerFileCompleted, value)));
            }
        }
        
        public event DownloadImportMyProductFileCompletedEventHandler DownloadImportMyProductFileCompleted {
            add {
                this.downloadImportMyProductFileCompleted = ((DownloadImportMyProductFileCompletedEventHandler)(System.Delegate.Combine(this.downloadImportMyProductFileCompleted, value)));
            }
            remove {
                this.downloadImportMyProductFileCompleted = ((DownloadImportMyProductFileCompletedEventHandler)(System.Delegate.Remove(this.downloadImportMyProductFileCompleted, value)));
            }
        }
        
        public event DownloadWinnerFileOrTemplateCompletedEventHandler DownloadWinnerFileOrTemplateCompleted {
            add {
                this.downloadWinnerFileOrTemplateCompleted = ((DownloadWinnerFileOrTemplateCompletedEventHandler)(System.Delegate.Combine(this.downloadWinnerFileOrTemplateCompleted, value)));
            }
            remove {
                this.downloadWinnerFileOrTemplateCompleted = ((DownloadWinnerFileOrTemplateCompletedEventHandler)(System.Delegate.Remove(this.downloadWinnerFileOrTemplateCompleted, value)));
            }
        }
        
        public event DeleteProjectsCompletedEventHandler DeleteProjectsCompleted {
            add {
                this.deleteProjectsCompleted = ((DeleteProjectsCompletedEventHandler)(System.Delegate.Combine(this.deleteProjectsCompleted, value)));
            }
            remove {
                this.deleteProjectsCompleted = ((DeleteProjectsCompletedEventHandler)(System.Delegate.Remove(this.deleteProjectsCompleted, value)));
            }
        }
        
        public event DeleteWinnerFileCompletedEventHandler DeleteWinnerFileCompleted {
            add {
                this.deleteWinnerFileCompleted = ((DeleteWinnerFileCompletedEventHandler)(System.Delegate.Combine(this.deleteWinnerFileCompleted, value)));
            }
            remove {
                this.deleteWinnerFileCompleted = ((DeleteWinnerFileCompletedEventHandler)(System.Delegate.Remove(this.deleteWinnerFileCompleted, value)));
            }
        }
        
        public event GetDsBySqlCompletedEventHandler GetDsBySqlCompleted {
            add {
                this.getDsBySqlCompleted = ((GetDsBySqlCompletedEventHandler)(System.Delegate.Combine(this.getDsBySqlCompleted, value)));
            }
            remove {
                this.getDsBySqlCompleted = ((GetDsBySqlCompletedEventHandler)(System.Delegate.Remove(this.getDsBySqlCompleted, value)));
            }
        }
        
        public event GetDsCountBySqlCompletedEventHandler GetDsCountBySqlCompleted {
            add {
                this.getDsCountBySqlCompleted = ((GetDsCountBySqlCompletedEventHandler)(System.Delegate.Combine(this.getDsCountBySqlCompleted, value)));
            }
            remove {
                this.getDsCountBySqlCompleted = ((GetDsCountBySqlCompletedEventHandler)(System.Delegate.Remove(this.getDsCountBySqlCompleted, value)));
            }
        }

        /// <summary>
        /// This is the same accessor pattern as the events above, only laid out over more lines,
        /// and it behaves the same way.
        /// </summary>
        public event GetDsBySql4JsonCompletedEventHandler GetDsBySql4JsonCompleted
        {
            add
            {
                this.getDsBySql4JsonCompleted = ((GetDsBySql4JsonCompletedEventHandler)(System.Delegate.Combine(this.getDsBySql4JsonCompleted, value)));
            }
            remove
            {
                // As with every event here, removal leaves getDsBySql4JsonCompleted null once its
                // last handler is gone. That is the same state as before any subscription.
                this.getDsBySql4JsonCompleted = ((GetDsBySql4JsonCompletedEventHandler)(System.Delegate.Remove(this.getDsBySql4JsonCompleted, value)));
            }
        }

        public event GetInitDataList4JsonCompletedEventHandler GetInitDataList4JsonCompleted
        {
            add
            {
                this.getInitDataList4JsonCompleted = ((GetInitDataList4JsonCompletedEventHandler)(System.Delegate.Combine(this.getInitDataList4JsonCompleted, value)));
            }
            remove
            {
                // The field is changed only through these accessors from outside DataService, so
                // its contents are whatever the += and -= calls have built up, in order.
                this.getInitDataList4JsonCompleted = ((GetInitDataList4JsonCompletedEventHandler)(System.Delegate.Remove(this.getInitDataList4JsonCompleted, value)));
            }
        }
    }
}
