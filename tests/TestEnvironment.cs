using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using Newtonsoft.Json;
using Tawi50Generator.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tawi50Generator.Tests
{
    /// <summary>
    /// Each test gets its own database file and folders through the App.config settings that the
    /// program reads, and the main window, which sets the program's folders from them.
    /// </summary>
    public abstract class TestEnvironment : IDisposable
    {
        protected const string RegRefNo = "6700000001";
        protected const string UnitName = "สยามการค้า";
        protected const string Passphrase = "keypass1";
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "tawi50-" + Guid.NewGuid().ToString("N"));
        protected readonly frmMain Main;

        protected TestEnvironment()
        {
            Directory.CreateDirectory(Folder);
            // Mono's ConfigurationManager builds AppSettings from the Configuration it loaded once.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            KeyValueConfigurationCollection settings = ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
            foreach (string key in new[] { "DatabaseFile", "ClientPath", "Clientkey", "PDF" })
            {
                settings.Remove(key);
                settings.Add(key, Path.Combine(Folder, key));
            }
            Program.Current_Unit = null;

            Main = new frmMain();
            Main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Opens a screen from the main window's menu and returns it.
        /// </summary>
        protected T Open<T>(string menuItem) where T : UserControl
        {
            Get<ToolStripMenuItem>(Main, menuItem).PerformClick();
            Application.DoEvents();
            return (T)Get<Panel>(Main, "pnBody").Controls[0];
        }

        /// <summary>
        /// The stand-in service's registration, as the screens read it.
        /// </summary>
        protected static dynamic Registration(string regRefNo = RegRefNo, string user = "somchai", string password = "Pass1234")
        {
            return JsonConvert.DeserializeObject<dynamic>(new CallWS().registerInfo(regRefNo, user, password).Content);
        }

        /// <summary>
        /// Registers a registration of the stand-in through the units screen and returns the unit's id.
        /// </summary>
        protected int RegisterUnit(string regRefNo = RegRefNo, string user = "somchai", string password = "Pass1234")
        {
            ucConfig config = Open<ucConfig>("mnuConfig");
            dynamic registration = Registration(regRefNo, user, password);
            Assert.True((bool)Call(config, "setRegInfoGroupBox", registration, Passphrase, user, password));
            return Helper.Helper.getUnitId((string)registration.first_name);
        }

        /// <summary>
        /// Chooses the combo's item whose value is value.
        /// </summary>
        protected static void Choose(ComboBox combo, object value)
        {
            combo.SelectedIndex = combo.Items.Cast<ComboboxItem>().ToList().FindIndex(item => item.Value.Equals(value));
        }

        /// <summary>
        /// A .txt export: a zip encrypted with password, holding name.csv in TIS-620.
        /// </summary>
        protected string Export(string name, string password, params string[] lines)
        {
            string path = Path.Combine(Folder, name + ".txt");
            using (ZipFile zip = new ZipFile())
            {
                zip.Password = password;
                zip.AddEntry(name + ".csv", System.Text.Encoding.GetEncoding("TIS-620").GetBytes(string.Join("\r\n", lines) + "\r\n"));
                zip.Save(path);
            }
            return path;
        }

        /// <summary>
        /// Runs action while a timer answers each message box or input box that it opens, Yes where
        /// it can, else OK, or with answer when given, and returns the texts that they showed.
        /// </summary>
        protected static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.None)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        FieldInfo buttons = form.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(text != null ? (string)text.GetValue(form) : form.Controls.OfType<Label>().FirstOrDefault()?.Text);
                        form.DialogResult = answer != DialogResult.None ? answer : buttons != null && (MessageBoxButtons)buttons.GetValue(form) == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        internal static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        internal static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        /// <summary>
        /// Calls a method, private or not, and rethrows what it throws.
        /// </summary>
        internal static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Calls a click or other event handler of a screen.
        /// </summary>
        protected static void Click(object screen, string handler)
        {
            Call(screen, handler, screen, EventArgs.Empty);
            Application.DoEvents();
        }
    }
}
