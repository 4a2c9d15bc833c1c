/*
 * Holds one PND1 record as string properties, copied by position from the array LINE, which the
 * caller fills from one split line or one spreadsheet row. The caller assigns LINE and then calls
 * one mapping method. LineToMaster fills the header properties. LineToDetailOld, LineToDetailNew
 * or LineToDetailExcel fills the detail properties. Each method writes only its own properties, so
 * one instance can carry a header and a detail side by side, and any property a method does not
 * write keeps its earlier value. The two text detail layouts differ only in whether YAEK has its
 * own position.
 */
using System;

namespace Tawi50Generator
{
    public class PND1File
    {
        /// <summary>
        /// Header group, written only by LineToMaster, from positions 0 to 21 in the order declared
        /// here.
        /// </summary>
        public String HEADER { get; set; }
        public String SENDER_ID { get; set; }
        public String SENDER_NID { get; set; }
        public String SENDER_BRANCH { get; set; }
        public String SENDER_ROLE { get; set; }
        public String TAX_TYPE { get; set; }
        public String NID { get; set; }
        public String BRANCH_NO { get; set; }
        public String DEPT_NAME { get; set; }
        public String LTO { get; set; }
        public String TAX_MONTH { get; set; }
        public String TAX_YEAR { get; set; }
        public String BRANCH_TYPE { get; set; }
        public String FORM_TYPE { get; set; }
        public String TOT_NUM { get; set; }
        public String TOT_AMT { get; set; }
        public String TOT_TAX { get; set; }
        public String SUR_AMT { get; set; }
        public String GTOT_TAX { get; set; }
        public String TRANS_AMT { get; set; }
        public String USER_ID { get; set; }
        public String FORM_FLAG { get; set; }

        /// <summary>
        /// Detail group. Its positions depend on the layout, so check the mapper in use before
        /// reordering anything.
        /// </summary>
        public String DETAIL { get; set; }
        public String SEQ_NO { get; set; }
        public String BRANCH_NO2 { get; set; }
        public String PIN { get; set; }
        public String TIN { get; set; }
        public String TITLE_NAME { get; set; }
        public String FNAME { get; set; }
        public String SNAME { get; set; }
        public String PAID_DATE { get; set; }
        public String TAX_RATE { get; set; }
        public String PAID_AMT { get; set; }
        public String TAX_AMT { get; set; }
        public String INC_TYPE_PND { get; set; }
        public String PAY_CON { get; set; }
        public String BUILD_NAME { get; set; }
        public String ROOM_NO { get; set; }
        public String FLOOR_NO { get; set; }
        public String VILLAGE_NAME { get; set; }
        public String ADD_NO { get; set; }
        public String MOO_NO { get; set; }
        public String SOI { get; set; }
        public String YAEK { get; set; }
        public String STREET_NAME { get; set; }
        public String TAMBON { get; set; }
        public String AMPHUR { get; set; }
        public String PROVINCE { get; set; }
        public String POSTAL_CODE { get; set; }

        /// <summary>
        /// LINE must be assigned before any mapping method runs. A null array, or a null element
        /// passed to Trim, throws NullReferenceException. An array shorter than the highest index a
        /// method reads throws IndexOutOfRangeException.
        /// </summary>
        public String[] LINE { get; set; }

        public String text { get; set; }
        /// <summary>
        /// GFP_AMT, SSO_AMT and PVD_AMT are written only by LineToDetailExcel; the text layouts
        /// leave them as they were.
        /// </summary>
        public String GFP_AMT { get; set; }
        public String SSO_AMT { get; set; }
        public String PVD_AMT { get; set; }

