/*
 * Main window of a network-configuration checker. Load builds one radio button per profile in the
 * XML config, then takes a snapshot of the Internet Explorer options and the network interfaces.
 * Analyze compares the snapshot with the checked profile. The intranet and internet buttons ping
 * and open TCP connections to the profile's lists of hosts, and the global IP button fetches the
 * address from a URL. The handlers share gCfg, gRadioButtons, glstNinfo and gIeSetting.
 * getXmlProfile maps the checked button's index into gCfg.lstXmls, and reload and import simply
 * rerun the Load handler to rebuild all of that state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IntraNetCheck
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// ネットワークインターフェース一覧
        /// Network Interfaces
        /// </summary>
        List<NInfo> glstNinfo = new List<NInfo>();
        /// <summary>
        /// Internet Explorerの設定
        /// IE11 Options
        /// </summary>
        IESetting gIeSetting = new IESetting();
        /// <summary>
        /// 設定ファイル格納先クラス
        /// xml config
        /// </summary>
        XmlConfig gCfg = new XmlConfig();
        /// <summary>
        /// ラジオボタン例
        /// Radio Button 
        /// </summary>
        System.Windows.Forms.RadioButton[] gRadioButtons;

        /// <summary>
        /// フォーム画面名称の先頭部分
        /// Set Title Name
        /// </summary>
        string gStrTitleHead = string.Empty;

        /// <summary>
        /// Only builds the controls. ComponentResourceManager applies resources for the thread's
        /// current UI culture at this point, which is why the language switch constructs a fresh
        /// instance instead of relabelling this one.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also called directly by reload, edit and import handlers, so every step here must be
        /// repeatable: the title guard, the button rebuild and the fresh reads of the config, IE
        /// options and NICs all exist so a rerun gives the same result as a first load.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // バージョン情報取
            FileVersionInfo ver =
                System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // タイトルバーに表示する文言
            var strAppName = Path.GetFileName(Application.ExecutablePath);
            // Removes ".exe" wherever it occurs, case-sensitively: "IntraNetCheck.exe" becomes
            // "IntraNetCheck", while "APP.EXE" is left unchanged.
            strAppName = strAppName.Replace(".exe", string.Empty);

            var strAppVersion = ver.ProductVersion;
            Regex regex = new Regex(@"(\d+\.\d+\.\d+)\.\d+", RegexOptions.IgnoreCase);
            MatchCollection mc = regex.Matches(strAppVersion);
            if (mc.Count > 0)
            {
                strAppVersion = mc[0].Groups[1].Value;
            }

            // The prefix is also stored so child forms and the About box can show the same name
            // and version before their own title.
            gStrTitleHead = strAppName + Param.Space + strAppVersion + " - ";
            // Without this check every rerun of Load would prepend the prefix again, giving "App
            // 1.2.3 - App 1.2.3 - ...".
            if (this.Text.IndexOf(gStrTitleHead) < 0)
            {
                this.Text = gStrTitleHead + this.Text;
            }

            //ダミーを削除
            panelNet.Controls.Remove(rdDummy);

            // Must run before anything reads cmbLanguage.Text, because the language switch later
            // decides by that text.
            InitIdentLanguage();
            // Replaces gCfg wholesale, so any in-memory changes from the temporary profile edit or
            // the config-open dialog are dropped whenever Load reruns.
            gCfg = clsFunc.XmlLoadSetting2();
            // The hash text is refreshed on each Load so it matches the file that was just loaded.
            txtMd5.Text = clsFunc.XmlGetMd5();

            //古いラジオボタンを削除しUIを空ける
            if (gRadioButtons != null)
            {
                // Old buttons are removed and disposed before new ones are built; otherwise a
                // rerun would stack a second set in the panel. The previous selection is lost with
                // them.
                for (int i = 0; i < gRadioButtons.Length; i++)
                {
                    panelNet.Controls.Remove(gRadioButtons[i]);
                    gRadioButtons[i].Dispose();
                }
            }

            //新しいラジオボタンを作成し、UIに開けた場所に追加
            gRadioButtons = clsFunc.InitRadioButtons(gCfg.lstXmls);
            // When InitRadioButtons yields null the panel stays empty and getXmlProfile later
            // returns null, so every check button does nothing.
            if (gRadioButtons != null) panelNet.Controls.AddRange(gRadioButtons);

            this.ResumeLayout();

            // IE設定とネットワークインターフェースの読み込み
            gIeSetting.ReadIE11Options();
            // All later checks work on this snapshot, not on live adapter state; a changed network
            // is seen only after Reload.
            glstNinfo = NInfo.ReadNetworkInterfaces();

            // This is the status text the language switch later overwrites on the new form.
            txtOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4001_NIC_Loaded);

            //初期フォーカス
            this.ActiveControl = btnAnalyze;
        }

        /// <summary>
        /// フォームロード時アプリケーションロケール言語がコンボボックスに初期化されない不具合対策
        /// </summary>
        private void InitIdentLanguage()
        {
            // Only fills an empty combo, so a language already chosen or set by resources is kept.
            // A culture name such as "ja" or "ja-JP" selects Japanese; any other, e.g. "en-US" or
            // "de-DE", selects English.
            if(cmbLanguage.Text == string.Empty)
            {
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("ja"))
                {
                    cmbLanguage.Text = "Japanese";
                }
                else
                {
                    cmbLanguage.Text = "English";
                }
            }
        }

        /// <summary>
        /// フォーム終了時にアプリケーションを終了する。
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
           // Closing any main form ends the whole app. This includes a form hidden by a language
           // switch. Application.Exit itself closes every form with ApplicationExitCall, and
           // Mono's Exit doesn't guard against being called again from here.
           if (e.CloseReason != CloseReason.ApplicationExitCall)
           {
              Application.Exit();
           }
        }

        /// <summary>
        /// Rerunning Load takes a new NIC and IE snapshot and rebuilds the profile buttons; the old
        /// result is cleared because it described the previous snapshot.
        /// </summary>
        private void btnReload_Click(object sender, EventArgs e)
        {
            //Load割込み実行
            frmMain_Load(sender, e);
            txtOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4002_NIC_Reloaded);
            txtResult.Text = string.Empty;
        }
        /// <summary>
        /// Needs a checked profile; results appear in the order of the checks below: IE settings,
        /// gateway, DNS, DHCP, then static IP.
        /// </summary>
        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            XmlProfile xmlProfile = getXmlProfile();
            if (xmlProfile == null)
            {
                return;
            }

            // 最初に判定処理を実行する
            // 稼動中のインターフェースのリスト
            List<NInfo> lstUpNinfo = new List<NInfo>();
            // Find only "status = UP" iface.
            foreach (var iface in glstNinfo)
            {
                // Status is matched case-insensitively ("up" and "Up" pass) but the type names are
                // compared exactly, so only the spellings "Loopback" and "Tunnel" are excluded.
                if (iface.strStatus.ToUpper() == "UP"
                    && iface.strType != "Loopback"
                    && iface.strType != "Tunnel")
                {
                    //Loopback、Tunnelアダプタを除外して、クライアントが接続できているネットワークのみ
                    lstUpNinfo.Add(iface);
                }
            }

            //エラーメッセージ
            List<ErrorMessage> lstError = new List<ErrorMessage>();

            //【IE11固有】自動構成スクリプト、プロキシサーバ設定
            lstError.AddRange(clsCheck.CheckIeSetting(xmlProfile.ieSetting, gIeSetting));

            //デフォルトゲートウェイ
            lstError.AddRange(clsCheck.CheckGateway(lstUpNinfo, xmlProfile));

            //DNSサーバ
            lstError.AddRange(clsCheck.CheckDns(lstUpNinfo, xmlProfile));

            //DHCPサーバ、DHCP有効/無効
            lstError.AddRange(clsCheck.CheckDhcp(lstUpNinfo, xmlProfile));

            //固定IP、すべてのIPアドレスの一致検証
            lstError.AddRange(clsCheck.CheckStaticIp(lstUpNinfo, xmlProfile));

            //解析結果出力
            outputTxtResult(lstError);
        }

        /// <summary>
        /// 検査結果表示。
        /// </summary>
        /// <param name="lstError">検査結果リスト</param>
        private void outputTxtResult(List<ErrorMessage> lstError)
        {
            // Messages are concatenated with nothing added between them. An empty list, or one
            // whose messages are all empty, shows the no-error text instead.
            txtResult.Text = string.Empty;
            foreach (var objItem in lstError)
            {
                txtResult.Text += objItem.getErrorMessage();
            }
            if (txtResult.Text == string.Empty)
            {
                txtResult.Text = Properties.Resources.MSG_4009_FORM_NoError;
            }
        }

        /// <summary>
        /// Confirms first, then runs every ping and then every TCP test one after another on the UI
        /// thread, so the window does not respond until the last test returns. Because the
        /// confirmation comes before the profile lookup, with no profile checked the user confirms
        /// and only the failure status appears.
        /// </summary>
        private void btnInternet_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                Properties.Resources.MSG_4062_BTN_AccessInternet
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                ,MessageBoxIcon.Question
            );

            if(result == DialogResult.No)
            {
                return;
            }

            // エラーメッセージ
            List<ErrorMessage> aryError = new List<ErrorMessage>();

            XmlProfile xmlProfile = getXmlProfile();
            if (xmlProfile == null)
            {
                return;
            }
            // The Inet_ defaults from Param are passed along with each entry's own port and
            // timeout values.
            ClsAccessTest config = xmlProfile.InternetButton;

            // 前置き
            aryError.Add(new ErrorMessage(Properties.Resources.MSG_4081_BTN_InternetStarted));

            // pingサーバのリストを順番にpingサーバへping
            for (int i = 0; i < config.lstPingConfig.Count; i++)
            {
                PingConfig pingConfig = config.lstPingConfig[i];
                aryError.Add(clsCheck.testPing(pingConfig.txtPingUrl, pingConfig.IntPingTimeout, Param.Inet_DEFAULT_TIMEOUT));
            }

            // TCP接続先のリストを順番に接続
            for (int i = 0; i < config.lstTcpConfig.Count; i++)
            {
                TcpConfig tcpConfig = config.lstTcpConfig[i];
                aryError.Add(clsCheck.testTcpAccess(tcpConfig.txtTcpUrl, tcpConfig.IntTcpPort, tcpConfig.IntTcpTimeout, Param.Inet_DEFAULT_PORT, Param.Inet_DEFAULT_TIMEOUT));
            }
            // Because the start and end markers are always added, outputTxtResult never falls back
            // to the no-error text for this test.
            txtOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4082_BTN_InternetEnded);

            //後置追加
            aryError.Add(new ErrorMessage(Properties.Resources.MSG_4082_BTN_InternetEnded));

            //解析結果出力
            outputTxtResult(aryError);
        }

        /// <summary>
        /// Same flow as the internet test, but with the profile's IntraButton lists and the Intra_
        /// defaults; it shows the same confirmation resource as the internet button.
        /// </summary>
        private void BtnIntra_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                Properties.Resources.MSG_4062_BTN_AccessInternet
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
            );
            if (result == DialogResult.No)
            {
                return;
            }
            // エラーメッセージ
            List<ErrorMessage> aryError = new List<ErrorMessage>();

            XmlProfile xmlProfile = getXmlProfile();
            if (xmlProfile == null)
            {
                return;
            }
            ClsAccessTest config = xmlProfile.IntraButton;

            // 前置き
            aryError.Add(new ErrorMessage(Properties.Resources.MSG_4083_BTN_IntraStarted));

            // pingサーバのリストを順番にpingサーバへping
            for (int i = 0; i < config.lstPingConfig.Count; i++)
            {
                PingConfig pingConfig = config.lstPingConfig[i];
                aryError.Add(clsCheck.testPing(pingConfig.txtPingUrl, pingConfig.IntPingTimeout, Param.Intra_DEFAULT_TIMEOUT));
            }

            // TCP接続先のリストを順番に接続
            for (int i = 0; i < config.lstTcpConfig.Count; i++)
            {
                TcpConfig tcpConfig = config.lstTcpConfig[i];
                aryError.Add(clsCheck.testTcpAccess(tcpConfig.txtTcpUrl, tcpConfig.IntTcpPort, tcpConfig.IntTcpTimeout, Param.Intra_DEFAULT_PORT, Param.Intra_DEFAULT_TIMEOUT));
            }

            // 後置き
            aryError.Add(new ErrorMessage(Properties.Resources.MSG_4084_BTN_IntraEnded));

            txtOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4084_BTN_IntraEnded);

            //解析結果出力
            outputTxtResult(aryError);

            
        }

        /// <summary>
        /// Application.Exit closes every form with ApplicationExitCall, so frmMain_FormClosing does
        /// not call Exit again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The main window is hidden while the modal NIC form is open and shown again when it
        /// closes.
        /// </summary>
        private void btnNicInfo_Click(object sender, EventArgs e)
        {
            //メイン画面を隠す
            this.Hide();

            // 子画面
            frmSubNic frm = new frmSubNic();

            //タイトルの先頭に共通部分を付ける
            frm.Text = gStrTitleHead + frm.Text;

            //情報共有
            frm.gIeSetting = gIeSetting;
            // The child receives this form's current snapshot, so it shows what was read at the
            // last Load or Reload, not a fresh reading.
            frm.glstNinfo = glstNinfo;

            // Set before ShowDialog so the text is already visible when the form opens.
            frm.lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4003_FORM_Loaded);

            // モーダル表示
            frm.ShowDialog();
            
            //終了後再開
            this.Show();
        }

        /// <summary>
        /// 言語コンボボックスを切り替え、日本語と英語の表記を切り替える
        /// </summary>
        private void btnChangeLang_Click(object sender, EventArgs e)
        {
            // Any text other than "Japanese", including an empty or edited combo, switches to
            // English. CreateSpecificCulture turns "ja" into a specific culture such as ja-JP, and
            // the UI culture is set too so resource lookups follow it.
            if (cmbLanguage.Text == "Japanese")
            {
                // ロケールを日本語に変更
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja");
                System.Threading.Thread.CurrentThread.CurrentUICulture =
                    System.Threading.Thread.CurrentThread.CurrentCulture;
            }
            else
            {
                // ロケールを英語に変更
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en");
                System.Threading.Thread.CurrentThread.CurrentUICulture =
                    System.Threading.Thread.CurrentThread.CurrentCulture;
            }

            //切り替えた言語で画面を新たに表示
            frmMain frm = new frmMain();
            // The new form is built after the culture change, so its controls load the new
            // language's resources. Show raises its Load, and this form is only hidden; it stays
            // alive because Application.Run owns it, and closing the new form exits the whole app
            // through FormClosing.
            frm.Show();
            this.Hide();
            // Load has already run during Show, so this replaces the NIC-loaded status with the
            // language-changed message.
            frm.txtOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4004_FORM_Language);
        }

        /// <summary>
        /// Confirms, hides this window while the modal XML editor is open, then reloads through
        /// btnReload_Click so the profile buttons reflect the file the editor may have changed, and
        /// shows the window again.
        /// </summary>
        private void btnEditXml_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                Properties.Resources.MSG_4019_BTN_MoveAdminScreen
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
            );

            if(result == DialogResult.No)
            {
                return;
            }

            // 子画面
            this.Hide();
            var childForm = new frmSubEditXml();
            childForm.lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4003_FORM_Loaded);
            childForm.ShowDialog();
            //frmMainのComboboxのみ、子画面のXmlから更新
            btnReload_Click(sender, e);
            this.Show();
        }

        /// <summary>
        /// 診断内容をクリップボードに出力
        /// </summary>
        /// <param name="sender">イベントトリガ</param>
        /// <param name="e">イベント固有情報</param>
        private void btnCopyClipboard_Click(object sender, EventArgs e)
        {
            // Builds a text report, one "label:" line followed by its value for each section, and
            // puts it on the clipboard. Clipboard.SetText rejects an empty string; that cannot
            // happen here because the text always starts with "Title:".
            DialogResult result = MessageBox.Show(
                Properties.Resources.MSG_4043_BTN_MainClipBefore
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
            );

            if (result == DialogResult.No)
            {
                return;
            }
            var strIeOptions = gIeSetting.getClipboardText();
            var strNInfo = NInfo.getClipboardText(glstNinfo);
            // When no profile is checked, getXmlProfile also writes its failure status, and the
            // null name concatenates as an empty string.
            var profile = getXmlProfile();
            string profileName = null;
            if (profile != null)
            {
                profileName = profile.strSetName;
            }
            
            //クリップボードコピー（改行タブコード込み）
            System.Windows.Forms.Clipboard.SetText(
                   "Title:" + Param.vbCrLf + this.Text + Param.vbCrLf 
                 + lblMd5.Text + ":" + Param.vbCrLf + txtMd5.Text + Param.vbCrLf
                 + lblGlobalIp.Text + ":" + Param.vbCrLf + txtGlobalIp.Text + Param.vbCrLf
                 + lnkProfile.Text + ":" + Param.vbCrLf + profileName + Param.vbCrLf
                 + lblResult.Text + ":" + Param.vbCrLf + txtResult.Text + Param.vbCrLf + Param.vbCrLf
                 + btnNicInfo.Text + ":" + Param.vbCrLf + strIeOptions + strNInfo
            );

            txtOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4044_BTN_MainClipAfter);

        }

        /// <summary>
        /// Copies the config file of the same name from the desktop over the one in the config
        /// directory, then reruns Load so buttons, hash and snapshots come from the new file.
        /// File.Copy errors such as a locked file are not caught here and propagate out of the
        /// handler.
        /// </summary>
        private void btnCopyFromDesktop_Click(object sender, EventArgs e)
        {
            //コピー先の設定ファイル
            string strDestFile = XmlConfig.GetXmlConfigDir() + "\\" + Param.STR_XML_CONFIG_FILE;

            // デスクトップフォルダ
            var strDeskDir = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            var strDeskFile = strDeskDir + "\\" + Param.STR_XML_CONFIG_FILE;

            DialogResult result= MessageBox.Show(
                Properties.Resources.MSG_4051_BTN_ImportBefore
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
            );

            if (result == DialogResult.No)
            {
                return;
            }

            if (!System.IO.Directory.Exists(strDeskDir))
            {
                MessageBox.Show(Properties.Resources.MSG_4053_BTN_FailedDeskFolder + Param.vbCrLf + Properties.Resources.MSG_4054_BTN_TryDeskFolder
                    , Properties.Resources.MSG_4008_FORM_Failed
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }

            if (!System.IO.File.Exists(strDeskFile))
            {
                MessageBox.Show(Properties.Resources.MSG_4055_BTN_FailedDeskFile + Param.vbCrLf + "("
                    + Properties.Resources.MSG_4203_FIELD_File + Param.STR_XML_CONFIG_FILE + ")"
                    + "\r\n\r\n"
                    + Properties.Resources.MSG_4056_BTN_TryDeskFile
                    , Properties.Resources.MSG_4008_FORM_Failed
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }
            // When the desktop and the config directory are the same path nothing is copied and no
            // message is shown. The comparison is an exact string comparison, so the same folder
            // written with different case or separators is not detected.
            if (strDeskFile == strDestFile)
            {
                return;
            }

            System.IO.File.Copy(strDeskFile, strDestFile, true);

            MessageBox.Show(Properties.Resources.MSG_4052_BTN_ImportAfter, Properties.Resources.MSG_4007_FORM_Success
                , MessageBoxButtons.OK
                , MessageBoxIcon.Information);

            //フォームロード再回し。フォーム終了でない。
            frmMain_Load(sender, e);
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the full window title, including the name and version prefix, to the About box.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSubAbout childForm = new frmSubAbout();
            childForm.strAppName = this.Text;
            childForm.ShowDialog();
        }

        private void exitXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The help file name is relative, so it resolves against the current directory. Its
        /// existence is checked only when that directory is not inside the system folder, compared
        /// without case, so running from e.g. "c:\windows\system32" skips the check and calls
        /// ShowHelp directly.
        /// </summary>
        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strHelpFile = Properties.Resources.FILE_HELP_NAME;

            //実行場所がWindowsのシステムディレクトリでなければチェック
            var strWinPath = Environment.GetFolderPath(Environment.SpecialFolder.System);
            var strNowPath = Directory.GetCurrentDirectory();

            if (strNowPath.IndexOf(strWinPath, StringComparison.OrdinalIgnoreCase) < 0
                && !File.Exists(strHelpFile))
            {
                MessageBox.Show(Properties.Resources.FILE_HELP_NOT_FOUND + Param.vbCrLf
                    + "(" + strHelpFile + ")");
                return;
            }

            Help.ShowHelp(this, Properties.Resources.FILE_HELP_NAME);
        }

        /// <summary>
        /// Radioボタンで選んだ設定情報を確認する
        /// </summary>
        private void LnkProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike getXmlProfile this loop does not break, so if several buttons were checked
            // the last one would be used.
            int intSelIdx = -1;

            // どのラジオボタンを選んでいるか判定処理
            for (int i = 0; i < gRadioButtons.Length; i++)
            {
                if (gRadioButtons[i].Checked == true)
                {
                    intSelIdx = i;
                }
            }

            // 選んでなければ以降処理しない
            // An import leaves the buttons as they were, so a checked button can lie past the
            // imported profiles; as in getXmlProfile, nothing is opened then.
            if (intSelIdx < 0 || intSelIdx >= gCfg.lstXmls.Count)
            {
                return;
            }

            // 一時編集画面
            frmSubEditProfile childForm = new frmSubEditProfile();
            // The dialog edits the profile held in gCfg and its result is stored back in the same
            // slot; nothing is written to disk, so the edit lasts only until the next Load reloads
            // gCfg.
            childForm.gProfile = gCfg.lstXmls[intSelIdx];
            childForm.Text = childForm.Text + Param.Space + "(Temporary Edit)";
            // Appends the config-wide default regex and URL to the labels so the editor can see
            // what applies when the profile's own fields are blank.
            childForm.lblDefaultGlobalIpReg.Text += gCfg.txtGlobalIpReg;
            childForm.lblDefaultGlobalUrl.Text += gCfg.txtGlobalUrl;
            childForm.ShowDialog();

            gCfg.lstXmls[intSelIdx] = childForm.gProfile;
        }

        /// <summary>
        /// The profile's URL and regex override the config-wide defaults only when they are
        /// non-blank after Trim, and the untrimmed value is then used. E.g. a profile URL of "  "
        /// falls back to gCfg.txtGlobalUrl.
        /// </summary>
        private void BtnGlobalIp_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                    Properties.Resources.MSG_4062_BTN_AccessInternet
                    , Properties.Resources.MSG_4008_FORM_ExecConfirm
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question
                );

            if (result == DialogResult.No)
            {
                return;
            }

            XmlProfile profile = getXmlProfile();
            if (profile == null)
            {
                return;
            }
            //初期化
            string strGlobalUrl = gCfg.txtGlobalUrl;
            //アクティブProfileに入力があれば上書き
            if (profile.txtGlobalUrl.Trim() != string.Empty)
            {
                strGlobalUrl = profile.txtGlobalUrl;
            }
            string strGlobalIpReg = gCfg.txtGlobalIpReg;
            //アクティブProfileに入力があれば上書き
            if (profile.txtGlobalIpReg.Trim() != string.Empty)
            {
                strGlobalIpReg = profile.txtGlobalIpReg;
            }

            // With no usable URL anywhere, the error is shown in the IP box in red and txtResult
            // keeps its previous content.
            if (strGlobalUrl.Trim() == "")
            {
                txtGlobalIp.Text = Properties.Resources.ERR_1211_GIP_NoURL;
                txtGlobalIp.ForeColor = Color.Red;
                return;
            }

            //Global IP取得URLへアクセス
            TcpAccessInfo objGlobalIpUrl = new TcpAccessInfo(strGlobalUrl);
            objGlobalIpUrl.setHttpsProtocol();
            GlobalIpUrlCheckResult GlobalIpResult = objGlobalIpUrl.AnalyzeGlobalipUrl();

            //Global IPを表示。エラーなら赤色
            string strGlobalIp = GlobalIpResult.strFirstGlobalIp;
            // The first address is shown even on error; only the colour, red or blue, tells the
            // two cases apart.
            txtGlobalIp.Text = strGlobalIp;
            if (GlobalIpResult.boolError == true)
            {
                txtGlobalIp.ForeColor = Color.Red;
            }
            else
            {
                txtGlobalIp.ForeColor = Color.Blue;
            }

            //正規表現が設定されている時のみ比較する
            if (strGlobalIpReg != "")
            {
                if (clsFunc.IsRegExp(strGlobalIpReg))
                {
                    List<ErrorMessage> lstGlobalIp = new List<ErrorMessage>();

                    if (Regex.IsMatch(strGlobalIp, strGlobalIpReg))
                    {
                        //正規表現に設定されている表現と、
                        //Webサーバが返してくるグローバルIPアドレス情報が一致しています
                        lstGlobalIp.Add(new ErrorMessage(Properties.Resources.MSG_4061_BTN_GlobalIp, strGlobalIp, strGlobalIpReg));
                    }
                    else
                    {
                        //Webサーバが返してくるグローバルIPアドレス情報と、正規表現に設定されている表現とが一致しなかった
                        lstGlobalIp.Add(new ErrorMessage(Properties.Resources.ERR_1214_GIP_NotMatch, strGlobalIp, strGlobalIpReg));
                    }
                    outputTxtResult(lstGlobalIp);

                }
            }
        }

        /// <summary>
        /// 画面で選択されているプロファイルを取得
        /// </summary>
        private XmlProfile getXmlProfile()
        {
            //画面表示上、チェックを入れているラジオボタンの位置
            int intSelIdx = -1;

            // Button i stands for gCfg.lstXmls[i] because InitRadioButtons builds the buttons from
            // that list. The first checked button wins.
            if (gRadioButtons == null)
            {
                return null;
            }

            // どのラジオボタンを選んでいるか判定処理
            for (int i = 0; i < gRadioButtons.Length; i++)
            {
                if (gRadioButtons[i].Checked == true)
                {
                    intSelIdx = i;
                    break; // 0から始まって、順に選ばれているかどうか確認するので、ここで終了。
                }
            }

            // The upper bound covers a gCfg replaced by the open dialog while the buttons still
            // came from the earlier list. Unlike most status messages, the failure text goes to
            // lblOutput rather than txtOutput.
            if (intSelIdx < 0 || intSelIdx >= gCfg.lstXmls.Count)
            {
                // ラジオボタンを1つも選んでいない can't exec analysis.
                lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4011_BTN_AnalysisFailed);
                return null;
            }

            return gCfg.lstXmls[intSelIdx];
        }

        private void openToolStripMenuItem_Click(
            object sender,
            EventArgs e
        ) {
            // Replaces gCfg with whatever the dialog returns, without rebuilding the radio buttons
            // or the hash box.
            gCfg = clsFunc.OpenConfigFile();
            return;
        }

        /// <summary>
        /// ファイルメニューの「Xmlを編集」ダイアログを開く
        /// </summary>
        private void editConfigEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as btnEditXml_Click; this menu item is the entry point wired in the
            // designer.
            DialogResult result = MessageBox.Show(
                Properties.Resources.MSG_4019_BTN_MoveAdminScreen
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
            );

            if (result == DialogResult.No)
            {
                return;
            }

            // 子画面
            this.Hide();
            var childForm = new frmSubEditXml();
            childForm.lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4003_FORM_Loaded);
            childForm.ShowDialog();
            //frmMainのComboboxのみ、子画面のXmlから更新
            btnReload_Click(sender, e);
            this.Show();
        }

        /// <summary>
        /// ファイルメニューの「デスクトップからインポート」にてXmlファイル読み込み
        /// </summary>
        private void importFromDesktopDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //コピー先の設定ファイル
            string strDestFile = XmlConfig.GetXmlConfigDir() + "\\" + Param.STR_XML_CONFIG_FILE;

            // デスクトップフォルダ
            var strDeskDir = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            var strDeskFile = strDeskDir + "\\" + Param.STR_XML_CONFIG_FILE;

            DialogResult result = MessageBox.Show(
                Properties.Resources.MSG_4051_BTN_ImportBefore
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
            );

            if (result == DialogResult.No)
            {
                return;
            }

            if (!System.IO.Directory.Exists(strDeskDir))
            {
                MessageBox.Show(Properties.Resources.MSG_4053_BTN_FailedDeskFolder + Param.vbCrLf + Properties.Resources.MSG_4054_BTN_TryDeskFolder
                    , Properties.Resources.MSG_4008_FORM_Failed
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }

            if (!System.IO.File.Exists(strDeskFile))
            {
                MessageBox.Show(Properties.Resources.MSG_4055_BTN_FailedDeskFile + Param.vbCrLf + "("
                    + Properties.Resources.MSG_4203_FIELD_File + Param.STR_XML_CONFIG_FILE + ")"
                    + "\r\n\r\n"
                    + Properties.Resources.MSG_4056_BTN_TryDeskFile
                    , Properties.Resources.MSG_4008_FORM_Failed
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }

            if (strDeskFile == strDestFile)
            {
                return;
            }

            System.IO.File.Copy(strDeskFile, strDestFile, true);

            MessageBox.Show(Properties.Resources.MSG_4052_BTN_ImportAfter
                , Properties.Resources.MSG_4007_FORM_Success
                , MessageBoxButtons.OK
                , MessageBoxIcon.Information);

            //設定を再読み込み。フォーム終了でない。
            frmMain_Load(sender, e);
        }

        /// <summary>
        /// Only gCfg changes: the radio buttons keep the labels built from the earlier config while
        /// selection indexes into the imported list, and the next Load replaces gCfg from the saved
        /// file again.
        /// </summary>
        private void importConfigIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null means the dialog was cancelled or the file did not load: the config that was
            // there stays.
            gCfg = clsFunc.OpenConfigFile() ?? gCfg;
            return;
        }

        /// <summary>
        /// The desktop import wired to the File menu; it repeats the copy, guard and reload steps
        /// of btnCopyFromDesktop_Click.
        /// </summary>
        private void copyFromDesktopDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //コピー先の設定ファイル
            string strDestFile = XmlConfig.GetXmlConfigDir() + "\\" + Param.STR_XML_CONFIG_FILE;

            // デスクトップフォルダ
            var strDeskDir = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            var strDeskFile = strDeskDir + "\\" + Param.STR_XML_CONFIG_FILE;

            DialogResult result = MessageBox.Show(
                Properties.Resources.MSG_4051_BTN_ImportBefore
                , Properties.Resources.MSG_4008_FORM_ExecConfirm
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
            );

            if (result == DialogResult.No)
            {
                return;
            }

            if (!System.IO.Directory.Exists(strDeskDir))
            {
                MessageBox.Show(Properties.Resources.MSG_4053_BTN_FailedDeskFolder + Param.vbCrLf + Properties.Resources.MSG_4054_BTN_TryDeskFolder
                    , Properties.Resources.MSG_4008_FORM_Failed
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }

            if (!System.IO.File.Exists(strDeskFile))
            {
                MessageBox.Show(Properties.Resources.MSG_4055_BTN_FailedDeskFile + Param.vbCrLf + "("
                    + Properties.Resources.MSG_4203_FIELD_File + Param.STR_XML_CONFIG_FILE + ")"
                    + "\r\n\r\n"
                    + Properties.Resources.MSG_4056_BTN_TryDeskFile
                    , Properties.Resources.MSG_4008_FORM_Failed
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error);
                return;
            }
            // An exact string match only, so the same folder written differently is not caught and
            // File.Copy would then copy the file onto itself.
            if (strDeskFile == strDestFile)
            {
                return;
            }

            System.IO.File.Copy(strDeskFile, strDestFile, true);

            MessageBox.Show(Properties.Resources.MSG_4052_BTN_ImportAfter, Properties.Resources.MSG_4007_FORM_Success
                , MessageBoxButtons.OK
                , MessageBoxIcon.Information);

            //フォームロード再回し。フォーム終了でない。
            frmMain_Load(sender, e);
        }
    }
}
