namespace IntraNetCheck
{
    partial class frmSubAbout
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubAbout));
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.txtSoftware = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.linkMine = new System.Windows.Forms.LinkLabel();
            this.lblUrlMine = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.linkVector = new System.Windows.Forms.LinkLabel();
            this.linkStore = new System.Windows.Forms.LinkLabel();
            this.lblStore = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Image = global::IntraNetCheck.Properties.Resources.job_it_dokata_ico;
            resources.ApplyResources(this.picIcon, "picIcon");
            this.picIcon.Name = "picIcon";
            this.picIcon.TabStop = false;
            // 
            // txtSoftware
            // 
            this.txtSoftware.BackColor = System.Drawing.SystemColors.Control;
            this.txtSoftware.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtSoftware, "txtSoftware");
            this.txtSoftware.Name = "txtSoftware";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // linkMine
            // 
            resources.ApplyResources(this.linkMine, "linkMine");
            this.linkMine.Name = "linkMine";
            this.linkMine.TabStop = true;
            this.linkMine.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMine_LinkClicked);
            // 
            // lblUrlMine
            // 
            resources.ApplyResources(this.lblUrlMine, "lblUrlMine");
            this.lblUrlMine.Name = "lblUrlMine";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // linkVector
            // 
            resources.ApplyResources(this.linkVector, "linkVector");
            this.linkVector.Name = "linkVector";
            this.linkVector.TabStop = true;
            this.linkVector.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVector_LinkClicked);
            // 
            // linkStore
            // 
            resources.ApplyResources(this.linkStore, "linkStore");
            this.linkStore.Name = "linkStore";
            this.linkStore.TabStop = true;
            this.linkStore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkStore_LinkClicked);
            // 
            // lblStore
            // 
            resources.ApplyResources(this.lblStore, "lblStore");
            this.lblStore.Name = "lblStore";
            // 
            // frmSubAbout
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.linkVector);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStore);
            this.Controls.Add(this.linkStore);
            this.Controls.Add(this.lblUrlMine);
            this.Controls.Add(this.linkMine);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtSoftware);
            this.Controls.Add(this.picIcon);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSubAbout";
            this.Load += new System.EventHandler(this.frmSubAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.TextBox txtSoftware;
        internal System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.LinkLabel linkMine;
        private System.Windows.Forms.Label lblUrlMine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkVector;
        private System.Windows.Forms.LinkLabel linkStore;
        private System.Windows.Forms.Label lblStore;
    }
}
