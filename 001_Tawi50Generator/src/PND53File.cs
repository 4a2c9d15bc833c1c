/*
 * Holds one parsed record from an input line that has already been split into fields. A caller
 * assigns the fields to LINE and then calls one Line* method, which copies fields by fixed
 * position into string properties. LineToMaster fills the header group. LineToDetailOld,
 * LineToDetailNew and LineToDetailExcel fill the detail group from three different column layouts.
 * Each method writes only its own properties and leaves the rest untouched, so one instance can
 * keep values from more than one call. Every value stays a string; no method converts or checks
 * it.
 */
using System;

namespace Tawi50Generator
{
    public class PND53File
    {
        //1
        public string HEADER { get; set; }
        public string SENDER_ID { get; set; }
        public string SENDER_NID { get; set; }
        public string SENDER_BRANCH { get; set; }
        public string SENDER_ROLE { get; set; }
        public string TAX_TYPE { get; set; }
        public string NID { get; set; }
        public string BRANCH_NO { get; set; }
        public string DEPT_NAME { get; set; }
        public string SECTION3 { get; set; }
        public string SECTION65 { get; set; }
        public string SECTION69 { get; set; }

        public string LTO { get; set; }

        public string TAX_MONTH { get; set; }
        public string TAX_YEAR { get; set; }
        public string BRANCH_TYPE { get; set; }
        public string FORM_TYPE { get; set; }
        public string TOT_NUM { get; set; }
        public string TOT_AMT { get; set; }
        public string TOT_TAX { get; set; }
        public string SUR_AMT { get; set; }
        public string GTOT_TAX { get; set; }
        public string TRANS_AMT { get; set; }
        public string USER_ID { get; set; }
        public string FORM_FLAG { get; set; }

        //2
        public string DETAIL { get; set; }
        public string SEQ_NO { get; set; }
        public string BRANCH_NO2 { get; set; }
        public string PIN { get; set; }
        public string TIN { get; set; }
        public string TITLE_NAME { get; set; }
        public string FNAME { get; set; }
        public string SNAME { get; set; }
        public string PAID_DATE1 { get; set; }
        public string TAX_RATE1 { get; set; }
        public string PAID_AMT1 { get; set; }
        public string TAX_AMT1 { get; set; }
        public string INC_TYPE_PND1 { get; set; }
        public string PAY_CON1 { get; set; }
        public string PAID_DATE2 { get; set; }
        public string TAX_RATE2 { get; set; }
        public string PAID_AMT2 { get; set; }
        public string TAX_AMT2 { get; set; }
        public string INC_TYPE_PND2 { get; set; }
        public string PAY_CON2 { get; set; }
        public string PAID_DATE3 { get; set; }
        public string TAX_RATE3 { get; set; }
        public string PAID_AMT3 { get; set; }
        public string TAX_AMT3 { get; set; }
        public string INC_TYPE_PND3 { get; set; }
        public string PAY_CON3 { get; set; }
        public string BUILD_NAME { get; set; }
        public string ROOM_NO { get; set; }
        public string FLOOR_NO { get; set; }
        public string VILLAGE_NAME { get; set; }
        public string ADD_NO { get; set; }
        public string MOO_NO { get; set; }
        public string SOI { get; set; }
        public string YAEK { get; set; }
        public string STREET_NAME { get; set; }
        public string TAMBON { get; set; }
        public string AMPHUR { get; set; }
        public string PROVINCE { get; set; }
        public string POSTAL_CODE { get; set; }

        /// <summary>
        /// Every Line* method reads this, so it must be assigned before the call. In the Trim-based
        /// methods, a null array or a null element makes the call throw.
        /// </summary>
        public string[] LINE { get; set; }
        public string text { get; set; }

        /// <summary>
        /// Only LineToDetailExcel fills these three, from LINE indexes 12 to 14.
        /// </summary>
        public string GFP_AMT { get; set; }
        public string SSO_AMT { get; set; }
        public string PVD_AMT { get; set; }




