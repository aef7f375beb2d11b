/*
 * Tests the config editor form through the saved config file, which the collection fixture
 * restores afterwards. Each case writes a starting config, drives the form, and reads the file
 * back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IntraNetCheck.Tests
{
    [Collection("app")]
    public class EditXmlTests
    {
        [Fact]
        public void SaveWritesTheProfilesAddedAndTheCommentTyped()
        {
            clsFunc.XmlWriteSetting2(new XmlConfig());
            using (var frm = new frmSubEditXml())
            {
                frm.Show();
                AppFixture.Click(frm, "btnAdd");
                AppFixture.Click(frm, "btnAdd");
                AppFixture.Get<TextBox>(frm, "txtComment").Text = "floor 3";
                // Saving asks for confirmation in a modal box. The answer must be queued before
                // the click, because the click does not return until that box closes.
                AppFixture.Answer(DialogResult.Yes);
                AppFixture.Click(frm, "btnSave");
            }
            XmlConfig cfg = clsFunc.XmlLoadSetting2();
            Assert.Equal("floor 3", cfg.strComment);
            Assert.Equal(new[] { "New Profile", "New Profile" }, cfg.lstXmls.Select(p => p.strSetName));
        }

        [Fact]
        public void CancelledImportKeepsTheConfigAndTheBoxes()
        {
            var saved = new XmlConfig { strComment = "kept", txtGlobalUrl = "http://localhost:8080/" };
            saved.lstXmls.Add(new XmlProfile { strSetName = "Office" });
            clsFunc.XmlWriteSetting2(saved);
            using (var frm = new frmSubEditXml())
            {
                frm.Show();
                // Cancel answers the file dialog that the import opens, so nothing is read and the
                // form keeps its boxes.
                AppFixture.Answer(DialogResult.Cancel);
                AppFixture.Click(frm, "btnImport");
                AppFixture.Answer(DialogResult.Yes);
                AppFixture.Click(frm, "btnSave");
                Assert.Equal("kept", AppFixture.Get<TextBox>(frm, "txtComment").Text);
            }
            XmlConfig cfg = clsFunc.XmlLoadSetting2();
            Assert.Equal("http://localhost:8080/", cfg.txtGlobalUrl);
            Assert.Equal("Office", cfg.lstXmls.Single().strSetName);
        }
    }
}
