/*
 * Calls the certificates screen's private parsers and formatters by reflection, on a screen
 * created without the main window. The column count picks each form's layout, and lines of one
 * payee merge into income slots with totals. Address parts become Thai wording, and income codes
 * are described per form.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tawi50Generator.Tests
{
    /// <summary>
    /// The certificates screen's reading of filing lines, merging and wording.
    /// </summary>
    public class FileRulesTests
    {
        private readonly uc50tawi screen = new uc50tawi();

        private object Call(string method, params object[] args)
        {
            return TestEnvironment.Call(screen, method, args);
        }

        /// <summary>
        /// A line whose column i holds "ci"; PND3 and PND53 lines get their line number appended,
        /// so they are given one column less than the layout's count.
        /// </summary>
        [Theory]
        [InlineData("PND1ToModel", 26, "c1", "c3", "c5 c6 c7")]
        [InlineData("PND1ToModel", 27, "c1", "c3", "c5 c6 c7")]
        [InlineData("PND1ToModel", 14, "c0", "c1", "c2 c3 c4")]
        [InlineData("PND2ToModel", 27, "c1", "c3", "c6 c7 c8")]
        [InlineData("PND2ToModel", 28, "c1", "c3", "c6 c7 c8")]
        [InlineData("PND2ToModel", 16, "c0", "c1", "c3 c4 c5")]
        [InlineData("PND3ToModel", 37, "c1", "c3", "c5 c6 c7")]
        [InlineData("PND3ToModel", 38, "c1", "c3", "c5 c6 c7")]
        [InlineData("PND3ToModel", 15, "c0", "c1", "c3 c4 c5")]
        [InlineData("PND53ToModel", 37, "c1", "c3", "c5 c6 c7")]
        [InlineData("PND53ToModel", 38, "c1", "c3", "c5 c6 c7")]
        [InlineData("PND53ToModel", 15, "c0", "c1", "c3 c4 ")]
        public void ColumnCountChoosesTheLayout(string method, int columns, string seq, string pin, string name)
        {
            // Lines are joined with pipes, as ReadCSV returns them, and the form name passed is
            // the method name without ToModel. In the long layouts the sequence is at column 1,
            // the ID at column 3 and the name from column 5, with PND2's name one column further.
            // The short layouts start at column 0, and short PND53 fills only two name parts,
            // which leaves a trailing space.
            string line = string.Join("|", Enumerable.Range(0, columns).Select(i => "c" + i));
            Tawi50Model model = Assert.Single((List<Tawi50Model>)Call(method, new List<string> { line }, method.Replace("ToModel", "")));
            Assert.Equal(pin, model.id1_2);
            Assert.Equal(name, model.name2);
            Assert.Equal(seq, model.item);
        }

        [Fact]
        public void PayeeLinesOfAPnd53FileMergeIntoUpToFourIncomeSlotsWithTotals()
        {
            string path = Path.GetTempFileName();
            // Payee 7 has five lines paying 100.00 to 500.00, with tax 1.25 to 5.25; payee 8 has
            // one line. Only four slots exist, and the fifth line is left out of the totals too.
            // That gives 100+200+300+400 = 1,000.00 paid and 1.25+2.25+3.25+4.25 = 11.00 tax.
            File.WriteAllBytes(path, Encoding.GetEncoding("TIS-620").GetBytes(string.Join("\r\n", new[] { 1, 2, 3, 4, 5 }
                .Select(n => "7,c1,c2,c3,c4,c5,ค่าบริการ" + n + ",01/0" + n + "/2567,3," + n + "00.00," + n + ".25,1,0.00,0.00,0.00")
                .Concat(new[] { "8,c1,c2,c3,c4,c5,ค่าเช่า,01/01/2567,5,50.00,2.50,1,0.00,0.00,0.00" }))));
            File.Move(path, path = Path.ChangeExtension(path, ".csv"));

            List<Tawi50Model> merged = (List<Tawi50Model>)Call("getDataFromFile", "PND53", path);
            File.Delete(path);

            Assert.Equal(new[] { "7", "8" }, merged.Select(m => m.run_no));
            Tawi50Model payee = merged[0];
            Assert.Equal(new[] { "ค่าบริการ1", "ค่าบริการ2", "ค่าบริการ3", "ค่าบริการ4" }, new[] { payee.income_name_1, payee.income_name_2, payee.income_name_3, payee.income_name_4 });
            Assert.Equal(new[] { "01/01/2567", "01/02/2567", "01/03/2567", "01/04/2567" }, new[] { payee.date1, payee.date2, payee.date3, payee.date4 });
            Assert.Equal("1,000.00", payee.pay1_dot_14);
            Assert.Equal("11.00", payee.tax1_dot_14);
            Assert.Equal(payee.tax1_dot_14, payee.total);
            Assert.Equal("50.00", merged[1].pay1_dot_14);
        }

        [Fact]
        public void AddressUsesBangkokDistrictsByPostCodeOrProvinceElseProvinceParts()
        {
            // The arguments are building, village, floor, room, number, moo, soi, yaek, road,
            // subdistrict, district, province and post code. Abbreviations such as บ., ม., ซ., ย.,
            // ถ. and ข. are expanded, and post code 10330 brings the แขวง, เขต and Bangkok
            // wording.
            Assert.Equal("อาคารเอ ชั้น 5 ห้อง 12 เลขที่ 9 ซอย10 แยก 2 หมู่ที่ 3 หมู่บ้านสุขใจ ถนนพระราม 4 แขวงลุมพินี เขตปทุมวัน  กรุงเทพมหานคร",
                Call("getAddress", "อาคารเอ", "บ.สุขใจ", "ชั้น 5", "ห้อง 12", "เลขที่ 9", "ม.3", "ซ.10", "ย.2", "ถ.พระราม 4", "ข.ลุมพินี", "เขตปทุมวัน", "", "10330"));
            // With no post code, the province จ.กรุงเทพมหานคร alone selects the Bangkok wording.
            Assert.Equal("เลขที่ 9 แขวงลุมพินี  กรุงเทพมหานคร",
                Call("getAddress", "", "", "", "", "9", "", "", "", "", "ลุมพินี", "", "จ.กรุงเทพมหานคร", ""));
            // 50200 takes the ตำบล, อำเภอ and จังหวัด wording. With no building given, the floor
            // and room are left out.
            Assert.Equal("เลขที่ 15 ตำบลสุเทพ อำเภอเมือง จังหวัดเชียงใหม่ ",
                Call("getAddress", "", "", "ชั้น 2", "ห้อง 1", "15", "", "", "", "", "ต.สุเทพ", "อ.เมือง", "เชียงใหม่", "50200"));
        }

        [Fact]
        public void IncomeTypeDescriptionDependsOnTheForm()
        {
            // Each form has its own code table, and a form name with an extra suffix such as
            // PND1AS gives "". For PND53, code 99 uses the given text or falls back to อื่น ๆ, and
            // an unknown code comes back as it is.
            Assert.Equal("มาตรา40(1)กรณีได้รับอนุมัติจากกรมสรรพากร", uc50tawi.getIncTypeDesc("PND1A", "401S", ""));
            Assert.Equal("", uc50tawi.getIncTypeDesc("PND1AS", "401S", ""));
            Assert.Equal("มาตรา40(3)", uc50tawi.getIncTypeDesc("PND2", "403N", ""));
            Assert.Equal("", uc50tawi.getIncTypeDesc("PND2A", "403N", ""));
            Assert.Equal("ค่าโฆษณา", uc50tawi.getIncTypeDesc("PND3", "7", ""));
            Assert.Equal("ค่าสิทธิ", uc50tawi.getIncTypeDesc("PND53", "99", "ค่าสิทธิ"));
            Assert.Equal("อื่น ๆ", uc50tawi.getIncTypeDesc("PND53", "99", ""));
            Assert.Equal("77", uc50tawi.getIncTypeDesc("PND53", "77", ""));
            Assert.Equal("", uc50tawi.getIncTypeDesc("PND3A", "1", ""));
        }
    }
}
