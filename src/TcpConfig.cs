/*
 * Holds a TCP target string with a timeout and a port stored as ints, each shown both as text and
 * as a number. Param.Null_TIMEOUT and Param.Null_PORT (-1) mark unset or invalid values. The
 * getters pass on only in-range values, which are timeout 1 to 10 and port 0 to 65535, and report
 * anything else as empty text or -1. The text setters parse and then range-check, while the int
 * setters only range-check.
 */
namespace IntraNetCheck {
    public class TcpConfig {
        public string txtTcpUrl;
        private int intTcpTimeout = Param.Null_TIMEOUT;
        private int intTcpPort = Param.Null_PORT;

        public TcpConfig() {}

        public TcpConfig(string txtTcpUrl, string strTcpTimeout, string strTcpPort) {
            this.txtTcpUrl = txtTcpUrl;
            // TryParse writes 0 on failure, so each field is reset to its sentinel. No range check
            // happens here, so a port of "70000" is stored and later read back as unset.
            if (int.TryParse(strTcpTimeout, out intTcpTimeout) == false) {
                intTcpTimeout = Param.Null_TIMEOUT;
            }
            if (int.TryParse(strTcpPort, out intTcpPort) == false) {
                intTcpPort = Param.Null_PORT;
            }
        }

        // TCP設定文：タイムアウト
        public string TxtTcpTimeout {
            get {
                if (intTcpTimeout >= Param.Min_TIMEOUT && intTcpTimeout <= Param.Max_TIMEOUT) {
                    return intTcpTimeout.ToString();
                } else {
                    return "";
                }
            }
            set {
                if (int.TryParse(value, out intTcpTimeout) == false) {
                    intTcpTimeout = Param.Null_TIMEOUT;
                } else if (intTcpTimeout < Param.Min_TIMEOUT || intTcpTimeout > Param.Max_TIMEOUT) {
                    intTcpTimeout = Param.Null_TIMEOUT;
                }
            }
        }

        // TCP設定数：タイムアウト
        public int IntTcpTimeout {
            get {
                if (intTcpTimeout >= Param.Min_TIMEOUT && intTcpTimeout <= Param.Max_TIMEOUT) {
                    return intTcpTimeout;
                } else {
                    return Param.Null_TIMEOUT;
                }
            }
            set {
                if (value >= Param.Min_TIMEOUT && value <= Param.Max_TIMEOUT) {
                    intTcpTimeout = value;
                } else {
                    intTcpTimeout = Param.Null_TIMEOUT;
                }
            }
        }

        // TCP設定文：ポート番号
        public string TxtTcpPort {
            get {
                // Port 0 counts as valid, so new TcpConfig("h","3","0") gives TxtTcpPort "0",
                // unlike a timeout of 0.
                if (intTcpPort >= Param.Min_PORT && intTcpPort <= Param.Max_PORT) {
                    return intTcpPort.ToString();
                } else {
                    return "";
                }
            }
            set {
                // Parsed straight into the field: "443" keeps 443, while "abc" or "65536" both end
                // as -1.
                if (int.TryParse(value, out intTcpPort) == false) {
                    intTcpPort = Param.Null_PORT;
                } else if (intTcpPort < Param.Min_PORT || intTcpPort > Param.Max_PORT) {
                    intTcpPort = Param.Null_PORT;
                }
            }
        }

        // TCP設定数：ポート番号
        public int IntTcpPort {
            get {
                if (intTcpPort >= Param.Min_PORT && intTcpPort <= Param.Max_PORT) {
                    return intTcpPort;
                } else {
                    return Param.Null_PORT;
                }
            }
            set {
                // For example, 80 is kept, while -5 or 70000 become -1.
                if (value >= Param.Min_PORT && value <= Param.Max_PORT) {
                    intTcpPort = value;
                } else {
                    intTcpPort = Param.Null_PORT;
                }
            }
        }
    }
}
