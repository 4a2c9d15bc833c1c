/*
 * Holds one PND3 record as string properties, copied by position from the array LINE. Compared
 * with PND1File, the header has three extra properties, SECTION3, SECTION48 and SECTION50. A
 * detail record carries three payment groups, each of six properties suffixed 1 to 3, placed
 * before the address. The caller assigns LINE and then calls LineToMaster or one of the detail
 * mappers, and each method writes only its own properties. Both text detail layouts fill all three
 * payment groups, while the spreadsheet map fills only group 1.
 */
using System;

namespace Tawi50Generator
{
    public class PND3File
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
        /// <summary>
        /// Read from positions 9 to 11, which pushes LTO and every later header field three places
        /// past where PND1File and PND2File read them; for example, FORM_FLAG is at 24 instead of
        /// 21.
        /// </summary>
        public String SECTION3 { get; set; }
        public String SECTION48 { get; set; }
        public String SECTION50 { get; set; }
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
        public String TITLE_NAME { get; set; }
        public String FNAME { get; set; }
        public String SNAME { get; set; }
        /// <summary>
        /// Group n starts at position 8 + 6 × (n − 1) in both text layouts. Group 1 therefore spans
        /// 8 to 13, group 2 spans 14 to 19 and group 3 spans 20 to 25. Each group is read in the
        /// order PAID_DATE, TAX_RATE, PAID_AMT, TAX_AMT, INC_TYPE_PND, PAY_CON.
        /// </summary>
        public String PAID_DATE1 { get; set; }
        public String TAX_RATE1 { get; set; }
        public String PAID_AMT1 { get; set; }
        public String TAX_AMT1 { get; set; }
        public String INC_TYPE_PND1 { get; set; }
        public String PAY_CON1 { get; set; }
        public String PAID_DATE2 { get; set; }
        public String TAX_RATE2 { get; set; }
        public String PAID_AMT2 { get; set; }
        public String TAX_AMT2 { get; set; }
        public String INC_TYPE_PND2 { get; set; }
        public String PAY_CON2 { get; set; }
        public String PAID_DATE3 { get; set; }
        public String TAX_RATE3 { get; set; }
        public String PAID_AMT3 { get; set; }
        public String TAX_AMT3 { get; set; }
        public String INC_TYPE_PND3 { get; set; }
        public String PAY_CON3 { get; set; }
        /// <summary>
        /// The address starts right after group 3, with BUILD_NAME at 26 in both text layouts.
        /// </summary>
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
        /// LINE must be assigned before any mapping call. A null element fails at Trim, and a short
        /// array fails with IndexOutOfRangeException.
        /// </summary>
        public String[] LINE { get; set; }

        public String text { get; set; }
        /// <summary>
        /// Written only by LineToDetailExcel; the text layouts leave these three as they were.
        /// </summary>
        public String GFP_AMT { get; set; }
        public String SSO_AMT { get; set; }
        public String PVD_AMT { get; set; }

        /// <summary>
        /// Reads 25 positions (0 to 24). A 22-element header array of the kind the PND1File and
        /// PND2File maps read throws IndexOutOfRangeException here at position 22.
        /// </summary>
        public void LineToMaster()
        {
            //PND3M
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
            SECTION48 = LINE[10].Trim();
            SECTION50 = LINE[11].Trim();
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
        /// Reads 38 positions (0 to 37), with STREET_NAME directly after SOI at 33.
        /// </summary>
        public void LineToDetailOld()
        {
            //PND3D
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
            // All three groups are copied even when unused. Blank positions trim to empty strings,
            // so a reused instance carries nothing over into these groups.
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
            // Cleared because this layout has no YAEK position, so a reused instance keeps no
            // earlier value.
            YAEK = "";
        }
        /// <summary>
        /// Reads 39 positions (0 to 38). Compared with LineToDetailOld, YAEK at 33 moves
        /// STREET_NAME from 33 to 34 and POSTAL_CODE from 37 to 38. A 38-element old-layout array
        /// throws IndexOutOfRangeException at position 38.
        /// </summary>
        public void LineToDetailNew()
        {
            //PND3D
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
        /// Reads 16 positions (0 to 15) through DataHelper.Data.obj2str and fills only payment
        /// group 1. Groups 2 and 3, DETAIL, TIN, YAEK and every address property except BUILD_NAME
        /// are not written. An instance reused after a text-layout read therefore still holds that
        /// read's group 2 and 3 values.
        /// </summary>
        public void LineToDetailExcel()
        {
            SEQ_NO = DataHelper.Data.obj2str(LINE[0]);
            PIN = DataHelper.Data.obj2str(LINE[1]);
            // Unlike the other two spreadsheet maps, position 2 goes to BRANCH_NO2, where PND1File
            // reads TITLE_NAME and PND2File reads ACC_NO.
            BRANCH_NO2 = DataHelper.Data.obj2str(LINE[2]);
            TITLE_NAME = DataHelper.Data.obj2str(LINE[3]);
            FNAME = DataHelper.Data.obj2str(LINE[4]);
            SNAME = DataHelper.Data.obj2str(LINE[5]);
            BUILD_NAME = DataHelper.Data.obj2str(LINE[6]);
            INC_TYPE_PND1 = DataHelper.Data.obj2str(LINE[7]);
            PAID_DATE1 = DataHelper.Data.obj2str(LINE[8]);
            TAX_RATE1 = DataHelper.Data.obj2str(LINE[9]);
            PAID_AMT1 = DataHelper.Data.obj2str(LINE[10]);
            TAX_AMT1 = DataHelper.Data.obj2str(LINE[11]);
            PAY_CON1 = DataHelper.Data.obj2str(LINE[12]);
            GFP_AMT = DataHelper.Data.obj2str(LINE[13]);
            SSO_AMT = DataHelper.Data.obj2str(LINE[14]);
            PVD_AMT = DataHelper.Data.obj2str(LINE[15]);
        }
    }
    /// <summary>
    /// Adds nothing, so records are held and mapped exactly as in PND3File.
    /// </summary>
    public class PND3AFile : PND3File
    {

    }
}
