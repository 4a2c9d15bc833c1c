using System;
using System.IO;
using System.Windows.Forms;

namespace Tawi50Generator
{
    /// <summary>
    /// The main window: its menu shows one screen at a time in the body, the home screen first.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = Program.ProductVersion;

            Program.ClientPath = getFolder("ClientPath");
            Program.Clientkey = getFolder("Clientkey");
            Program.PDF = getFolder("PDF");
            Program.TMP = getFolder("TMP");

            ShowScreen(new ucMain());
        }

        /// <summary>
        /// The folder that App.config names under key, taken from the program's folder when it is
        /// relative, and created when it is missing.
        /// </summary>
        private static string getFolder(string key)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Helper.Helper.getAppSettings(key));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private void ShowScreen(UserControl screen)
        {
            foreach (Control old in pnBody.Controls)
                old.Dispose();
            pnBody.Controls.Clear();
            screen.Dock = DockStyle.Fill;
            pnBody.Controls.Add(screen);
        }

        private void mnuHome_Click(object sender, EventArgs e)
        {
            ShowScreen(new ucMain());
        }

        private void mnu50tawi_Click(object sender, EventArgs e)
        {
            ShowScreen(new uc50tawi());
        }

        private void mnuConfig_Click(object sender, EventArgs e)
        {
            ShowScreen(new ucConfig());
        }

        private void mnuSignature_Click(object sender, EventArgs e)
        {
            ShowScreen(new ucSignature());
        }
    }
}
