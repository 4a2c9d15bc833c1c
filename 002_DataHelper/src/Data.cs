/*
 * Coerces loosely typed cell values to strings, integers and decimals, builds pipe-delimited lines
 * from DataTables, reads CSV files and spells amounts as Thai baht text. The single-argument
 * obj2str is the base that most other helpers run through: it trims, treats "-" as empty and
 * strips double quotes. DataTable2TXT and DT2TXT rename the caller's columns in place to
 * spreadsheet-style letters from getColName, then read each row back by those letters.
 * DataTable2TXT takes each column's width from an enum whose member names are those letters. It
 * chooses zero padding, two-decimal formatting or truncation from the enum's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Linq.Expressions;
using System.Globalization;
using System.Security;
using System.Security.Cryptography;

namespace DataHelper
{
    public class Data
    {
        /// <summary>
        /// The "-" check runs before quotes are removed, so a quoted dash such as "\"-\"" comes
        /// back as "-", not empty; ` "12" ` becomes 12.
        /// </summary>
        public static string obj2str(object obj)
        {
            if (obj != null)
            {
                if (obj.ToString().Trim().Equals("-"))
                {
                    return string.Empty;
                }
                else
                {
                    return obj.ToString().Trim().Replace("\"", "");
                }
            }
            else{
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns defaultData for null, for anything the base overload reduces to empty, and for a
        /// quoted dash, which the base overload leaves as "-".
        /// </summary>
        public static string obj2str(object obj,string defaultData)
        {
            if (obj != null)
            {
                if (!String.IsNullOrEmpty(obj2str(obj)))
                {
                    if (obj2str(obj).Equals("-"))
                    {
                        return defaultData;
                    }
                    else
                    {
                        return obj2str(obj).Replace("\"", "");
                    }
                }
                else
                {
                    return defaultData;
                }
            }
            else
            {
                return defaultData;
            }
        }
        public static string obj2ProductAssembly(Version version)
        {
            if (version != null)
            {
                return string.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Parses with the current culture; null, "-", non-numeric text and values outside the int
        /// range all return 0.
        /// </summary>
        public static int obj2int(object obj)
        {
            int intvalue;
            string dataIn = obj2str(obj);
            if (int.TryParse(dataIn, out intvalue))
            {
                return intvalue;
            }
            return 0;
        }
        /// <summary>
        /// Removes whitespace and ASCII letters, and also '|' because it sits inside the character
        /// class, then parses with both th-TH and en-US rules. When both succeed the smaller value
        /// wins; when one succeeds its value is used; otherwise 0. For example "1,234.50 THB" is
        /// reduced to "1,234.50" and yields 1234.50.
        /// </summary>
        public static decimal obj2dec(object obj)
        {
            string strIn = obj2str(obj);
            System.Globalization.CultureInfo thaiCul = new System.Globalization.CultureInfo("th-TH");
            System.Globalization.CultureInfo engCul = new System.Globalization.CultureInfo("en-US");

            var NumInput = Regex.Replace(strIn, @"\s+|[a-z|A-Z]", "");

            var dThai = decimal.TryParse(NumInput, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, thaiCul, out decimal dcThai);

            var dEng = decimal.TryParse(NumInput, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, engCul, out decimal dcEng);

            if (dThai == true && dEng == true)
            {
                if (dcThai > dcEng) { return dcEng; }
                else { return dcThai; }
            }
            else if (dThai == true && dEng == false)
            {
                return dcThai;
            }
            else if (dThai == false && dEng == true)
            {
                return dcEng;
            }
            return 0;
        }

        public static string ToBase64(string text)
        {
            return ToBase64(text, Encoding.UTF8);
        }
        /// <summary>
        /// Null or empty text is returned unchanged, so null stays null rather than becoming an
        /// empty string.
        /// </summary>
        public static string ToBase64(string text, Encoding encoding)
        {
            if (String.IsNullOrEmpty(text)) { return text; }
            byte[] Bytes = encoding.GetBytes(text);
            return Convert.ToBase64String(Bytes);
        }
        /// <summary>
        /// A 13-character value is grouped 1-4-5-2-1 with spaces, e.g. "1234567890123" becomes "1
        /// 2345 67890 12 3"; any other length is returned as obj2str produced it.
        /// </summary>
        public static string obj2idformat(object obj)
        {
            string strData = obj2str(obj);

            string[] arrStrings = new string[strData.Length];

            int j = 0;
            for (int i = 0; i < strData.Length; i++)
            {
                arrStrings[i] = strData.Substring(j, 1);
                j++;
            }
            if (strData.Length == 13)
            {
                return arrStrings[0] + " " +
                 arrStrings[1] + arrStrings[2] +
                 arrStrings[3] + arrStrings[4] + " " +
                 arrStrings[5] + arrStrings[6] + arrStrings[7] +
                 arrStrings[8] + arrStrings[9] + " " +
                 arrStrings[10] + arrStrings[11] + " " +
                 arrStrings[12];
            }
            return strData;
        }
        public static string obj2currencyformat(object obj)
        {
            decimal dcData = obj2dec(obj);
            // The N format with the invariant culture gives comma grouping and two decimals, e.g.
            // 1234.5 becomes "1,234.50".
            return dcData.ToString("N", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Left-pads with '0' up to max; a string already at or over max is returned as is and is
        /// not truncated.
        /// </summary>
        public static string AddZero(string str, int max)
        {
            if (str.Length < max)
            {
                while (str.Length != max)
                {
                    str = "0" + str;
                }

            }
            return str;
        }
        /// <summary>
        /// Formats to two decimals with the current culture, then cuts to max characters, e.g.
        /// "1234.567" with max 20 becomes "1234.57".
        /// </summary>
        public static string AddDot(string strIn, int max)
        {
            decimal dec = obj2dec(strIn);
            return SetLimit(string.Format("{0:0.00}", dec), max);

        }
        /// <summary>
        /// Cuts to the first max characters; a string shorter than max is returned whole.
        /// </summary>
        public static string SetLimit(string str, int max)
        {
            if (str.Length < max)
            {
                return str;
            }
            else
            {
                return str.Substring(0, max);
            }


        }
        /// <summary>
        /// The enum supplies both the column count and the widths, so dt must have at least as many
        /// columns as the enum has members. An empty table returns an empty list and leaves the
        /// column names untouched. A letter with no matching enum member gets width 0 from
        /// getEnumValue, which makes its field empty.
        /// </summary>
        public static List<string> DataTable2TXT(DataTable dt, Type enumType)
        {
            List<string> output = new List<string>();

            string col_del = "|";
            string reportType = enumType.Name;

            // These sets only pick the formatter, zero padding through AddZero or decimals through
            // AddDot; the width always comes from the enum value.
            string[] PND1_ZERO_6 = { "A", "B", "C", "D", "E", "F", "M" };
            string[] PND1_DOT_20 = { "R", "S" };

            string[] PND2_ZERO_6 = { "A", "B", "C", "D", "E", "F", "N" };
            string[] PND2_DOT_20 = { "S", "T" };

            string[] PND3_ZERO_6 = { "A", "B", "C", "D", "K", "L", "M", "N", "AD", "AE" };
            string[] PND3_DOT_20 = { "AG", "AH", "AI" };



            if (dt.Rows.Count > 0)
            {
                Dictionary<int, string> _dictionary = getColName();
                List<EnumModel> enumdata = EnumToModel(enumType);
                int enumLenght = enumdata.Count;

                for (int i = 0; i < enumLenght; i++)
                {
                    dt.Columns[i].ColumnName = obj2str(findValueByKey(_dictionary, i + 1));
                }

                foreach (DataRow dr in dt.Rows)
                {
                    string col_sprit = string.Empty;
                    StringBuilder s3 = new StringBuilder();

                    for (int index = 1; index <= enumLenght; index++)
                    {
                        string findEnumName = obj2str(findValueByKey(_dictionary, index));

                        // Special formatting applies only when the column letter is listed for a
                        // report type that equals the enum's type name exactly; every other column
                        // falls back to truncation by SetLimit.
                        if (Array.IndexOf(PND1_ZERO_6, findEnumName) > -1 && reportType.Equals("PND1"))
                        {
                            s3.Append(col_sprit).Append(AddZero(obj2str(dr[findEnumName]), getEnumValue(enumdata, findEnumName)));
                        }
                        else if (Array.IndexOf(PND1_DOT_20, findEnumName) > -1 && reportType.Equals("PND1"))
                        {
                            s3.Append(col_sprit).Append(AddDot(obj2str(dr[findEnumName]), getEnumValue(enumdata, findEnumName)));
                        }
                        else if (Array.IndexOf(PND2_ZERO_6, findEnumName) > -1 && reportType.Equals("PND2"))
                        {
                            s3.Append(col_sprit).Append(AddZero(obj2str(dr[findEnumName]), getEnumValue(enumdata, findEnumName)));
                        }
                        else if (Array.IndexOf(PND2_DOT_20, findEnumName) > -1 && reportType.Equals("PND2"))
                        {
                            s3.Append(col_sprit).Append(AddDot(obj2str(dr[findEnumName]), getEnumValue(enumdata, findEnumName)));
                        }
                        else if (Array.IndexOf(PND3_ZERO_6, findEnumName) > -1 && reportType.Equals("PND3"))
                        {
                            s3.Append(col_sprit).Append(AddZero(obj2str(dr[findEnumName]), getEnumValue(enumdata, findEnumName)));
                        }
                        else if (Array.IndexOf(PND3_DOT_20, findEnumName) > -1 && reportType.Equals("PND3"))
                        {
                            s3.Append(col_sprit).Append(AddDot(obj2str(dr[findEnumName]), getEnumValue(enumdata, findEnumName)));
                        }
                        else
                        {
                            s3.Append(col_sprit).Append(SetLimit(obj2str(dr[findEnumName]), getEnumValue(enumdata, findEnumName)));
                        }
                        // The separator is set after the first field, so a line reads "a|b|c" with
                        // no leading pipe.
                        col_sprit = col_del;
                    }

                    output.Add(s3.ToString());
                }
            }

            return output;
        }


        /// <summary>
        /// Emits every column with no width rules and adds a 1-based row counter as the last field,
        /// e.g. a two-column first row gives "x|y|1".
        /// </summary>
        public static List<string> DT2TXT(DataTable dt)
        {
            List<string> output = new List<string>();
            string col_del = "|";
            if (dt.Rows.Count > 0)
            {
                Dictionary<int, string> _dictionary = getColName();
                int enumLenght = dt.Columns.Count;

                for (int i = 0; i < enumLenght; i++)
                {
                    dt.Columns[i].ColumnName = obj2str(findValueByKey(_dictionary, i + 1));
                }
                int row_count = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    row_count++;
                    string col_sprit = string.Empty;
                    StringBuilder s3 = new StringBuilder();

                    for (int index = 1; index <= enumLenght; index++)
                    {
                        string findEnumName = obj2str(findValueByKey(_dictionary, index));
                        s3.Append(col_sprit).Append(obj2str(dr[findEnumName]));
                        col_sprit = col_del;
                    }
                    s3.Append(col_sprit).Append(row_count);

                    output.Add(s3.ToString());
                }
            }
            return output;
        }

        /// <summary>
        /// Maps keys 1 to 26 to A through Z and keys 27 to 50 to AA through AX, e.g. key 28 is
        /// "AB".
        /// </summary>
        private static Dictionary<int, string> getColName()
        {
            Dictionary<int, string> _dictionary = new Dictionary<int, string>();
            for (var i = 0; i < 50; i++)
            {
                if (i < 26)
                {
                    _dictionary.Add(i + 1, obj2str(Convert.ToChar(i + 65)));
                }
                else
                {
                    _dictionary.Add(i + 1, "A" + obj2str(Convert.ToChar(i - 26 + 65)));
                }
            }
            return _dictionary;
        }
        /// <summary>
        /// A missing key yields an empty string instead of throwing.
        /// </summary>
        private static string findValueByKey(Dictionary<int, string> Data_Array, int key)
        {
            if (Data_Array.ContainsKey(key))
            {
                return Data_Array[key];
            }
            return string.Empty;
        }
        /// <summary>
        /// Goes through a DataTable typed to the enum's underlying type, so each value is boxed as
        /// that type before obj2int turns it into an int.
        /// </summary>
        private static List<EnumModel> EnumToModel(Type enumType)
        {
            DataTable dtEnum = new DataTable();

            dtEnum.Columns.Add("KEY", typeof(string));
            dtEnum.Columns.Add("VALUE", Enum.GetUnderlyingType(enumType));

            foreach (string name in Enum.GetNames(enumType))
            {
                dtEnum.Rows.Add(name, Enum.Parse(enumType, name));
            }

            List<EnumModel> List = new List<EnumModel>();

            foreach (DataRow row in dtEnum.Rows)
            {
                List.Add(new EnumModel()
                {
                    KEY = obj2str(row["KEY"]),
                    VALUE = obj2int(row["VALUE"]),
                });
            }

            return List;
        }

        private static int getEnumValue(List<EnumModel> enumData, string colName)
        {
            // Takes the first member whose name matches; no match returns 0.
            return enumData.Where(x => x.KEY.Equals(colName)).Select(X => X.VALUE).FirstOrDefault();
        }


        /// <summary>
        /// Reads with the TIS-620 encoding. The regex splits only on commas followed by an even
        /// number of double quotes, which keeps commas inside quoted fields together. Only lines
        /// with at least four fields are kept, joined with '|' and with their quotes still in
        /// place.
        /// </summary>
        public static List<string> ReadCSV(string csvFile)
        {
            List<string> data;
            try
            {
                data = new List<string>();
                System.Text.Encoding encod = System.Text.Encoding.GetEncoding("TIS-620");
                using (var sr = new StreamReader(csvFile, encod))
                {
                    Regex CSVParser = new Regex(",(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        string[] values = CSVParser.Split(line);
                        if (values.Length > 3)
                        {
                            data.Add(string.Join("|", values));
                        }
                    }
                }
                return data;
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or an unknown encoding, returns an empty
                // list, and rows read before the failure are dropped.
                return new List<string>();
            }
        }

        /// <summary>
        /// Text that fails to parse counts as 0, and negative amounts get a prefix and recurse on
        /// their absolute value. The amount is rounded to two decimals and split into baht and
        /// satang at '.'.
        /// </summary>
        public static string ThaiBahtText(string strNumber, bool IsTrillion = false)
        {
            string BahtText = "";
            string strtrillion = "";
            string[] strThaiNumber = new string[] { "ศูนย์", "หนึ่ง", "สอง", "สาม", "สี่", "ห้า", "หก", "เจ็ด", "แปด", "เก้า", "สิบ" };
            string[] strThaiPos = new string[] { "", "สิบ", "ร้อย", "พัน", "หมื่น", "แสน", "ล้าน" };


            decimal dcInput = 0;
            decimal.TryParse(strNumber, out dcInput);

            if (dcInput == 0)
                return "ศูนย์บาทถ้วน";
            if (dcInput < 0)
                return "ลบ" + ThaiBahtText((-dcInput).ToString(), IsTrillion);

            strNumber = dcInput.ToString("0.00");

            string baht = strNumber.Split('.')[0];
            string satang = strNumber.Split('.')[1];

            // More than 13 integer digits throws instead of producing text.
            if (baht.Length > 13)
                throw new Exception("รองรับตัวเลขได้เพียง ล้านล้าน เท่านั้น!");

            // With eight or more integer digits, everything before the last six is spelled
            // recursively with IsTrillion set, which appends the million word, and only the last
            // six digits continue here; 12345678 splits into "12" and "345678".
            bool IsTrillionNumber = baht.Length > 7;

            if (IsTrillionNumber)
            {
                strtrillion = baht.Substring(0, baht.Length - 6);
                BahtText = ThaiBahtText(strtrillion, IsTrillionNumber);
                baht = baht.Substring(strtrillion.Length);
            }

            // ประมวลผลจำนวนเต็ม 
            int strLength = baht.Length;
            for (int i = 0; i < baht.Length; i++)
            {
                string number = baht.Substring(i, 1);
                if (number != "0")
                {
                    // A final 1 in a multi-digit number uses a special word, a tens digit of 2
                    // uses another, and a tens digit of 1 drops its digit word so only the ten
                    // word follows; every nonzero digit then gets its place word.
                    if (i == strLength - 1 && number == "1" && strLength != 1)
                    {
                        BahtText += "เอ็ด";
                    }
                    else if (i == strLength - 2 && number == "2" && strLength != 1)
                    {
                        BahtText += "ยี่";
                    }
                    else if (!(i == strLength - 2 && number == "1"))
                    {
                        BahtText += strThaiNumber[int.Parse(number)];
                    }
                    BahtText += strThaiPos[strLength - i - 1];
                }
            }

            // The recursive call for leading digits returns here, so it never adds the baht, whole
            // or satang words.
            if (IsTrillion)
            {
                return BahtText + "ล้าน";
            }

            // A zero integer part, as in 0.50, adds no baht word, so only the satang text follows.
            if (baht != "0")
            {
                BahtText += "บาท";
            }

            if (satang == "00")
            {
                BahtText += "ถ้วน";
            }
            else
            {
                strLength = satang.Length;
                for (int i = 0; i < satang.Length; i++)
                {
                    string number = satang.Substring(i, 1);
                    if (number != "0")
                    {
                        // Unlike the baht loop, the special final-one word needs a nonzero first
                        // satang digit, so "01" uses the plain digit word.
                        if (i == strLength - 1 && number == "1" && satang[0].ToString() != "0")
                        {
                            BahtText += "เอ็ด";
                        }
                        else if (i == strLength - 2 && number == "2" && satang[0].ToString() != "0")
                        {
                            BahtText += "ยี่";
                        }
                        else if (!(i == strLength - 2 && number == "1"))
                        {
                            BahtText += strThaiNumber[int.Parse(number)];
                        }
                        BahtText += strThaiPos[strLength - i - 1];
                    }
                }
                BahtText += "สตางค์";
            }
            return BahtText;
        }
    }

    public class EnumModel
    {
        public string KEY { get; set; }
        public int VALUE { get; set; }

    }
}
