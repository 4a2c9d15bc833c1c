/*
 * Starting the main window shows ucMain and creates the PDF, key and temporary folders. Each menu
 * screen then opens with its unit list on the placeholder item.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tawi50Generator.Tests
{
    public class MainWindowTests : TestEnvironment
    {
        [Fact]
        public void MenuOpensEachScreenWithThePlaceholderUnit()
        {
            Assert.IsType<ucMain>(Get<Panel>(Main, "pnBody").Controls[0]);
            Assert.True(Directory.Exists(Program.PDF) && Directory.Exists(Program.Clientkey) && Directory.Exists(Program.TMP));

            UserControl[] screens = { Open<uc50tawi>("mnu50tawi"), Open<ucConfig>("mnuConfig"), Open<ucSignature>("mnuSignature") };
            foreach (UserControl screen in screens)
            {
                ComboBox units = Get<ComboBox>(screen, "cbbUnit");
                Assert.Equal(0, units.SelectedIndex);
                Assert.Equal("-- เลือกหน่วยงาน --", units.Text);
            }
            // Opening a screen replaces the body's content rather than adding to it.
            Assert.Single(Get<Panel>(Main, "pnBody").Controls);
        }
    }
}
