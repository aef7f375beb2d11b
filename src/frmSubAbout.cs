/*
 * Shows an about box for the program. On load it builds one text block from the caller-set
 * application name, the executable's file name, the product version of the running assembly, and
 * the date the executable was last written. Each link label passes its own displayed text to
 * Process.Start. The close button closes the form.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;

namespace IntraNetCheck
{ 
    public partial class frmSubAbout : Form
    {
        /// <summary>
        /// The caller must set this before the form loads, because Load reads it only once. If it
        /// is left empty, the first line of the text is blank.
        /// </summary>
        public string strAppName = "";

        public frmSubAbout()
        {
            // This wires the Load, Click and LinkClicked handlers, so it must run before the form
            // is shown.
            InitializeComponent();
        }

        //Formロード処理をします
        private void frmSubAbout_Load(object sender, EventArgs e)
        {
            //バージョンを取得する
            FileVersionInfo fv = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

            //実行ファイルを取得する
            string strAppInfo = Path.GetFileName(Application.ExecutablePath);

            //製品バージョンを取得する
            string strAppVer = fv.ProductVersion;

            //更新日時を取得する
            FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
            // ToShortDateString uses the current culture, so the date's format depends on the
            // machine's locale.
            string strModifiedDate = fileInfo.LastWriteTime.ToShortDateString();

            //ソフトウェア
            txtSoftware.Text =
                strAppName + Param.vbCrLf +
                Param.vbCrLf +
                "    " + strAppInfo + " Ver. " + strAppVer + Param.vbCrLf +
                "    .NET Framework: 4.7.2 or above" + Param.vbCrLf +
                "    Last Modified: " + strModifiedDate + Param.vbCrLf +
                "    Developer: Valrotia";

            //閉じるボタンにフォーカスを与える
            this.ActiveControl = btnClose;
        }

        //閉じる
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //マイダーのURLを叩く
        private void linkMine_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //リンクを訪問済みに(色を変える)
            this.linkMine.LinkVisited = true;

            //Webブラウザ起動
            Process.Start(linkMine.Text);
        }

        //ベクターのURLを叩く
        private void linkVector_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //リンクを訪問済みに(色を変える)
            this.linkVector.LinkVisited = true;

            //Webブラウザ起動
            Process.Start(linkVector.Text);
        }

        //Storeのリンクを叩く
        private void LinkStore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //リンクを訪問済みに(色を変える)
            this.linkStore.LinkVisited = true;

            //Webブラウザ起動
            Process.Start(linkStore.Text);
        }
    }
}
