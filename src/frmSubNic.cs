/*
 * Shows adapter and browser proxy information in two text boxes, one for active and one for
 * inactive adapters. Either box, or both together, can be copied to the clipboard after a Yes/No
 * confirmation. glstNinfo and gIeSetting hold the data shown; updateTextbox reads them on Load and
 * on each loopback or tunnel checkbox change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using IntraNetCheck.Properties;

namespace IntraNetCheck
{
   public class frmSubNic : Form
   {
      private IContainer components;
      internal Label lblOutput;
      internal Button btnCopyClipboard;
      internal Button btnClose;
      internal Label lblActNicInfo;
      internal TextBox txtActNicInfo;
      internal TextBox txtInactNicInfo;
      private Label label1;
      private CheckBox chkLoopback;
      private CheckBox chkTunnel;
      internal Button btnInactCopy;
      internal Label lblInactNicInfo;
      internal Button btnBothCopy;

      public List<NInfo> glstNinfo = new List<NInfo>();
      public IESetting gIeSetting = new IESetting();

      public frmSubNic()
      {
         InitializeComponent();
      }

      private void frmSubNic_Load(object sender, EventArgs e)
      {
         updateTextbox();
         lblOutput.Text = clsFunc.addNowString(Resources.MSG_4003_FORM_Loaded);
      }

      private void btnCopyClipboard_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show(Resources.MSG_4041_BTN_NicClipBefore, Resources.MSG_4008_FORM_ExecConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
         {
            return;
         }
         // The active box always starts with the IE settings block, so its text is not empty here.
         Clipboard.SetText(this.txtActNicInfo.Text);
         lblOutput.Text = clsFunc.addNowString(Resources.MSG_4042_BTN_NicClipAfter);
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         Close();
      }

      private void chkLoopback_CheckedChanged(object sender, EventArgs e)
      {
         updateTextbox();
      }

      private void chkTunnel_CheckedChanged(object sender, EventArgs e)
      {
         updateTextbox();
      }

      private void btnInactCopy_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show(Resources.MSG_4041_BTN_NicClipBefore, Resources.MSG_4008_FORM_ExecConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
         {
            return;
         }
         // SetText refuses an empty text, which the box holds when no adapter is inactive.
         if (this.txtInactNicInfo.Text == string.Empty) Clipboard.Clear();
         else Clipboard.SetText(this.txtInactNicInfo.Text);
         lblOutput.Text = clsFunc.addNowString(Resources.MSG_4042_BTN_NicClipAfter);
      }

      /// <summary>
      /// The checkboxes decide whether loopback and tunnel adapters appear; the IE settings block
      /// goes only into the active box.
      /// </summary>
      private void updateTextbox()
      {
         this.txtActNicInfo.Text = gIeSetting.getClipboardText() + NInfo.getClipboardText(this.glstNinfo, true, this.chkLoopback.Checked, this.chkTunnel.Checked);
         this.txtInactNicInfo.Text = NInfo.getClipboardText(this.glstNinfo, false, this.chkLoopback.Checked, this.chkTunnel.Checked);
      }

      private void btnBothCopy_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show(Resources.MSG_4041_BTN_NicClipBefore, Resources.MSG_4008_FORM_ExecConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
         {
            return;
         }
         // Uses the one-argument overload, which always includes loopback and tunnel adapters and
         // ignores the checkboxes. It rebuilds the text from the lists instead of copying the
         // boxes.
         Clipboard.SetText(gIeSetting.getClipboardText() + NInfo.getClipboardText(this.glstNinfo));
         lblOutput.Text = clsFunc.addNowString(Resources.MSG_4042_BTN_NicClipAfter);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Creates the controls, applies their localized text and layout from the form's resources,
      /// and wires the button, checkbox and Load handlers; the handlers above run only through this
      /// wiring.
      /// </summary>
      private void InitializeComponent()
      {
         ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSubNic));
         this.lblOutput = new Label();
         this.btnCopyClipboard = new Button();
         this.btnClose = new Button();
         this.lblActNicInfo = new Label();
         this.txtActNicInfo = new TextBox();
         this.txtInactNicInfo = new TextBox();
         this.label1 = new Label();
         this.chkLoopback = new CheckBox();
         this.chkTunnel = new CheckBox();
         this.btnInactCopy = new Button();
         this.lblInactNicInfo = new Label();
         this.btnBothCopy = new Button();
         this.SuspendLayout();
         //
         // lblOutput
         //
         resources.ApplyResources(this.lblOutput, "lblOutput");
         this.lblOutput.ForeColor = SystemColors.HotTrack;
         this.lblOutput.Name = "lblOutput";
         //
         // btnCopyClipboard
         //
         resources.ApplyResources(this.btnCopyClipboard, "btnCopyClipboard");
         this.btnCopyClipboard.Name = "btnCopyClipboard";
         this.btnCopyClipboard.UseVisualStyleBackColor = true;
         this.btnCopyClipboard.Click += new EventHandler(this.btnCopyClipboard_Click);
         //
         // btnClose
         //
         resources.ApplyResources(this.btnClose, "btnClose");
         this.btnClose.Name = "btnClose";
         this.btnClose.UseVisualStyleBackColor = true;
         this.btnClose.Click += new EventHandler(this.btnClose_Click);
         //
         // lblActNicInfo
         //
         resources.ApplyResources(this.lblActNicInfo, "lblActNicInfo");
         this.lblActNicInfo.Name = "lblActNicInfo";
         //
         // txtActNicInfo
         //
         resources.ApplyResources(this.txtActNicInfo, "txtActNicInfo");
         this.txtActNicInfo.Name = "txtActNicInfo";
         //
         // txtInactNicInfo
         //
         resources.ApplyResources(this.txtInactNicInfo, "txtInactNicInfo");
         this.txtInactNicInfo.Name = "txtInactNicInfo";
         //
         // label1
         //
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         //
         // chkLoopback
         //
         resources.ApplyResources(this.chkLoopback, "chkLoopback");
         this.chkLoopback.Name = "chkLoopback";
         this.chkLoopback.UseVisualStyleBackColor = true;
         this.chkLoopback.CheckedChanged += new EventHandler(this.chkLoopback_CheckedChanged);
         //
         // chkTunnel
         //
         resources.ApplyResources(this.chkTunnel, "chkTunnel");
         this.chkTunnel.Name = "chkTunnel";
         this.chkTunnel.UseVisualStyleBackColor = true;
         this.chkTunnel.CheckedChanged += new EventHandler(this.chkTunnel_CheckedChanged);
         //
         // btnInactCopy
         //
         resources.ApplyResources(this.btnInactCopy, "btnInactCopy");
         this.btnInactCopy.Name = "btnInactCopy";
         this.btnInactCopy.UseVisualStyleBackColor = true;
         this.btnInactCopy.Click += new EventHandler(this.btnInactCopy_Click);
         //
         // lblInactNicInfo
         //
         resources.ApplyResources(this.lblInactNicInfo, "lblInactNicInfo");
         this.lblInactNicInfo.Name = "lblInactNicInfo";
         //
         // btnBothCopy
         //
         resources.ApplyResources(this.btnBothCopy, "btnBothCopy");
         this.btnBothCopy.Name = "btnBothCopy";
         this.btnBothCopy.UseVisualStyleBackColor = true;
         this.btnBothCopy.Click += new EventHandler(this.btnBothCopy_Click);
         //
         // frmSubNic
         //
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = AutoScaleMode.Dpi;
         this.Controls.Add(this.btnBothCopy);
         this.Controls.Add(this.lblInactNicInfo);
         this.Controls.Add(this.btnInactCopy);
         this.Controls.Add(this.chkTunnel);
         this.Controls.Add(this.chkLoopback);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.txtInactNicInfo);
         this.Controls.Add(this.lblOutput);
         this.Controls.Add(this.btnCopyClipboard);
         this.Controls.Add(this.btnClose);
         this.Controls.Add(this.lblActNicInfo);
         this.Controls.Add(this.txtActNicInfo);
         this.Name = "frmSubNic";
         this.Load += new EventHandler(this.frmSubNic_Load);
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
