/*
 * Keeps two process-wide static settings, a full path and a user name, that any code can read or
 * replace; neither gets a default here, so both start null.
 */
namespace GetData
{
    /// <summary>
    /// 通用的配置信息
    /// </summary>
    public class AppConfig
    {
        private static string _BIN_PATH;

        /// <summary>
        /// 全路径
        /// </summary>
        public static string BIN_PATH
        {
            get { return AppConfig._BIN_PATH; }
            set { AppConfig._BIN_PATH = value; }
        }

        private static string _UserName;

        public static string UserName
        {
            get { return AppConfig._UserName; }
            set { AppConfig._UserName = value; }
        }
    }
}