        /// <summary>
        /// Needs at least 25 elements. A shorter array throws IndexOutOfRangeException partway
        /// through, after the earlier properties have already been overwritten.
        /// </summary>
        public void LineToMaster()
        {

            HEADER = LINE[0].Trim();
            SENDER_ID = LINE[1].Trim();
            SENDER_NID = LINE[2].Trim();
            SENDER_BRANCH = LINE[3].Trim();
            SENDER_ROLE = LINE[4].Trim();
            TAX_TYPE = LINE[5].Trim();
            NID = LINE[6].Trim();
            BRANCH_NO = LINE[7].Trim();
            DEPT_NAME = LINE[8].Trim();
            SECTION3 = LINE[9].Trim();
            SECTION65 = LINE[10].Trim();
            SECTION69 = LINE[11].Trim();
            LTO = LINE[12].Trim();
            TAX_MONTH = LINE[13].Trim();
            TAX_YEAR = LINE[14].Trim();
            BRANCH_TYPE = LINE[15].Trim();
            FORM_TYPE = LINE[16].Trim();
            TOT_NUM = LINE[17].Trim();
            TOT_AMT = LINE[18].Trim();
            TOT_TAX = LINE[19].Trim();
            SUR_AMT = LINE[20].Trim();
            GTOT_TAX = LINE[21].Trim();
            TRANS_AMT = LINE[22].Trim();
            USER_ID = LINE[23].Trim();
            FORM_FLAG = LINE[24].Trim();
        }

        /// <summary>
        /// Reads a layout of 38 fields (indexes 0–37) with no YAEK column, so STREET_NAME sits at
        /// index 33, one place earlier than in LineToDetailNew.
        /// </summary>
        public void LineToDetailOld()
        {

            DETAIL = LINE[0].Trim();
            SEQ_NO = LINE[1].Trim();
            BRANCH_NO2 = LINE[2].Trim();
            PIN = LINE[3].Trim();
            TIN = LINE[4].Trim();
            TITLE_NAME = LINE[5].Trim();
            FNAME = LINE[6].Trim();
            SNAME = LINE[7].Trim();
            PAID_DATE1 = LINE[8].Trim();
            TAX_RATE1 = LINE[9].Trim();
            PAID_AMT1 = LINE[10].Trim();
            TAX_AMT1 = LINE[11].Trim();
            INC_TYPE_PND1 = LINE[12].Trim();
            PAY_CON1 = LINE[13].Trim();
            PAID_DATE2 = LINE[14].Trim();
            TAX_RATE2 = LINE[15].Trim();
            PAID_AMT2 = LINE[16].Trim();
            TAX_AMT2 = LINE[17].Trim();
            INC_TYPE_PND2 = LINE[18].Trim();
            PAY_CON2 = LINE[19].Trim();
            PAID_DATE3 = LINE[20].Trim();
            TAX_RATE3 = LINE[21].Trim();
            PAID_AMT3 = LINE[22].Trim();
            TAX_AMT3 = LINE[23].Trim();
            INC_TYPE_PND3 = LINE[24].Trim();
            PAY_CON3 = LINE[25].Trim();

            BUILD_NAME = LINE[26].Trim();
            ROOM_NO = LINE[27].Trim();
            FLOOR_NO = LINE[28].Trim();
            VILLAGE_NAME = LINE[29].Trim();
            ADD_NO = LINE[30].Trim();
            MOO_NO = LINE[31].Trim();
            SOI = LINE[32].Trim();
            STREET_NAME = LINE[33].Trim();
            TAMBON = LINE[34].Trim();
            AMPHUR = LINE[35].Trim();
            PROVINCE = LINE[36].Trim();
            POSTAL_CODE = LINE[37].Trim();
            // Overwriting YAEK here means a value left by an earlier LineToDetailNew call on the
            // same instance does not carry into this record.
            YAEK = "";
        }

