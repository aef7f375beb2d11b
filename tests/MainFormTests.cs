using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using Xunit;

namespace IntraNetCheck.Tests
{
    [Collection("app")]
    public class MainFormTests
    {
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
    }
}
