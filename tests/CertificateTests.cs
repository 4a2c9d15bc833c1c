/*
 * Drives the certificates screen from start to finish. A unit is registered and selected through
 * the menus, and an encrypted export is built. The export is extracted into Program.TMP and passed
 * to GenReport. The merged PDF under Program.PDF is then read back one page at a time with
 * pdftotext. The asserts check payee merging, amount spelling and form ticks in that text. A last
 * test checks that a wrong zip password or a damaged zip is refused, both by this screen and by
 * the units screen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace Tawi50Generator.Tests
{
    public class CertificateTests : TestEnvironment
    {
        private const string Address = "อาคารมณียา ห้อง 501 เลขที่ 518 ถนนเพลินจิต แขวงลุมพินี เขตปทุมวัน กรุงเทพมหานคร 10330";

        /// <summary>
        /// A PND3/PND53 detail line of the old layout (37 columns), one income slot filled.
        /// </summary>
        private static string Pnd53Line(string seq, string pin, string name, string date, string paid, string tax, string income)
        {
            // Only columns 0, 1, 3, 5, 6, 8, 10 to 13 and 26 are filled; the other columns stay
            // empty. The address is wrapped in quotes, which ReadCSV keeps and obj2str removes.
            string[] cols = Enumerable.Repeat("", 37).ToArray();
            cols[0] = "D"; cols[1] = seq; cols[3] = pin; cols[5] = "บริษัท"; cols[6] = name;
            cols[8] = date; cols[10] = paid; cols[11] = tax; cols[12] = income; cols[13] = "1";
            cols[26] = "\"" + Address + "\"";
            return string.Join(",", cols);
        }

        /// <summary>
        /// The certificates screen with the registered unit selected, as after its Select.
        /// </summary>
        private uc50tawi OpenWithUnit()
        {
            int unitId = RegisterUnit("6700000002", "malee", "Secret99");
            uc50tawi screen = Open<uc50tawi>("mnu50tawi");
            Choose(Get<ComboBox>(screen, "cbbUnit"), unitId);
            Click(screen, "btnSelect_Click");
            return screen;
        }

        /// <summary>
        /// Extracts the export and generates as the screen does after Browse; returns the merged
        /// PDF's pages as text.
        /// </summary>
        private List<string> Generate(uc50tawi screen, string export, string pndType)
        {
            string csv = screen.ExtractFileToDirectory(export);
            // The returned path is the CSV inside Program.TMP named after the export, so
            // PND53_2567.txt gives PND53_2567.csv. PND_YEAR is then set by hand.
            Assert.Equal(Path.Combine(Program.TMP, Path.GetFileNameWithoutExtension(export) + ".csv"), csv);
            Set(screen, "PND_YEAR", "2567");
            Models.Data unit = Program.Current_Unit.data;
            Assert.True((bool)Call(screen, "GenReport", csv, Registration(unit.regRefNo, unit.username, unit.password), pndType));

            // Single fails unless exactly one file named after the export with the _WTC suffix
            // exists anywhere below Program.PDF.
            string pdf = Directory.GetFiles(Program.PDF, Path.GetFileNameWithoutExtension(export) + "_WTC.pdf", SearchOption.AllDirectories).Single();
            List<string> pages = new List<string>();
            for (int page = 1; page <= new PdfReader(pdf).NumberOfPages; page++)
            {
                // Equal -f and -l values extract one page, and the trailing - sends the text to
                // standard output, so each list entry holds one page.
                Process text = Process.Start(new ProcessStartInfo("pdftotext", "-f " + page + " -l " + page + " \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                pages.Add(text.StandardOutput.ReadToEnd());
                text.WaitForExit();
            }
            return pages;
        }

        [Fact]
        public void EncryptedPnd53ExportBecomesOneSignedCertificatePerPayee()
        {
            uc50tawi screen = OpenWithUnit();
            MemoryStream png = new MemoryStream();
            new Bitmap(120, 40).Save(png, ImageFormat.Png);
            // A blank 120 by 40 PNG serves as the image. The signature is stored for the current
            // unit, and clicking Select again is what lets cbbName offer s1.
            Helper.Helper.createSignature(new SignatureModelcs { SIGNATURE_ID = "s1", UNIT_ID = Program.Current_Unit.unitId, TITLE_CODE = "001", FIRST_NAME = "สมชาย", LAST_NAME = "ใจดี", SIGNATURE_IMAGE = png.ToArray(), ACTIVE = 1 });
            Click(screen, "btnSelect_Click");
            Choose(Get<ComboBox>(screen, "cbbName"), "s1");
            Get<RadioButton>(screen, "rdbY").Checked = true;

            // Two lines share sequence 1 and the same payee, and one line has sequence 2. The
            // quoted "3,000" must stay one field and read as 3000.
            string export = Export("PND53_2567", Passphrase, "PND_53,2567",
                Pnd53Line("1", "0105550012345", "ไทยบริการ จำกัด", "05/03/2567", "20000.00", "600.00", "ค่าบริการ"),
                Pnd53Line("1", "0105550012345", "ไทยบริการ จำกัด", "20/03/2567", "8500.50", "255.02", "ค่าเช่า"),
                Pnd53Line("2", "0505560054321", "เชียงใหม่ขนส่ง", "12/03/2567", "\"3,000\"", "30.00", "ค่าขนส่ง"));
            List<string> pages = Generate(screen, export, "PND53");

            // There is one page per sequence. The paid amounts give 20000.00 + 8500.50 =
            // 28,500.50, printed as 28,500 50. The tax gives 600.00 + 255.02 = 855.02, spelled as
            // eight hundred fifty-five baht two satang.
            Assert.Equal(2, pages.Count);
            Assert.Contains("ห้างหุ้นส่วนจำกัด ล้านนาพาณิชย์", pages[0]);
            Assert.Contains("0 5055 62000 02 2", pages[0]);
            Assert.Contains("เลขที่ 15 หมู่ที่ 3 หมู่บ้านสวนดอก ถนนห้วยแก้ว ตำบลสุเทพ อำเภอเมืองเชียงใหม่ จังหวัดเชียงใหม่", pages[0]);
            Assert.Contains("บริษัท ไทยบริการ จำกัด", pages[0]);
            Assert.Contains(Address, pages[0]);
            Assert.Contains("2567-53-1", pages[0]);
            Assert.Contains("ค่าเช่า", pages[0]);
            Assert.Contains("28,500 50", pages[0]);
            Assert.Contains("แปดร้อยห้าสิบห้าบาทสองสตางค์", pages[0]);
            // PND53 ticks form box (7), and rdbY checked ticks payment option (1).
            Assert.Contains("✘ (7) ภ.ง.ด.53", pages[0]);
            Assert.Contains("✘ (1) หัก ณ ที่จ่าย", pages[0]);
            Assert.Contains("บริษัท เชียงใหม่ขนส่ง", pages[1]);
            Assert.Contains("3,000 00", pages[1]);
            Assert.Contains("สามสิบบาทถ้วน", pages[1]);
            Assert.Empty(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tmp"), "PND53_*.pdf"));
        }

        /// <summary>
        /// PND2 lines have one more column than PND1A, and their fields sit one column further
        /// right, hence shift. Code 9 is expected to give no income text, and Contains with ""
        /// always passes, so that row checks only the name, the tick and the amount. Tax of 30.00
        /// spells thirty baht exactly.
        /// </summary>
        [Theory]
        [InlineData("PND1A", "PND_1A", 27, "1", "มาตรา40(1)กรณีทั่วไป", "✘ (1) ภ.ง.ด.1ก")]
        [InlineData("PND2", "PND_2", 28, "2", "มาตรา40(4)(ข)", "✘ (3) ภ.ง.ด.2")]
        [InlineData("PND1A", "PND_1A", 27, "9", "", "✘ (1) ภ.ง.ด.1ก")]
        public void PersonalIncomeExportsNameTheirIncomeTypeAndTickTheirForm(string pndType, string header, int columns, string incomeCode, string income, string tick)
        {
            uc50tawi screen = OpenWithUnit();
            string[] cols = Enumerable.Repeat("", columns).ToArray();
            int shift = pndType == "PND2" ? 1 : 0;
            cols[1] = "4"; cols[3] = "3100100123456"; cols[5 + shift] = "นาย"; cols[6 + shift] = "ประเสริฐ"; cols[7 + shift] = "มั่นคง";
            cols[8 + shift] = "31/12/2567"; cols[10 + shift] = "1000.00"; cols[11 + shift] = "30.00"; cols[12 + shift] = incomeCode; cols[13 + shift] = "1";
            List<string> pages = Generate(screen, Export(pndType + "_2567", Passphrase, header + ",2567", string.Join(",", cols)), pndType);

            Assert.Single(pages);
            Assert.Contains("นาย ประเสริฐ มั่นคง", pages[0]);
            Assert.Contains(income, pages[0]);
            Assert.Contains(tick, pages[0]);
            Assert.Contains("สามสิบบาทถ้วน", pages[0]);
        }

        [Fact]
        public void WrongZipPasswordOrDamagedZipIsRefused()
        {
            uc50tawi screen = OpenWithUnit();
            // The zip password is other, not the Passphrase the unit was registered with.
            // Extraction must therefore show one dialog and return "" instead of a path.
            string export = Export("PND53_2567", "other", "PND_53,2567", Pnd53Line("1", "0105550012345", "ไทยบริการ", "05/03/2567", "1.00", "0.03", "ค่าบริการ"));
            string extracted = null;
            Assert.Single(AnswerDialogs(() => extracted = screen.ExtractFileToDirectory(export)));
            Assert.Equal("", extracted);

            string keyZip = Path.ChangeExtension(export, ".zip");
            File.Copy(export, keyZip);
            ucConfig config = Open<ucConfig>("mnuConfig");
            object unzipped = null;
            Assert.Equal(new[] { "รหัสผ่านของไฟล์กุญแจไม่ถูกต้อง" }, AnswerDialogs(() => unzipped = Call(config, "unzip", keyZip, Program.Clientkey, "wrong")));
            Assert.False((bool)unzipped);
            // A file that is not a zip at all is also refused with a dialog. After both refusals
            // Program.Clientkey must stay empty.
            File.WriteAllText(keyZip, "not a zip");
            Assert.Single(AnswerDialogs(() => unzipped = Call(config, "unzip", keyZip, Program.Clientkey, Passphrase)));
            Assert.False((bool)unzipped);
            Assert.Empty(Directory.GetFiles(Program.Clientkey));
        }
    }
}
