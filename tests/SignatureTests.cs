/*
 * Runs the signature screen through the main window: a unit is registered and selected, and Add
 * starts a new entry. The first test saves, reselects, updates and deletes that entry and checks
 * each step against the stored records. The second checks that the required fields are asked for
 * in order.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tawi50Generator.Tests
{
    public class SignatureTests : TestEnvironment
    {
        private ucSignature OpenAdding(out int unitId)
        {
            unitId = RegisterUnit();
            ucSignature screen = Open<ucSignature>("mnuSignature");
            Choose(Get<ComboBox>(screen, "cbbUnit"), unitId);
            Click(screen, "btnSelectUnit_Click");
            Click(screen, "btnAdd_Click");
            return screen;
        }

        [Fact]
        public void SignatureIsSavedReselectedChangedAndDeleted()
        {
            ucSignature screen = OpenAdding(out int unitId);
            Choose(Get<ComboBox>(screen, "cbbTitName"), "002");
            Get<TextBox>(screen, "txtName").Text = "มาลี";
            Get<TextBox>(screen, "txtSurName").Text = "สุขสันต์";
            Get<TextBox>(screen, "txtPosition").Text = "ผู้จัดการ";
            Get<PictureBox>(screen, "ptbSignature").Image = new Bitmap(60, 20);
            // Save first asks for confirmation, which AnswerDialogs answers with Yes, and then
            // reports success.
            Assert.Equal(new[] { "ยืนยันการบันทึกข้อมูล", "บันทึกลายเซ็นเรียบร้อยแล้ว" }, AnswerDialogs(() => Click(screen, "btnSaveConfig_Click")));

            ComboBox names = Get<ComboBox>(screen, "cbbName");
            string id = Get<string>(screen, "SIGNATURE_ID");
            // The list holds the placeholder and the new entry. The entry's text is the title for
            // code 002 followed by the first name and surname.
            Assert.Equal(2, names.Items.Count);
            Assert.Equal("นางมาลี สุขสันต์", names.Text);

            // After the index is reset to the placeholder, Select must reload every field,
            // including the title, the status and the image size.
            names.SelectedIndex = 0;
            Choose(names, id);
            Click(screen, "btnSelect_Click");
            Assert.Equal("ผู้จัดการ", Get<TextBox>(screen, "txtPosition").Text);
            Assert.Equal("002", Get<ComboBox>(screen, "cbbTitName").SelectedValue);
            Assert.Equal(1, Get<ComboBox>(screen, "cbbStatus").SelectedValue);
            Assert.Equal(new Size(60, 20), Get<PictureBox>(screen, "ptbSignature").Image.Size);
            AnswerDialogs(() => Click(screen, "btnSelectImage_Click"), DialogResult.Cancel);
            Assert.True(Get<Button>(screen, "btnSaveConfig").Enabled);

            Get<TextBox>(screen, "txtPosition").Text = "กรรมการ";
            Choose(Get<ComboBox>(screen, "cbbStatus"), 0);
            AnswerDialogs(() => Click(screen, "btnSaveConfig_Click"));
            // The update is stored under the same id and unit with ACTIVE 0. The count here is 2
            // with one saved signature, against 1 with none in the next test, so the update added
            // no row.
            SignatureModelcs stored = Helper.Helper.getSignatureByID(id);
            Assert.Equal("กรรมการ", stored.POSITION);
            Assert.Equal(0, stored.ACTIVE);
            Assert.Equal(unitId, stored.UNIT_ID);
            Assert.Equal(2, Helper.Helper.getAllSignature(unitId.ToString()).Count);

            names.SelectedIndex = 0;
            Choose(names, id);
            Assert.Equal(new[] { "ยืนยันการลบข้อมูล", "ลบข้อมูลเรียบร้อยแล้ว" }, AnswerDialogs(() => Click(screen, "btnDelete_Click")));
            Assert.Null(Helper.Helper.getSignatureByID(id));
            Assert.Single(names.Items);
        }

        [Fact]
        public void SaveAsksForTitleThenFirstNameThenSurname()
        {
            ucSignature screen = OpenAdding(out int unitId);
            Get<PictureBox>(screen, "ptbSignature").Image = new Bitmap(60, 20);
            // Each Save reports only the first missing field, so filling them in turn reveals the
            // next one. Nothing is stored.
            Assert.Equal(new[] { "กรุณาเลือกคำนำหน้าชื่อ" }, AnswerDialogs(() => Click(screen, "btnSaveConfig_Click")));
            Choose(Get<ComboBox>(screen, "cbbTitName"), "001");
            Assert.Equal(new[] { "กรุณาระบุชื่อ" }, AnswerDialogs(() => Click(screen, "btnSaveConfig_Click")));
            Get<TextBox>(screen, "txtName").Text = "สมชาย";
            Assert.Equal(new[] { "กรุณาระบุนามสกุล" }, AnswerDialogs(() => Click(screen, "btnSaveConfig_Click")));
            Assert.Single(Helper.Helper.getAllSignature(unitId.ToString()));
        }
    }
}
