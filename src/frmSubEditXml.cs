/*
 * Lets the user edit a configuration made of a comment, two global values (a URL and an IP regex)
 * and an ordered list of profiles, each shown as a radio button in panelNet. Load reads the
 * configuration through clsFunc.XmlLoadSetting2 into gCfg, and every handler then works on that
 * shared object. The selected profile is found by scanning gRadioButtons for the checked button.
 * Each change to gCfg.lstXmls is followed by updateRadioButtons, so button index i always matches
 * list index i. The text box values are copied back into gCfg only by Save and Save As.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IntraNetCheck
{
    public partial class frmSubEditXml : Form
    {
        /// <summary>
        /// One button per entry of gCfg.lstXmls, in list order; null until the first rebuild, or
        /// when InitRadioButtons returns null.
        /// </summary>
        RadioButton[] gRadioButtons;

        public frmSubEditXml()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced on Load and on a successful Import, so this first instance only exists until
        /// the form loads.
        /// </summary>
        private XmlConfig gCfg = new XmlConfig();

        private void frmEditXml_Load(object sender, EventArgs e)
        {
            // The designer's placeholder button is removed so the panel holds only the buttons
            // built from the configuration.
            this.panelNet.Controls.Remove(this.rdDummy);

            gCfg = clsFunc.XmlLoadSetting2();

            txtComment.Text = gCfg.strComment;
            txtGlobalUrl.Text = gCfg.txtGlobalUrl;
            txtGlobalIpReg.Text = gCfg.txtGlobalIpReg;

            updateRadioButtons(0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // idx stays -1 when no button is checked, and the handler then does nothing.
            int idx = -1;
            for (int i = 0; i < gRadioButtons.Length; i++)
            {
                if (gRadioButtons[i].Checked == true)
                {
                    idx = i;
                    break;
                }
            }
            if (idx < 0) return;

            // The message is built before removal because updateRadioButtons disposes the button
            // whose Text it reads.
            string strMsg = "(" + Properties.Resources.MSG_4202_FIELD_Profile + gRadioButtons[idx].Text + ")";
            if (MessageBox.Show(Properties.Resources.MSG_4015_BTN_ProfileDeleteBefore
                + Param.vbCrLf + strMsg,
                Properties.Resources.MSG_4008_FORM_ExecConfirm,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // After removal, the selection resets to the first remaining profile.
            gCfg.lstXmls.RemoveAt(idx);

            updateRadioButtons(0);

            lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4016_BTN_ProfileDeleteAfter
                + Param.Space + strMsg);
        }

        private void btnUpMove_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gRadioButtons.Length; i++)
            {
                if (gRadioButtons[i].Checked == true)
                {
                    // The selection follows the moved profile. For example, if button 2 is
                    // checked, entries 2 and 1 swap and button 1 is checked after the rebuild.
                    gCfg.lstXmls = clsFunc.XmlSwapListIndex(gCfg.lstXmls, i, i - 1);
                    updateRadioButtons(i-1);
                    return;
                }
            }
        }

        private void btnDownMove_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gRadioButtons.Length; i++)
            {
                if (gRadioButtons[i].Checked == true)
                {
                    // Mirrors the upward move: with button 1 checked, entries 1 and 2 swap and
                    // button 2 ends up checked.
                    gCfg.lstXmls = clsFunc.XmlSwapListIndex(gCfg.lstXmls, i, i + 1);
                    updateRadioButtons(i+1);
                    return;
                }
            }
        }

        /// <summary>
        /// ラジオボタン一覧を更新 panelNet.Controls
        /// </summary>
        private void updateRadioButtons(int idxSelected)
        {
            // Old buttons are removed from the panel and disposed before new ones are built;
            // otherwise stale controls would stay in panelNet.
            if (gRadioButtons != null)
            {
                for (int i = 0; i < gRadioButtons.Length; i++)
                {
                    this.panelNet.Controls.Remove(gRadioButtons[i]);
                    gRadioButtons[i].Dispose();
                }
            }

            gRadioButtons = clsFunc.InitRadioButtons(gCfg.lstXmls);

            if (gRadioButtons != null)
            {
                this.panelNet.Controls.AddRange(gRadioButtons);
            }

            this.ResumeLayout();

            if (gRadioButtons == null) return;

            // An out-of-range index leaves no button checked, as with index 0 on an empty list.
            if (idxSelected >= 0 && idxSelected < gRadioButtons.Length)
            {
                gRadioButtons[idxSelected].Checked = true;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            XmlProfile xml = new XmlProfile();
            // The new profile is appended at the end, yet the selection goes to the first button.
            gCfg.lstXmls.Add(xml);

            updateRadioButtons(0);

            lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4014_BTN_ProfileAddAfter);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int idx = -1;
            // Radio buttons sharing panelNet uncheck each other, so at most one match is found.
            for (int i = 0; i < gRadioButtons.Length; i++)
            {
                if (gRadioButtons[i].Checked == true)
                {
                    idx = i;
                }
            }
            if (idx < 0) return;
            this.Hide();
            frmSubEditProfile formProfileEdit = new frmSubEditProfile();
            // The dialog receives the list entry, and after ShowDialog returns its gProfile is
            // written back into the same slot. The rebuild then keeps that profile selected.
            formProfileEdit.gProfile = gCfg.lstXmls[idx];
            
            // The labels get the current text box values, which may differ from gCfg until a save
            // copies them over.
            formProfileEdit.lblDefaultGlobalIpReg.Text += this.txtGlobalIpReg.Text;
            formProfileEdit.lblDefaultGlobalUrl.Text += this.txtGlobalUrl.Text;
            formProfileEdit.ShowDialog();

            gCfg.lstXmls[idx] = formProfileEdit.gProfile;

            updateRadioButtons(idx);
            
            this.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Properties.Resources.MSG_4017_BTN_XmlSaveBefore,
                Properties.Resources.MSG_4008_FORM_ExecConfirm,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            // Only here and in Save As do the typed comment and global values reach gCfg.
            gCfg.strComment = txtComment.Text;
            gCfg.txtGlobalUrl = txtGlobalUrl.Text;
            gCfg.txtGlobalIpReg = txtGlobalIpReg.Text;
            clsFunc.XmlWriteSetting2(gCfg);

            lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4018_BTN_XmlSaveAfter);
        }


        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // These are copied before the dialog opens, so a cancelled Save As still leaves gCfg
            // updated.
            gCfg.strComment = txtComment.Text;
            gCfg.txtGlobalUrl = txtGlobalUrl.Text;
            gCfg.txtGlobalIpReg = txtGlobalIpReg.Text;
            SaveFileDialog sd = new SaveFileDialog();

            sd.FileName = Param.STR_XML_CONFIG_FILE;
            sd.InitialDirectory = XmlConfig.GetXmlConfigDir();
            sd.Filter = Properties.Resources.MSG_4021_BTN_SaveAsFilter;
            sd.FilterIndex = 1;
            sd.Title = Properties.Resources.MSG_4022_BTN_SaveAsTitle;
            sd.RestoreDirectory = true;
            sd.OverwritePrompt = true;
            sd.CheckPathExists = true;

            if (sd.ShowDialog() != DialogResult.OK) return;

            clsFunc.XmlWriteSetting2(gCfg, sd.FileName);

            lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4023_BTN_SaveAsAfter);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Importing replaces the whole configuration in memory and shows its comment and
            // defaults, as Load does; a cancelled dialog or a file that did not load keeps the
            // configuration that was there.
            XmlConfig cfg = clsFunc.OpenConfigFile();
            if (cfg == null) return;
            gCfg = cfg;
            txtComment.Text = gCfg.strComment;
            txtGlobalUrl.Text = gCfg.txtGlobalUrl;
            txtGlobalIpReg.Text = gCfg.txtGlobalIpReg;
            updateRadioButtons(0);

            lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4033_BTN_ImportAfter);
        }

        private void panelNet_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnGlobalIpRegex_Click(object sender, EventArgs e)
        {
            clsFunc.MsgCheckRegExp(txtGlobalIpReg.Text, lblGlobalIpReg.Text);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // getXmlProfile returns null when nothing is checked or the index is past the list,
            // and it reports that itself.
            XmlProfile p = getXmlProfile();
            if (p == null) return;

            XmlProfile pC = p.Clone();
            // The suffix goes on the copy only, so a profile named "A" yields an appended "A -
            // Copy".
            pC.strSetName += " - Copy";
            gCfg.lstXmls.Add(pC);

            updateRadioButtons(0);
            lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4014_BTN_ProfileAddAfter);
        }

        private XmlProfile getXmlProfile()
        {
            int idx = -1;
            if (gRadioButtons == null) return null;
            for (int i = 0; i < gRadioButtons.Length; i++)
            {
                if (gRadioButtons[i].Checked == true)
                {
                    idx = i;
                    break;
                }
            }
            // Checking against the list count as well as the buttons keeps the lookup inside
            // gCfg.lstXmls even if the two lengths differ.
            if (idx < 0 || idx >= gCfg.lstXmls.Count)
            {
                lblOutput.Text = clsFunc.addNowString(Properties.Resources.MSG_4011_BTN_AnalysisFailed);
                return null;
            }

            return gCfg.lstXmls[idx];
        }

        private void btnGlobalUrl_Click(object sender, EventArgs e)
        {
            // The label text is passed along with the value to the check helper, the same way the
            // IP regex button does.
            clsFunc.MsgCheckGlobalipUrl(txtGlobalUrl.Text, lblGlobalUrl.Text);
        }
    }
}
