/*
 * Six success names share the value 0, so comparing with OK matches any of them, and formatting 0
 * may print any one of those names. The failure names take 1 upward in order of declaration, so
 * inserting a name shifts every later value.
 */
namespace Velnera.Common
{
    /// <summary>
    /// DataLayer/DataLayer2 方法的返回结果
    /// 各部分对成功的写法不同（OK、Success、Succeeded、Successed、Succeed、DATA_AVAILABLE），它们是同一个值
    /// </summary>
    public enum DataLayerResult
    {
        OK = 0,
        Success = OK,
        Succeeded = OK,
        Successed = OK,
        Succeed = OK,
        DATA_AVAILABLE = OK,

        None,
        NO,
        NoData,
        DATA_UNAVAILABLE,
        NoToken,
        AUTH_ERROR,
        AuthorizationFailure,
        AuthorizationFailed,
        PASSWORD_ERROR,
        PASSWORDEXPIRED,
        ACCOUNT_LOCKED,
        AccessDenied,
        SERVER_BROKEN,
        NetworkException,
        NetError,
        NetworkFailure,
        LinkError,
        ConnectionFailed,
        WSDataError,
        HandleFailure,
        LOGIC_BROKEN,
        ExceptionError,
        OtherFailure,
        UnknownError,
        Failed,
        Error,
        ERROR
    }
}
