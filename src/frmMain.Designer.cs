namespace IntraNetCheck
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnChangeLang = new System.Windows.Forms.Button();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.btnNicInfo = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnInternet = new System.Windows.Forms.Button();
            this.btnAnalyze = new System.Windows.Forms.Button();
            this.rdDummy = new System.Windows.Forms.RadioButton();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblOutput = new System.Windows.Forms.Label();
            this.btnReload = new System.Windows.Forms.Button();
            this.lblMd5 = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.panelNet = new System.Windows.Forms.Panel();
            this.txtMd5 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGlobalIp = new System.Windows.Forms.Button();
            this.btnIntra = new System.Windows.Forms.Button();
            this.btnCopyClipboard = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editConfigEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importConfigIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromDesktopDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lnkProfile = new System.Windows.Forms.LinkLabel();
            this.lblGlobalIp = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.txtGlobalIp = new System.Windows.Forms.TextBox();
            this.panelNet.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnChangeLang
            // 
            resources.ApplyResources(this.btnChangeLang, "btnChangeLang");
            this.btnChangeLang.Name = "btnChangeLang";
            this.btnChangeLang.UseVisualStyleBackColor = true;
            this.btnChangeLang.Click += new System.EventHandler(this.btnChangeLang_Click);
            // 
            // cmbLanguage
            // 
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbLanguage.Items"),
            resources.GetString("cmbLanguage.Items1")});
            this.cmbLanguage.Name = "cmbLanguage";
            // 
            // btnNicInfo
            // 
            resources.ApplyResources(this.btnNicInfo, "btnNicInfo");
            this.btnNicInfo.Name = "btnNicInfo";
            this.btnNicInfo.UseVisualStyleBackColor = true;
            this.btnNicInfo.Click += new System.EventHandler(this.btnNicInfo_Click);
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnInternet
            // 
            resources.ApplyResources(this.btnInternet, "btnInternet");
            this.btnInternet.Name = "btnInternet";
            this.btnInternet.UseVisualStyleBackColor = true;
            this.btnInternet.Click += new System.EventHandler(this.btnInternet_Click);
            // 
            // btnAnalyze
            // 
            resources.ApplyResources(this.btnAnalyze, "btnAnalyze");
            this.btnAnalyze.Name = "btnAnalyze";
            this.btnAnalyze.UseVisualStyleBackColor = true;
            this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
            // 
            // rdDummy
            // 
            resources.ApplyResources(this.rdDummy, "rdDummy");
            this.rdDummy.Checked = true;
            this.rdDummy.Name = "rdDummy";
            this.rdDummy.TabStop = true;
            this.rdDummy.UseVisualStyleBackColor = true;
            // 
            // lblLanguage
            // 
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.Name = "lblLanguage";
            // 
            // lblOutput
            // 
            resources.ApplyResources(this.lblOutput, "lblOutput");
            this.lblOutput.Name = "lblOutput";
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.Name = "btnReload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // lblMd5
            // 
            resources.ApplyResources(this.lblMd5, "lblMd5");
            this.lblMd5.Name = "lblMd5";
            // 
            // lblResult
            // 
            resources.ApplyResources(this.lblResult, "lblResult");
            this.lblResult.Name = "lblResult";
            // 
            // txtResult
            // 
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            // 
            // panelNet
            // 
            resources.ApplyResources(this.panelNet, "panelNet");
            this.panelNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNet.Controls.Add(this.rdDummy);
            this.panelNet.Name = "panelNet";
            // 
            // txtMd5
            // 
            resources.ApplyResources(this.txtMd5, "txtMd5");
            this.txtMd5.Name = "txtMd5";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAnalyze);
            this.groupBox1.Controls.Add(this.btnInternet);
            this.groupBox1.Controls.Add(this.btnGlobalIp);
            this.groupBox1.Controls.Add(this.btnIntra);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnGlobalIp
            // 
            resources.ApplyResources(this.btnGlobalIp, "btnGlobalIp");
            this.btnGlobalIp.Name = "btnGlobalIp";
            this.btnGlobalIp.UseVisualStyleBackColor = true;
            this.btnGlobalIp.Click += new System.EventHandler(this.BtnGlobalIp_Click);
            // 
            // btnIntra
            // 
            resources.ApplyResources(this.btnIntra, "btnIntra");
            this.btnIntra.Name = "btnIntra";
            this.btnIntra.UseVisualStyleBackColor = true;
            this.btnIntra.Click += new System.EventHandler(this.BtnIntra_Click);
            // 
            // btnCopyClipboard
            // 
            resources.ApplyResources(this.btnCopyClipboard, "btnCopyClipboard");
            this.btnCopyClipboard.Name = "btnCopyClipboard";
            this.btnCopyClipboard.UseVisualStyleBackColor = true;
            this.btnCopyClipboard.Click += new System.EventHandler(this.btnCopyClipboard_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editConfigEToolStripMenuItem,
            this.importConfigIToolStripMenuItem,
            this.copyFromDesktopDToolStripMenuItem,
            this.exitXToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // editConfigEToolStripMenuItem
            // 
            this.editConfigEToolStripMenuItem.Name = "editConfigEToolStripMenuItem";
            resources.ApplyResources(this.editConfigEToolStripMenuItem, "editConfigEToolStripMenuItem");
            this.editConfigEToolStripMenuItem.Click += new System.EventHandler(this.editConfigEToolStripMenuItem_Click);
            // 
            // importConfigIToolStripMenuItem
            // 
            this.importConfigIToolStripMenuItem.Name = "importConfigIToolStripMenuItem";
            resources.ApplyResources(this.importConfigIToolStripMenuItem, "importConfigIToolStripMenuItem");
            this.importConfigIToolStripMenuItem.Click += new System.EventHandler(this.importConfigIToolStripMenuItem_Click);
            // 
            // copyFromDesktopDToolStripMenuItem
            // 
            this.copyFromDesktopDToolStripMenuItem.Name = "copyFromDesktopDToolStripMenuItem";
            resources.ApplyResources(this.copyFromDesktopDToolStripMenuItem, "copyFromDesktopDToolStripMenuItem");
            this.copyFromDesktopDToolStripMenuItem.Click += new System.EventHandler(this.copyFromDesktopDToolStripMenuItem_Click);
            // 
            // exitXToolStripMenuItem
            // 
            this.exitXToolStripMenuItem.Name = "exitXToolStripMenuItem";
            resources.ApplyResources(this.exitXToolStripMenuItem, "exitXToolStripMenuItem");
            this.exitXToolStripMenuItem.Click += new System.EventHandler(this.exitXToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            resources.ApplyResources(this.helpTopicsToolStripMenuItem, "helpTopicsToolStripMenuItem");
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // lnkProfile
            // 
            resources.ApplyResources(this.lnkProfile, "lnkProfile");
            this.lnkProfile.Name = "lnkProfile";
            this.lnkProfile.TabStop = true;
            this.lnkProfile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkProfile_LinkClicked);
            // 
            // lblGlobalIp
            // 
            resources.ApplyResources(this.lblGlobalIp, "lblGlobalIp");
            this.lblGlobalIp.Name = "lblGlobalIp";
            // 
            // txtOutput
            // 
            resources.ApplyResources(this.txtOutput, "txtOutput");
            this.txtOutput.BackColor = System.Drawing.SystemColors.Control;
            this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutput.Name = "txtOutput";
            // 
            // txtGlobalIp
            // 
            resources.ApplyResources(this.txtGlobalIp, "txtGlobalIp");
            this.txtGlobalIp.BackColor = System.Drawing.SystemColors.Control;
            this.txtGlobalIp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGlobalIp.Name = "txtGlobalIp";
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.txtGlobalIp);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.lblGlobalIp);
            this.Controls.Add(this.lnkProfile);
            this.Controls.Add(this.btnCopyClipboard);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnChangeLang);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.btnNicInfo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.lblMd5);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.panelNet);
            this.Controls.Add(this.txtMd5);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panelNet.ResumeLayout(false);
            this.panelNet.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnChangeLang;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Button btnNicInfo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnInternet;
        private System.Windows.Forms.Button btnAnalyze;
        private System.Windows.Forms.RadioButton rdDummy;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Label lblMd5;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Panel panelNet;
        private System.Windows.Forms.TextBox txtMd5;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Button btnCopyClipboard;
        private System.Windows.Forms.Button btnIntra;
        private System.Windows.Forms.Button btnGlobalIp;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;
        private System.Windows.Forms.LinkLabel lnkProfile;
        private System.Windows.Forms.Label lblGlobalIp;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.TextBox txtGlobalIp;
        private System.Windows.Forms.ToolStripMenuItem editConfigEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importConfigIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyFromDesktopDToolStripMenuItem;
    }
}
