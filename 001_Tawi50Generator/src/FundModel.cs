/*
 * Holds three decimal fund amounts, GPF, SSO and PVD, for one NID and YEAR pair.
 */
namespace Tawi50Generator {
    public class FundModel {

        public string NID { get; set; }
        public string YEAR { get; set; }
        public decimal GPF { get; set; }
        public decimal SSO { get; set; }
        public decimal PVD { get; set; }
    }
}
