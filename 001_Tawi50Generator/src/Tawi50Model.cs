/*
 * Holds every value needed to fill one output document as flat string properties, with no logic of
 * its own. Amounts, dates and flags are all strings, so parsing and formatting are left to the
 * code that fills it.
 */
namespace Tawi50Generator
{
    public class Tawi50Model
    {
        public string add1 { get; set; }
        public string book_no { get; set; }
        public string run_no { get; set; }
        /// <summary>
        /// The id, name and tin values come in two parallel groups. The second group is named
        /// id1_2, name2 and tin1_2, so code that maps them must list each name explicitly rather
        /// than derive it.
        /// </summary>
        public string id1 { get; set; }
        public string name1 { get; set; }
        public string tin1 { get; set; }
        public string id1_2 { get; set; }
        public string name2 { get; set; }
        public string tin1_2 { get; set; }
        public string add2 { get; set; }
        public string item { get; set; }
        public string chk1 { get; set; }
        public string chk2 { get; set; }
        public string chk3 { get; set; }
        public string chk4 { get; set; }
        public string chk5 { get; set; }
        public string chk6 { get; set; }
        public string chk7 { get; set; }
        public string income_name_1 { get; set; }
        public string date1 { get; set; }
        /// <summary>
        /// Numbering is offset by one: date1 sits with pay1_dot_0 and tax1_dot_0, date2 with
        /// pay1_dot_1 and tax1_dot_1, and so on. Match fields by name, not by position.
        /// </summary>
        public string pay1_dot_0 { get; set; }
        public string tax1_dot_0 { get; set; }
        public string income_name_2 { get; set; }
        public string date2 { get; set; }
        public string pay1_dot_1 { get; set; }
        public string tax1_dot_1 { get; set; }
        public string income_name_3 { get; set; }
        public string date3 { get; set; }
        public string pay1_dot_2 { get; set; }
        public string tax1_dot_2 { get; set; }
        public string income_name_4 { get; set; }
        public string date4 { get; set; }
        public string pay1_dot_3 { get; set; }
        public string tax1_dot_3 { get; set; }
        public string date5 { get; set; }
        public string pay1_dot_4 { get; set; }
        public string tax1_dot_4 { get; set; }
        public string date6 { get; set; }
        public string pay1_dot_5 { get; set; }
        public string tax1_dot_5 { get; set; }
        public string date7 { get; set; }
        public string pay1_dot_6 { get; set; }
        public string tax1_dot_6 { get; set; }
        public string rate1 { get; set; }
        public string date8 { get; set; }
        public string pay1_dot_7 { get; set; }
        public string tax1_dot_7 { get; set; }
        public string date9 { get; set; }
        public string pay1_dot_8 { get; set; }
        public string tax1_dot_8 { get; set; }
        public string date10 { get; set; }
        public string pay1_dot_9 { get; set; }
        public string tax1_dot_9 { get; set; }
        public string date11 { get; set; }
        public string pay1_dot_10 { get; set; }
        /// <summary>
        /// The one-off pattern breaks here. date12 is declared between pay1_dot_10 and tax1_dot_10,
        /// and date13 is followed by both pay1_dot_11 and pay1_dot_12.
        /// </summary>
        public string date12 { get; set; }
        public string tax1_dot_10 { get; set; }
        public string tax1_dot_11 { get; set; }
        public string spec1 { get; set; }
        public string date13 { get; set; }
        public string pay1_dot_11 { get; set; }
        public string pay1_dot_12 { get; set; }
        public string tax1_dot_12 { get; set; }
        /// <summary>
        /// date14, pay1_dot_13 and tax1_dot_13 each come in _dot_0 and _dot_1 variants, with spec3
        /// declared between the two sets.
        /// </summary>
        public string date14_dot_0 { get; set; }
        public string pay1_dot_13_dot_0 { get; set; }
        public string tax1_dot_13_dot_0 { get; set; }
        public string spec3 { get; set; }
        public string date14_dot_1 { get; set; }
        public string pay1_dot_13_dot_1 { get; set; }
        public string tax1_dot_13_dot_1 { get; set; }
        public string pay1_dot_14 { get; set; }
        public string tax1_dot_14 { get; set; }
        /// <summary>
        /// Nothing here ties total to the pay or tax values.
        /// </summary>
        public string total { get; set; }
        public string Text1_dot_0_dot_0 { get; set; }
        public string Text1_dot_0_dot_1 { get; set; }
        public string Text1_dot_1_dot_0 { get; set; }
        public string chk8 { get; set; }
        public string chk9 { get; set; }
        public string chk10 { get; set; }
        public string chk11 { get; set; }
        public string spec4 { get; set; }
        public string date_pay { get; set; }
        public string month_pay { get; set; }
        public string year_pay { get; set; }
        /// <summary>
        /// These names echo the three FundModel amounts, but here the first is spelled GFP where
        /// FundModel uses GPF. These are strings rather than decimals, so copying between the two
        /// needs a conversion.
        /// </summary>
        public string GFP_AMT { get; set; }
        public string SSO_AMT { get; set; }
        public string PVD_AMT { get; set; }

        public string pay_con { get; set; }
    }
}
