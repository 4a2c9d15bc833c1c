/*
 * Holds plain data for one unit. Unit carries an id, a name and a path, plus three nested records:
 * Data with keys, sender ids, proxy settings, credentials and Java launch options; OfflineRegInfo
 * with a registrant's name and address; and SignatureInfo with signer and signature file details.
 * None of the classes hold logic beyond Unit's text summary, and nothing here fills or checks any
 * field.
 */
namespace Tawi50Generator.Models
{
    public class Unit
    {
        public int unitId { get; set; }
        public string unitName { get; set; }
        public string rdform_path { get; set; }
        public Data data { get; set; }
        public OfflineRegInfo offlineRegInfo { get; set; }
        public SignatureInfo signInfo { get; set; }

        /// <summary>
        /// Lowercase toString does not override Object.ToString, so concatenation and ToString()
        /// ignore it; it must be called by name. It leaves out the three nested records.
        /// </summary>
        public string toString()
        {
            return "UNIT_ID:" + unitId + ", UNIT_NAME:" + unitName + ", RDFORM_PATH:" + rdform_path;
        }
    }

    public class Data
    {
        /// <summary>
        /// Every member of Data is a string, so yes/no flags and proxyPort are kept as text and
        /// must be parsed before use.
        /// </summary>
        public string clientPriKeyName { get; set; }
        public string clientPubKeyName { get; set; }
        public string senderNid { get; set; }
        public string senderBranch { get; set; }
        public string regRefNo { get; set; }
        public string useSystemProxies { get; set; }
        public string proxyHost { get; set; }
        public string proxyPort { get; set; }
        public string proxyAuthenticationRequired { get; set; }
        public string proxyUser { get; set; }
        public string proxyPassword { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string passphase { get; set; }
        public string useJavaCustomEnv { get; set; }
        public string javaPath { get; set; }
        public string useVmOptions { get; set; }
        public string vmOptions { get; set; }
    }

    public class OfflineRegInfo
    {
        /// <summary>
        /// Has its own unitId and regRefNo, apart from Unit.unitId and Data.regRefNo; nothing here
        /// keeps them equal.
        /// </summary>
        public int unitId { get; set; }
        public string regRefNo { get; set; }
        public string nid { get; set; }
        public string branchNo { get; set; }
        public string titleName { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string deptName { get; set; }
        public string buildName { get; set; }
        public string villageName { get; set; }
        public string floorNo { get; set; }
        public string roomNo { get; set; }
        public string addNo { get; set; }
        public string mooNo { get; set; }
        public string soi { get; set; }
        public string streetName { get; set; }
        public string province { get; set; }
        public string amphur { get; set; }
        public string tumbon { get; set; }
        public string postCode { get; set; }
        public string telephone { get; set; }
        public string email { get; set; }
    }

    public class SignatureInfo
    {
        public string rdformPath { get; set; }
        public int signId { get; set; }
        public string signTitleName { get; set; }
        public string signFullname { get; set; }
        public string signFirstName { get; set; }
        public string signSurName { get; set; }
        public string signJobPostion { get; set; }
        /// <summary>
        /// The issue date is split into three strings, and nothing here checks that they form a
        /// real date.
        /// </summary>
        public string signDayIssue { get; set; }
        public string signMonthIssue { get; set; }
        public string signYearIssue { get; set; }
        public string signFilePath { get; set; }
        public string signFileName { get; set; }
        public string signFileSize { get; set; }
        public string signFileStatus { get; set; }
        public string signCreateDate { get; set; }
        public string signUpdDate { get; set; }
    }
}
