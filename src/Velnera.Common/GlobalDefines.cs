namespace Velnera.Common
{
    /// <summary>
    /// 全局定义
    /// </summary>
    public static class GlobalDefines
    {
        /// <summary>
        /// 默认服务器地址（配置项 ServerURL 为空时使用）
        /// </summary>
        public static string ServerUrl = "http://scm.server.example/";

        /// <summary>
        /// 全局显示价格
        /// </summary>
        public static bool IsShowPrice = true;

        /// <summary>
        /// 全局显示折扣价
        /// </summary>
        public static bool IsShowPrice2 = true;

        /// <summary>
        /// 全局总费用
        /// </summary>
        public static bool IsShowCompleteFee = true;

        /// <summary>
        /// 全局成本价
        /// </summary>
        public static bool IsShowCostPrice = true;

        /// <summary>
        /// 全局标准价
        /// </summary>
        public static bool IsShowMarkedPrice = true;

        /// <summary>
        /// 软件提交来源
        /// </summary>
        public enum SoftwareSubmitFrom
        {
            Client
        }
    }
}
