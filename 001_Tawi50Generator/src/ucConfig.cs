/*
 * Lets the user manage stored units: choose one from the combo box and load its settings into the
 * form, then edit and save them, test a proxy connection, or delete the unit. A unit can also be
 * added by importing a password-protected zip of client key files, which are then registered with
 * a web service. Choosing a combo entry clears and locks the form. Select then fills it and sets
 * the shared Program.Current_Unit, which Save reads for the unit's id, name and path, so Select or
 * a successful add must come before Save. The add path chains btnAdd_Click, unzip, insUnit and
 * setRegInfoGroupBox. Each prompt is read back from the static InputBox.ResultValue right after
 * its dialog closes.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tawi50Generator.Helper;
using Tawi50Generator.Models;
using System.Reflection;
using log4net;

namespace Tawi50Generator
{
    public partial class ucConfig : UserControl
    {
        /// <summary>
        /// One logger shared by every instance, named after this control's type; the handlers below
        /// log exception messages to it before showing them.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public ucConfig()
        {
            InitializeComponent();
        }

        #region Form Event
        private void ucConfig_Load(object sender, EventArgs e)
        {
            // Select stays disabled until cbbUnit_SelectedIndexChanged sees an index above 0.
            btnSelect.Enabled = false;
            LoadUnit();
        }
        #endregion

        #region function
        /// <summary>
        /// Binds the units from GetAllUnit through their Text and Value properties and selects
        /// index 0, which the handlers treat as no real unit. GetAllUnit must return at least one
        /// item, because index 0 is selected straight away. Add and delete call this again to
        /// refresh the list.
        /// </summary>
        private void LoadUnit()
        {
            cbbUnit.DisplayMember = "Text";
            cbbUnit.ValueMember = "Value";
            cbbUnit.DataSource = Helper.Helper.GetAllUnit();
            cbbUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// Every selection change, including the rebinding in LoadUnit, locks both group boxes and
        /// blanks every field. Save sits inside gbSetting, so a unit's old values cannot be saved
        /// under a newly chosen entry until Select loads it.
        /// </summary>
        private void cbbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSelect.Enabled = cbbUnit.SelectedIndex > 0;
            gbInfo.Enabled = false;
            gbSetting.Enabled = false;

            txtRegRefNo.Text = "";
            txtSenderNid.Text = "";
            txtSenderBranch.Text = "";
            txtClientPrivateKey.Text = "";
            txtClientPublicKey.Text = "";
            txtPassphrase.Text = "";
            txtUseName.Text = "";
            txtPassword.Text = "";
            // Unchecking Yes does not check No, so both proxy buttons can be left unchecked until
            // Select sets them.
            rdbProxyYes.Checked = false;
            txtProxyHost.Text = "";
            txtProxyPort.Text = "";
            rdbProxyUserYes.Checked = false;
            txtProxyUser.Text = "";
            txtProxyPassword.Text = "";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The group boxes unlock only for an index above 0, matching the rule that enables
            // this button.
            gbInfo.Enabled = cbbUnit.SelectedIndex > 0;
            gbSetting.Enabled = cbbUnit.SelectedIndex > 0;


            // Looks up the stored unit by the combo box's selected value.
            Unit data = Helper.Helper.getUnitByName(Helper.Helper.obj2str(cbbUnit.SelectedValue.ToString()));
            if (data != null)
            {
                // A fresh Unit receives only the id, name and form path. The settings are shown in
                // the text boxes but are not copied into Program.Current_Unit; Save reads them
                // back from the form.
                Program.Current_Unit = new Unit();
                Program.Current_Unit.unitId = data.unitId;
                Program.Current_Unit.unitName = data.unitName;
                Program.Current_Unit.rdform_path = data.rdform_path;

                txtRegRefNo.Text = Helper.Helper.obj2str(data.data.regRefNo);
                txtSenderNid.Text = Helper.Helper.obj2str(data.data.senderNid);
                txtSenderBranch.Text = Helper.Helper.obj2str(data.data.senderBranch);
                txtClientPrivateKey.Text = Helper.Helper.obj2str(data.data.clientPriKeyName);
                txtClientPublicKey.Text = Helper.Helper.obj2str(data.data.clientPubKeyName);
                txtPassphrase.Text = Helper.Helper.obj2str(data.data.passphase);
                txtUseName.Text = Helper.Helper.obj2str(data.data.username);
                txtPassword.Text = Helper.Helper.obj2str(data.data.password);
                // Stored flags are compared as "Y" or "N" after ToUpper, so "y" checks Yes, while
                // an empty or other value leaves both buttons unchecked. Checking Yes fires
                // rdbProxyYes_CheckedChanged, which enables the host and port boxes.
                rdbProxyYes.Checked = Helper.Helper.obj2str(data.data.useSystemProxies).ToUpper().Equals("Y") == true ? true : false;
                rdbProxyNo.Checked = Helper.Helper.obj2str(data.data.useSystemProxies).ToUpper().Equals("N") == true ? true : false;
                txtProxyHost.Text = Helper.Helper.obj2str(data.data.proxyHost);
                txtProxyPort.Text = Helper.Helper.obj2str(data.data.proxyPort);
                // The proxy-authentication flag follows the same rule and drives the user and
                // password boxes through rdbProxyUserYes_CheckedChanged.
                rdbProxyUserYes.Checked = Helper.Helper.obj2str(data.data.proxyAuthenticationRequired).ToUpper().Equals("Y") == true ? true : false;
                rdbProxyUserNo.Checked = Helper.Helper.obj2str(data.data.proxyAuthenticationRequired).ToUpper().Equals("N") == true ? true : false;
                txtProxyUser.Text = Helper.Helper.obj2str(data.data.proxyUser);
                txtProxyPassword.Text = Helper.Helper.obj2str(data.data.proxyPassword);
            }
            else
            {
                // With no stored unit found, the form is blanked as in the selection handler, but
                // the group boxes stay unlocked.
                txtRegRefNo.Text = "";
                txtSenderNid.Text = "";
                txtSenderBranch.Text = "";
                txtClientPrivateKey.Text = "";
                txtClientPublicKey.Text = "";
                txtPassphrase.Text = "";
                txtUseName.Text = "";
                txtPassword.Text = "";
                rdbProxyYes.Checked = false;
                txtProxyHost.Text = "";
                txtProxyPort.Text = "";
                rdbProxyUserYes.Checked = false;
                txtProxyUser.Text = "";
                txtProxyPassword.Text = "";
            }



        }

        /// <summary>
        /// Import runs in a fixed order: pick a zip, enter its passphrase, extract it into
        /// Program.Clientkey, then register. The file name without its extension is used as the
        /// reference number, so picking ABC123.zip sends "ABC123" to insUnit.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "ไฟล์ที่รองรับ |*.zip";
            openFileDialog1.InitialDirectory = Program.Clientkey;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                InputBox.SetLanguage(InputBox.Language.English);
                // The entered text is read from InputBox.ResultValue once the dialog returns.
                DialogResult dresult = InputBox.ShowDialog(Helper.Helper.getMessage("L001"),
                              Program.ProductVersion,
                              InputBox.Icon.Passphrase,
                              InputBox.Buttons.OkCancel,
                              InputBox.Type.TextBox,
                              new string[] { "Item1", "Item2", "Item3" },
                              true,
                              new Font("Century Gothic", 12, FontStyle.Bold));
                // Both OK and Yes count as confirmation, here and in every other prompt in this
                // control.
                if (dresult == DialogResult.OK || dresult == DialogResult.Yes)
                {
                    string input = InputBox.ResultValue;
                    // The same passphrase opens the archive and is later stored as the key
                    // passphrase by setRegInfoGroupBox.
                    if (this.unzip(openFileDialog1.FileName, Program.Clientkey, input))
                    {
                        if (insUnit(Path.GetFileNameWithoutExtension(openFileDialog1.FileName), input))
                        {

                            MessageBoxCus.Success("S003");
                            // The refresh has its own try block, so a failure here shows a
                            // separate error after the success message has already appeared.
                            try
                            {
                                LoadUnit();
                            }
                            catch (Exception ex)
                            {
                                Log.Error(ex.Message);
                                MessageBoxCus.Error("E002");
                            }

                        }
                        else
                        {
                            MessageBoxCus.Warning("E003");
                            return;
                        }
                    }
                    else
                    {
                        MessageBoxCus.Warning("E003");
                        return;
                    }

                }
                else
                {
                    // Cancelling reloads the list, which through the selection handler also clears
                    // and locks the form.
                    LoadUnit();
                    return;
                }


            }
            else
            {
                LoadUnit();
            }
        }



        /// <summary>
        /// Asks for a username and then a password in two prompts. Cancelling either prompt leaves
        /// that value empty, and the method then returns false without calling the service.
        /// Otherwise it calls registerInfo with the reference number, parses the response body as
        /// dynamic JSON and hands it to setRegInfoGroupBox, whose result it returns.
        /// </summary>
        private bool insUnit(string RegRefNo, String passphrase)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                String username = "";
                String password = "";
                InputBox.SetLanguage(InputBox.Language.English);
                DialogResult dresult = InputBox.ShowDialog(Helper.Helper.getMessage("L002"),
                                              Program.ProductVersion,
                                              InputBox.Icon.User,
                                              InputBox.Buttons.OkCancel,
                                              InputBox.Type.TextBox,
                                              new string[] { "Item1", "Item2", "Item3" },
                                              true,
                                              new Font("Century Gothic", 12, FontStyle.Bold));
                if (dresult == DialogResult.OK || dresult == DialogResult.Yes)
                {
                    username = InputBox.ResultValue;
                }

                dresult = InputBox.ShowDialog(Helper.Helper.getMessage("L003"),
                                              Program.ProductVersion,
                                              InputBox.Icon.Password,
                                              InputBox.Buttons.OkCancel,
                                              InputBox.Type.TextBox,
                                              new string[] { "Item1", "Item2", "Item3" },
                                              true,
                                              new Font("Century Gothic", 12, FontStyle.Bold));
                if (dresult == DialogResult.OK || dresult == DialogResult.Yes)
                {
                    password = InputBox.ResultValue;
                }

                // Both values must be non-empty before any network call is made.
                if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
                {
                    CallWS clWs = new CallWS();
                    IRestResponse response = clWs.registerInfo(RegRefNo, username, password);

                    // A null response is treated as a failed registration.
                    if (response != null)
                    {
                        // Parsing into dynamic lets setRegInfoGroupBox read the response fields by
                        // name.
                        var results = JsonConvert.DeserializeObject<dynamic>(response.Content);
                        return setRegInfoGroupBox(results, passphrase, username, password);
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                // Any exception, including a JSON parse error, is logged and shown, and the method
                // returns false.
                Log.Error(e.Message);
                Cursor.Current = Cursors.Default;
                MessageBoxCus.Error(e.Message);
                return false;
            }
        }


        /// <summary>
        /// Returns true only when the whole archive is extracted. The name check uses a
        /// case-sensitive EndsWith, so "keys.ZIP" is refused. Both checks warn the user and stop
        /// before the file is opened.
        /// </summary>
        private bool unzip(string fileName, string outputDirectory, String Password)
        {
            if (!File.Exists(fileName))
            {
                MessageBoxCus.Warning("W002");
                return false;
            }

            if (!fileName.EndsWith(".zip"))
            {
                MessageBoxCus.Warning("W003");
                return false;
            }

            // Progress messages from the zip reader go to the console.
            Ionic.Zip.ReadOptions options = new Ionic.Zip.ReadOptions { StatusMessageWriter = System.Console.Out };
            try
            {
                using (var zip = Ionic.Zip.ZipFile.Read(fileName, options))
                {
                    // A null password leaves the archive's password unset.
                    if (Password != null)
                    {
                        zip.Password = Password;
                    }
                    try
                    {
                        // Files that already exist in the output directory are replaced, so
                        // importing the same archive again overwrites its earlier key files.
                        zip.ExtractAll(outputDirectory, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                        return true;
                    }
                    catch (Ionic.Zip.BadPasswordException e)
                    {
                        Log.Error(e.Message);
                        MessageBoxCus.Error("E004");
                        return false;
                    }
                }
            }
            catch (Ionic.Zip.ZipException e)
            {
                // A file that is not a zip, or a damaged one, is refused with the reader's message.
                Log.Error(e.Message);
                MessageBoxCus.Error(e.Message);
                return false;
            }
        }



        /// <summary>
        /// Creates a new unit named after the response's first_name field, but only when no unit
        /// with that name exists yet; a duplicate name returns false and nothing is written. It
        /// creates the unit, looks up its id, creates its config and then fills
        /// Program.Current_Unit before storing it with update.
        /// </summary>
        private bool setRegInfoGroupBox(dynamic results, String Passphase, String user, String pass)
        {
            string reg_ref_no = Helper.Helper.obj2str(results.reg_ref_no);
            string nid = Helper.Helper.obj2str(results.nid);
            string branch = Helper.Helper.obj2str(results.branch);
            string dept_name = Helper.Helper.obj2str(results.dept_name);
            string title = Helper.Helper.obj2str(results.title);
            string titleName = Helper.Helper.obj2str(results.titleName);
            string first_name = Helper.Helper.obj2str(results.first_name);
            string sur_name = Helper.Helper.obj2str(results.sur_name);
            string build_name = Helper.Helper.obj2str(results.build_name);
            string room_no = Helper.Helper.obj2str(results.room_no);
            string floor_no = Helper.Helper.obj2str(results.floor_no);
            string village_name = Helper.Helper.obj2str(results.village_name);
            string add_no = Helper.Helper.obj2str(results.add_no);
            string moo_no = Helper.Helper.obj2str(results.moo_no);
            string soi = Helper.Helper.obj2str(results.soi);
            string street_name = Helper.Helper.obj2str(results.street_name);
            string province = Helper.Helper.obj2str(results.province);
            string amphor = Helper.Helper.obj2str(results.amphor);
            string tumbon = Helper.Helper.obj2str(results.tumbon);
            string postal_code = Helper.Helper.obj2str(results.postal_code);
            string telephone = Helper.Helper.obj2str(results.telephone);

            // Finding an existing unit with this name is the duplicate case that makes the method
            // return false.
            Unit data = Helper.Helper.getUnitByName(first_name);
            if (data == null)
            {
                Unit unit = new Unit();
                unit.rdform_path = Program.ClientPath;
                unit.unitName = first_name;
                Helper.Helper.create(unit);
                int unitId = Helper.Helper.getUnitId(first_name);
                // An id of 0 or less means the new unit could not be found again, so no config is
                // created and the method returns false.
                if (unitId > 0)
                {
                    Helper.Helper.createConfig(unitId);
                    Program.Current_Unit = new Unit();
                    Program.Current_Unit.data = new Data();
                    Program.Current_Unit.unitId = unitId;
                    Program.Current_Unit.unitName = unit.unitName;
                    Program.Current_Unit.rdform_path = unit.rdform_path;
                    // Key file names come from the returned reference number: "ABC123" gives
                    // "ABC123.pfx" and "ABC123.cer", matching the file names the archive is
                    // expected to contain.
                    Program.Current_Unit.data.clientPriKeyName = reg_ref_no + ".pfx";
                    Program.Current_Unit.data.clientPubKeyName = reg_ref_no + ".cer";
                    Program.Current_Unit.data.passphase = Passphase;
                    Program.Current_Unit.data.regRefNo = reg_ref_no;
                    Program.Current_Unit.data.senderNid = nid;
                    Program.Current_Unit.data.senderBranch = branch;
                    // New units start with the proxy and proxy authentication turned off and their
                    // fields empty, and can be changed later through Save.
                    Program.Current_Unit.data.useSystemProxies = "N";
                    Program.Current_Unit.data.proxyHost = "";
                    Program.Current_Unit.data.proxyPort = "";
                    Program.Current_Unit.data.proxyAuthenticationRequired = "N";
                    Program.Current_Unit.data.proxyUser = "";
                    Program.Current_Unit.data.proxyPassword = "";
                    Program.Current_Unit.data.username = user;
                    Program.Current_Unit.data.password = pass;
                    Helper.Helper.update(Program.Current_Unit);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Tests the connection using the proxy settings currently on the form rather than the
        /// stored ones, so edits can be tried before they are saved. The port is converted with
        /// obj2int. The outcome and any exception, together with its stack trace, are shown to the
        /// user.
        /// </summary>
        private void btnTestConection_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                bool UseSystemProxies = rdbProxyYes.Checked;
                String ProxyHost = Helper.Helper.obj2str(txtProxyHost.Text);
                int ProxyPort = Helper.Helper.obj2int(txtProxyPort.Text);
                bool ProxyAuthenticationRequired = rdbProxyUserYes.Checked;
                String ProxyUser = Helper.Helper.obj2str(txtProxyUser.Text);
                String ProxyPassword = Helper.Helper.obj2str(txtProxyPassword.Text);
                CallWS clWs = new CallWS();
                bool res = clWs.testConnection(UseSystemProxies, ProxyHost, ProxyPort, ProxyAuthenticationRequired, ProxyUser, ProxyPassword);
                Cursor.Current = Cursors.Default;
                if (res)
                {
                    MessageBoxCus.Success("S004");
                }
                else
                {
                    MessageBoxCus.Error("E005");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                Cursor.Current = Cursors.Default;
                MessageBoxCus.Error(string.Format("Exception Occurred :{0},{1}", ex.Message, ex.StackTrace));
            }


        }

        /// <summary>
        /// This handler and the next set all four proxy boxes from both Yes buttons together, so
        /// the enabled states stay correct whichever button changes. CheckedChanged also fires when
        /// Yes is unchecked, so choosing No disables the matching boxes.
        /// </summary>
        private void rdbProxyYes_CheckedChanged(object sender, EventArgs e)
        {
            txtProxyHost.Enabled = rdbProxyYes.Checked;
            txtProxyPort.Enabled = rdbProxyYes.Checked;
            txtProxyUser.Enabled = rdbProxyUserYes.Checked;
            txtProxyPassword.Enabled = rdbProxyUserYes.Checked;
        }

        private void rdbProxyUserYes_CheckedChanged(object sender, EventArgs e)
        {
            txtProxyHost.Enabled = rdbProxyYes.Checked;
            txtProxyPort.Enabled = rdbProxyYes.Checked;
            txtProxyUser.Enabled = rdbProxyUserYes.Checked;
            txtProxyPassword.Enabled = rdbProxyUserYes.Checked;
        }

        /// <summary>
        /// Builds a new Unit from Program.Current_Unit's id, name and path, plus every value on the
        /// form, and stores it with update. Current_Unit must already be set by Select or by an
        /// import. Radio states are saved as "Y" or "N", the format that Select reads back.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            try
            {
                Unit data = new Unit();
                data.unitId = Program.Current_Unit.unitId;
                data.unitName = Program.Current_Unit.unitName;
                data.rdform_path = Program.Current_Unit.rdform_path;
                data.data = new Data();
                data.data.regRefNo = Helper.Helper.obj2str(txtRegRefNo.Text);
                data.data.senderNid = Helper.Helper.obj2str(txtSenderNid.Text);
                data.data.senderBranch = Helper.Helper.obj2str(txtSenderBranch.Text);
                data.data.clientPriKeyName = Helper.Helper.obj2str(txtClientPrivateKey.Text);
                data.data.clientPubKeyName = Helper.Helper.obj2str(txtClientPublicKey.Text);
                data.data.passphase = Helper.Helper.obj2str(txtPassphrase.Text);
                data.data.username = Helper.Helper.obj2str(txtUseName.Text);
                data.data.password = Helper.Helper.obj2str(txtPassword.Text);
                data.data.useSystemProxies = rdbProxyYes.Checked == true ? "Y" : "N";
                data.data.proxyHost = Helper.Helper.obj2str(txtProxyHost.Text);
                data.data.proxyPort = Helper.Helper.obj2str(txtProxyPort.Text);
                data.data.proxyAuthenticationRequired = rdbProxyUserYes.Checked == true ? "Y" : "N";
                data.data.proxyUser = Helper.Helper.obj2str(txtProxyUser.Text);
                data.data.proxyPassword = Helper.Helper.obj2str(txtProxyPassword.Text);
                int res = Tawi50Generator.Helper.Helper.update(data);
                // A result above 0 is treated as success; 0 or less shows an error.
                if (res > 0)
                {
                    MessageBoxCus.Success("S001");
                    return;
                }
                else
                {
                    MessageBoxCus.Error("E006");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown with its stack trace.
                Log.Error(ex.Message);
                MessageBoxCus.Error(string.Format("Exception Occurred :{0},{1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Deletes the selected unit after a confirmation prompt that shows its name. If no name is
        /// found for the selected value, the method returns silently.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            String unitId = Helper.Helper.obj2str(cbbUnit.SelectedValue.ToString());
            String unitName = Helper.Helper.getUnitName(unitId);
            if (string.IsNullOrEmpty(unitName))
            {
                return;
            }
            else
            {
                InputBox.SetLanguage(InputBox.Language.English);
                // Type.Nothing shows a confirmation with no input field.
                DialogResult dresult = InputBox.ShowDialog(Helper.Helper.getMessage("C001") + "\n " + unitName,
                              Program.ProductVersion,
                              InputBox.Icon.Delete,
                              InputBox.Buttons.OkCancel,
                              InputBox.Type.Nothing,
                              new string[] { "Item1", "Item2", "Item3" },
                              true,
                              new Font("Century Gothic", 12, FontStyle.Bold));
                if (dresult == DialogResult.OK || dresult == DialogResult.Yes)
                {
                    // The id string is converted with obj2int. A result above 0 counts as a
                    // deletion, and the list is then reloaded, which also clears and locks the
                    // form.
                    if (Tawi50Generator.Helper.Helper.delete(Tawi50Generator.Helper.Helper.obj2int(unitId)) > 0)
                    {
                        MessageBoxCus.Success("S002");
                        this.LoadUnit();
                    }
                    else
                        MessageBoxCus.Error("E001");
                }
            }
        }

        #endregion
    }
}
