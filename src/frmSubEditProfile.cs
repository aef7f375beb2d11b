/*
 * Edits one XmlProfile in a tabbed dialog. On Load, the profile's single values are copied into
 * the designer controls. Each list in the profile (gateway, DNS, DHCP client and server, static IP
 * and mask ranges, and the internet and intranet ping and TCP targets) becomes rows of generated
 * labels and textboxes, kept in the public g* arrays and added to their tab pages. The [+] buttons
 * append one row below the last, and createXmlFromControls walks the same arrays to build a new
 * XmlProfile, which btnClose stores in gProfile. Row layout rests on two constants: each row sits
 * gMoveY pixels below the previous one, and labels sit gIntFixLabelY pixels lower than their
 * textboxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace IntraNetCheck
{
    public partial class frmSubEditProfile : Form
    {

        /// <summary>
        /// Load reads this with no null check, so the caller must assign it before the form is
        /// shown and read it again after the form closes.
        /// </summary>
        public XmlProfile gProfile = null;
        /// <summary>
        /// All five IP-range add handlers share this list and never change it. Its single entry
        /// makes PlaceIpRangeTextbox build exactly one row of two labels and two textboxes, and the
        /// handler then overwrites the first label's text.
        /// </summary>
        private List<string> lstStrDummy = new List<string> { string.Empty }; // PlaceIpRangeTextbox() でリストが空の場合、Gatewayが出てこないので、この文字列を入れる
        //宣言部
        //**************表示部用 Start***********************
        public TextBox[] gTxtGateway;
        /// <summary>
        /// The IP-range arrays hold two entries per row. In a TextBox array, index 2n is the range
        /// start and 2n+1 the end; in a Label array, 2n is the "IP n" caption and 2n+1 the "-"
        /// separator. Each TextBox array and its Label array have the same length, and every add
        /// handler grows both by two.
        /// </summary>
        public Label[] gLabelGateway;
        public TextBox[] gTxtDnsIp;
        public Label[] gLabelDnsIp;
        public TextBox[] gTxtDhcpClientIp;
        public Label[] gLabelDhcpClientIp;
        public TextBox[] gTxtDhcpServerIp;
        public Label[] gLabelDhcpServerIp;
        public TextBox[] gTxtStaticIp;
        public Label[] gLabelStaticIp;
        /// <summary>
        /// Mask rows use the same indexes as the static IP rows. createXmlFromControls reads
        /// gTxtStaticMask[ind] and [ind+1] for each kept IP row, so this array must be at least as
        /// long as gTxtStaticIp.
        /// </summary>
        public TextBox[] gTxtStaticMask;
        public Label[] gLabelStaticMask;
        /// <summary>
        /// The ping and TCP arrays hold one entry per row, indexed in parallel: row i of a group is
        /// the number label, URL box, timeout box and, for TCP, port box at index i. Their lengths
        /// also decide whether the Internet and intranet tabs get the check icon.
        /// </summary>
        public Label[] gLblInetPingNo;
        public TextBox[] gTxtInetPingUrl;
        public TextBox[] gTxtInetPingTimeout;
        public Label[] gLblInetTcpNo;
        public TextBox[] gTxtInetTcpUrl;
        public TextBox[] gTxtInetTcpTimeout;
        public TextBox[] gTxtInetTcpPort;
        public Label[] gLblIntraPingNo;
        public TextBox[] gTxtIntraPingUrl;
        public TextBox[] gTxtIntraPingTimeout;
        public Label[] gLblIntraTcpNo;
        public TextBox[] gTxtIntraTcpUrl;
        public TextBox[] gTxtIntraTcpTimeout;
        public TextBox[] gTxtIntraTcpPort;
        //**************表示部用 End***********************
        private const int gIntFixLabelY = 3; // ラベルの縦位置補正
        /// <summary>
        /// Both the initial placement and every [+] handler use this spacing, so rows added later
        /// line up with the rows loaded from the profile.
        /// </summary>
        private const int gMoveY = 30; // 行の間隔

        /// <summary>
        /// Builds only the designer controls; the rows for the profile's lists are created in Load,
        /// once gProfile is set.
        /// </summary>
        public frmSubEditProfile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. loadXmlToControls fills the checkboxes and texts that ColorAllTabs
        /// inspects, and PlaceAllControls creates the ping and TCP arrays whose lengths
        /// ColorAllTabs reads, so calling ColorAllTabs first would dereference null arrays.
        /// </summary>
        private void frmSubEditProfile_Load(object sender, EventArgs e)
        {
            loadXmlToControls();
            PlaceAllControls(); 
            ColorAllTabs();
            // The label's resource text serves as the format pattern, with the Param default
            // timeout and port inserted as arguments 0 and 1.
            lblInetDefault.Text = string.Format(lblInetDefault.Text, Param.Inet_DEFAULT_TIMEOUT, Param.Inet_DEFAULT_PORT);
            lblIntraDefault.Text = string.Format(lblIntraDefault.Text, Param.Intra_DEFAULT_TIMEOUT, Param.Intra_DEFAULT_PORT);
        }

        /// <summary>
        /// Gives a tab image 0 of imageList1, the only image registered, when the tab holds any
        /// active setting. It only ever sets the index and never clears it, so a tab that is not
        /// active keeps whatever image index the resources gave it.
        /// </summary>
        private void ColorAllTabs()
        {
            if (IsGeneralTabActive())
            {
                tpGeneral.ImageIndex = 0;
            }

            if (IsGateDnsTabActive())
            {
                tpGateDns.ImageIndex = 0;
            }

            if (IsDhcpTabActive())
            {
                tpDhcp.ImageIndex = 0;
            }

            if (IsStaticTabActive())
            {
                tpStatic.ImageIndex = 0;
            }

            if (IsIeOptionTabActive())
            {
                tpIeOption.ImageIndex = 0;
            }

            if (IsInetTabActive())
            {
                tpInet.ImageIndex = 0;
            }

            if (IsIntraTabActive())
            {
                tpIntra.ImageIndex = 0;
            }
        }

        /// <summary>
        /// The tab counts as active when any of the comment, global URL or global IP regex texts is
        /// non-blank, where whitespace-only text counts as blank. The NIC regex checkboxes and
        /// texts on this tab are not consulted.
        /// </summary>
        private bool IsGeneralTabActive()
        {
            if (!string.IsNullOrWhiteSpace(txtComment.Text)) { return true; }
            if (!string.IsNullOrWhiteSpace(txtGlobalUrl.Text)) { return true; }
            if (!string.IsNullOrWhiteSpace(txtGlobalIpReg.Text)) { return true; }
            return false;
        }
        /// <summary>
        /// Active when either the gateway check or the DNS check is on; range rows alone do not
        /// count.
        /// </summary>
        private bool IsGateDnsTabActive()
        {
            if (chkGateway.Checked) { return true; }
            if (chkDns.Checked) { return true; }
            return false;
        }
        private bool IsDhcpTabActive()
        {
            if (chkDhcp.Checked) { return true; }
            return false;
        }
        private bool IsStaticTabActive()
        {
            if (chkStaticIp.Checked) { return true; }
            return false;
        }

        private bool IsIeOptionTabActive()
        {
            if (chkIeOption.Checked) { return true; }
            return false;
        }

        /// <summary>
        /// Requires PlaceAllControls to have run, since the arrays are null before that. A profile
        /// with at least one ping or TCP target marks the tab; the row texts are not checked.
        /// </summary>
        private bool IsInetTabActive()
        {
            if (gLblInetPingNo.Length != 0) { return true; }
            if (gLblInetTcpNo.Length != 0) { return true;}
            return false;
        }

        /// <summary>
        /// Same rule as the Internet tab, applied to the intranet ping and TCP arrays.
        /// </summary>
        private bool IsIntraTabActive()
        {
            if (gLblIntraPingNo.Length != 0) { return true; }
            if (gLblIntraTcpNo.Length != 0) { return true; }
            return false;
        }
        /// <summary>
        /// Copies the profile's single values into the designer controls; the lists are handled by
        /// PlaceAllControls. The counts are written as text into the combo boxes, so a count that
        /// is not among the combo's items still shows and is read back by int.Parse in
        /// createXmlFromControls.
        /// </summary>
        private void loadXmlToControls()
        {
            //プロファイル名
            txtProfileName.Text = gProfile.strSetName;
            //プロファイルのコメント
            txtComment.Text = gProfile.strComment;
            //グローバルIP設定 グローバルURL
            txtGlobalUrl.Text = gProfile.txtGlobalUrl;
            //グローバルIP設定　除去設定
            txtGlobalIpReg.Text = gProfile.txtGlobalIpReg;
            //NIC正規表現の除去設定
            chkNicRegDesc.Checked = gProfile.boolRegDesc;
            txtNicRegDesc.Text = gProfile.strNicRegDesc;
            chkNicRegType.Checked = gProfile.boolRegType;
            txtNicRegType.Text = gProfile.strNicRegType;
            //検査設定_IE
            chkIeOption.Checked = gProfile.ieSetting.chkIeSetting;
            chkAutoConfig.Checked = gProfile.ieSetting.boolAutoConfig;
            chkAutoDetect.Checked = gProfile.ieSetting.boolAutoDetect;
            txtAutoConfig.Text = gProfile.ieSetting.strAutoConfig;
            chkProxyUse.Checked = gProfile.ieSetting.boolProxyUse;
            //検査設定　接続　ゲートウェイ表示
            chkGateway.Checked = gProfile.chkGateway;
            cmbNumGateway.Text = gProfile.intGateway.ToString();
            //検査設定　接続　DHCP表示
            chkDhcp.Checked = gProfile.chkDhcp;
            cmbNumDhcp.Text = gProfile.intDhcp.ToString();
            //検査設定　接続 静的IP表示
            chkStaticIp.Checked = gProfile.chkStaticIp;
            cmbNumStaticIp.Text = gProfile.intStaticIp.ToString();
            //グローバルIP設定 DNS除去設定            
            chkDns.Checked = gProfile.chkDnsIp;
            cmbNumDns.Text = gProfile.intDnsIp.ToString();
        }

        /// <summary>
        /// Builds the rows for the profile's lists, stores them in the g* arrays and then adds them
        /// to their tab pages. IP ranges start at the designer's "No" label positions. Ping and TCP
        /// rows take their size and X position from designer template controls and start at the
        /// template label's Top. An empty list yields zero-length arrays and no rows, and each call
        /// creates and adds new controls without removing earlier ones.
        /// </summary>
        public void PlaceAllControls()
        {
            //まず保存済みのプロファイルから読み込んたデータをテキストボックスに貼り付ける
            txtProfileName.Text = gProfile.strSetName;
            chkGateway.Checked = gProfile.chkGateway;
            chkDhcp.Checked = gProfile.chkDhcp;
            chkStaticIp.Checked = gProfile.chkStaticIp;
            cmbNumDhcp.Text = gProfile.intDhcp.ToString();
            cmbNumGateway.Text = gProfile.intGateway.ToString();
            cmbNumStaticIp.Text = gProfile.intStaticIp.ToString();

            // IP範囲
            stIpRange ipRange;
            // Each list starts from its own anchor label, so the gateway and DNS rows, though on
            // the same tab, each grow downward from their own position.
            ipRange = PlaceIpRangeTextbox(gProfile.lstStrGatewayServerIp, lblNoGateway.Location, "IP");
            gTxtGateway = ipRange.arText;
            gLabelGateway = ipRange.arLabel;

            ipRange = PlaceIpRangeTextbox(gProfile.lstStrDnsIpRange, lblNoDns.Location, "IP");
            gTxtDnsIp = ipRange.arText;
            gLabelDnsIp = ipRange.arLabel;

            ipRange = PlaceIpRangeTextbox(gProfile.lstStrDhcpClientIp, lblNoDhcpClientIp.Location, "IP");
            gTxtDhcpClientIp = ipRange.arText;
            gLabelDhcpClientIp = ipRange.arLabel;

            ipRange = PlaceIpRangeTextbox(gProfile.lstStrDhcpServerIp, lblNoDhcpServerIp.Location, "IP");
            gTxtDhcpServerIp = ipRange.arText;
            gLabelDhcpServerIp = ipRange.arLabel;

            ipRange = PlaceIpRangeTextbox(gProfile.lstStrStaticIpRange, lblNoStaticIp.Location, "IP");
            gTxtStaticIp = ipRange.arText;
            gLabelStaticIp = ipRange.arLabel;

            // Mask rows come from their own list, so they line up with the IP rows by index only
            // when the profile stores both lists with equal lengths, as createXmlFromControls
            // does.
            ipRange = PlaceIpRangeTextbox(gProfile.lstStrStaticMaskRange, lblNoStaticMask.Location, "Mask");
            gTxtStaticMask = ipRange.arText;
            gLabelStaticMask = ipRange.arLabel;

            // The template arrays hold only the designer controls at index 0. PlacePingTextbox
            // copies their geometry and returns new arrays, so the designer controls themselves
            // never become entries of the g* arrays.
            stPingControl pingControl = new stPingControl
            {
                lblPingNo = new Label[] { lblInetPingNo },
                txtPingUrl = new TextBox[] { txtInetPingUrl },
                txtPingTimeout = new TextBox[] { txtInetPingTimeout },
                intPosY = lblInetPingNo.Top
            };
            pingControl = PlacePingTextbox(gProfile.InternetButton.lstPingConfig, pingControl);
            gLblInetPingNo = pingControl.lblPingNo;
            gTxtInetPingUrl = pingControl.txtPingUrl;
            gTxtInetPingTimeout = pingControl.txtPingTimeout;

            stTcpControl tcpControl = new stTcpControl
            {
                lblTcpNo = new Label[] { lblInetTcpNo },
                txtTcpUrl = new TextBox[] { txtInetTcpUrl },
                txtTcpTimeout = new TextBox[] { txtInetTcpTimeout },
                txtTcpPort = new TextBox[] { txtInetTcpPort },
                intPosY = lblInetTcpNo.Top
            };
            tcpControl = PlaceTcpTextbox(gProfile.InternetButton.lstTcpConfig, tcpControl);
            gLblInetTcpNo = tcpControl.lblTcpNo;
            gTxtInetTcpUrl = tcpControl.txtTcpUrl;
            gTxtInetTcpTimeout = tcpControl.txtTcpTimeout;
            gTxtInetTcpPort = tcpControl.txtTcpPort;

            pingControl = new stPingControl
            {
                lblPingNo = new Label[] { lblIntraPingNo },
                txtPingUrl = new TextBox[] { txtIntraPingUrl },
                txtPingTimeout = new TextBox[] { txtIntraPingTimeout },
                intPosY = lblIntraPingNo.Top
            };
            pingControl = PlacePingTextbox(gProfile.IntraButton.lstPingConfig, pingControl);
            gLblIntraPingNo = pingControl.lblPingNo;
            gTxtIntraPingUrl = pingControl.txtPingUrl;
            gTxtIntraPingTimeout = pingControl.txtPingTimeout;

            tcpControl = new stTcpControl
            {
                lblTcpNo = new Label[] { lblIntraTcpNo },
                txtTcpUrl = new TextBox[] { txtIntraTcpUrl },
                txtTcpTimeout = new TextBox[] { txtIntraTcpTimeout },
                txtTcpPort = new TextBox[] { txtIntraTcpPort },
                intPosY = lblIntraTcpNo.Top
            };
            tcpControl = PlaceTcpTextbox(gProfile.IntraButton.lstTcpConfig, tcpControl);
            gLblIntraTcpNo = tcpControl.lblTcpNo;
            gTxtIntraTcpUrl = tcpControl.txtTcpUrl;
            gTxtIntraTcpTimeout = tcpControl.txtTcpTimeout;
            gTxtIntraTcpPort = tcpControl.txtTcpPort;

            // Adding the controls to a tab page parents them and makes them appear; until here
            // they exist only in the arrays.
            tpGateDns.Controls.AddRange(gTxtGateway);
            tpGateDns.Controls.AddRange(gLabelGateway);

            tpGateDns.Controls.AddRange(gTxtDnsIp);
            tpGateDns.Controls.AddRange(gLabelDnsIp);

            tpDhcp.Controls.AddRange(gTxtDhcpClientIp);
            tpDhcp.Controls.AddRange(gLabelDhcpClientIp);

            tpDhcp.Controls.AddRange(gTxtDhcpServerIp);
            tpDhcp.Controls.AddRange(gLabelDhcpServerIp);

            tpStatic.Controls.AddRange(gTxtStaticIp);
            tpStatic.Controls.AddRange(gLabelStaticIp);

            tpStatic.Controls.AddRange(gTxtStaticMask);
            tpStatic.Controls.AddRange(gLabelStaticMask);

            tpInet.Controls.AddRange(gLblInetPingNo);
            tpInet.Controls.AddRange(gTxtInetPingUrl);
            tpInet.Controls.AddRange(gTxtInetPingTimeout);

            tpInet.Controls.AddRange(gLblInetTcpNo);
            tpInet.Controls.AddRange(gTxtInetTcpUrl);
            tpInet.Controls.AddRange(gTxtInetTcpTimeout);
            tpInet.Controls.AddRange(gTxtInetTcpPort);

            tpIntra.Controls.AddRange(gLblIntraPingNo);
            tpIntra.Controls.AddRange(gTxtIntraPingUrl);
            tpIntra.Controls.AddRange(gTxtIntraPingTimeout);

            tpIntra.Controls.AddRange(gLblIntraTcpNo);
            tpIntra.Controls.AddRange(gTxtIntraTcpUrl);
            tpIntra.Controls.AddRange(gTxtIntraTcpTimeout);
            tpIntra.Controls.AddRange(gTxtIntraTcpPort);

            this.ResumeLayout();
        }

        /// <summary>
        /// Result of PlaceIpRangeTextbox: labels and textboxes interleaved (even index is the
        /// caption or start box, odd index the separator or end box), plus the Y where a following
        /// row would go.
        /// </summary>
        public struct stIpRange
        {
            public Label[] arLabel;
            public TextBox[] arText;
            public int intPosY;
        }
        /// <summary>
        /// Lays out one row per list entry starting at point and splits each entry with
        /// ClsStrIpRange into start and end texts. point is a copied struct, so moving it down
        /// gMoveY per row does not affect the caller. With point (10, 100) and two entries, row 1
        /// has its caption at (10, 103), start box at (66, 100), "-" at (171, 103) and end box at
        /// (186, 100); row 2 repeats this at Y 130 and 133, and intPosY returns 160.
        /// </summary>
        public stIpRange PlaceIpRangeTextbox(List<string> lstStrIpRange, Point point, string strLabelText)
        {
            stIpRange ret = new stIpRange();
            int TXT_X_EQU = 56;
            int TXT_X_HYP = 161;
            int TXT_X_EQU_END = 176;
            const int LBL_Y_DIF = gIntFixLabelY; // ラベルはテキストボックスより少し下にずらして配置

            // 表示用インスタンスはサイズに応じた数だけ生成
            ret.arLabel = new Label[lstStrIpRange.Count * 2]; // IP範囲先頭1 + Ip範囲番号 1
            ret.arText = new TextBox[lstStrIpRange.Count * 2]; // フィールド2

            for (int i = 0; i < lstStrIpRange.Count; i++)
            {
                int EvenIndex = i * 2;
                int OddIndex = i * 2 + 1;

                TextBox txt = new TextBox();
                TextBox txt2 = new TextBox();
                Label lbl = new Label();
                Label lbl2 = new Label();
                ClsStrIpRange workIp = new ClsStrIpRange(lstStrIpRange[i]);

                txt.Text = workIp.strStart;
                txt2.Text = workIp.strEnd;
                // The caption is the prefix, then Param.Space, then the 1-based row number. The
                // add handlers pass an empty prefix and replace this text afterwards.
                lbl.Text = strLabelText + Param.Space + (i + 1).ToString();
                lbl2.Text = "-";

                lbl.Location = new Point(point.X, point.Y + LBL_Y_DIF);
                txt.Location = new Point(point.X + TXT_X_EQU, point.Y);
                lbl2.Location = new Point(point.X + TXT_X_HYP, point.Y + LBL_Y_DIF);
                txt2.Location = new Point(point.X + TXT_X_EQU_END, point.Y);
                // The fixed 50-pixel width with right alignment makes captions of any length end
                // at the same X, just before the start box at offset 56.
                lbl.AutoSize = false;
                lbl.Width = 50;
                lbl.TextAlign = ContentAlignment.TopRight;
                lbl2.AutoSize = true;
                ret.arText[EvenIndex] = txt;
                ret.arText[OddIndex] = txt2;
                ret.arLabel[EvenIndex] = lbl;
                ret.arLabel[OddIndex] = lbl2;

                //次の行の起点を下にずらす
                point.Y += gMoveY;
            }

            ret.intPosY = point.Y;
            return ret;
        }

        /// <summary>
        /// Used in both directions. As input, index 0 of each array is a template control and
        /// intPosY is the Top of the first row; as output, the arrays hold the new rows and intPosY
        /// is the Top of the next free row.
        /// </summary>
        public struct stPingControl
        {
            public Label[] lblPingNo;
            public TextBox[] txtPingUrl;
            public TextBox[] txtPingTimeout;
            public int intPosY;
        }
        /// <summary>
        /// Builds one number label, URL box and timeout box per PingConfig, cloned from the
        /// templates so that X, width and alignment match the designer, with Top set per row. With
        /// intPosY 200 and two configs, labels "1" and "2" sit at Top 203 and 233, the boxes at 200
        /// and 230, and 260 is returned. The templates are read only inside the loop, so an empty
        /// list returns zero-length arrays without touching them.
        /// </summary>
        public stPingControl PlacePingTextbox(List<PingConfig> argLstPing, stPingControl argStPing)
        {
            stPingControl ret = new stPingControl();
            int posY = argStPing.intPosY; // 配置を始める縦位置
            const int LBL_Y_DIF = gIntFixLabelY; // ラベルはテキストボックスより少し下にずらして配置

            // 表示用インスタンスはサイズに応じた数だけ生成
            ret.lblPingNo = new Label[argLstPing.Count];
            ret.txtPingUrl = new TextBox[argLstPing.Count];
            ret.txtPingTimeout = new TextBox[argLstPing.Count];

            for (int i = 0; i < argLstPing.Count; i++)
            {
                Label lblPingNo = CloneLabel(argStPing.lblPingNo[0]);
                lblPingNo.Visible = true;
                lblPingNo.Text = (i + 1).ToString();
                lblPingNo.Top = posY + LBL_Y_DIF ;

                TextBox txtPingUrl = CloneTextbox(argStPing.txtPingUrl[0]);
                txtPingUrl.Visible = true;
                txtPingUrl.Text = argLstPing[i].txtPingUrl;
                txtPingUrl.Top = posY;

                TextBox txtPingTimeout = CloneTextbox(argStPing.txtPingTimeout[0]);
                txtPingTimeout.Visible = true;
                txtPingTimeout.Text = argLstPing[i].TxtPingTimeout;
                txtPingTimeout.Top = posY;

                ret.lblPingNo[i] = lblPingNo;
                ret.txtPingUrl[i] = txtPingUrl;
                ret.txtPingTimeout[i] = txtPingTimeout;

                posY += gMoveY;
            }

            ret.intPosY = posY;
            return ret;
        }
        /// <summary>
        /// Same input and output convention as stPingControl, with a port box as the fourth column.
        /// </summary>
        public struct stTcpControl
        {
            public Label[] lblTcpNo;
            public TextBox[] txtTcpUrl;
            public TextBox[] txtTcpTimeout;
            public TextBox[] txtTcpPort;
            public int intPosY;
        }

        /// <summary>
        /// Same layout as PlacePingTextbox, plus a port textbox in each row. Each TcpConfig's URL,
        /// timeout and port texts go into the matching clones, all at the row's Top, with the
        /// number label gIntFixLabelY lower.
        /// </summary>
        public stTcpControl PlaceTcpTextbox(List<TcpConfig> argLstTcp, stTcpControl argStTcp)
        {
            stTcpControl ret = new stTcpControl();
            int posY = argStTcp.intPosY; // 配置を始める縦位置
            const int LBL_Y_DIF = gIntFixLabelY; // ラベルはテキストボックスより少し下にずらして配置

            // 表示用インスタンスはサイズに応じた数だけ生成
            ret.lblTcpNo = new Label[argLstTcp.Count];
            ret.txtTcpUrl = new TextBox[argLstTcp.Count];
            ret.txtTcpTimeout = new TextBox[argLstTcp.Count];
            ret.txtTcpPort = new TextBox[argLstTcp.Count];

            for (int i = 0; i < argLstTcp.Count; i++)
            {
                Label lblTcpNo = CloneLabel(argStTcp.lblTcpNo[0]);
                lblTcpNo.Visible = true;
                lblTcpNo.Text = (i + 1).ToString();
                lblTcpNo.Top = posY + LBL_Y_DIF;

                TextBox txtTcpUrl = CloneTextbox(argStTcp.txtTcpUrl[0]);
                txtTcpUrl.Visible = true;
                txtTcpUrl.Text = argLstTcp[i].txtTcpUrl;
                txtTcpUrl.Top = posY;

                TextBox txtTcpTimeout = CloneTextbox(argStTcp.txtTcpTimeout[0]);
                txtTcpTimeout.Visible = true;
                txtTcpTimeout.Text = argLstTcp[i].TxtTcpTimeout;
                txtTcpTimeout.Top = posY;

                TextBox txtTcpPort= CloneTextbox(argStTcp.txtTcpPort[0]);
                txtTcpPort.Visible = true;
                txtTcpPort.Text = argLstTcp[i].TxtTcpPort;
                txtTcpPort.Top = posY;

                ret.lblTcpNo[i] = lblTcpNo;
                ret.txtTcpUrl[i] = txtTcpUrl;
                ret.txtTcpTimeout[i] = txtTcpTimeout;
                ret.txtTcpPort[i] = txtTcpPort;

                posY += gMoveY;
            }

            ret.intPosY = posY;
            return ret;
        }


        //****************** コントロールをデータに変換 ****************
        private XmlProfile createXmlFromControls()
        {
            // Builds a new profile from scratch instead of editing gProfile, so any XmlProfile
            // member not set here keeps the value a new XmlProfile starts with. int.Parse on each
            // count combo throws FormatException when the text is not an integer (for example,
            // when it is empty), and then the whole conversion fails.
            XmlProfile workProf = new XmlProfile();
            workProf.strSetName = txtProfileName.Text;
            workProf.strComment = txtComment.Text;
            //グローバルIP設定　除去設定
            workProf.txtGlobalUrl = txtGlobalUrl.Text;
            workProf.txtGlobalIpReg= txtGlobalIpReg.Text;

            //除去設定
            workProf.boolRegDesc = chkNicRegDesc.Checked;
            workProf.strNicRegDesc = txtNicRegDesc.Text;

            workProf.boolRegType = chkNicRegType.Checked;
            workProf.strNicRegType = txtNicRegType.Text;
            //検査設定_IE
            workProf.ieSetting.chkIeSetting = chkIeOption.Checked;
            workProf.ieSetting.boolAutoConfig = chkAutoConfig.Checked;
            workProf.ieSetting.boolAutoDetect = chkAutoDetect.Checked;
            workProf.ieSetting.strAutoConfig = txtAutoConfig.Text;
            workProf.ieSetting.boolProxyUse = chkProxyUse.Checked;
            //検査設定　接続　ゲートウェイ表示
            workProf.chkGateway = chkGateway.Checked;
            workProf.intGateway = int.Parse(cmbNumGateway.Text);
            // Rows are read in pairs, the start at ind and the end at ind+1. A row for which
            // clsFunc.ConvertToIpv4Range returns an empty string is left out, so the saved list
            // can have fewer entries than there are rows on screen.
            for (int ind = 0; ind < gTxtGateway.Length; ind += 2)
            {
                string strIPv4 = clsFunc.ConvertToIpv4Range(gTxtGateway[ind].Text, gTxtGateway[ind + 1].Text);
                if (strIPv4 != string.Empty)
                {
                    workProf.lstStrGatewayServerIp.Add(strIPv4);
                }
            }
            //グローバルIP設定 DNS除去設定            
            workProf.chkDnsIp = chkDns.Checked;
            workProf.intDnsIp = int.Parse(cmbNumDns.Text);
            for (int ind = 0; ind < gTxtDnsIp.Length; ind += 2)
            {
                string strIPv4 = clsFunc.ConvertToIpv4Range(gTxtDnsIp[ind].Text, gTxtDnsIp[ind + 1].Text);
                if (strIPv4 != string.Empty)
                {
                    workProf.lstStrDnsIpRange.Add(strIPv4);
                }
            }
            //検査設定　接続　DHCP表示
            workProf.chkDhcp = chkDhcp.Checked;
            workProf.intDhcp = int.Parse(cmbNumDhcp.Text);
            //DHCPクライアント自身のアドレスの正規表現
            for (int ind = 0; ind < gTxtDhcpClientIp.Length; ind += 2)
            {
                string strIPv4 = clsFunc.ConvertToIpv4Range(gTxtDhcpClientIp[ind].Text, gTxtDhcpClientIp[ind + 1].Text);
                if (strIPv4 != string.Empty)
                {
                    workProf.lstStrDhcpClientIp.Add(strIPv4);
                }
            }
            //DHCPサーバのIPアドレスの正規表現
            for (int ind = 0; ind < gTxtDhcpServerIp.Length; ind += 2)
            {
                string strIPv4 = clsFunc.ConvertToIpv4Range(gTxtDhcpServerIp[ind].Text, gTxtDhcpServerIp[ind + 1].Text);
                if (strIPv4 != string.Empty)
                {
                    workProf.lstStrDhcpServerIp.Add(strIPv4);
                }
            }
            //検査設定　接続 静的IP表示
            workProf.chkStaticIp = chkStaticIp.Checked;
            workProf.intStaticIp = int.Parse(cmbNumStaticIp.Text);
 
            //静的IPアドレスの正規表現// ip と　maskの対応が取れるように実装 2020-08-26
            for (int ind = 0; ind < gTxtStaticIp.Length; ind += 2)
            {
                // A mask is read only for an IP row that is kept, and it is added even when its
                // own conversion returns an empty string, so this loop adds the same number of
                // entries to both static lists and keeps them aligned by index. The mask boxes are
                // read with the IP row's indexes.
                string strIPv4 = clsFunc.ConvertToIpv4Range(gTxtStaticIp[ind].Text, gTxtStaticIp[ind + 1].Text);
                if (strIPv4 != string.Empty)
                {
                    // Ipアドレス設定
                    workProf.lstStrStaticIpRange.Add(strIPv4);

                    // Maskﾌｨｰﾙﾄﾞ入力値取得
                    string strMask = clsFunc.ConvertToIpv4Range(gTxtStaticMask[ind].Text, gTxtStaticMask[ind + 1].Text);
                    workProf.lstStrStaticMaskRange.Add(strMask);
                }
            }

            // Ping and TCP rows are kept only when the URL is non-blank after trimming. The URL
            // itself is stored untrimmed, and the timeout and port texts are stored as typed, even
            // when empty.
            for (int i = 0; i < gTxtInetPingUrl.Length; i++)
            {
                if (gTxtInetPingUrl[i].Text.Trim() != "")
                {
                    workProf.InternetButton.lstPingConfig.Add(new PingConfig(gTxtInetPingUrl[i].Text, gTxtInetPingTimeout[i].Text));
                }
            }

            for (int i = 0; i < gTxtInetTcpUrl.Length; i++)
            {
                if (gTxtInetTcpUrl[i].Text.Trim() != "")
                {
                    workProf.InternetButton.lstTcpConfig.Add(new TcpConfig(gTxtInetTcpUrl[i].Text,
                        gTxtInetTcpTimeout[i].Text, gTxtInetTcpPort[i].Text));
                }
            }

            for (int i = 0; i < gTxtIntraPingUrl.Length; i++)
            {
                if (gTxtIntraPingUrl[i].Text.Trim() != "")
                {
                    workProf.IntraButton.lstPingConfig.Add(new PingConfig(gTxtIntraPingUrl[i].Text, gTxtIntraPingTimeout[i].Text));
                }
            }

            for (int i = 0; i < gTxtIntraTcpUrl.Length; i++)
            {
                if (gTxtIntraTcpUrl[i].Text.Trim() != "")
                {
                    workProf.IntraButton.lstTcpConfig.Add(new TcpConfig(gTxtIntraTcpUrl[i].Text, gTxtIntraTcpTimeout[i].Text, gTxtIntraTcpPort[i].Text));
                }
            }
            return workProf;
        }


        // -- [＋]ボタンクリック時のゲートウェイ範囲配置イベントーー
        private void btnAddGateway_Click(object sender, EventArgs e)
        {
            // Index of the last row's "IP n" caption, or -2 when there are no rows yet.
            int intIndexGatewayLast = gLabelGateway.Length - 2;
            int intIndexTextboxGateway = gTxtGateway.Length;
            int intIndexTextboxGateway2 = gTxtGateway.Length + 1;

            // With no rows, the new row goes at the anchor label, raised by gIntFixLabelY because
            // PlaceIpRangeTextbox adds it back to the caption, so the caption lands at the
            // anchor's Y. Otherwise the row goes gMoveY below the last caption, minus the same
            // shift: a last caption at Y 103 gives a point Y of 130, a new caption at 133 and
            // boxes at 130.
            Point ptTmp = lblNoGateway.Location;
            ptTmp.Y = ptTmp.Y - gIntFixLabelY;

            if (intIndexGatewayLast >= 0)
            {
                ptTmp = gLabelGateway[intIndexGatewayLast].Location;
                ptTmp.Y = ptTmp.Y + gMoveY - gIntFixLabelY;
            }

            // Grows both arrays by one row. Array.Resize copies the existing references and leaves
            // the two new slots null until the end of this handler.
            Array.Resize(ref gTxtGateway, gTxtGateway.Length + 2);
            Array.Resize(ref gLabelGateway, gLabelGateway.Length + 2);
            //***
            stIpRange sWork = PlaceIpRangeTextbox(lstStrDummy, ptTmp, string.Empty);
            // After the resize, length/2 is the new row count, so with two rows (length 4 grown to
            // 6) the caption reads "IP 3".
            sWork.arLabel[0].Text = "IP " + (gLabelGateway.Length / 2).ToString(); // 2つペアなので
            //***            
            tpGateDns.Controls.AddRange(sWork.arLabel);
            tpGateDns.Controls.AddRange(sWork.arText);
            gLabelGateway[intIndexTextboxGateway] = sWork.arLabel[0];
            gLabelGateway[intIndexTextboxGateway2] = sWork.arLabel[1];
            gTxtGateway[intIndexTextboxGateway] = sWork.arText[0];
            gTxtGateway[intIndexTextboxGateway2] = sWork.arText[1];
        }

        // -- [＋]ボタンクリック時のDNS範囲配置イベントーー
        private void BtnAddDns_Click(object sender, EventArgs e)
        {
            // Same steps as the gateway handler, using lblNoDns as the first anchor and the DNS
            // arrays on the same tab.
            int intIndexDnsLast = gLabelDnsIp.Length - 2;
            int intIndexTextboxDns = gTxtDnsIp.Length;
            int intIndexTextboxDns2 = gTxtDnsIp.Length + 1;

            Point ptTmp = lblNoDns.Location;
            ptTmp.Y = ptTmp.Y - gIntFixLabelY;

            if (intIndexDnsLast >= 0)
            {
                ptTmp = gLabelDnsIp[intIndexDnsLast].Location;
                ptTmp.Y = ptTmp.Y + gMoveY - gIntFixLabelY;
            }

            Array.Resize(ref gTxtDnsIp, gTxtDnsIp.Length + 2);
            Array.Resize(ref gLabelDnsIp, gLabelDnsIp.Length + 2);
            //***
            stIpRange sWork = PlaceIpRangeTextbox(lstStrDummy, ptTmp, string.Empty);
            sWork.arLabel[0].Text = "IP " + (gLabelDnsIp.Length / 2).ToString(); // 2つペアなので     
            //***        
            tpGateDns.Controls.AddRange(sWork.arLabel);
            tpGateDns.Controls.AddRange(sWork.arText);
            gLabelDnsIp[intIndexTextboxDns] = sWork.arLabel[0];
            gLabelDnsIp[intIndexTextboxDns2] = sWork.arLabel[1];
            gTxtDnsIp[intIndexTextboxDns] = sWork.arText[0];
            gTxtDnsIp[intIndexTextboxDns2] = sWork.arText[1];
        }

        // -- [＋]ボタンクリック時のDHCPクライアントIP範囲配置イベントーー
        private void btnAddDhcpClientIp_Click(object sender, EventArgs e)
        {
            // Same steps as the gateway handler for the DHCP client rows, anchored at
            // lblNoDhcpClientIp and added to the DHCP tab.
            int intIndexDhcpLast = gLabelDhcpClientIp.Length - 2;
            int intIndexTextboxAdd = gTxtDhcpClientIp.Length;
            int intIndexTextboxAdd2 = gTxtDhcpClientIp.Length + 1;

            Point ptTmp = lblNoDhcpClientIp.Location;
            ptTmp.Y = ptTmp.Y - gIntFixLabelY;

            if (intIndexDhcpLast >= 0)
            {
                ptTmp = gLabelDhcpClientIp[intIndexDhcpLast].Location;
                ptTmp.Y = ptTmp.Y + gMoveY - gIntFixLabelY;
            }

            Array.Resize(ref gTxtDhcpClientIp, gTxtDhcpClientIp.Length + 2);
            Array.Resize(ref gLabelDhcpClientIp, gLabelDhcpClientIp.Length + 2);
            //***
            stIpRange sWork = PlaceIpRangeTextbox(lstStrDummy, ptTmp, string.Empty);
            sWork.arLabel[0].Text = "IP " + (gLabelDhcpClientIp.Length / 2).ToString(); // 2つペアなので     
            //***            
            tpDhcp.Controls.AddRange(sWork.arLabel);
            tpDhcp.Controls.AddRange(sWork.arText);
            gLabelDhcpClientIp[intIndexTextboxAdd] = sWork.arLabel[0];
            gLabelDhcpClientIp[intIndexTextboxAdd2] = sWork.arLabel[1];
            gTxtDhcpClientIp[intIndexTextboxAdd] = sWork.arText[0];
            gTxtDhcpClientIp[intIndexTextboxAdd2] = sWork.arText[1];
        }

        // -- [＋]ボタンクリック時のDHCPサーバIP範囲配置イベントーー
        private void btnAddDhcpServerIp_Click(object sender, EventArgs e)
        {
            // Same steps for the DHCP server rows, anchored at lblNoDhcpServerIp.
            int intIndexDhcpLast = gLabelDhcpServerIp.Length - 2;
            int intIndexTextboxAdd = gTxtDhcpServerIp.Length;
            int intIndexTextboxAdd2 = gTxtDhcpServerIp.Length + 1;

            Point ptTmp = lblNoDhcpServerIp.Location;
            ptTmp.Y = ptTmp.Y - gIntFixLabelY;

            if (intIndexDhcpLast >= 0)
            {
                ptTmp = gLabelDhcpServerIp[intIndexDhcpLast].Location;
                ptTmp.Y = ptTmp.Y + gMoveY - gIntFixLabelY;
            }


            Array.Resize(ref gTxtDhcpServerIp, gTxtDhcpServerIp.Length + 2);
            Array.Resize(ref gLabelDhcpServerIp, gLabelDhcpServerIp.Length + 2);
            //***
            stIpRange sWork = PlaceIpRangeTextbox(lstStrDummy, ptTmp, string.Empty);
            sWork.arLabel[0].Text = "IP " + (gLabelDhcpServerIp.Length / 2).ToString(); // 2つペアなので     
            //***            

            tpDhcp.Controls.AddRange(sWork.arLabel);
            tpDhcp.Controls.AddRange(sWork.arText);
            gLabelDhcpServerIp[intIndexTextboxAdd] = sWork.arLabel[0];
            gLabelDhcpServerIp[intIndexTextboxAdd2] = sWork.arLabel[1];
            gTxtDhcpServerIp[intIndexTextboxAdd] = sWork.arText[0];
            gTxtDhcpServerIp[intIndexTextboxAdd2] = sWork.arText[1];
        }

        // -- [＋]ボタンクリック時の静的IP範囲配置イベントーー
        private void btnAddStaticIp_Click(object sender, EventArgs e)
        {
            // Static rows come as IP and mask pairs. The new row's Y comes from the last IP
            // caption only and the mask row reuses that Y, so both columns must keep the same row
            // count for their positions and numbers to match.
            int intIndexStaticLast = gLabelStaticIp.Length - 2;
            int intIndexTextboxAdd = gTxtStaticIp.Length;
            int intIndexTextboxAdd2 = gTxtStaticIp.Length + 1;

            Point ptTmp = lblNoStaticIp.Location;
            ptTmp.Y = ptTmp.Y - gIntFixLabelY;

            if (intIndexStaticLast >= 0)
            {
                ptTmp = gLabelStaticIp[intIndexStaticLast].Location;
                ptTmp.Y = ptTmp.Y + gMoveY - gIntFixLabelY;
            }

            // All four arrays grow together, which keeps gTxtStaticMask as long as gTxtStaticIp,
            // as createXmlFromControls requires.
            Array.Resize(ref gTxtStaticIp, gTxtStaticIp.Length + 2);
            Array.Resize(ref gLabelStaticIp, gLabelStaticIp.Length + 2);
            Array.Resize(ref gTxtStaticMask, gTxtStaticMask.Length + 2);
            Array.Resize(ref gLabelStaticMask, gLabelStaticMask.Length + 2);
            //***
            stIpRange sWork = PlaceIpRangeTextbox(lstStrDummy, ptTmp, string.Empty);

            // Only X changes: the mask row sits on the same line as its IP row, in the mask column
            // under that column's anchor label.
            ptTmp.X = lblNoStaticMask.Location.X;

            //***↓ Mask範囲をIp範囲と整合性を取るために修正 2020-08-24
            stIpRange sWorkMask = PlaceIpRangeTextbox(lstStrDummy, ptTmp, string.Empty);
            sWork.arLabel[0].Text = "IP " + (gLabelStaticIp.Length / 2).ToString(); // 2つペアなので     
            // Both captions use the IP row count, so IP n and Mask n share a number.
            sWorkMask.arLabel[0].Text = "Mask " + (gLabelStaticIp.Length / 2).ToString(); // 2つペアなので     
            //***            

            tpStatic.Controls.AddRange(sWork.arLabel);
            tpStatic.Controls.AddRange(sWork.arText);
            tpStatic.Controls.AddRange(sWorkMask.arLabel);
            tpStatic.Controls.AddRange(sWorkMask.arText);

            gLabelStaticIp[intIndexTextboxAdd] = sWork.arLabel[0];
            gLabelStaticIp[intIndexTextboxAdd2] = sWork.arLabel[1];
            gTxtStaticIp[intIndexTextboxAdd] = sWork.arText[0];
            gTxtStaticIp[intIndexTextboxAdd2] = sWork.arText[1];

            gLabelStaticMask[intIndexTextboxAdd] = sWorkMask.arLabel[0];
            gLabelStaticMask[intIndexTextboxAdd2] = sWorkMask.arLabel[1];
            gTxtStaticMask[intIndexTextboxAdd] = sWorkMask.arText[0];
            gTxtStaticMask[intIndexTextboxAdd2] = sWorkMask.arText[1];
        }
        //====ここまで　6種類のボックスを追加するイベント=======

        //******除去条件のチェックボタンのチェック機能******
        private void btnNicRegDescCheck_Click(object sender, EventArgs e)
        {
            // Passes the pattern text and the checkbox caption to clsFunc.MsgCheckRegExp; the
            // checkbox's checked state is not consulted.
            clsFunc.MsgCheckRegExp(txtNicRegDesc.Text, chkNicRegDesc.Text);
        }

        private void btnNicRegTypeCheck_Click(object sender, EventArgs e)
        {
            // Same check for the type pattern, captioned with its own checkbox's text.
            clsFunc.MsgCheckRegExp(txtNicRegType.Text, chkNicRegType.Text);
        }


        // 閉じるボタンを押すと画面に入力された値つきの
        // プロファイルを親画面のプロパティに戻す
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only this button writes the edited values back. Closing the form another way leaves
            // gProfile as the caller passed it.
            // Replaces the reference rather than changing the caller's object, so the caller must
            // read gProfile after the dialog closes.
            gProfile = createXmlFromControls();
            // If createXmlFromControls throws, for example from int.Parse, the handler leaves
            // before this call, so the form stays open and gProfile keeps its previous value.
            Close();
        }

        //*******グローバルIP　設定条件のチェックボタンのチェック機能*******
        private void BtnGlobalIpRegex_Click(object sender, EventArgs e)
        {
            // Here the second argument is the label caption rather than a checkbox caption.
            clsFunc.MsgCheckRegExp(txtGlobalIpReg.Text, lblGlobalIp.Text);
        }

        private void BtnGlobalUrl_Click(object sender, EventArgs e)
        {
            // Passes the URL text and its label caption to clsFunc.MsgCheckGlobalipUrl.
            clsFunc.MsgCheckGlobalipUrl(txtGlobalUrl.Text, lblGlobalUrl.Text);
        }
        //*******グローバルIP　設定条件のチェックボタンのチェック機能*******

        //******PingのURL、タイムアウト群の[＋]ボタンクリック時の配置イベントーー******
        private void BtnInetPingAdd_Click(object sender, EventArgs e)
        {
            // intIndexLast is the current row count and intIndexTextboxAdd the new length, so the
            // new row goes at index intIndexLast.
            int intIndexLast = gLblInetPingNo.Length;
            int intIndexTextboxAdd = gLblInetPingNo.Length + 1;

            // With no rows, lastTop is the template label's Top minus gIntFixLabelY, so the new
            // number label lands on the template's Top. Otherwise it is the last label's Top plus
            // gMoveY minus the shift: a last label at 203 gives lastTop 230, a new label at 233
            // and boxes at 230.
            int lastTop = lblInetPingNo.Top - gIntFixLabelY;

            if (intIndexLast > 0)
            {
                lastTop = gLblInetPingNo[intIndexLast - 1].Top;
                lastTop += gMoveY - gIntFixLabelY;
            }
            Array.Resize(ref gLblInetPingNo, intIndexTextboxAdd);
            Array.Resize(ref gTxtInetPingUrl, intIndexTextboxAdd);
            Array.Resize(ref gTxtInetPingTimeout, intIndexTextboxAdd);
            //***
            List<PingConfig> lis = new List<PingConfig> { new PingConfig() };
            stPingControl stCoded = PlacePingTextbox(lis,
                new stPingControl
                {
                    lblPingNo  = new Label[] { lblInetPingNo },
                    txtPingUrl = new TextBox[] { txtInetPingUrl },
                    txtPingTimeout = new TextBox[] { txtInetPingTimeout },
                    intPosY = lastTop
                });
            // PlacePingTextbox numbered the row "1"; the resized length gives its real 1-based
            // number.
            stCoded.lblPingNo[0].Text = gLblInetPingNo.Length.ToString();
            //***            

            tpInet.Controls.AddRange(stCoded.lblPingNo);
            tpInet.Controls.AddRange(stCoded.txtPingUrl);
            tpInet.Controls.AddRange(stCoded.txtPingTimeout);
            //***
            gLblInetPingNo[intIndexTextboxAdd - 1] = stCoded.lblPingNo[0];
            gTxtInetPingUrl[intIndexTextboxAdd - 1] = stCoded.txtPingUrl[0];
            gTxtInetPingTimeout[intIndexTextboxAdd - 1] = stCoded.txtPingTimeout[0];
        }

    /// <summary>
    /// Copies only position, size, AutoSize and TextAlign. Text, name and visibility keep a new
    /// Label's defaults, which is why callers set Text, Top and Visible themselves.
    /// </summary>
    Label CloneLabel(Label argLabel)
    {

        Label newLabel = new Label();
        newLabel.Location = argLabel.Location;
        newLabel.Top = argLabel.Top;
        newLabel.Left = argLabel.Left;

        newLabel.AutoSize = argLabel.AutoSize;
        newLabel.Width = argLabel.Width;
        newLabel.Height = argLabel.Height;
        newLabel.TextAlign = argLabel.TextAlign;

        return newLabel;
    }


    /// <summary>
    /// Same copying as CloneLabel, for a TextBox. The clone starts empty and takes no text or name
    /// from the template.
    /// </summary>
    TextBox CloneTextbox(TextBox argText)
    {
        TextBox newTxt = new TextBox();
        newTxt.Location = argText.Location;
        newTxt.Top = argText.Top;
        newTxt.Left = argText.Left;
        newTxt.AutoSize = argText.AutoSize;
        newTxt.Width = argText.Width;
        newTxt.Height = argText.Height;
        newTxt.TextAlign = argText.TextAlign;

        return newTxt;
    }

    //******TcpのURL、タイムアウト群の[＋]ボタンクリック時の配置イベントーー******
    private void BtnInetTcpAdd_Click(object sender, EventArgs e)
        { 
            // Same steps as BtnInetPingAdd_Click with a fourth array for ports. All four arrays
            // grow to the same length, so row i stays aligned across them.
            int intIndexLast = gLblInetTcpNo.Length;
            int intIndexTextboxAdd = gLblInetTcpNo.Length + 1;


            int lastTop = lblInetTcpNo.Top - gIntFixLabelY;

            if (intIndexLast > 0)
            {        
                lastTop = gLblInetTcpNo[intIndexLast - 1].Top;
                lastTop += gMoveY - gIntFixLabelY;
            }

            Array.Resize(ref gLblInetTcpNo,  intIndexTextboxAdd);
            Array.Resize(ref gTxtInetTcpUrl, intIndexTextboxAdd);
            Array.Resize(ref gTxtInetTcpTimeout, intIndexTextboxAdd);
            Array.Resize(ref gTxtInetTcpPort, intIndexTextboxAdd);
            // A default TcpConfig gives the single new row its initial URL, timeout and port
            // texts.
            List<TcpConfig> lis = new List<TcpConfig> { new TcpConfig() };
            //***
            stTcpControl stCoded = PlaceTcpTextbox(lis,
                new stTcpControl
                {
                    lblTcpNo = new Label[]   { lblInetTcpNo },
                    txtTcpUrl = new TextBox[] { txtInetTcpUrl },
                    txtTcpTimeout = new TextBox[] { txtInetTcpTimeout },
                    txtTcpPort = new TextBox[] { txtInetTcpPort },
                    intPosY = lastTop
                });
            // Replaces the "1" that PlaceTcpTextbox assigned with the new row count.
            stCoded.lblTcpNo[0].Text = gLblInetTcpNo.Length.ToString();
            //***            

            tpInet.Controls.AddRange(stCoded.lblTcpNo);
            tpInet.Controls.AddRange(stCoded.txtTcpUrl);
            tpInet.Controls.AddRange(stCoded.txtTcpTimeout);
            tpInet.Controls.AddRange(stCoded.txtTcpPort);
            //***
            gLblInetTcpNo[intIndexTextboxAdd - 1]   = stCoded.lblTcpNo[0];
            gTxtInetTcpUrl[intIndexTextboxAdd - 1]  = stCoded.txtTcpUrl[0];
            gTxtInetTcpTimeout[intIndexTextboxAdd - 1] = stCoded.txtTcpTimeout[0];
            gTxtInetTcpPort[intIndexTextboxAdd - 1] = stCoded.txtTcpPort[0];
        }

        //******PingのURL、タイムアウト群の[＋]ボタンクリック時の配置イベントーー******
        private void BtnIntraPingAdd_Click(object sender, EventArgs e)
        {
            // Intranet counterpart of BtnInetPingAdd_Click, using the intranet templates and
            // arrays and adding to tpIntra.
            int intIndexLast = gLblIntraPingNo.Length;
            int intIndexTextboxAdd = gLblIntraPingNo.Length + 1;

            int lastTop = lblIntraPingNo.Top - gIntFixLabelY;

            if (intIndexLast > 0)
            {
                lastTop = gLblIntraPingNo[intIndexLast - 1].Top;
                lastTop += gMoveY - gIntFixLabelY;
            }
            Array.Resize(ref gLblIntraPingNo, intIndexTextboxAdd);
            Array.Resize(ref gTxtIntraPingUrl, intIndexTextboxAdd);
            Array.Resize(ref gTxtIntraPingTimeout, intIndexTextboxAdd);
            //***
            List<PingConfig> lis = new List<PingConfig> { new PingConfig() };
            stPingControl stCoded = PlacePingTextbox(lis,
                new stPingControl
                {
                    lblPingNo = new Label[] { lblIntraPingNo },
                    txtPingUrl = new TextBox[] { txtIntraPingUrl },
                    txtPingTimeout = new TextBox[] { txtIntraPingTimeout },
                    intPosY = lastTop
                });
            stCoded.lblPingNo[0].Text = gLblIntraPingNo.Length.ToString();
            //***            

            tpIntra.Controls.AddRange(stCoded.lblPingNo);
            tpIntra.Controls.AddRange(stCoded.txtPingUrl);
            tpIntra.Controls.AddRange(stCoded.txtPingTimeout);

            //***
            gLblIntraPingNo[intIndexTextboxAdd - 1] = stCoded.lblPingNo[0];
            gTxtIntraPingUrl[intIndexTextboxAdd - 1] = stCoded.txtPingUrl[0];
            gTxtIntraPingTimeout[intIndexTextboxAdd - 1] = stCoded.txtPingTimeout[0];
        }

        //******TcpのURL、タイムアウト群の[＋]ボタンクリック時の配置イベントーー******
        private void BtnIntraTcpAdd_Click(object sender, EventArgs e)
        {
            // Intranet counterpart of BtnInetTcpAdd_Click, with the same positioning arithmetic
            // and four parallel arrays.
            int intIndexLast = gLblIntraTcpNo.Length;
            int intIndexTextboxAdd = gLblIntraTcpNo.Length + 1;


            int lastTop = lblIntraTcpNo.Top - gIntFixLabelY;

            if (intIndexLast > 0)
            {
                lastTop = gLblIntraTcpNo[intIndexLast - 1].Top;
                lastTop += gMoveY - gIntFixLabelY;
            }

            Array.Resize(ref gLblIntraTcpNo, intIndexTextboxAdd);
            Array.Resize(ref gTxtIntraTcpUrl, intIndexTextboxAdd);
            Array.Resize(ref gTxtIntraTcpTimeout, intIndexTextboxAdd);
            Array.Resize(ref gTxtIntraTcpPort, intIndexTextboxAdd);
            List<TcpConfig> lis = new List<TcpConfig> { new TcpConfig() };
            //***
            stTcpControl stCoded = PlaceTcpTextbox(lis,
                new stTcpControl
                {
                    lblTcpNo = new Label[] { lblIntraTcpNo },
                    txtTcpUrl = new TextBox[] { txtIntraTcpUrl },
                    txtTcpTimeout = new TextBox[] { txtIntraTcpTimeout },
                    txtTcpPort = new TextBox[] { txtIntraTcpPort },
                    intPosY = lastTop
                });
            stCoded.lblTcpNo[0].Text = gLblIntraTcpNo.Length.ToString();
            //***            
            tpIntra.Controls.AddRange(stCoded.lblTcpNo);
            tpIntra.Controls.AddRange(stCoded.txtTcpUrl);
            tpIntra.Controls.AddRange(stCoded.txtTcpTimeout);
            tpIntra.Controls.AddRange(stCoded.txtTcpPort);
            //***
            gLblIntraTcpNo[intIndexTextboxAdd - 1] = stCoded.lblTcpNo[0];
            gTxtIntraTcpUrl[intIndexTextboxAdd - 1] = stCoded.txtTcpUrl[0];
            gTxtIntraTcpTimeout[intIndexTextboxAdd - 1] = stCoded.txtTcpTimeout[0];
            gTxtIntraTcpPort[intIndexTextboxAdd - 1] = stCoded.txtTcpPort[0];
        }
    }
}