        /// <summary>
        /// Reads a layout of 39 fields. It matches LineToDetailOld up to SOI at index 32, then YAEK
        /// at 33 shifts STREET_NAME through POSTAL_CODE to indexes 34–38. Using the wrong method
        /// for a row has two outcomes. A 39-field row read by LineToDetailOld puts each later value
        /// one property off, for example the YAEK value lands in STREET_NAME. A 38-field row read
        /// here throws at index 38.
        /// </summary>
        public void LineToDetailNew()
        {

            DETAIL = LINE[0].Trim();
            SEQ_NO = LINE[1].Trim();
            BRANCH_NO2 = LINE[2].Trim();
            PIN = LINE[3].Trim();
            TIN = LINE[4].Trim();
            TITLE_NAME = LINE[5].Trim();
            FNAME = LINE[6].Trim();
            SNAME = LINE[7].Trim();
            PAID_DATE1 = LINE[8].Trim();
            TAX_RATE1 = LINE[9].Trim();
            PAID_AMT1 = LINE[10].Trim();
            TAX_AMT1 = LINE[11].Trim();
            INC_TYPE_PND1 = LINE[12].Trim();
            PAY_CON1 = LINE[13].Trim();
            PAID_DATE2 = LINE[14].Trim();
            TAX_RATE2 = LINE[15].Trim();
            PAID_AMT2 = LINE[16].Trim();
            TAX_AMT2 = LINE[17].Trim();
            INC_TYPE_PND2 = LINE[18].Trim();
            PAY_CON2 = LINE[19].Trim();
            PAID_DATE3 = LINE[20].Trim();
            TAX_RATE3 = LINE[21].Trim();
            PAID_AMT3 = LINE[22].Trim();
            TAX_AMT3 = LINE[23].Trim();
            INC_TYPE_PND3 = LINE[24].Trim();
            PAY_CON3 = LINE[25].Trim();

            BUILD_NAME = LINE[26].Trim();
            ROOM_NO = LINE[27].Trim();
            FLOOR_NO = LINE[28].Trim();
            VILLAGE_NAME = LINE[29].Trim();
            ADD_NO = LINE[30].Trim();
            MOO_NO = LINE[31].Trim();
            SOI = LINE[32].Trim();
            YAEK = LINE[33].Trim();
            STREET_NAME = LINE[34].Trim();
            TAMBON = LINE[35].Trim();
            AMPHUR = LINE[36].Trim();
            PROVINCE = LINE[37].Trim();
            POSTAL_CODE = LINE[38].Trim();
        }

        /// <summary>
        /// Reads a spreadsheet row with its own column order and needs at least 15 elements. PIN
        /// comes before BRANCH_NO2 here, the reverse of the text layouts, and only the first income
        /// group is read. DETAIL, TIN, SNAME, groups 2 and 3 and every address field except
        /// BUILD_NAME keep whatever values they held before. Values pass through
        /// DataHelper.Data.obj2str rather than Trim.
        /// </summary>
        public void LineToDetailExcel()
        {
            SEQ_NO = DataHelper.Data.obj2str(LINE[0]);
            PIN = DataHelper.Data.obj2str(LINE[1]);
            BRANCH_NO2 = DataHelper.Data.obj2str(LINE[2]);
            TITLE_NAME = DataHelper.Data.obj2str(LINE[3]);
            FNAME = DataHelper.Data.obj2str(LINE[4]);
            BUILD_NAME = DataHelper.Data.obj2str(LINE[5]);

            // In this layout the first income group runs type, date, rate, amount, tax, condition.
            // The text layouts read the same group in a different order, at indexes 8–13.
            INC_TYPE_PND1 = DataHelper.Data.obj2str(LINE[6]);
            PAID_DATE1 = DataHelper.Data.obj2str(LINE[7]);
            TAX_RATE1 = DataHelper.Data.obj2str(LINE[8]);
            PAID_AMT1 = DataHelper.Data.obj2str(LINE[9]);
            TAX_AMT1 = DataHelper.Data.obj2str(LINE[10]);
            PAY_CON1 = DataHelper.Data.obj2str(LINE[11]);
            GFP_AMT = DataHelper.Data.obj2str(LINE[12]);
            SSO_AMT = DataHelper.Data.obj2str(LINE[13]);
            PVD_AMT = DataHelper.Data.obj2str(LINE[14]);




        }

    }
}
