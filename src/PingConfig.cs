/*
 * Holds a ping target string and a timeout kept as an int, with a text view and a numeric view of
 * that timeout. Param.Null_TIMEOUT (-1) marks an unset or invalid timeout. Both getters pass on
 * only values from Min_TIMEOUT to Max_TIMEOUT (1 to 10) and report anything else as empty text or
 * -1.
 */
namespace IntraNetCheck {
    public class PingConfig {
        public string txtPingUrl;
        private int intPingTimeout = Param.Null_TIMEOUT;

        public PingConfig() {}

        public PingConfig(string txtPingUrl, string strPingTimeout) {
            this.txtPingUrl = txtPingUrl;
            // TryParse leaves 0 on failure, so the sentinel is put back. No range check happens
            // here, so "20" is stored as 20 and the getters then report it as unset.
            if (int.TryParse(strPingTimeout, out intPingTimeout) == false) {
                intPingTimeout = Param.Null_TIMEOUT;
            }
        }

        // Ping設定文：タイムアウト
        public string TxtPingTimeout {
            get {
                if (intPingTimeout >= Param.Min_TIMEOUT && intPingTimeout <= Param.Max_TIMEOUT) {
                    return intPingTimeout.ToString();
                } else {
                    return "";
                }
            }
            set {
                if (int.TryParse(value, out intPingTimeout) == false) {
                    intPingTimeout = Param.Null_TIMEOUT;
                } else if (intPingTimeout < Param.Min_TIMEOUT || intPingTimeout > Param.Max_TIMEOUT) {
                    intPingTimeout = Param.Null_TIMEOUT;
                }
            }
        }

        // Ping設定数：タイムアウト
        public int IntPingTimeout {
            get {
                if (intPingTimeout >= Param.Min_TIMEOUT && intPingTimeout <= Param.Max_TIMEOUT) {
                    return intPingTimeout;
                } else {
                    return Param.Null_TIMEOUT;
                }
            }
            set {
                if (value >= Param.Min_TIMEOUT && value <= Param.Max_TIMEOUT) {
                    intPingTimeout = value;
                } else {
                    intPingTimeout = Param.Null_TIMEOUT;
                }
            }
        }
    }
}
