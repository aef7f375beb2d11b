namespace IntraNetCheck
{
    partial class frmSubEditProfile
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubEditProfile));
            this.lblProfileName = new System.Windows.Forms.Label();
            this.lblNumGateway = new System.Windows.Forms.Label();
            this.lblNumDhcp = new System.Windows.Forms.Label();
            this.lblNumStaticIp = new System.Windows.Forms.Label();
            this.chkGateway = new System.Windows.Forms.CheckBox();
            this.txtProfileName = new System.Windows.Forms.TextBox();
            this.chkDhcp = new System.Windows.Forms.CheckBox();
            this.chkStaticIp = new System.Windows.Forms.CheckBox();
            this.cmbNumGateway = new System.Windows.Forms.ComboBox();
            this.cmbNumDhcp = new System.Windows.Forms.ComboBox();
            this.cmbNumStaticIp = new System.Windows.Forms.ComboBox();
            this.txtStartGateway = new System.Windows.Forms.TextBox();
            this.txtStartDhcpServerIp = new System.Windows.Forms.TextBox();
            this.txtStartStaticIp = new System.Windows.Forms.TextBox();
            this.txtEndGateway = new System.Windows.Forms.TextBox();
            this.txtEndDhcpServerIp = new System.Windows.Forms.TextBox();
            this.txtEndStaticIp = new System.Windows.Forms.TextBox();
            this.lblToGateway = new System.Windows.Forms.Label();
            this.lblToDhcpServerIp = new System.Windows.Forms.Label();
            this.lblToStaticIp = new System.Windows.Forms.Label();
            this.btnAddGateway = new System.Windows.Forms.Button();
            this.btnAddDhcpServerIp = new System.Windows.Forms.Button();
            this.btnAddStaticIp = new System.Windows.Forms.Button();
            this.txtStartStaticMask = new System.Windows.Forms.TextBox();
            this.lblToStaticMask = new System.Windows.Forms.Label();
            this.txtEndStaticMask = new System.Windows.Forms.TextBox();
            this.txtStartDhcpClientIp = new System.Windows.Forms.TextBox();
            this.txtEndDhcpClientIp = new System.Windows.Forms.TextBox();
            this.lblToDhcpClientIp = new System.Windows.Forms.Label();
            this.btnAddDhcpClientIp = new System.Windows.Forms.Button();
            this.lblStaticIp = new System.Windows.Forms.Label();
            this.lblDhcpClientIp = new System.Windows.Forms.Label();
            this.lblIpGateway = new System.Windows.Forms.Label();
            this.lblDhcpServerIp = new System.Windows.Forms.Label();
            this.lblNoStaticMask = new System.Windows.Forms.Label();
            this.lblNoStaticIp = new System.Windows.Forms.Label();
            this.lblNoGateway = new System.Windows.Forms.Label();
            this.lblNoDhcpClientIp = new System.Windows.Forms.Label();
            this.lblNoDhcpServerIp = new System.Windows.Forms.Label();
            this.gbIeOption = new System.Windows.Forms.GroupBox();
            this.chkIeOption = new System.Windows.Forms.CheckBox();
            this.txtAutoConfig = new System.Windows.Forms.TextBox();
            this.chkProxyUse = new System.Windows.Forms.CheckBox();
            this.chkAutoConfig = new System.Windows.Forms.CheckBox();
            this.chkAutoDetect = new System.Windows.Forms.CheckBox();
            this.lblAutoConfig = new System.Windows.Forms.Label();
            this.txtNicRegDesc = new System.Windows.Forms.TextBox();
            this.txtNicRegType = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkNicRegDesc = new System.Windows.Forms.CheckBox();
            this.chkNicRegType = new System.Windows.Forms.CheckBox();
            this.btnNicRegDescCheck = new System.Windows.Forms.Button();
            this.btnNicRegTypeCheck = new System.Windows.Forms.Button();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblSampleNicRegType = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lblSampleNicRegDesc = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDefaultGlobalIpReg = new System.Windows.Forms.Label();
            this.lblGlobalUrl = new System.Windows.Forms.Label();
            this.btnGlobalUrl = new System.Windows.Forms.Button();
            this.lblDefaultGlobalUrl = new System.Windows.Forms.Label();
            this.txtGlobalUrl = new System.Windows.Forms.TextBox();
            this.btnGlobalIpRegex = new System.Windows.Forms.Button();
            this.lblGlobalIp = new System.Windows.Forms.Label();
            this.txtGlobalIpReg = new System.Windows.Forms.TextBox();
            this.tpGateDns = new System.Windows.Forms.TabPage();
            this.chkDns = new System.Windows.Forms.CheckBox();
            this.lblNumDns = new System.Windows.Forms.Label();
            this.cmbNumDns = new System.Windows.Forms.ComboBox();
            this.txtStartDns = new System.Windows.Forms.TextBox();
            this.txtEndDns = new System.Windows.Forms.TextBox();
            this.lblToDns = new System.Windows.Forms.Label();
            this.lblIpDns = new System.Windows.Forms.Label();
            this.lblNoDns = new System.Windows.Forms.Label();
            this.btnAddDns = new System.Windows.Forms.Button();
            this.tpDhcp = new System.Windows.Forms.TabPage();
            this.tpStatic = new System.Windows.Forms.TabPage();
            this.tpIeOption = new System.Windows.Forms.TabPage();
            this.tpInet = new System.Windows.Forms.TabPage();
            this.lblInetTcpNo = new System.Windows.Forms.Label();
            this.lblInetPingNo = new System.Windows.Forms.Label();
            this.lblInetDefault = new System.Windows.Forms.Label();
            this.btnInetTcpAdd = new System.Windows.Forms.Button();
            this.lblInetTcpTimeout = new System.Windows.Forms.Label();
            this.txtInetTcpPort = new System.Windows.Forms.TextBox();
            this.lblInetTcpPort = new System.Windows.Forms.Label();
            this.txtInetTcpTimeout = new System.Windows.Forms.TextBox();
            this.lblInetTcpUrl = new System.Windows.Forms.Label();
            this.txtInetTcpUrl = new System.Windows.Forms.TextBox();
            this.lblInetPingTimeout = new System.Windows.Forms.Label();
            this.txtInetPingTimeout = new System.Windows.Forms.TextBox();
            this.lblInetPingUrl = new System.Windows.Forms.Label();
            this.txtInetPingUrl = new System.Windows.Forms.TextBox();
            this.btnInetPingAdd = new System.Windows.Forms.Button();
            this.lblInetTitle = new System.Windows.Forms.Label();
            this.tpIntra = new System.Windows.Forms.TabPage();
            this.lblIntraDefault = new System.Windows.Forms.Label();
            this.lblIntraPingNo = new System.Windows.Forms.Label();
            this.lblIntraTcpNo = new System.Windows.Forms.Label();
            this.btnIntraTcpAdd = new System.Windows.Forms.Button();
            this.lblIntraTcpTimeout = new System.Windows.Forms.Label();
            this.txtIntraTcpPort = new System.Windows.Forms.TextBox();
            this.lblIntraTcpPort = new System.Windows.Forms.Label();
            this.txtIntraTcpTimeout = new System.Windows.Forms.TextBox();
            this.lblIntraTcpUrl = new System.Windows.Forms.Label();
            this.txtIntraTcpUrl = new System.Windows.Forms.TextBox();
            this.lblIntraPingTimeout = new System.Windows.Forms.Label();
            this.txtIntraPingTimeout = new System.Windows.Forms.TextBox();
            this.lblIntraPingUrl = new System.Windows.Forms.Label();
            this.txtIntraPingUrl = new System.Windows.Forms.TextBox();
            this.btnIntraPingAdd = new System.Windows.Forms.Button();
            this.lblIntraTitle = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbIeOption.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpGateDns.SuspendLayout();
            this.tpDhcp.SuspendLayout();
            this.tpStatic.SuspendLayout();
            this.tpIeOption.SuspendLayout();
            this.tpInet.SuspendLayout();
            this.tpIntra.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProfileName
            // 
            resources.ApplyResources(this.lblProfileName, "lblProfileName");
            this.lblProfileName.Name = "lblProfileName";
            // 
            // lblNumGateway
            // 
            resources.ApplyResources(this.lblNumGateway, "lblNumGateway");
            this.lblNumGateway.Name = "lblNumGateway";
            // 
            // lblNumDhcp
            // 
            resources.ApplyResources(this.lblNumDhcp, "lblNumDhcp");
            this.lblNumDhcp.Name = "lblNumDhcp";
            // 
            // lblNumStaticIp
            // 
            resources.ApplyResources(this.lblNumStaticIp, "lblNumStaticIp");
            this.lblNumStaticIp.Name = "lblNumStaticIp";
            // 
            // chkGateway
            // 
            resources.ApplyResources(this.chkGateway, "chkGateway");
            this.chkGateway.Name = "chkGateway";
            this.chkGateway.UseVisualStyleBackColor = true;
            // 
            // txtProfileName
            // 
            resources.ApplyResources(this.txtProfileName, "txtProfileName");
            this.txtProfileName.Name = "txtProfileName";
            // 
            // chkDhcp
            // 
            resources.ApplyResources(this.chkDhcp, "chkDhcp");
            this.chkDhcp.Name = "chkDhcp";
            this.chkDhcp.UseVisualStyleBackColor = true;
            // 
            // chkStaticIp
            // 
            resources.ApplyResources(this.chkStaticIp, "chkStaticIp");
            this.chkStaticIp.Name = "chkStaticIp";
            this.chkStaticIp.UseVisualStyleBackColor = true;
            // 
            // cmbNumGateway
            // 
            resources.ApplyResources(this.cmbNumGateway, "cmbNumGateway");
            this.cmbNumGateway.FormattingEnabled = true;
            this.cmbNumGateway.Items.AddRange(new object[] {
            resources.GetString("cmbNumGateway.Items"),
            resources.GetString("cmbNumGateway.Items1"),
            resources.GetString("cmbNumGateway.Items2"),
            resources.GetString("cmbNumGateway.Items3"),
            resources.GetString("cmbNumGateway.Items4"),
            resources.GetString("cmbNumGateway.Items5"),
            resources.GetString("cmbNumGateway.Items6"),
            resources.GetString("cmbNumGateway.Items7"),
            resources.GetString("cmbNumGateway.Items8"),
            resources.GetString("cmbNumGateway.Items9")});
            this.cmbNumGateway.Name = "cmbNumGateway";
            // 
            // cmbNumDhcp
            // 
            resources.ApplyResources(this.cmbNumDhcp, "cmbNumDhcp");
            this.cmbNumDhcp.FormattingEnabled = true;
            this.cmbNumDhcp.Items.AddRange(new object[] {
            resources.GetString("cmbNumDhcp.Items"),
            resources.GetString("cmbNumDhcp.Items1"),
            resources.GetString("cmbNumDhcp.Items2"),
            resources.GetString("cmbNumDhcp.Items3"),
            resources.GetString("cmbNumDhcp.Items4"),
            resources.GetString("cmbNumDhcp.Items5"),
            resources.GetString("cmbNumDhcp.Items6"),
            resources.GetString("cmbNumDhcp.Items7"),
            resources.GetString("cmbNumDhcp.Items8"),
            resources.GetString("cmbNumDhcp.Items9")});
            this.cmbNumDhcp.Name = "cmbNumDhcp";
            // 
            // cmbNumStaticIp
            // 
            resources.ApplyResources(this.cmbNumStaticIp, "cmbNumStaticIp");
            this.cmbNumStaticIp.FormattingEnabled = true;
            this.cmbNumStaticIp.Items.AddRange(new object[] {
            resources.GetString("cmbNumStaticIp.Items"),
            resources.GetString("cmbNumStaticIp.Items1"),
            resources.GetString("cmbNumStaticIp.Items2"),
            resources.GetString("cmbNumStaticIp.Items3"),
            resources.GetString("cmbNumStaticIp.Items4"),
            resources.GetString("cmbNumStaticIp.Items5"),
            resources.GetString("cmbNumStaticIp.Items6"),
            resources.GetString("cmbNumStaticIp.Items7"),
            resources.GetString("cmbNumStaticIp.Items8"),
            resources.GetString("cmbNumStaticIp.Items9")});
            this.cmbNumStaticIp.Name = "cmbNumStaticIp";
            // 
            // txtStartGateway
            // 
            resources.ApplyResources(this.txtStartGateway, "txtStartGateway");
            this.txtStartGateway.Name = "txtStartGateway";
            // 
            // txtStartDhcpServerIp
            // 
            resources.ApplyResources(this.txtStartDhcpServerIp, "txtStartDhcpServerIp");
            this.txtStartDhcpServerIp.Name = "txtStartDhcpServerIp";
            // 
            // txtStartStaticIp
            // 
            resources.ApplyResources(this.txtStartStaticIp, "txtStartStaticIp");
            this.txtStartStaticIp.Name = "txtStartStaticIp";
            // 
            // txtEndGateway
            // 
            resources.ApplyResources(this.txtEndGateway, "txtEndGateway");
            this.txtEndGateway.Name = "txtEndGateway";
            // 
            // txtEndDhcpServerIp
            // 
            resources.ApplyResources(this.txtEndDhcpServerIp, "txtEndDhcpServerIp");
            this.txtEndDhcpServerIp.Name = "txtEndDhcpServerIp";
            // 
            // txtEndStaticIp
            // 
            resources.ApplyResources(this.txtEndStaticIp, "txtEndStaticIp");
            this.txtEndStaticIp.Name = "txtEndStaticIp";
            // 
            // lblToGateway
            // 
            resources.ApplyResources(this.lblToGateway, "lblToGateway");
            this.lblToGateway.Name = "lblToGateway";
            // 
            // lblToDhcpServerIp
            // 
            resources.ApplyResources(this.lblToDhcpServerIp, "lblToDhcpServerIp");
            this.lblToDhcpServerIp.Name = "lblToDhcpServerIp";
            // 
            // lblToStaticIp
            // 
            resources.ApplyResources(this.lblToStaticIp, "lblToStaticIp");
            this.lblToStaticIp.Name = "lblToStaticIp";
            // 
            // btnAddGateway
            // 
            resources.ApplyResources(this.btnAddGateway, "btnAddGateway");
            this.btnAddGateway.Name = "btnAddGateway";
            this.btnAddGateway.UseVisualStyleBackColor = true;
            this.btnAddGateway.Click += new System.EventHandler(this.btnAddGateway_Click);
            // 
            // btnAddDhcpServerIp
            // 
            resources.ApplyResources(this.btnAddDhcpServerIp, "btnAddDhcpServerIp");
            this.btnAddDhcpServerIp.Name = "btnAddDhcpServerIp";
            this.btnAddDhcpServerIp.UseVisualStyleBackColor = true;
            this.btnAddDhcpServerIp.Click += new System.EventHandler(this.btnAddDhcpServerIp_Click);
            // 
            // btnAddStaticIp
            // 
            resources.ApplyResources(this.btnAddStaticIp, "btnAddStaticIp");
            this.btnAddStaticIp.Name = "btnAddStaticIp";
            this.btnAddStaticIp.UseVisualStyleBackColor = true;
            this.btnAddStaticIp.Click += new System.EventHandler(this.btnAddStaticIp_Click);
            // 
            // txtStartStaticMask
            // 
            resources.ApplyResources(this.txtStartStaticMask, "txtStartStaticMask");
            this.txtStartStaticMask.Name = "txtStartStaticMask";
            // 
            // lblToStaticMask
            // 
            resources.ApplyResources(this.lblToStaticMask, "lblToStaticMask");
            this.lblToStaticMask.Name = "lblToStaticMask";
            // 
            // txtEndStaticMask
            // 
            resources.ApplyResources(this.txtEndStaticMask, "txtEndStaticMask");
            this.txtEndStaticMask.Name = "txtEndStaticMask";
            // 
            // txtStartDhcpClientIp
            // 
            resources.ApplyResources(this.txtStartDhcpClientIp, "txtStartDhcpClientIp");
            this.txtStartDhcpClientIp.Name = "txtStartDhcpClientIp";
            // 
            // txtEndDhcpClientIp
            // 
            resources.ApplyResources(this.txtEndDhcpClientIp, "txtEndDhcpClientIp");
            this.txtEndDhcpClientIp.Name = "txtEndDhcpClientIp";
            // 
            // lblToDhcpClientIp
            // 
            resources.ApplyResources(this.lblToDhcpClientIp, "lblToDhcpClientIp");
            this.lblToDhcpClientIp.Name = "lblToDhcpClientIp";
            // 
            // btnAddDhcpClientIp
            // 
            resources.ApplyResources(this.btnAddDhcpClientIp, "btnAddDhcpClientIp");
            this.btnAddDhcpClientIp.Name = "btnAddDhcpClientIp";
            this.btnAddDhcpClientIp.UseVisualStyleBackColor = true;
            this.btnAddDhcpClientIp.Click += new System.EventHandler(this.btnAddDhcpClientIp_Click);
            // 
            // lblStaticIp
            // 
            resources.ApplyResources(this.lblStaticIp, "lblStaticIp");
            this.lblStaticIp.Name = "lblStaticIp";
            // 
            // lblDhcpClientIp
            // 
            resources.ApplyResources(this.lblDhcpClientIp, "lblDhcpClientIp");
            this.lblDhcpClientIp.Name = "lblDhcpClientIp";
            // 
            // lblIpGateway
            // 
            resources.ApplyResources(this.lblIpGateway, "lblIpGateway");
            this.lblIpGateway.Name = "lblIpGateway";
            // 
            // lblDhcpServerIp
            // 
            resources.ApplyResources(this.lblDhcpServerIp, "lblDhcpServerIp");
            this.lblDhcpServerIp.Name = "lblDhcpServerIp";
            // 
            // lblNoStaticMask
            // 
            resources.ApplyResources(this.lblNoStaticMask, "lblNoStaticMask");
            this.lblNoStaticMask.Name = "lblNoStaticMask";
            // 
            // lblNoStaticIp
            // 
            resources.ApplyResources(this.lblNoStaticIp, "lblNoStaticIp");
            this.lblNoStaticIp.Name = "lblNoStaticIp";
            // 
            // lblNoGateway
            // 
            resources.ApplyResources(this.lblNoGateway, "lblNoGateway");
            this.lblNoGateway.Name = "lblNoGateway";
            // 
            // lblNoDhcpClientIp
            // 
            resources.ApplyResources(this.lblNoDhcpClientIp, "lblNoDhcpClientIp");
            this.lblNoDhcpClientIp.Name = "lblNoDhcpClientIp";
            // 
            // lblNoDhcpServerIp
            // 
            resources.ApplyResources(this.lblNoDhcpServerIp, "lblNoDhcpServerIp");
            this.lblNoDhcpServerIp.Name = "lblNoDhcpServerIp";
            // 
            // gbIeOption
            // 
            resources.ApplyResources(this.gbIeOption, "gbIeOption");
            this.gbIeOption.Controls.Add(this.chkIeOption);
            this.gbIeOption.Controls.Add(this.txtAutoConfig);
            this.gbIeOption.Controls.Add(this.chkProxyUse);
            this.gbIeOption.Controls.Add(this.chkAutoConfig);
            this.gbIeOption.Controls.Add(this.chkAutoDetect);
            this.gbIeOption.Controls.Add(this.lblAutoConfig);
            this.gbIeOption.Name = "gbIeOption";
            this.gbIeOption.TabStop = false;
            // 
            // chkIeOption
            // 
            resources.ApplyResources(this.chkIeOption, "chkIeOption");
            this.chkIeOption.Name = "chkIeOption";
            this.chkIeOption.UseVisualStyleBackColor = true;
            // 
            // txtAutoConfig
            // 
            resources.ApplyResources(this.txtAutoConfig, "txtAutoConfig");
            this.txtAutoConfig.Name = "txtAutoConfig";
            // 
            // chkProxyUse
            // 
            resources.ApplyResources(this.chkProxyUse, "chkProxyUse");
            this.chkProxyUse.Name = "chkProxyUse";
            this.chkProxyUse.UseVisualStyleBackColor = true;
            // 
            // chkAutoConfig
            // 
            resources.ApplyResources(this.chkAutoConfig, "chkAutoConfig");
            this.chkAutoConfig.Name = "chkAutoConfig";
            this.chkAutoConfig.UseVisualStyleBackColor = true;
            // 
            // chkAutoDetect
            // 
            resources.ApplyResources(this.chkAutoDetect, "chkAutoDetect");
            this.chkAutoDetect.Name = "chkAutoDetect";
            this.chkAutoDetect.UseVisualStyleBackColor = true;
            // 
            // lblAutoConfig
            // 
            resources.ApplyResources(this.lblAutoConfig, "lblAutoConfig");
            this.lblAutoConfig.Name = "lblAutoConfig";
            // 
            // txtNicRegDesc
            // 
            resources.ApplyResources(this.txtNicRegDesc, "txtNicRegDesc");
            this.txtNicRegDesc.Name = "txtNicRegDesc";
            // 
            // txtNicRegType
            // 
            resources.ApplyResources(this.txtNicRegType, "txtNicRegType");
            this.txtNicRegType.Name = "txtNicRegType";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkNicRegDesc
            // 
            resources.ApplyResources(this.chkNicRegDesc, "chkNicRegDesc");
            this.chkNicRegDesc.Name = "chkNicRegDesc";
            this.chkNicRegDesc.UseVisualStyleBackColor = true;
            // 
            // chkNicRegType
            // 
            resources.ApplyResources(this.chkNicRegType, "chkNicRegType");
            this.chkNicRegType.Name = "chkNicRegType";
            this.chkNicRegType.UseVisualStyleBackColor = true;
            // 
            // btnNicRegDescCheck
            // 
            resources.ApplyResources(this.btnNicRegDescCheck, "btnNicRegDescCheck");
            this.btnNicRegDescCheck.Name = "btnNicRegDescCheck";
            this.btnNicRegDescCheck.UseVisualStyleBackColor = true;
            this.btnNicRegDescCheck.Click += new System.EventHandler(this.btnNicRegDescCheck_Click);
            // 
            // btnNicRegTypeCheck
            // 
            resources.ApplyResources(this.btnNicRegTypeCheck, "btnNicRegTypeCheck");
            this.btnNicRegTypeCheck.Name = "btnNicRegTypeCheck";
            this.btnNicRegTypeCheck.UseVisualStyleBackColor = true;
            this.btnNicRegTypeCheck.Click += new System.EventHandler(this.btnNicRegTypeCheck_Click);
            // 
            // txtComment
            // 
            resources.ApplyResources(this.txtComment, "txtComment");
            this.txtComment.Name = "txtComment";
            // 
            // lblComment
            // 
            resources.ApplyResources(this.lblComment, "lblComment");
            this.lblComment.Name = "lblComment";
            // 
            // lblSampleNicRegType
            // 
            resources.ApplyResources(this.lblSampleNicRegType, "lblSampleNicRegType");
            this.lblSampleNicRegType.Name = "lblSampleNicRegType";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tpGeneral);
            this.tabControl1.Controls.Add(this.tpGateDns);
            this.tabControl1.Controls.Add(this.tpDhcp);
            this.tabControl1.Controls.Add(this.tpStatic);
            this.tabControl1.Controls.Add(this.tpIeOption);
            this.tabControl1.Controls.Add(this.tpInet);
            this.tabControl1.Controls.Add(this.tpIntra);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tpGeneral
            // 
            resources.ApplyResources(this.tpGeneral, "tpGeneral");
            this.tpGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tpGeneral.Controls.Add(this.lblSampleNicRegDesc);
            this.tpGeneral.Controls.Add(this.groupBox1);
            this.tpGeneral.Controls.Add(this.chkNicRegDesc);
            this.tpGeneral.Controls.Add(this.lblComment);
            this.tpGeneral.Controls.Add(this.lblSampleNicRegType);
            this.tpGeneral.Controls.Add(this.txtComment);
            this.tpGeneral.Controls.Add(this.txtNicRegDesc);
            this.tpGeneral.Controls.Add(this.txtNicRegType);
            this.tpGeneral.Controls.Add(this.chkNicRegType);
            this.tpGeneral.Controls.Add(this.btnNicRegTypeCheck);
            this.tpGeneral.Controls.Add(this.btnNicRegDescCheck);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // lblSampleNicRegDesc
            // 
            resources.ApplyResources(this.lblSampleNicRegDesc, "lblSampleNicRegDesc");
            this.lblSampleNicRegDesc.Name = "lblSampleNicRegDesc";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lblDefaultGlobalIpReg);
            this.groupBox1.Controls.Add(this.lblGlobalUrl);
            this.groupBox1.Controls.Add(this.btnGlobalUrl);
            this.groupBox1.Controls.Add(this.lblDefaultGlobalUrl);
            this.groupBox1.Controls.Add(this.txtGlobalUrl);
            this.groupBox1.Controls.Add(this.btnGlobalIpRegex);
            this.groupBox1.Controls.Add(this.lblGlobalIp);
            this.groupBox1.Controls.Add(this.txtGlobalIpReg);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblDefaultGlobalIpReg
            // 
            resources.ApplyResources(this.lblDefaultGlobalIpReg, "lblDefaultGlobalIpReg");
            this.lblDefaultGlobalIpReg.Name = "lblDefaultGlobalIpReg";
            // 
            // lblGlobalUrl
            // 
            resources.ApplyResources(this.lblGlobalUrl, "lblGlobalUrl");
            this.lblGlobalUrl.Name = "lblGlobalUrl";
            // 
            // btnGlobalUrl
            // 
            resources.ApplyResources(this.btnGlobalUrl, "btnGlobalUrl");
            this.btnGlobalUrl.Name = "btnGlobalUrl";
            this.btnGlobalUrl.UseVisualStyleBackColor = true;
            this.btnGlobalUrl.Click += new System.EventHandler(this.BtnGlobalUrl_Click);
            // 
            // lblDefaultGlobalUrl
            // 
            resources.ApplyResources(this.lblDefaultGlobalUrl, "lblDefaultGlobalUrl");
            this.lblDefaultGlobalUrl.Name = "lblDefaultGlobalUrl";
            // 
            // txtGlobalUrl
            // 
            resources.ApplyResources(this.txtGlobalUrl, "txtGlobalUrl");
            this.txtGlobalUrl.Name = "txtGlobalUrl";
            // 
            // btnGlobalIpRegex
            // 
            resources.ApplyResources(this.btnGlobalIpRegex, "btnGlobalIpRegex");
            this.btnGlobalIpRegex.Name = "btnGlobalIpRegex";
            this.btnGlobalIpRegex.UseVisualStyleBackColor = true;
            this.btnGlobalIpRegex.Click += new System.EventHandler(this.BtnGlobalIpRegex_Click);
            // 
            // lblGlobalIp
            // 
            resources.ApplyResources(this.lblGlobalIp, "lblGlobalIp");
            this.lblGlobalIp.Name = "lblGlobalIp";
            // 
            // txtGlobalIpReg
            // 
            resources.ApplyResources(this.txtGlobalIpReg, "txtGlobalIpReg");
            this.txtGlobalIpReg.Name = "txtGlobalIpReg";
            // 
            // tpGateDns
            // 
            resources.ApplyResources(this.tpGateDns, "tpGateDns");
            this.tpGateDns.Controls.Add(this.chkDns);
            this.tpGateDns.Controls.Add(this.lblNumDns);
            this.tpGateDns.Controls.Add(this.chkGateway);
            this.tpGateDns.Controls.Add(this.lblNumGateway);
            this.tpGateDns.Controls.Add(this.cmbNumDns);
            this.tpGateDns.Controls.Add(this.lblNoGateway);
            this.tpGateDns.Controls.Add(this.lblIpGateway);
            this.tpGateDns.Controls.Add(this.txtStartDns);
            this.tpGateDns.Controls.Add(this.cmbNumGateway);
            this.tpGateDns.Controls.Add(this.btnAddGateway);
            this.tpGateDns.Controls.Add(this.txtEndDns);
            this.tpGateDns.Controls.Add(this.lblToGateway);
            this.tpGateDns.Controls.Add(this.txtStartGateway);
            this.tpGateDns.Controls.Add(this.lblToDns);
            this.tpGateDns.Controls.Add(this.txtEndGateway);
            this.tpGateDns.Controls.Add(this.lblIpDns);
            this.tpGateDns.Controls.Add(this.lblNoDns);
            this.tpGateDns.Controls.Add(this.btnAddDns);
            this.tpGateDns.Name = "tpGateDns";
            this.tpGateDns.UseVisualStyleBackColor = true;
            // 
            // chkDns
            // 
            resources.ApplyResources(this.chkDns, "chkDns");
            this.chkDns.Name = "chkDns";
            this.chkDns.UseVisualStyleBackColor = true;
            // 
            // lblNumDns
            // 
            resources.ApplyResources(this.lblNumDns, "lblNumDns");
            this.lblNumDns.Name = "lblNumDns";
            // 
            // cmbNumDns
            // 
            resources.ApplyResources(this.cmbNumDns, "cmbNumDns");
            this.cmbNumDns.FormattingEnabled = true;
            this.cmbNumDns.Items.AddRange(new object[] {
            resources.GetString("cmbNumDns.Items"),
            resources.GetString("cmbNumDns.Items1"),
            resources.GetString("cmbNumDns.Items2"),
            resources.GetString("cmbNumDns.Items3"),
            resources.GetString("cmbNumDns.Items4"),
            resources.GetString("cmbNumDns.Items5"),
            resources.GetString("cmbNumDns.Items6"),
            resources.GetString("cmbNumDns.Items7"),
            resources.GetString("cmbNumDns.Items8"),
            resources.GetString("cmbNumDns.Items9")});
            this.cmbNumDns.Name = "cmbNumDns";
            // 
            // txtStartDns
            // 
            resources.ApplyResources(this.txtStartDns, "txtStartDns");
            this.txtStartDns.Name = "txtStartDns";
            // 
            // txtEndDns
            // 
            resources.ApplyResources(this.txtEndDns, "txtEndDns");
            this.txtEndDns.Name = "txtEndDns";
            // 
            // lblToDns
            // 
            resources.ApplyResources(this.lblToDns, "lblToDns");
            this.lblToDns.Name = "lblToDns";
            // 
            // lblIpDns
            // 
            resources.ApplyResources(this.lblIpDns, "lblIpDns");
            this.lblIpDns.Name = "lblIpDns";
            // 
            // lblNoDns
            // 
            resources.ApplyResources(this.lblNoDns, "lblNoDns");
            this.lblNoDns.Name = "lblNoDns";
            // 
            // btnAddDns
            // 
            resources.ApplyResources(this.btnAddDns, "btnAddDns");
            this.btnAddDns.Name = "btnAddDns";
            this.btnAddDns.UseVisualStyleBackColor = true;
            this.btnAddDns.Click += new System.EventHandler(this.BtnAddDns_Click);
            // 
            // tpDhcp
            // 
            resources.ApplyResources(this.tpDhcp, "tpDhcp");
            this.tpDhcp.Controls.Add(this.chkDhcp);
            this.tpDhcp.Controls.Add(this.lblNumDhcp);
            this.tpDhcp.Controls.Add(this.cmbNumDhcp);
            this.tpDhcp.Controls.Add(this.txtStartDhcpServerIp);
            this.tpDhcp.Controls.Add(this.txtStartDhcpClientIp);
            this.tpDhcp.Controls.Add(this.lblNoDhcpClientIp);
            this.tpDhcp.Controls.Add(this.txtEndDhcpServerIp);
            this.tpDhcp.Controls.Add(this.lblNoDhcpServerIp);
            this.tpDhcp.Controls.Add(this.txtEndDhcpClientIp);
            this.tpDhcp.Controls.Add(this.lblDhcpServerIp);
            this.tpDhcp.Controls.Add(this.lblToDhcpServerIp);
            this.tpDhcp.Controls.Add(this.lblDhcpClientIp);
            this.tpDhcp.Controls.Add(this.lblToDhcpClientIp);
            this.tpDhcp.Controls.Add(this.btnAddDhcpClientIp);
            this.tpDhcp.Controls.Add(this.btnAddDhcpServerIp);
            this.tpDhcp.Name = "tpDhcp";
            this.tpDhcp.UseVisualStyleBackColor = true;
            // 
            // tpStatic
            // 
            resources.ApplyResources(this.tpStatic, "tpStatic");
            this.tpStatic.Controls.Add(this.chkStaticIp);
            this.tpStatic.Controls.Add(this.lblNumStaticIp);
            this.tpStatic.Controls.Add(this.cmbNumStaticIp);
            this.tpStatic.Controls.Add(this.txtStartStaticIp);
            this.tpStatic.Controls.Add(this.txtEndStaticIp);
            this.tpStatic.Controls.Add(this.lblToStaticIp);
            this.tpStatic.Controls.Add(this.btnAddStaticIp);
            this.tpStatic.Controls.Add(this.lblNoStaticIp);
            this.tpStatic.Controls.Add(this.txtStartStaticMask);
            this.tpStatic.Controls.Add(this.lblNoStaticMask);
            this.tpStatic.Controls.Add(this.txtEndStaticMask);
            this.tpStatic.Controls.Add(this.lblToStaticMask);
            this.tpStatic.Controls.Add(this.lblStaticIp);
            this.tpStatic.Name = "tpStatic";
            this.tpStatic.UseVisualStyleBackColor = true;
            // 
            // tpIeOption
            // 
            resources.ApplyResources(this.tpIeOption, "tpIeOption");
            this.tpIeOption.BackColor = System.Drawing.Color.White;
            this.tpIeOption.Controls.Add(this.gbIeOption);
            this.tpIeOption.Name = "tpIeOption";
            // 
            // tpInet
            // 
            resources.ApplyResources(this.tpInet, "tpInet");
            this.tpInet.Controls.Add(this.lblInetTcpNo);
            this.tpInet.Controls.Add(this.lblInetPingNo);
            this.tpInet.Controls.Add(this.lblInetDefault);
            this.tpInet.Controls.Add(this.btnInetTcpAdd);
            this.tpInet.Controls.Add(this.lblInetTcpTimeout);
            this.tpInet.Controls.Add(this.txtInetTcpPort);
            this.tpInet.Controls.Add(this.lblInetTcpPort);
            this.tpInet.Controls.Add(this.txtInetTcpTimeout);
            this.tpInet.Controls.Add(this.lblInetTcpUrl);
            this.tpInet.Controls.Add(this.txtInetTcpUrl);
            this.tpInet.Controls.Add(this.lblInetPingTimeout);
            this.tpInet.Controls.Add(this.txtInetPingTimeout);
            this.tpInet.Controls.Add(this.lblInetPingUrl);
            this.tpInet.Controls.Add(this.txtInetPingUrl);
            this.tpInet.Controls.Add(this.btnInetPingAdd);
            this.tpInet.Controls.Add(this.lblInetTitle);
            this.tpInet.Name = "tpInet";
            this.tpInet.UseVisualStyleBackColor = true;
            // 
            // lblInetTcpNo
            // 
            resources.ApplyResources(this.lblInetTcpNo, "lblInetTcpNo");
            this.lblInetTcpNo.Name = "lblInetTcpNo";
            // 
            // lblInetPingNo
            // 
            resources.ApplyResources(this.lblInetPingNo, "lblInetPingNo");
            this.lblInetPingNo.Name = "lblInetPingNo";
            // 
            // lblInetDefault
            // 
            resources.ApplyResources(this.lblInetDefault, "lblInetDefault");
            this.lblInetDefault.Name = "lblInetDefault";
            // 
            // btnInetTcpAdd
            // 
            resources.ApplyResources(this.btnInetTcpAdd, "btnInetTcpAdd");
            this.btnInetTcpAdd.Name = "btnInetTcpAdd";
            this.btnInetTcpAdd.UseVisualStyleBackColor = true;
            this.btnInetTcpAdd.Click += new System.EventHandler(this.BtnInetTcpAdd_Click);
            // 
            // lblInetTcpTimeout
            // 
            resources.ApplyResources(this.lblInetTcpTimeout, "lblInetTcpTimeout");
            this.lblInetTcpTimeout.Name = "lblInetTcpTimeout";
            // 
            // txtInetTcpPort
            // 
            resources.ApplyResources(this.txtInetTcpPort, "txtInetTcpPort");
            this.txtInetTcpPort.Name = "txtInetTcpPort";
            // 
            // lblInetTcpPort
            // 
            resources.ApplyResources(this.lblInetTcpPort, "lblInetTcpPort");
            this.lblInetTcpPort.Name = "lblInetTcpPort";
            // 
            // txtInetTcpTimeout
            // 
            resources.ApplyResources(this.txtInetTcpTimeout, "txtInetTcpTimeout");
            this.txtInetTcpTimeout.Name = "txtInetTcpTimeout";
            // 
            // lblInetTcpUrl
            // 
            resources.ApplyResources(this.lblInetTcpUrl, "lblInetTcpUrl");
            this.lblInetTcpUrl.Name = "lblInetTcpUrl";
            // 
            // txtInetTcpUrl
            // 
            resources.ApplyResources(this.txtInetTcpUrl, "txtInetTcpUrl");
            this.txtInetTcpUrl.Name = "txtInetTcpUrl";
            // 
            // lblInetPingTimeout
            // 
            resources.ApplyResources(this.lblInetPingTimeout, "lblInetPingTimeout");
            this.lblInetPingTimeout.Name = "lblInetPingTimeout";
            // 
            // txtInetPingTimeout
            // 
            resources.ApplyResources(this.txtInetPingTimeout, "txtInetPingTimeout");
            this.txtInetPingTimeout.Name = "txtInetPingTimeout";
            // 
            // lblInetPingUrl
            // 
            resources.ApplyResources(this.lblInetPingUrl, "lblInetPingUrl");
            this.lblInetPingUrl.Name = "lblInetPingUrl";
            // 
            // txtInetPingUrl
            // 
            resources.ApplyResources(this.txtInetPingUrl, "txtInetPingUrl");
            this.txtInetPingUrl.Name = "txtInetPingUrl";
            // 
            // btnInetPingAdd
            // 
            resources.ApplyResources(this.btnInetPingAdd, "btnInetPingAdd");
            this.btnInetPingAdd.Name = "btnInetPingAdd";
            this.btnInetPingAdd.UseVisualStyleBackColor = true;
            this.btnInetPingAdd.Click += new System.EventHandler(this.BtnInetPingAdd_Click);
            // 
            // lblInetTitle
            // 
            resources.ApplyResources(this.lblInetTitle, "lblInetTitle");
            this.lblInetTitle.Name = "lblInetTitle";
            // 
            // tpIntra
            // 
            resources.ApplyResources(this.tpIntra, "tpIntra");
            this.tpIntra.Controls.Add(this.lblIntraDefault);
            this.tpIntra.Controls.Add(this.lblIntraPingNo);
            this.tpIntra.Controls.Add(this.lblIntraTcpNo);
            this.tpIntra.Controls.Add(this.btnIntraTcpAdd);
            this.tpIntra.Controls.Add(this.lblIntraTcpTimeout);
            this.tpIntra.Controls.Add(this.txtIntraTcpPort);
            this.tpIntra.Controls.Add(this.lblIntraTcpPort);
            this.tpIntra.Controls.Add(this.txtIntraTcpTimeout);
            this.tpIntra.Controls.Add(this.lblIntraTcpUrl);
            this.tpIntra.Controls.Add(this.txtIntraTcpUrl);
            this.tpIntra.Controls.Add(this.lblIntraPingTimeout);
            this.tpIntra.Controls.Add(this.txtIntraPingTimeout);
            this.tpIntra.Controls.Add(this.lblIntraPingUrl);
            this.tpIntra.Controls.Add(this.txtIntraPingUrl);
            this.tpIntra.Controls.Add(this.btnIntraPingAdd);
            this.tpIntra.Controls.Add(this.lblIntraTitle);
            this.tpIntra.Name = "tpIntra";
            this.tpIntra.UseVisualStyleBackColor = true;
            // 
            // lblIntraDefault
            // 
            resources.ApplyResources(this.lblIntraDefault, "lblIntraDefault");
            this.lblIntraDefault.Name = "lblIntraDefault";
            // 
            // lblIntraPingNo
            // 
            resources.ApplyResources(this.lblIntraPingNo, "lblIntraPingNo");
            this.lblIntraPingNo.Name = "lblIntraPingNo";
            // 
            // lblIntraTcpNo
            // 
            resources.ApplyResources(this.lblIntraTcpNo, "lblIntraTcpNo");
            this.lblIntraTcpNo.Name = "lblIntraTcpNo";
            // 
            // btnIntraTcpAdd
            // 
            resources.ApplyResources(this.btnIntraTcpAdd, "btnIntraTcpAdd");
            this.btnIntraTcpAdd.Name = "btnIntraTcpAdd";
            this.btnIntraTcpAdd.UseVisualStyleBackColor = true;
            this.btnIntraTcpAdd.Click += new System.EventHandler(this.BtnIntraTcpAdd_Click);
            // 
            // lblIntraTcpTimeout
            // 
            resources.ApplyResources(this.lblIntraTcpTimeout, "lblIntraTcpTimeout");
            this.lblIntraTcpTimeout.Name = "lblIntraTcpTimeout";
            // 
            // txtIntraTcpPort
            // 
            resources.ApplyResources(this.txtIntraTcpPort, "txtIntraTcpPort");
            this.txtIntraTcpPort.Name = "txtIntraTcpPort";
            // 
            // lblIntraTcpPort
            // 
            resources.ApplyResources(this.lblIntraTcpPort, "lblIntraTcpPort");
            this.lblIntraTcpPort.Name = "lblIntraTcpPort";
            // 
            // txtIntraTcpTimeout
            // 
            resources.ApplyResources(this.txtIntraTcpTimeout, "txtIntraTcpTimeout");
            this.txtIntraTcpTimeout.Name = "txtIntraTcpTimeout";
            // 
            // lblIntraTcpUrl
            // 
            resources.ApplyResources(this.lblIntraTcpUrl, "lblIntraTcpUrl");
            this.lblIntraTcpUrl.Name = "lblIntraTcpUrl";
            // 
            // txtIntraTcpUrl
            // 
            resources.ApplyResources(this.txtIntraTcpUrl, "txtIntraTcpUrl");
            this.txtIntraTcpUrl.Name = "txtIntraTcpUrl";
            // 
            // lblIntraPingTimeout
            // 
            resources.ApplyResources(this.lblIntraPingTimeout, "lblIntraPingTimeout");
            this.lblIntraPingTimeout.Name = "lblIntraPingTimeout";
            // 
            // txtIntraPingTimeout
            // 
            resources.ApplyResources(this.txtIntraPingTimeout, "txtIntraPingTimeout");
            this.txtIntraPingTimeout.Name = "txtIntraPingTimeout";
            // 
            // lblIntraPingUrl
            // 
            resources.ApplyResources(this.lblIntraPingUrl, "lblIntraPingUrl");
            this.lblIntraPingUrl.Name = "lblIntraPingUrl";
            // 
            // txtIntraPingUrl
            // 
            resources.ApplyResources(this.txtIntraPingUrl, "txtIntraPingUrl");
            this.txtIntraPingUrl.Name = "txtIntraPingUrl";
            // 
            // btnIntraPingAdd
            // 
            resources.ApplyResources(this.btnIntraPingAdd, "btnIntraPingAdd");
            this.btnIntraPingAdd.Name = "btnIntraPingAdd";
            this.btnIntraPingAdd.UseVisualStyleBackColor = true;
            this.btnIntraPingAdd.Click += new System.EventHandler(this.BtnIntraPingAdd_Click);
            // 
            // lblIntraTitle
            // 
            resources.ApplyResources(this.lblIntraTitle, "lblIntraTitle");
            this.lblIntraTitle.Name = "lblIntraTitle";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "checkbox_checked.png");
            // 
            // frmSubEditProfile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtProfileName);
            this.Controls.Add(this.lblProfileName);
            this.Name = "frmSubEditProfile";
            this.Load += new System.EventHandler(this.frmSubEditProfile_Load);
            this.gbIeOption.ResumeLayout(false);
            this.gbIeOption.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpGateDns.ResumeLayout(false);
            this.tpGateDns.PerformLayout();
            this.tpDhcp.ResumeLayout(false);
            this.tpDhcp.PerformLayout();
            this.tpStatic.ResumeLayout(false);
            this.tpStatic.PerformLayout();
            this.tpIeOption.ResumeLayout(false);
            this.tpInet.ResumeLayout(false);
            this.tpInet.PerformLayout();
            this.tpIntra.ResumeLayout(false);
            this.tpIntra.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.Label lblNumGateway;
        private System.Windows.Forms.Label lblNumDhcp;
        private System.Windows.Forms.Label lblNumStaticIp;
        private System.Windows.Forms.CheckBox chkGateway;
        private System.Windows.Forms.TextBox txtProfileName;
        private System.Windows.Forms.CheckBox chkDhcp;
        private System.Windows.Forms.CheckBox chkStaticIp;
        private System.Windows.Forms.ComboBox cmbNumGateway;
        private System.Windows.Forms.ComboBox cmbNumDhcp;
        private System.Windows.Forms.ComboBox cmbNumStaticIp;
        private System.Windows.Forms.TextBox txtStartGateway;
        private System.Windows.Forms.TextBox txtStartDhcpServerIp;
        private System.Windows.Forms.TextBox txtStartStaticIp;
        private System.Windows.Forms.TextBox txtEndGateway;
        private System.Windows.Forms.TextBox txtEndDhcpServerIp;
        private System.Windows.Forms.TextBox txtEndStaticIp;
        private System.Windows.Forms.Label lblToGateway;
        private System.Windows.Forms.Label lblToDhcpServerIp;
        private System.Windows.Forms.Label lblToStaticIp;
        private System.Windows.Forms.Button btnAddGateway;
        private System.Windows.Forms.Button btnAddDhcpServerIp;
        private System.Windows.Forms.Button btnAddStaticIp;
        private System.Windows.Forms.TextBox txtStartStaticMask;
        private System.Windows.Forms.Label lblToStaticMask;
        private System.Windows.Forms.TextBox txtEndStaticMask;
        private System.Windows.Forms.TextBox txtStartDhcpClientIp;
        private System.Windows.Forms.TextBox txtEndDhcpClientIp;
        private System.Windows.Forms.Label lblToDhcpClientIp;
        private System.Windows.Forms.Button btnAddDhcpClientIp;
        private System.Windows.Forms.Label lblStaticIp;
        private System.Windows.Forms.Label lblDhcpClientIp;
        private System.Windows.Forms.Label lblIpGateway;
        private System.Windows.Forms.Label lblDhcpServerIp;
        private System.Windows.Forms.Label lblNoStaticMask;
        private System.Windows.Forms.Label lblNoStaticIp;
        private System.Windows.Forms.Label lblNoGateway;
        private System.Windows.Forms.Label lblNoDhcpClientIp;
        private System.Windows.Forms.Label lblNoDhcpServerIp;
        private System.Windows.Forms.GroupBox gbIeOption;
        private System.Windows.Forms.TextBox txtAutoConfig;
        private System.Windows.Forms.CheckBox chkAutoConfig;
        private System.Windows.Forms.CheckBox chkAutoDetect;
        private System.Windows.Forms.Label lblAutoConfig;
        private System.Windows.Forms.CheckBox chkProxyUse;
        private System.Windows.Forms.TextBox txtNicRegDesc;
        private System.Windows.Forms.TextBox txtNicRegType;
        private System.Windows.Forms.CheckBox chkIeOption;
        internal System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkNicRegDesc;
        private System.Windows.Forms.CheckBox chkNicRegType;
        private System.Windows.Forms.Button btnNicRegDescCheck;
        private System.Windows.Forms.Button btnNicRegTypeCheck;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Label lblSampleNicRegType;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpGateDns;
        private System.Windows.Forms.TabPage tpStatic;
        private System.Windows.Forms.TabPage tpDhcp;
        private System.Windows.Forms.TabPage tpIeOption;
        private System.Windows.Forms.CheckBox chkDns;
        private System.Windows.Forms.Label lblNumDns;
        private System.Windows.Forms.ComboBox cmbNumDns;
        private System.Windows.Forms.TextBox txtStartDns;
        private System.Windows.Forms.TextBox txtEndDns;
        private System.Windows.Forms.Label lblToDns;
        private System.Windows.Forms.Button btnAddDns;
        private System.Windows.Forms.Label lblNoDns;
        private System.Windows.Forms.Label lblIpDns;
        private System.Windows.Forms.TabPage tpInet;
        private System.Windows.Forms.Label lblInetPingUrl;
        private System.Windows.Forms.TextBox txtInetPingUrl;
        private System.Windows.Forms.Button btnInetPingAdd;
        private System.Windows.Forms.Label lblInetTitle;
        private System.Windows.Forms.TabPage tpIntra;
        private System.Windows.Forms.Label lblInetPingTimeout;
        private System.Windows.Forms.TextBox txtInetPingTimeout;
        private System.Windows.Forms.Label lblInetTcpTimeout;
        private System.Windows.Forms.TextBox txtInetTcpPort;
        private System.Windows.Forms.Label lblInetTcpPort;
        private System.Windows.Forms.TextBox txtInetTcpTimeout;
        private System.Windows.Forms.Label lblInetTcpUrl;
        private System.Windows.Forms.TextBox txtInetTcpUrl;
        private System.Windows.Forms.Button btnInetTcpAdd;
        private System.Windows.Forms.Label lblGlobalIp;
        private System.Windows.Forms.Label lblGlobalUrl;
        private System.Windows.Forms.TextBox txtGlobalUrl;

        private System.Windows.Forms.Button btnIntraTcpAdd;
        private System.Windows.Forms.Label lblIntraTcpTimeout;
        private System.Windows.Forms.TextBox txtIntraTcpPort;
        private System.Windows.Forms.Label lblIntraTcpPort;
        private System.Windows.Forms.TextBox txtIntraTcpTimeout;
        private System.Windows.Forms.Label lblIntraTcpUrl;
        private System.Windows.Forms.TextBox txtIntraTcpUrl;
        private System.Windows.Forms.Label lblIntraPingTimeout;
        private System.Windows.Forms.TextBox txtIntraPingTimeout;
        private System.Windows.Forms.Label lblIntraPingUrl;
        private System.Windows.Forms.TextBox txtIntraPingUrl;
        private System.Windows.Forms.Button btnIntraPingAdd;
        private System.Windows.Forms.Label lblIntraTitle;
        private System.Windows.Forms.Button btnGlobalIpRegex;
        private System.Windows.Forms.TextBox txtGlobalIpReg;
        private System.Windows.Forms.Button btnGlobalUrl;

        private System.Windows.Forms.Label lblInetTcpNo;
        private System.Windows.Forms.Label lblInetPingNo;
        private System.Windows.Forms.Label lblInetDefault;
        private System.Windows.Forms.Label lblIntraPingNo;
        private System.Windows.Forms.Label lblIntraTcpNo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblIntraDefault;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblSampleNicRegDesc;
        internal System.Windows.Forms.Label lblDefaultGlobalIpReg;
        internal System.Windows.Forms.Label lblDefaultGlobalUrl;
    }
}
