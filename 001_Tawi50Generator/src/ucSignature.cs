/*
 * Maintains signature records for one unit at a time. btnSelectUnit_Click fills cbbName with that
 * unit's signatures. btnSelect_Click loads one record into the edit panel, and btnAdd_Click clears
 * the panel for a new one. btnSaveConfig_Click checks the fields, builds a SignatureModelcs,
 * passes it to Helper.createSignature, then reloads and reselects it. btnDelete_Click removes the
 * selected record. SIGNATURE_ID ties these steps together, and in every combo the code treats
 * index 0 as no selection.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Tawi50Generator.Helper;

namespace Tawi50Generator
{
    public partial class ucSignature : UserControl
    {
        /**  Message Log. **/
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public byte[] CROP_IMAGE;
        /// <summary>
        /// Empty while the panel holds a new record. On save, an empty value is replaced by a new
        /// Guid with its hyphens removed; a loaded value is reused, so the save carries the
        /// existing record's id.
        /// </summary>
        private string SIGNATURE_ID = string.Empty;
        public ucSignature()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both panels start disabled, so the name list and the edit fields stay locked until a
        /// unit and then a record are chosen.
        /// </summary>
        private void ucSignature_Load(object sender, EventArgs e)
        {
            LoadUnit();
            ptbSignature.Image = Tawi50Generator.Properties.Resources.image_not_available;
            panel1.Enabled = false;
            panel2.Enabled = false;
        }

        private void LoadCBBTitName()
        {
            // An empty list is bound first to drop the previous binding before the members are
            // set; the title list then replaces it.
            cbbTitName.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            cbbTitName.DisplayMember = "Text";
            cbbTitName.ValueMember = "Value";
            var items = Helper.Helper.getAllTitle();
            cbbTitName.DataSource = new BindingSource(items, null);
            // Setting index 0 needs at least one item, so getAllTitle must return a non-empty
            // list.
            cbbTitName.SelectedIndex = 0;
        }

        private void LoadCBBStatus()
        {
            cbbStatus.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            cbbStatus.DisplayMember = "Text";
            cbbStatus.ValueMember = "Value";
            var items = new List<Models.ComboboxItem>();
            // The item values are 1 and 0; btnSaveConfig_Click stores the chosen one as ACTIVE
            // through obj2int, and index 0 preselects value 1.
            items.Add(new Models.ComboboxItem { Text = "ใช้งาน", Value = 1 });
            items.Add(new Models.ComboboxItem { Text = "ไม่ใช้งาน", Value = 0 });
            cbbStatus.DataSource = new BindingSource(items, null);
            cbbStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// When the unit has no signatures, an empty list is bound and no index is set. Otherwise
        /// index 0 is selected, which runs cbbName_SelectedIndexChanged whenever the index actually
        /// changes.
        /// </summary>
        private void LoadCBBName(string unitID)
        {
            cbbName.DisplayMember = "Text";
            cbbName.ValueMember = "Value";
            var items = Helper.Helper.getAllSignature(unitID);
            if (items.Count > 0)
            {
                cbbName.DataSource = new BindingSource(items, null);
                cbbName.SelectedIndex = 0;
            }
            else
            {
                cbbName.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            }
        }

        private void LoadUnit()
        {
            cbbUnit.DisplayMember = "Text";
            cbbUnit.ValueMember = "Value";
            // The unit list is bound directly without a BindingSource; index 0 requires at least
            // one unit.
            cbbUnit.DataSource = Helper.Helper.GetAllUnit();
            cbbUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// Above index 0, this reads the record by its id and fills the fields. It is also called
        /// after a save to show the stored result. At index 0 it resets the panel to the empty
        /// state and enables Add.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (cbbName.SelectedIndex > 0)
            {
                panel1.Enabled = true;
                var data = Helper.Helper.getSignatureByID(Helper.Helper.obj2str(cbbName.SelectedValue));
                SIGNATURE_ID = data.SIGNATURE_ID;
                txtName.Text = data.FIRST_NAME;
                txtPosition.Text = data.POSITION;
                txtSurName.Text = data.LAST_NAME;
                MemoryStream ms = new MemoryStream(data.SIGNATURE_IMAGE);
                // The stream stays open because an Image created by Image.FromStream needs its
                // stream for as long as the image is used.
                ptbSignature.Image = Image.FromStream(ms);
                btnSaveConfig.Enabled = true;
                // Both lists are reloaded before their SelectedValue is set, because each load
                // selects index 0 and would otherwise overwrite the stored title and status.
                LoadCBBTitName();
                LoadCBBStatus();
                cbbTitName.SelectedValue = data.TITLE_CODE;
                cbbStatus.SelectedValue = data.ACTIVE;
                btnAdd.Enabled = false;
                btnDelete.Enabled = true;
            }
            else
            {
                btnSaveConfig.Enabled = false;
                SIGNATURE_ID = string.Empty;
                panel1.Enabled = false;
                txtName.Text = string.Empty;
                txtPosition.Text = string.Empty;
                txtSurName.Text = string.Empty;
                ptbSignature.Image = Tawi50Generator.Properties.Resources.image_not_available;
                LoadCBBTitName();
                LoadCBBStatus();
                btnAdd.Enabled = true;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Clearing SIGNATURE_ID makes the next save create a new id. Save stays disabled until
        /// btnSelectImage_Click supplies an image.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            panel1.Enabled = true;
            txtName.Text = string.Empty;
            txtPosition.Text = string.Empty;
            txtSurName.Text = string.Empty;
            ptbSignature.Image = Tawi50Generator.Properties.Resources.image_not_available;
            LoadCBBTitName();
            LoadCBBStatus();
            btnSaveConfig.Enabled = false;
            SIGNATURE_ID = string.Empty;
        }

        /// <summary>
        /// Any unit change wipes the names and edit fields and locks panel2, so btnSelectUnit must
        /// be pressed again for the new unit.
        /// </summary>
        private void cbbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            panel1.Enabled = false;
            txtName.Text = string.Empty;
            txtPosition.Text = string.Empty;
            txtSurName.Text = string.Empty;
            ptbSignature.Image = Tawi50Generator.Properties.Resources.image_not_available;
            cbbName.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            cbbTitName.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            cbbStatus.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            panel1.Enabled = false;
            panel2.Enabled = false;
            btnSaveConfig.Enabled = false;
        }

        private void btnSelectUnit_Click(object sender, EventArgs e)
        {
            // Select is re-enabled only by cbbName_SelectedIndexChanged once an index above 0 is
            // chosen.
            btnSelect.Enabled = false;
            if (cbbUnit.SelectedIndex > 0)
            {
                panel2.Enabled = true;
                string unitID = Helper.Helper.obj2str(cbbUnit.SelectedValue);
                LoadCBBName(unitID);
            }
            else
            {
                panel2.Enabled = false;
                cbbTitName.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
                cbbStatus.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            }
        }

        /// <summary>
        /// Picking another name discards the loaded fields and id, so Select must be pressed again
        /// before editing. Add is enabled only at index 0, while Select and Delete are enabled only
        /// above it.
        /// </summary>
        private void cbbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSelect.Enabled = cbbName.SelectedIndex > 0 ? true : false;
            btnDelete.Enabled = cbbName.SelectedIndex > 0 ? true : false;
            SIGNATURE_ID = string.Empty;
            panel1.Enabled = false;
            txtName.Text = string.Empty;
            txtPosition.Text = string.Empty;
            txtSurName.Text = string.Empty;
            ptbSignature.Image = Tawi50Generator.Properties.Resources.image_not_available;
            LoadCBBTitName();
            cbbStatus.DataSource = new BindingSource(new List<Models.ComboboxItem>(), null);
            btnAdd.Enabled = cbbName.SelectedIndex == 0 ? true : false;
            btnSaveConfig.Enabled = false;
        }

        /// <summary>
        /// The checks run in this order: title, first name, last name. Position and status are not
        /// checked. Each failure focuses its field and returns before the confirmation prompt.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            if (cbbTitName.SelectedIndex == 0)
            {
                MessageBoxCus.Warning("W005");
                cbbTitName.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageBoxCus.Warning("W006");
                txtName.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtSurName.Text))
            {
                MessageBoxCus.Warning("W007");
                txtSurName.Focus();
                return;
            }
            if (MessageBoxCus.Question("C002") == DialogResult.Yes)
            {
                SignatureModelcs data = new SignatureModelcs();
                if (string.IsNullOrEmpty(SIGNATURE_ID))
                {
                    Guid g = Guid.NewGuid();
                    SIGNATURE_ID = Helper.Helper.obj2str(g).Replace("-", "");
                }
                data.SIGNATURE_ID = SIGNATURE_ID;
                data.TITLE_CODE = Helper.Helper.obj2str(cbbTitName.SelectedValue);
                data.FIRST_NAME = txtName.Text;
                data.LAST_NAME = txtSurName.Text;
                data.POSITION = txtPosition.Text;
                data.ACTIVE = Helper.Helper.obj2int(cbbStatus.SelectedValue);

                MemoryStream ms = new MemoryStream();
                // The image is re-encoded as PNG whatever format it was loaded from.
                ptbSignature.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                data.SIGNATURE_IMAGE = ms.ToArray();
                data.UNIT_ID = Helper.Helper.obj2int(cbbUnit.SelectedValue);
                if (Helper.Helper.createSignature(data))
                {
                    MessageBoxCus.Success("S005");
                    // UNIT_ID was converted to int, so it goes back through obj2str to reload the
                    // names. The saved id is then selected and btnSelect_Click re-reads the
                    // record.
                    LoadCBBName(Helper.Helper.obj2str(data.UNIT_ID));
                    cbbName.SelectedValue = data.SIGNATURE_ID;
                    btnSelect_Click(sender, e);
                }
                else
                {
                    MessageBoxCus.Error("E007");
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBoxCus.Question("C001") == DialogResult.Yes)
            {
                // The delete targets whatever cbbName currently has selected.
                if (Helper.Helper.deleteSignatureByID(Helper.Helper.obj2str(cbbName.SelectedValue)))
                {
                    MessageBoxCus.Success("S002");
                    // The unit value makes the same int-to-string round trip as in the save path
                    // before the name list is reloaded.
                    LoadCBBName(Helper.Helper.obj2str(Helper.Helper.obj2int(cbbUnit.SelectedValue)));
                }
                else
                {
                    MessageBoxCus.Error("E001");
                }
            }
        }

        private void btnSelectImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Choose Image(*.bmp;*.jpg;*.png;*.gif;*.jpeg)|*.bmp;*.jpg;*.png;*.gif;*.jpeg";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The file is read into memory, so it is not locked while the image is shown.
                ptbSignature.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(fileDialog.FileName)));
                // This and btnSelect_Click are the only places that enable Save, so a new record
                // cannot be saved until an image has been chosen.
                btnSaveConfig.Enabled = true;
            }
        }
    }
}
