/*
 * Follows one unit through the units screen. Registration stores the unit with its key file name,
 * passphrase and sender ID, and Select loads it into the form. Save keeps a changed branch, and
 * the connection test succeeds directly but fails through an unreachable proxy. Delete then
 * removes the unit.
 */
using System.Linq;
using System.Windows.Forms;
using Tawi50Generator.Models;
using Xunit;

namespace Tawi50Generator.Tests
{
    public class UnitTests : TestEnvironment
    {
        [Fact]
        public void RegistrationBecomesAUnitThatIsSelectedSavedTestedAndDeleted()
        {
            int unitId = RegisterUnit();
            ucConfig config = Open<ucConfig>("mnuConfig");

            // The new unit comes last in the list.
            ComboboxItem listed = Helper.Helper.GetAllUnit().Last();
            Assert.Equal(UnitName, listed.Text);
            Assert.Equal(unitId, listed.Value);
            Unit byName = Helper.Helper.getUnitByName(UnitName);
            Assert.Equal(unitId, byName.unitId);
            Assert.Equal(Program.ClientPath, byName.rdform_path);
            Assert.Equal(RegRefNo + ".pfx", byName.data.clientPriKeyName);
            Assert.Equal(Passphrase, byName.data.passphase);
            Assert.Equal("0105561000011", byName.data.senderNid);

            Choose(Get<ComboBox>(config, "cbbUnit"), unitId);
            Click(config, "btnSelect_Click");
            Assert.Equal(RegRefNo, Get<TextBox>(config, "txtRegRefNo").Text);
            Assert.Equal("somchai", Get<TextBox>(config, "txtUseName").Text);
            Assert.True(Get<RadioButton>(config, "rdbProxyNo").Checked);

            Get<TextBox>(config, "txtSenderBranch").Text = "000009";
            Assert.Equal(new[] { "บันทึกการตั้งค่าเรียบร้อยแล้ว" }, AnswerDialogs(() => Click(config, "btnSaveConfig_Click")));
            // Clearing the box and selecting again shows that the branch came back from storage.
            // getUnitByName also finds the unit by its id as text.
            Get<TextBox>(config, "txtSenderBranch").Text = "";
            Click(config, "btnSelect_Click");
            Assert.Equal("000009", Get<TextBox>(config, "txtSenderBranch").Text);
            Assert.Equal("000009", Helper.Helper.getUnitByName(unitId.ToString()).data.senderBranch);

            Assert.Equal(new[] { "เชื่อมต่อระบบสำเร็จ" }, AnswerDialogs(() => Click(config, "btnTestConection_Click")));
            Get<RadioButton>(config, "rdbProxyYes").Checked = true;
            // Nothing is expected to answer on port 9 of the local machine, so the same connection
            // test must now fail.
            Get<TextBox>(config, "txtProxyHost").Text = "127.0.0.1";
            Get<TextBox>(config, "txtProxyPort").Text = "9";
            Assert.Equal(new[] { "ไม่สามารถเชื่อมต่อระบบได้" }, AnswerDialogs(() => Click(config, "btnTestConection_Click")));

            // The confirmation names the unit after a line break. Afterwards each list keeps a
            // single item.
            Assert.Equal(new[] { "ยืนยันการลบข้อมูล\n " + UnitName, "ลบข้อมูลเรียบร้อยแล้ว" }, AnswerDialogs(() => Click(config, "btnDelete_Click")));
            Assert.Single(Helper.Helper.GetAllUnit());
            Assert.Null(Helper.Helper.getUnitByName(UnitName));
            Assert.Single(Get<ComboBox>(config, "cbbUnit").Items);
        }
    }
}
