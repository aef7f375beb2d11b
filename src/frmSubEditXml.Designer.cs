namespace IntraNetCheck
{
    partial class frmSubEditXml
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubEditXml));
            this.panelNet = new System.Windows.Forms.Panel();
            this.rdDummy = new System.Windows.Forms.RadioButton();
            this.btnUpMove = new System.Windows.Forms.Button();
            this.btnDownMove = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblOutput = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.grpProfile = new System.Windows.Forms.GroupBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.grpXml = new System.Windows.Forms.GroupBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblAttention = new System.Windows.Forms.Label();
            this.lblProfile = new System.Windows.Forms.Label();
            this.btnGlobalUrl = new System.Windows.Forms.Button();
            this.btnGlobalIpRegex = new System.Windows.Forms.Button();
            this.txtGlobalIpReg = new System.Windows.Forms.TextBox();
            this.lblGlobalIpReg = new System.Windows.Forms.Label();
            this.lblGlobalUrl = new System.Windows.Forms.Label();
            this.txtGlobalUrl = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSampleGlobalIpReg = new System.Windows.Forms.Label();
            this.lblSampleGlobalUrl = new System.Windows.Forms.Label();
            this.panelNet.SuspendLayout();
            this.grpProfile.SuspendLayout();
            this.grpXml.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNet
            // 
            resources.ApplyResources(this.panelNet, "panelNet");
            this.panelNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNet.Controls.Add(this.rdDummy);
            this.panelNet.Controls.Add(this.btnUpMove);
            this.panelNet.Controls.Add(this.btnDownMove);
            this.panelNet.Name = "panelNet";
            this.panelNet.Paint += new System.Windows.Forms.PaintEventHandler(this.panelNet_Paint);
            // 
            // rdDummy
            // 
            resources.ApplyResources(this.rdDummy, "rdDummy");
            this.rdDummy.Checked = true;
            this.rdDummy.Name = "rdDummy";
            this.rdDummy.TabStop = true;
            this.rdDummy.UseVisualStyleBackColor = true;
            // 
            // btnUpMove
            // 
            resources.ApplyResources(this.btnUpMove, "btnUpMove");
            this.btnUpMove.Name = "btnUpMove";
            this.btnUpMove.UseVisualStyleBackColor = true;
            this.btnUpMove.Click += new System.EventHandler(this.btnUpMove_Click);
            // 
            // btnDownMove
            // 
            resources.ApplyResources(this.btnDownMove, "btnDownMove");
            this.btnDownMove.Name = "btnDownMove";
            this.btnDownMove.UseVisualStyleBackColor = true;
            this.btnDownMove.Click += new System.EventHandler(this.btnDownMove_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAs
            // 
            resources.ApplyResources(this.btnSaveAs, "btnSaveAs");
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblOutput
            // 
            resources.ApplyResources(this.lblOutput, "lblOutput");
            this.lblOutput.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblOutput.Name = "lblOutput";
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // grpProfile
            // 
            resources.ApplyResources(this.grpProfile, "grpProfile");
            this.grpProfile.Controls.Add(this.btnCopy);
            this.grpProfile.Controls.Add(this.btnAdd);
            this.grpProfile.Controls.Add(this.btnEdit);
            this.grpProfile.Controls.Add(this.btnDelete);
            this.grpProfile.Name = "grpProfile";
            this.grpProfile.TabStop = false;
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // grpXml
            // 
            resources.ApplyResources(this.grpXml, "grpXml");
            this.grpXml.Controls.Add(this.btnSave);
            this.grpXml.Controls.Add(this.btnSaveAs);
            this.grpXml.Controls.Add(this.btnImport);
            this.grpXml.Name = "grpXml";
            this.grpXml.TabStop = false;
            // 
            // lblComment
            // 
            resources.ApplyResources(this.lblComment, "lblComment");
            this.lblComment.Name = "lblComment";
            // 
            // txtComment
            // 
            resources.ApplyResources(this.txtComment, "txtComment");
            this.txtComment.Name = "txtComment";
            // 
            // lblAttention
            // 
            resources.ApplyResources(this.lblAttention, "lblAttention");
            this.lblAttention.Name = "lblAttention";
            // 
            // lblProfile
            // 
            resources.ApplyResources(this.lblProfile, "lblProfile");
            this.lblProfile.Name = "lblProfile";
            // 
            // btnGlobalUrl
            // 
            resources.ApplyResources(this.btnGlobalUrl, "btnGlobalUrl");
            this.btnGlobalUrl.Name = "btnGlobalUrl";
            this.btnGlobalUrl.UseVisualStyleBackColor = true;
            this.btnGlobalUrl.Click += new System.EventHandler(this.btnGlobalUrl_Click);
            // 
            // btnGlobalIpRegex
            // 
            resources.ApplyResources(this.btnGlobalIpRegex, "btnGlobalIpRegex");
            this.btnGlobalIpRegex.Name = "btnGlobalIpRegex";
            this.btnGlobalIpRegex.UseVisualStyleBackColor = true;
            this.btnGlobalIpRegex.Click += new System.EventHandler(this.btnGlobalIpRegex_Click);
            // 
            // txtGlobalIpReg
            // 
            resources.ApplyResources(this.txtGlobalIpReg, "txtGlobalIpReg");
            this.txtGlobalIpReg.Name = "txtGlobalIpReg";
            // 
            // lblGlobalIpReg
            // 
            resources.ApplyResources(this.lblGlobalIpReg, "lblGlobalIpReg");
            this.lblGlobalIpReg.Name = "lblGlobalIpReg";
            // 
            // lblGlobalUrl
            // 
            resources.ApplyResources(this.lblGlobalUrl, "lblGlobalUrl");
            this.lblGlobalUrl.Name = "lblGlobalUrl";
            // 
            // txtGlobalUrl
            // 
            resources.ApplyResources(this.txtGlobalUrl, "txtGlobalUrl");
            this.txtGlobalUrl.Name = "txtGlobalUrl";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lblSampleGlobalIpReg);
            this.groupBox1.Controls.Add(this.lblSampleGlobalUrl);
            this.groupBox1.Controls.Add(this.lblGlobalUrl);
            this.groupBox1.Controls.Add(this.btnGlobalUrl);
            this.groupBox1.Controls.Add(this.txtGlobalUrl);
            this.groupBox1.Controls.Add(this.btnGlobalIpRegex);
            this.groupBox1.Controls.Add(this.lblGlobalIpReg);
            this.groupBox1.Controls.Add(this.txtGlobalIpReg);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblSampleGlobalIpReg
            // 
            resources.ApplyResources(this.lblSampleGlobalIpReg, "lblSampleGlobalIpReg");
            this.lblSampleGlobalIpReg.Name = "lblSampleGlobalIpReg";
            // 
            // lblSampleGlobalUrl
            // 
            resources.ApplyResources(this.lblSampleGlobalUrl, "lblSampleGlobalUrl");
            this.lblSampleGlobalUrl.Name = "lblSampleGlobalUrl";
            // 
            // frmSubEditXml
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.lblAttention);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.grpXml);
            this.Controls.Add(this.grpProfile);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panelNet);
            this.Name = "frmSubEditXml";
            this.Load += new System.EventHandler(this.frmEditXml_Load);
            this.panelNet.ResumeLayout(false);
            this.panelNet.PerformLayout();
            this.grpProfile.ResumeLayout(false);
            this.grpXml.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelNet;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.RadioButton rdDummy;
        private System.Windows.Forms.Button btnUpMove;
        private System.Windows.Forms.Button btnDownMove;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.GroupBox grpProfile;
        private System.Windows.Forms.GroupBox grpXml;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label lblAttention;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.Button btnGlobalUrl;
        private System.Windows.Forms.Button btnGlobalIpRegex;
        private System.Windows.Forms.TextBox txtGlobalIpReg;
        private System.Windows.Forms.Label lblGlobalIpReg;
        private System.Windows.Forms.Label lblGlobalUrl;
        private System.Windows.Forms.TextBox txtGlobalUrl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSampleGlobalUrl;
        private System.Windows.Forms.Label lblSampleGlobalIpReg;
        private System.Windows.Forms.Button btnCopy;
    }
}
