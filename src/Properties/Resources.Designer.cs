namespace IntraNetCheck.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して ResGen
    // を実行し直すか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IntraNetCheck.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、現在のスレッドの CurrentUICulture プロパティをすべてのリソース検索に対してオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   (ERR-1011) &apos;{0}&apos;タブ；デフォルトゲートウェイ IP アドレス；の個数： &apos;{1}&apos; が多すぎます；アダプタ：&apos;{2}&apos; をGuiへ表示できません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1011_GW_Count {
            get {
                return ResourceManager.GetString("ERR_1011_GW_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1012) &apos;{0}&apos;タブ；デフォルトゲートウェイ IP アドレス；値：&apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1012_GW_IpAddress {
            get {
                return ResourceManager.GetString("ERR_1012_GW_IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1016) &apos;{0}&apos;タブ；NIC情報；モデル名： &apos;{1}&apos; と Profile設定 &apos;{2}&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1016_GW_NicModel {
            get {
                return ResourceManager.GetString("ERR_1016_GW_NicModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1017) &apos;{0}&apos;タブ；NIC情報；ネットワークタイプ &apos;{1}&apos; と Profile設定 &apos;ワイヤレス (無線)&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1017_GW_NicType {
            get {
                return ResourceManager.GetString("ERR_1017_GW_NicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1021) &apos;{0}&apos;タブ；固定IP設定；IP アドレス；の個数： &apos;{1}&apos; が多すぎます；アダプタ：&apos;{2}&apos; をGuiへ表示できません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1021_STATIC_Count {
            get {
                return ResourceManager.GetString("ERR_1021_STATIC_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1022) &apos;{0}&apos;タブ；固定IP設定；IP アドレス；値： &apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1022_STATIC_IpAddress {
            get {
                return ResourceManager.GetString("ERR_1022_STATIC_IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1023) &apos;{0}&apos;タブ；固定IP設定；サブネットマスク；値： &apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1023_STATIC_SubnetMask {
            get {
                return ResourceManager.GetString("ERR_1023_STATIC_SubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1026) &apos;{0}&apos;タブ；NIC情報；モデル名： &apos;{1}&apos; と Profile設定 &apos;{2}&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1026_STATIC_NicModel {
            get {
                return ResourceManager.GetString("ERR_1026_STATIC_NicModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1027) &apos;{0}&apos;タブ；NIC情報；ネットワークタイプ &apos;{1}&apos; と Profile設定 &apos;ワイヤレス (無線)&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1027_STATIC_NicType {
            get {
                return ResourceManager.GetString("ERR_1027_STATIC_NicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1031) &apos;{0}&apos;タブ；DHCPサーバ IP アドレス；の個数： &apos;{1}&apos; が多すぎます；アダプタ：&apos;{2}&apos; をGuiへ表示できません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1031_DHCP_Count {
            get {
                return ResourceManager.GetString("ERR_1031_DHCP_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1032) &apos;{0}&apos;タブ；DHCPサーバ IP アドレス；値： &apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1032_DHCP_ServerIpAddress {
            get {
                return ResourceManager.GetString("ERR_1032_DHCP_ServerIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1033) &apos;{0}&apos;タブ；DHCPリースIP アドレス；値：&apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1033_DHCP_ClientIpAddress {
            get {
                return ResourceManager.GetString("ERR_1033_DHCP_ClientIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1036) &apos;{0}&apos;タブ；NIC情報；モデル名： &apos;{1}&apos; と Profile設定 &apos;{2}&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1036_DHCP_NicModel {
            get {
                return ResourceManager.GetString("ERR_1036_DHCP_NicModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1037) &apos;{0}&apos;タブ；NIC情報；ネットワークタイプ &apos;{1}&apos; と Profile設定 &apos;ワイヤレス (無線)&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1037_DHCP_NicType {
            get {
                return ResourceManager.GetString("ERR_1037_DHCP_NicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1041) &apos;{0}&apos;タブ；DNSサーバ IP アドレス；の個数： &apos;{1}&apos; が多すぎます；アダプタ：&apos;{2}&apos; をGuiへ表示できません に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1041_DNS_Count {
            get {
                return ResourceManager.GetString("ERR_1041_DNS_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1042) &apos;{0}&apos;タブ；DNSサーバ IP アドレス；値：&apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1042_DNS_IpAddress {
            get {
                return ResourceManager.GetString("ERR_1042_DNS_IpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1046) &apos;{0}&apos;タブ；NIC情報；モデル名 &apos;{1}&apos; と Profile設定 &apos;{2}&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1046_DNS_NicModel {
            get {
                return ResourceManager.GetString("ERR_1046_DNS_NicModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1047) &apos;{0}&apos;タブ；NIC情報；ネットワークタイプ &apos;{1}&apos; と Profile設定 &apos;ワイヤレス (無線)&apos; が異なります に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1047_DNS_NicType {
            get {
                return ResourceManager.GetString("ERR_1047_DNS_NicType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1111) &apos;{0}&apos;タブ；IE設定【LAN の設定】Automatically detect settings；値：&apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1111_IE_bAutoDetect {
            get {
                return ResourceManager.GetString("ERR_1111_IE_bAutoDetect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1112) &apos;{0}&apos;タブ；IE設定【LAN の設定】Use automatic configuration script；値：&apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1112_IE_bAutoConfigScript {
            get {
                return ResourceManager.GetString("ERR_1112_IE_bAutoConfigScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1113) &apos;{0}&apos;タブ；IE設定【LAN の設定】アドレス；値：&apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1113_IE_strAutoConfigScript {
            get {
                return ResourceManager.GetString("ERR_1113_IE_strAutoConfigScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1114) &apos;{0}&apos;タブ；IE設定【LAN の設定】プロキシ サーバー；値：&apos;{1}&apos; は間違った形式です に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1114_IE_bUseProxyForLan {
            get {
                return ResourceManager.GetString("ERR_1114_IE_bUseProxyForLan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1210) &apos;{0}&apos;タブ；反応調査；動作エラー：ホストの名前解決が失敗 (&apos;{1}&apos;) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1210_HostResolve {
            get {
                return ResourceManager.GetString("ERR_1210_HostResolve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1211) &apos;{0}&apos;タブ；反応調査；動作エラー：ゲートウェイからIPアドレスを取り出されません () に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1211_GIP_NoURL {
            get {
                return ResourceManager.GetString("ERR_1211_GIP_NoURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1212) &apos;{0}&apos;タブ；反応調査；動作エラー： &apos;{1}&apos;  がゲートウェイに対して到達できるIPアドレスが複数見つかれました に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1212_GIP_MultiIP {
            get {
                return ResourceManager.GetString("ERR_1212_GIP_MultiIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1213) &apos;{0}&apos;タブ；反応調査；動作エラー： &apos;{1}&apos;  がゲートウェイに対して到達できるIPアドレスが見つかれない に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1213_GIP_NoIP {
            get {
                return ResourceManager.GetString("ERR_1213_GIP_NoIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-1214) &apos;{0}&apos;タブ；反応調査；エラー：ゲートウェイから取り出されたIPアドレス &apos;{1}&apos; は ip.sn.cf 中のIPアドレス &apos;{2}&apos; と違います に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_1214_GIP_NotMatch {
            get {
                return ResourceManager.GetString("ERR_1214_GIP_NotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-2021 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_2021_PingFailed {
            get {
                return ResourceManager.GetString("ERR_2021_PingFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-2022) &apos;{0}&apos; タブ；TCP疎通確認；失敗に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERR_2022_TcpFailed {
            get {
                return ResourceManager.GetString("ERR_2022_TcpFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IntraNetCheck.chm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_HELP_NAME {
            get {
                return ResourceManager.GetString("FILE_HELP_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ERR-?    ) [&apos;{0}&apos;] を見つかりませんでした に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILE_HELP_NOT_FOUND {
            get {
                return ResourceManager.GetString("FILE_HELP_NOT_FOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon job_it_dokata {
            get {
                object obj = ResourceManager.GetObject("job_it_dokata", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap job_it_dokata_ico {
            get {
                object obj = ResourceManager.GetObject("job_it_dokata_ico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (MSG-4001 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4001_NIC_Loaded {
            get {
                return ResourceManager.GetString("MSG_4001_NIC_Loaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4002 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4002_NIC_Reloaded {
            get {
                return ResourceManager.GetString("MSG_4002_NIC_Reloaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4003 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4003_FORM_Loaded {
            get {
                return ResourceManager.GetString("MSG_4003_FORM_Loaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4004 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4004_FORM_Language {
            get {
                return ResourceManager.GetString("MSG_4004_FORM_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4005 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4005_FORM_IncorrectRexExp {
            get {
                return ResourceManager.GetString("MSG_4005_FORM_IncorrectRexExp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4006 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4006_FORM_OK {
            get {
                return ResourceManager.GetString("MSG_4006_FORM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4007 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4007_FORM_Success {
            get {
                return ResourceManager.GetString("MSG_4007_FORM_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4008 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4008_FORM_ExecConfirm {
            get {
                return ResourceManager.GetString("MSG_4008_FORM_ExecConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4008 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4008_FORM_Failed {
            get {
                return ResourceManager.GetString("MSG_4008_FORM_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4009 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4009_FORM_NoError {
            get {
                return ResourceManager.GetString("MSG_4009_FORM_NoError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4011 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4011_BTN_AnalysisFailed {
            get {
                return ResourceManager.GetString("MSG_4011_BTN_AnalysisFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4013 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4013_BTN_ProfileAddBefore {
            get {
                return ResourceManager.GetString("MSG_4013_BTN_ProfileAddBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4014 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4014_BTN_ProfileAddAfter {
            get {
                return ResourceManager.GetString("MSG_4014_BTN_ProfileAddAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4015 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4015_BTN_ProfileDeleteBefore {
            get {
                return ResourceManager.GetString("MSG_4015_BTN_ProfileDeleteBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4016 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4016_BTN_ProfileDeleteAfter {
            get {
                return ResourceManager.GetString("MSG_4016_BTN_ProfileDeleteAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4017 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4017_BTN_XmlSaveBefore {
            get {
                return ResourceManager.GetString("MSG_4017_BTN_XmlSaveBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4018 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4018_BTN_XmlSaveAfter {
            get {
                return ResourceManager.GetString("MSG_4018_BTN_XmlSaveAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4019 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4019_BTN_MoveAdminScreen {
            get {
                return ResourceManager.GetString("MSG_4019_BTN_MoveAdminScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4021 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4021_BTN_SaveAsFilter {
            get {
                return ResourceManager.GetString("MSG_4021_BTN_SaveAsFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4022 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4022_BTN_SaveAsTitle {
            get {
                return ResourceManager.GetString("MSG_4022_BTN_SaveAsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4023 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4023_BTN_SaveAsAfter {
            get {
                return ResourceManager.GetString("MSG_4023_BTN_SaveAsAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4031 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4031_BTN_ImportFilter {
            get {
                return ResourceManager.GetString("MSG_4031_BTN_ImportFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4032 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4032_BTN_ImportTitle {
            get {
                return ResourceManager.GetString("MSG_4032_BTN_ImportTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4033 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4033_BTN_ImportAfter {
            get {
                return ResourceManager.GetString("MSG_4033_BTN_ImportAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4041 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4041_BTN_NicClipBefore {
            get {
                return ResourceManager.GetString("MSG_4041_BTN_NicClipBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4042 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4042_BTN_NicClipAfter {
            get {
                return ResourceManager.GetString("MSG_4042_BTN_NicClipAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4043 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4043_BTN_MainClipBefore {
            get {
                return ResourceManager.GetString("MSG_4043_BTN_MainClipBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4044 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4044_BTN_MainClipAfter {
            get {
                return ResourceManager.GetString("MSG_4044_BTN_MainClipAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4051 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4051_BTN_ImportBefore {
            get {
                return ResourceManager.GetString("MSG_4051_BTN_ImportBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4052 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4052_BTN_ImportAfter {
            get {
                return ResourceManager.GetString("MSG_4052_BTN_ImportAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4053 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4053_BTN_FailedDeskFolder {
            get {
                return ResourceManager.GetString("MSG_4053_BTN_FailedDeskFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4054 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4054_BTN_TryDeskFolder {
            get {
                return ResourceManager.GetString("MSG_4054_BTN_TryDeskFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4055 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4055_BTN_FailedDeskFile {
            get {
                return ResourceManager.GetString("MSG_4055_BTN_FailedDeskFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4056 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4056_BTN_TryDeskFile {
            get {
                return ResourceManager.GetString("MSG_4056_BTN_TryDeskFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4061 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4061_BTN_GlobalIp {
            get {
                return ResourceManager.GetString("MSG_4061_BTN_GlobalIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4062 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4062_BTN_AccessInternet {
            get {
                return ResourceManager.GetString("MSG_4062_BTN_AccessInternet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4071 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4071_BTN_ProfileSaveBefore {
            get {
                return ResourceManager.GetString("MSG_4071_BTN_ProfileSaveBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4072 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4072_BTN_ProfileSaveAfter {
            get {
                return ResourceManager.GetString("MSG_4072_BTN_ProfileSaveAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4081 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4081_BTN_InternetStarted {
            get {
                return ResourceManager.GetString("MSG_4081_BTN_InternetStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4082 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4082_BTN_InternetEnded {
            get {
                return ResourceManager.GetString("MSG_4082_BTN_InternetEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4083 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4083_BTN_IntraStarted {
            get {
                return ResourceManager.GetString("MSG_4083_BTN_IntraStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4084 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4084_BTN_IntraEnded {
            get {
                return ResourceManager.GetString("MSG_4084_BTN_IntraEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4101 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4101_IE11_AutoDetect {
            get {
                return ResourceManager.GetString("MSG_4101_IE11_AutoDetect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4102 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4102_IE11_UseAutoScript {
            get {
                return ResourceManager.GetString("MSG_4102_IE11_UseAutoScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4103 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4103_IE11_AutoAddress {
            get {
                return ResourceManager.GetString("MSG_4103_IE11_AutoAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4104 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4104_IE11_UseProxy {
            get {
                return ResourceManager.GetString("MSG_4104_IE11_UseProxy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4131 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4131_NIC_Name {
            get {
                return ResourceManager.GetString("MSG_4131_NIC_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4132 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4132_NIC_Desc {
            get {
                return ResourceManager.GetString("MSG_4132_NIC_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4133 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4133_NIC_Type {
            get {
                return ResourceManager.GetString("MSG_4133_NIC_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4134 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4134_NIC_Speed {
            get {
                return ResourceManager.GetString("MSG_4134_NIC_Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4135 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4135_NIC_MacAddr {
            get {
                return ResourceManager.GetString("MSG_4135_NIC_MacAddr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4151 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4151_NIC_IpAddr {
            get {
                return ResourceManager.GetString("MSG_4151_NIC_IpAddr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4152 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4152_NIC_IpMask {
            get {
                return ResourceManager.GetString("MSG_4152_NIC_IpMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4201 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4201_FIELD_Value {
            get {
                return ResourceManager.GetString("MSG_4201_FIELD_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4202 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4202_FIELD_Profile {
            get {
                return ResourceManager.GetString("MSG_4202_FIELD_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4203 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4203_FIELD_File {
            get {
                return ResourceManager.GetString("MSG_4203_FIELD_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (MSG-4204 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MSG_4204_FIELD_Item {
            get {
                return ResourceManager.GetString("MSG_4204_FIELD_Item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (OK-8021 など) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string OK_8021_PingSuccess {
            get {
                return ResourceManager.GetString("OK_8021_PingSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (OK-8022) &apos;{0}&apos; タブ；TCP疎通確認；成功 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string OK_8022_TcpSuccess {
            get {
                return ResourceManager.GetString("OK_8022_TcpSuccess", resourceCulture);
            }
        }
    }
}