        /// <summary>
        /// Needs at least 22 elements. Each value is trimmed, so a padded position such as "  0105
        /// " is stored as "0105", and a position holding only spaces becomes an empty string.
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
            LTO = LINE[9].Trim();
            TAX_MONTH = LINE[10].Trim();
            TAX_YEAR = LINE[11].Trim();
            BRANCH_TYPE = LINE[12].Trim();
            FORM_TYPE = LINE[13].Trim();
            TOT_NUM = LINE[14].Trim();
            TOT_AMT = LINE[15].Trim();
            TOT_TAX = LINE[16].Trim();
            SUR_AMT = LINE[17].Trim();
            GTOT_TAX = LINE[18].Trim();
            TRANS_AMT = LINE[19].Trim();
            USER_ID = LINE[20].Trim();
            FORM_FLAG = LINE[21].Trim();
        }
        /// <summary>
        /// Reads 26 positions (0 to 25). With no YAEK position in this layout, STREET_NAME sits
        /// directly after SOI, at 21.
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
            PAID_DATE = LINE[8].Trim();
            TAX_RATE = LINE[9].Trim();
            PAID_AMT = LINE[10].Trim();
            TAX_AMT = LINE[11].Trim();
            INC_TYPE_PND = LINE[12].Trim();
            PAY_CON = LINE[13].Trim();
            BUILD_NAME = LINE[14].Trim();
            ROOM_NO = LINE[15].Trim();
            FLOOR_NO = LINE[16].Trim();
            VILLAGE_NAME = LINE[17].Trim();
            ADD_NO = LINE[18].Trim();
            MOO_NO = LINE[19].Trim();
            SOI = LINE[20].Trim();
            STREET_NAME = LINE[21].Trim();
            TAMBON = LINE[22].Trim();
            AMPHUR = LINE[23].Trim();
            PROVINCE = LINE[24].Trim();
            POSTAL_CODE = LINE[25].Trim();

            // YAEK is cleared because this layout has no position for it, so a reused instance
            // never keeps a YAEK from an earlier record.
            YAEK = "";
        }
        /// <summary>
        /// Reads 27 positions (0 to 26). YAEK takes position 21, which moves STREET_NAME to 22 and
        /// POSTAL_CODE to 26, one past their places in LineToDetailOld. A 26-element old-layout
        /// array therefore throws IndexOutOfRangeException at position 26.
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
            PAID_DATE = LINE[8].Trim();
            TAX_RATE = LINE[9].Trim();
            PAID_AMT = LINE[10].Trim();
            TAX_AMT = LINE[11].Trim();
            INC_TYPE_PND = LINE[12].Trim();
            PAY_CON = LINE[13].Trim();
            BUILD_NAME = LINE[14].Trim();
            ROOM_NO = LINE[15].Trim();
            FLOOR_NO = LINE[16].Trim();
            VILLAGE_NAME = LINE[17].Trim();
            ADD_NO = LINE[18].Trim();
            MOO_NO = LINE[19].Trim();
            SOI = LINE[20].Trim();
            YAEK = LINE[21].Trim();
            STREET_NAME = LINE[22].Trim();
            TAMBON = LINE[23].Trim();
            AMPHUR = LINE[24].Trim();
            PROVINCE = LINE[25].Trim();
            POSTAL_CODE = LINE[26].Trim();
        }
        /// <summary>
        /// Reads 14 positions (0 to 13) in an order unlike either text layout, passing each through
        /// DataHelper.Data.obj2str instead of Trim. DETAIL, BRANCH_NO2, TIN, TAX_RATE, YAEK and
        /// every address property except BUILD_NAME are not written, so they keep earlier values.
        /// </summary>
        public void LineToDetailExcel()
        {
            SEQ_NO = DataHelper.Data.obj2str(LINE[0]);
            PIN = DataHelper.Data.obj2str(LINE[1]);
            TITLE_NAME = DataHelper.Data.obj2str(LINE[2]);
            FNAME = DataHelper.Data.obj2str(LINE[3]);
            SNAME = DataHelper.Data.obj2str(LINE[4]);
            BUILD_NAME = DataHelper.Data.obj2str(LINE[5]);
            INC_TYPE_PND = DataHelper.Data.obj2str(LINE[6]);
            PAID_DATE = DataHelper.Data.obj2str(LINE[7]);
            PAID_AMT = DataHelper.Data.obj2str(LINE[8]);
            TAX_AMT = DataHelper.Data.obj2str(LINE[9]);
            PAY_CON = DataHelper.Data.obj2str(LINE[10]);
            GFP_AMT = DataHelper.Data.obj2str(LINE[11]);
            SSO_AMT = DataHelper.Data.obj2str(LINE[12]);
            PVD_AMT = DataHelper.Data.obj2str(LINE[13]);
        }
    }
    /// <summary>
    /// Adds nothing, so records are held and mapped exactly as in PND1File.
    /// </summary>
    class PND1AFile : PND1File {

    }
    /// <summary>
    /// Adds nothing, so records are held and mapped exactly as in PND1File.
    /// </summary>
    class PND1ASFile : PND1File {

    }
}
