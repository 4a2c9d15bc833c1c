/*
 * Turns one already-split line of input into named, whitespace-trimmed string fields. There are
 * two record layouts: a master line with sender, tax type, period and totals, and a detail line
 * with per-account names and amounts. A caller sets LINE and then calls LineToMaster or
 * LineToDetail, depending on the kind of line. Both layouts live on the same object, so each call
 * overwrites only its own group of properties.
 */
using System;  
namespace Tawi50Generator {
    public class DB01File {
        public string HEADER { get; set; }
        public string REG_REF_NO { get; set; }
        public string SENDER_NID { get; set; }
        public string SENDER_BRANCH { get; set; }
        public string TAX_TYPE { get; set; }
        public string NID { get; set; }
        public string BRANCH_NO { get; set; }
        public string PAYER_TYPE { get; set; }
        public string PERIOD { get; set; }
        public string YEAR { get; set; }
        public string FORM_TYPE { get; set; }
        public string TOT_NUM { get; set; }
        public string TOT_AMT { get; set; }
        public string TOT_INT { get; set; }
        public string TOT_TAX { get; set; }


        public string DETAIL { get; set; }
        public string BRANCH_NO2 { get; set; }
        public string PIN { get; set; }
        public string ACC_NO { get; set; }
        public string TITLE_NAME { get; set; }
        public string FNAME { get; set; }
        public string SNAME { get; set; }
        public string DP_AMT { get; set; }
        public string INT_AMT { get; set; }
        public string TAX_AMT { get; set; }

        public string[] LINE { get; set; }
        public string text { get; set; }

        /// <summary>
        /// LINE must hold at least 15 entries, indexes 0 to 14, or this throws
        /// IndexOutOfRangeException. A null entry throws NullReferenceException at Trim. Entries
        /// past index 14 are ignored.
        /// </summary>
        public void LineToMaster() {
            HEADER = LINE[0].Trim();
            REG_REF_NO = LINE[1].Trim();
            SENDER_NID = LINE[2].Trim();
            SENDER_BRANCH = LINE[3].Trim();
            TAX_TYPE = LINE[4].Trim();
            NID = LINE[5].Trim();
            BRANCH_NO = LINE[6].Trim();
            PAYER_TYPE = LINE[7].Trim();
            PERIOD = LINE[8].Trim();
            YEAR = LINE[9].Trim();
            FORM_TYPE = LINE[10].Trim();
            TOT_NUM = LINE[11].Trim();
            TOT_AMT = LINE[12].Trim();
            TOT_INT = LINE[13].Trim();
            TOT_TAX = LINE[14].Trim();
        }

        /// <summary>
        /// This needs only 10 entries, indexes 0 to 9. The same positions mean different things
        /// here than in LineToMaster.
        /// </summary>
        public void LineToDetail() {
            DETAIL = LINE[0].Trim();
            BRANCH_NO2 = LINE[1].Trim();
            PIN = LINE[2].Trim();
            ACC_NO = LINE[3].Trim();
            TITLE_NAME = LINE[4].Trim();
            FNAME = LINE[5].Trim();
            SNAME = LINE[6].Trim();
            DP_AMT = LINE[7].Trim();
            INT_AMT = LINE[8].Trim();
            TAX_AMT = LINE[9].Trim();
        }
    }
}
