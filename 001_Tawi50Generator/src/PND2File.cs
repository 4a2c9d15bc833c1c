/*
 * Holds one PND2 record as string properties, copied by position from the array LINE in the same
 * pattern as PND1File. The difference is one extra detail property, ACC_NO. It sits at position 5
 * in both text detail layouts, so every detail field after it is read one position further than in
 * PND1File. The caller assigns LINE, then calls LineToMaster for a header or one of the three
 * detail mappers. Each method writes only its own group and leaves all other properties unchanged.
 */
using System;

namespace Tawi50Generator
{
    public class PND2File
    {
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

        public String DETAIL { get; set; }
        public String SEQ_NO { get; set; }
        public String BRANCH_NO2 { get; set; }
        public String PIN { get; set; }
        public String TIN { get; set; }
        /// <summary>
        /// ACC_NO sits between TIN and TITLE_NAME in both text layouts; for example, TITLE_NAME is
        /// read from 6 here against 5 in PND1File.
        /// </summary>
        public String ACC_NO { get; set; }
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
        /// LINE must be set before any mapping call. A null array or null element fails at Trim,
        /// and a short array fails with IndexOutOfRangeException.
        /// </summary>
        public String[] LINE { get; set; }

        public String text { get; set; }
        /// <summary>
        /// These three amounts are written only by LineToDetailExcel.
        /// </summary>
        public String GFP_AMT { get; set; }
        public String SSO_AMT { get; set; }
        public String PVD_AMT { get; set; }

        /// <summary>
        /// Uses the same 22-position header map as PND1File.LineToMaster. An array with fewer than
        /// 22 elements throws IndexOutOfRangeException.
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
        /// Reads 27 positions (0 to 26). With no YAEK position, SOI at 21 is followed directly by
        /// STREET_NAME at 22.
        /// </summary>
        public void LineToDetailOld()
        {
            DETAIL = LINE[0].Trim();
            SEQ_NO = LINE[1].Trim();
            BRANCH_NO2 = LINE[2].Trim();
            PIN = LINE[3].Trim();
            TIN = LINE[4].Trim();
            ACC_NO = LINE[5].Trim();
            TITLE_NAME = LINE[6].Trim();
            FNAME = LINE[7].Trim();
            SNAME = LINE[8].Trim();
            PAID_DATE = LINE[9].Trim();
            TAX_RATE = LINE[10].Trim();
            PAID_AMT = LINE[11].Trim();
            TAX_AMT = LINE[12].Trim();
            INC_TYPE_PND = LINE[13].Trim();
            PAY_CON = LINE[14].Trim();
            BUILD_NAME = LINE[15].Trim();
            ROOM_NO = LINE[16].Trim();
            FLOOR_NO = LINE[17].Trim();
            VILLAGE_NAME = LINE[18].Trim();
            ADD_NO = LINE[19].Trim();
            MOO_NO = LINE[20].Trim();
            SOI = LINE[21].Trim();
            STREET_NAME = LINE[22].Trim();
            TAMBON = LINE[23].Trim();
            AMPHUR = LINE[24].Trim();
            PROVINCE = LINE[25].Trim();
            POSTAL_CODE = LINE[26].Trim();

            // Cleared because this layout has no YAEK position, so a value from a previously
            // mapped record cannot survive.
            YAEK = "";
        }
        /// <summary>
        /// Reads 28 positions (0 to 27). YAEK at 22 moves STREET_NAME to 23 and POSTAL_CODE to 27.
        /// A 27-element old-layout array throws IndexOutOfRangeException at position 27, which is
        /// how mixing the two layouts shows up.
        /// </summary>
        public void LineToDetailNew()
        {
            DETAIL = LINE[0].Trim();
            SEQ_NO = LINE[1].Trim();
            BRANCH_NO2 = LINE[2].Trim();
            PIN = LINE[3].Trim();
            TIN = LINE[4].Trim();
            ACC_NO = LINE[5].Trim();
            TITLE_NAME = LINE[6].Trim();
            FNAME = LINE[7].Trim();
            SNAME = LINE[8].Trim();
            PAID_DATE = LINE[9].Trim();
            TAX_RATE = LINE[10].Trim();
            PAID_AMT = LINE[11].Trim();
            TAX_AMT = LINE[12].Trim();
            INC_TYPE_PND = LINE[13].Trim();
            PAY_CON = LINE[14].Trim();
            BUILD_NAME = LINE[15].Trim();
            ROOM_NO = LINE[16].Trim();
            FLOOR_NO = LINE[17].Trim();
            VILLAGE_NAME = LINE[18].Trim();
            ADD_NO = LINE[19].Trim();
            MOO_NO = LINE[20].Trim();
            SOI = LINE[21].Trim();
            YAEK = LINE[22].Trim();
            STREET_NAME = LINE[23].Trim();
            TAMBON = LINE[24].Trim();
            AMPHUR = LINE[25].Trim();
            PROVINCE = LINE[26].Trim();
            POSTAL_CODE = LINE[27].Trim();
        }
        /// <summary>
        /// Reads 16 positions (0 to 15) through DataHelper.Data.obj2str. Unlike PND1File's
        /// spreadsheet map, it also reads ACC_NO at 2 and TAX_RATE at 9, which moves PAID_AMT to 10
        /// and the three trailing amounts to 13 to 15. DETAIL, BRANCH_NO2, TIN, YAEK and every
        /// address property except BUILD_NAME are not written and keep earlier values.
        /// </summary>
        public void LineToDetailExcel()
        {
            SEQ_NO = DataHelper.Data.obj2str(LINE[0]);
            PIN = DataHelper.Data.obj2str(LINE[1]);
            ACC_NO = DataHelper.Data.obj2str(LINE[2]);
            TITLE_NAME = DataHelper.Data.obj2str(LINE[3]);
            FNAME = DataHelper.Data.obj2str(LINE[4]);
            SNAME = DataHelper.Data.obj2str(LINE[5]);
            BUILD_NAME = DataHelper.Data.obj2str(LINE[6]);
            INC_TYPE_PND = DataHelper.Data.obj2str(LINE[7]);
            PAID_DATE = DataHelper.Data.obj2str(LINE[8]);
            TAX_RATE = DataHelper.Data.obj2str(LINE[9]);
            PAID_AMT = DataHelper.Data.obj2str(LINE[10]);
            TAX_AMT = DataHelper.Data.obj2str(LINE[11]);
            PAY_CON = DataHelper.Data.obj2str(LINE[12]);
            GFP_AMT = DataHelper.Data.obj2str(LINE[13]);
            SSO_AMT = DataHelper.Data.obj2str(LINE[14]);
            PVD_AMT = DataHelper.Data.obj2str(LINE[15]);
        }
    }
    /// <summary>
    /// Adds nothing, so records are held and mapped exactly as in PND2File.
    /// </summary>
    public class PND2AFile : PND2File
    {

    }
}
