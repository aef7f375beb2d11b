using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IntraNetCheck.Tests
{
    /// <summary>
    /// The program keeps its config in the config folder (the home folder on Mono) and reads the
    /// browser settings from the per-user registry: tests that touch them save both first and put
    /// them back after.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public const string IeKey = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        public static readonly string ConfigPath = XmlConfig.GetXmlConfigDir() + Path.DirectorySeparatorChar + Param.STR_XML_CONFIG_FILE;
        readonly byte[] savedConfig;
        readonly object savedFlags, savedScript;

        public AppFixture()
        {
            savedConfig = File.Exists(ConfigPath) ? File.ReadAllBytes(ConfigPath) : null;
            savedScript = Registry.CurrentUser.CreateSubKey(IeKey).GetValue("AutoConfigURL");
            savedFlags = Registry.CurrentUser.CreateSubKey(IeKey + @"\Connections").GetValue("DefaultConnectionSettings");
            SetIeFlags(0);
        }

        public static void SetIeFlags(byte b)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(IeKey + @"\Connections"))
            {
                key.SetValue("DefaultConnectionSettings", new byte[] { 0x46, 0, 0, 0, 0, 0, 0, 0, b, 0, 0, 0 }, RegistryValueKind.Binary);
            }
        }

        public void Dispose()
        {
            if (savedConfig != null) File.WriteAllBytes(ConfigPath, savedConfig); else File.Delete(ConfigPath);
            using (var key = Registry.CurrentUser.CreateSubKey(IeKey))
            {
                if (savedScript != null) key.SetValue("AutoConfigURL", savedScript); else key.DeleteValue("AutoConfigURL", false);
            }
            using (var key = Registry.CurrentUser.CreateSubKey(IeKey + @"\Connections"))
            {
                if (savedFlags != null) key.SetValue("DefaultConnectionSettings", savedFlags, RegistryValueKind.Binary); else key.DeleteValue("DefaultConnectionSettings", false);
            }
        }

        /// <summary>A private control or field of a form, by its designer name.</summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Raises a button's or menu item's Click as a user's click does; PerformClick skips
        /// buttons on a tab page that isn't shown.
        /// </summary>
        public static void Click(object form, string name)
        {
            object item = Get<object>(form, name);
            item.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Handles the dialogs that open next, in turn (message boxes and file dialogs, which Mono
        /// shows as forms, and the program's own modal forms): each function gets the dialog and
        /// gives the result that closes it, from a timer that runs in the dialog's own loop.
        /// </summary>
        public static void Dialogs(params Func<Form, DialogResult>[] answers)
        {
            var queue = new Queue<Func<Form, DialogResult>>(answers);
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && seen.Add(f))
                    {
                        if (queue.Count == 1) timer.Dispose();
                        DialogResult result = queue.Dequeue()(f);
                        if (result != DialogResult.None) f.DialogResult = result;
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void Answer(DialogResult answer)
        {
            Dialogs(f => answer);
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
