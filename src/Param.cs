/*
 * Holds shared constants: resource file names, text separators, and the timeout and port limits
 * and defaults that the config classes check values against. Each Null_ value lies below its Min_
 * value, so any range check treats it as unset.
 */
namespace IntraNetCheck {
    class Param {
        // リソースファイル名
        public static readonly string STR_XML_CONFIG_FILE = "IntraNetCheck.xml";
        public static readonly string STR_HELP_FILE = "IntraNetCheck.chm";

        // 改行＋区切り文字
        public static readonly string STR_SEP_Equals = "==========";
        public static readonly string STR_SEP_Column = ": ";
        public static readonly string vbCrLf = "\r\n";
        public static readonly string Space = " ";

        // 設定値
        public static readonly int Min_TIMEOUT = 1;
        public static readonly int Max_TIMEOUT = 10;
        /// <summary>
        /// At -1 this sits below Min_TIMEOUT of 1, so it never passes as a real timeout.
        /// </summary>
        public static readonly int Null_TIMEOUT = -1;
        public static readonly int Min_PORT = 0;
        public static readonly int Max_PORT = 65535;
        public static readonly int Null_PORT = -1;
        public static readonly int Inet_DEFAULT_TIMEOUT = 3;
        public static readonly int Inet_DEFAULT_PORT = 443;
        public static readonly int Intra_DEFAULT_TIMEOUT = 1;
        public static readonly int Intra_DEFAULT_PORT = 80;
    }
}
