/*
 * Tests the main window against the real config file, the clipboard, the thread cultures and a
 * shell-script help viewer. Each case writes a config with WriteConfig, opens frmMain, raises
 * clicks through AppFixture, and reads controls and private fields by name. Dialogs that an action
 * opens are answered by functions queued beforehand, in the order the dialogs appear. Cultures and
 * the working directory that a test changes are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Globalization;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IntraNetCheck.Tests
{
    [Collection("app")]
    public class MainFormTests
    {
        /// <summary>
        /// The profiles carry only a name and keep the defaults for everything else; this is why
        /// analysis in these cases reports no errors.
        /// </summary>
        static void WriteConfig(params string[] names)
        {
            var cfg = new XmlConfig();
            foreach (var name in names) cfg.lstXmls.Add(new XmlProfile { strSetName = name });
            clsFunc.XmlWriteSetting2(cfg);
        }

        [Fact]
        public void StartShowsOneRadioButtonPerProfileAndTheConfigHash()
        {
            WriteConfig("Office", "Home");
            using (var frm = new frmMain())
            {
                frm.Show();
                var names = AppFixture.Get<Panel>(frm, "panelNet").Controls.OfType<RadioButton>().Select(r => r.Text);
                Assert.Equal(new[] { "Office", "Home" }, names);
                // BitConverter.ToString gives the hash as upper-case hex pairs joined by hyphens,
                // which is the text the box must show.
                string md5 = BitConverter.ToString(MD5.Create().ComputeHash(File.ReadAllBytes(AppFixture.ConfigPath)));
                Assert.Equal(md5, AppFixture.Get<TextBox>(frm, "txtMd5").Text);
            }
        }

        [Theory]
        [InlineData("ja", "(MSG-4009) エラーはありません")]
        [InlineData("en", "(MSG-4009) No errors found")]
        public void AnalyzeWithNothingToCheckSaysNoErrorInTheUiLanguage(string culture, string expected)
        {
            WriteConfig("Office");
            var saved = Thread.CurrentThread.CurrentUICulture;
            // The culture is set before the form is created, so the form starts in that language.
            // It is restored afterwards so later tests keep their own culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                using (var frm = new frmMain())
                {
                    frm.Show();
                    AppFixture.Click(frm, "btnAnalyze");
                    Assert.Equal(expected, AppFixture.Get<TextBox>(frm, "txtResult").Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void ReloadReadsTheConfigAgainAndClearsTheResult()
        {
            WriteConfig("Office");
            using (var frm = new frmMain())
            {
                frm.Show();
                AppFixture.Click(frm, "btnAnalyze");
                // Rewriting the config after an analysis run lets the reload be checked for both
                // effects: the new Lab profile appears and the old result text is gone.
                WriteConfig("Office", "Lab");
                AppFixture.Click(frm, "btnReload");
                Assert.Equal("", AppFixture.Get<TextBox>(frm, "txtResult").Text);
                Assert.Equal(new[] { "Office", "Lab" }, AppFixture.Get<Panel>(frm, "panelNet").Controls.OfType<RadioButton>().Select(r => r.Text));
            }
        }

        [Fact]
        public void CopyPutsTheReportOnTheClipboard()
        {
            WriteConfig("Office");
            using (var frm = new frmMain())
            {
                frm.Show();
                // The copy shows a dialog answered Yes. The report uses CRLF lines, opens with a
                // Title line and the window caption, and includes the profile name and the IE
                // proxy label.
                AppFixture.Answer(DialogResult.Yes);
                AppFixture.Click(frm, "btnCopyClipboard");
                string text = Clipboard.GetText();
                Assert.StartsWith("Title:\r\n" + frm.Text + "\r\n", text);
                Assert.Contains(":\r\nOffice\r\n", text);
                Assert.Contains(Properties.Resources.MSG_4104_IE11_UseProxy, text);
            }
        }

        [Fact]
        public void LanguageButtonOpensTheMainWindowInTheOtherLanguage()
        {
            WriteConfig("Office");
            var saved = Thread.CurrentThread.CurrentUICulture;
            // The culture and the UI culture are both saved and restored, so whatever the language
            // switch sets does not reach later tests.
            var savedCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                using (var frm = new frmMain())
                {
                    frm.Show();
                    AppFixture.Get<ComboBox>(frm, "cmbLanguage").Text = "English";
                    AppFixture.Click(frm, "btnChangeLang");
                    // The switch opens a second main window and hides the first. The new window is
                    // found as the open frmMain that is not the original, and it is disposed here.
                    using (var english = Application.OpenForms.OfType<frmMain>().Single(f => f != frm))
                    {
                        Assert.False(frm.Visible);
                        Assert.Equal("Analyze", AppFixture.Get<Button>(english, "btnAnalyze").Text);
                        Assert.Contains("(MSG-4004) Display language switched", AppFixture.Get<TextBox>(english, "txtOutput").Text);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
                Thread.CurrentThread.CurrentCulture = savedCulture;
            }
        }

        static void ClickProfileLink(frmMain frm)
        {
            var lnk = AppFixture.Get<LinkLabel>(frm, "lnkProfile");
            // Calls the protected OnLinkClicked with the label's first link, the same event a
            // user's click on the link raises.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lnk, new object[] { new LinkLabelLinkClickedEventArgs(lnk.Links[0]) });
        }

        [Fact]
        public void TemporaryEditChangesTheProfileInMemoryOnly()
        {
            WriteConfig("Office");
            byte[] file = File.ReadAllBytes(AppFixture.ConfigPath);
            using (var frm = new frmMain())
            {
                frm.Show();
                // The handler for the edit form renames the profile and presses Close itself, then
                // returns None so the form's own close sets the result.
                AppFixture.Dialogs(f =>
                {
                    AppFixture.Get<TextBox>(f, "txtProfileName").Text = "Office (moved)";
                    AppFixture.Click(f, "btnClose");
                    return DialogResult.None;
                });
                ClickProfileLink(frm);
                Assert.Equal("Office (moved)", AppFixture.Get<XmlConfig>(frm, "gCfg").lstXmls[0].strSetName);
            }
            // Comparing the bytes shows the rename stayed in gCfg and was not written to disk.
            Assert.Equal(file, File.ReadAllBytes(AppFixture.ConfigPath));
        }

        [Fact]
        public void CancelledOrUnreadableImportKeepsTheProfilesForTheNextCheck()
        {
            WriteConfig("Office");
            using (var frm = new frmMain())
            {
                frm.Show();
                // Cancel closes the file dialog, so the import reads nothing and the next analysis
                // still sees the Office profile.
                AppFixture.Answer(DialogResult.Cancel);
                AppFixture.Click(frm, "importConfigIToolStripMenuItem");
                AppFixture.Click(frm, "btnAnalyze");
                Assert.Equal(Properties.Resources.MSG_4009_FORM_NoError, AppFixture.Get<TextBox>(frm, "txtResult").Text);

                // The file now holds XML that is not a config. The file dialog's Open picks it,
                // and the caption of the message that follows must be the failure one.
                File.WriteAllText(AppFixture.ConfigPath, "<notAConfig />");
                string caption = null;
                AppFixture.Dialogs(OpenTheFileGiven, f => { caption = f.Text; return DialogResult.OK; });
                AppFixture.Click(frm, "importConfigIToolStripMenuItem");
                Assert.Equal(Properties.Resources.MSG_4008_FORM_Failed, caption);
                AppFixture.Click(frm, "btnAnalyze");
                Assert.Equal(Properties.Resources.MSG_4009_FORM_NoError, AppFixture.Get<TextBox>(frm, "txtResult").Text);
            }
        }

        /// <summary>Presses Open in the import dialog, which offers the config file.</summary>
        static DialogResult OpenTheFileGiven(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
            return DialogResult.None;
        }

        [Fact]
        public void ProfileLinkOpensNothingForAButtonPastTheImportedProfiles()
        {
            WriteConfig("Office", "Home");
            using (var frm = new frmMain())
            {
                frm.Show();
                // Selecting Home, the second button, and then importing a one-profile config
                // leaves the selection on a profile the import no longer has.
                AppFixture.Get<Panel>(frm, "panelNet").Controls.OfType<RadioButton>().Last().Checked = true;
                WriteConfig("Office");
                // Only the file dialog and its following message are answered. The link must then
                // open nothing, and gCfg must hold just Office.
                AppFixture.Dialogs(OpenTheFileGiven, f => DialogResult.OK);
                AppFixture.Click(frm, "importConfigIToolStripMenuItem");
                ClickProfileLink(frm);
                Assert.Equal("Office", AppFixture.Get<XmlConfig>(frm, "gCfg").lstXmls.Single().strSetName);
            }
        }

        [Fact]
        public void CopyFromDesktopReplacesTheConfigAndReloads()
        {
            string desk = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string deskFile = Path.Combine(desk, Param.STR_XML_CONFIG_FILE);
            // The desktop folder may not exist. It is created here and removed afterwards only if
            // this test made it, and any config already on the desktop is put back.
            bool madeDesk = !Directory.Exists(desk);
            byte[] savedDeskFile = File.Exists(deskFile) ? File.ReadAllBytes(deskFile) : null;
            Directory.CreateDirectory(desk);
            try
            {
                WriteConfig("From desktop");
                // The desktop gets a config with the From desktop profile while the live config
                // holds Office, so the copy shows in the radio buttons.
                File.Copy(AppFixture.ConfigPath, deskFile, true);
                WriteConfig("Office");
                using (var frm = new frmMain())
                {
                    frm.Show();
                    // The two queued answers cover, in turn, the question and then the message the
                    // menu item shows.
                    AppFixture.Dialogs(f => DialogResult.Yes, f => DialogResult.OK);
                    AppFixture.Click(frm, "copyFromDesktopDToolStripMenuItem");
                    Assert.Equal("From desktop", AppFixture.Get<Panel>(frm, "panelNet").Controls.OfType<RadioButton>().Single().Text);
                }
                Assert.Equal(File.ReadAllBytes(deskFile), File.ReadAllBytes(AppFixture.ConfigPath));
            }
            finally
            {
                if (savedDeskFile != null) File.WriteAllBytes(deskFile, savedDeskFile); else File.Delete(deskFile);
                if (madeDesk) Directory.Delete(desk);
            }
        }

        [Fact]
        public void HelpTopicsOpensTheHelpFileInTheViewer()
        {
            string saved = Directory.GetCurrentDirectory();
            string log = Path.GetTempFileName();
            string viewer = log + ".sh";
            // The viewer is a shell script that writes its arguments to the log; it is made
            // executable and named in MONO_HELP_VIEWER.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + log + "\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            // The working directory is moved to the program's folder for the call and set back in
            // finally.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(frmMain).Assembly.Location));
            try
            {
                using (var frm = new frmMain())
                {
                    frm.Show();
                    AppFixture.Click(frm, "helpTopicsToolStripMenuItem");
                }
                // The viewer runs as its own process, so the log is polled up to 50 times at 100
                // ms each, five seconds at most, until it has content.
                for (int i = 0; i < 50 && new FileInfo(log).Length == 0; i++) Thread.Sleep(100);
                Assert.Contains(Param.STR_HELP_FILE, File.ReadAllText(log));
            }
            finally
            {
                Directory.SetCurrentDirectory(saved);
                File.Delete(viewer);
                File.Delete(log);
            }
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            WriteConfig("Office");
            var frm = new frmMain();
            frm.Show();
            AppFixture.Click(frm, "btnExit");
            Assert.True(frm.IsDisposed || !frm.Visible);
            // Exit also posts a quit message; it would end the next test's dialog at once.
            Application.DoEvents();
        }
    }
}
