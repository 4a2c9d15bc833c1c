/*
 * Checks whether a post code string exactly matches one entry in a fixed list of Bangkok codes.
 */
using System;

namespace PostCodeConfig
{
    public class Bangkok
    {
        static string[] bangkokPostCodes = { "10100", "10110", "10120", "10140", "10150", "10160", "10170", "10200", "10210", "10220", "10230", "10240", "10250", "10260", "10300", "10303", "10310", "10330", "10400", "10500", "10510", "10520", "10530", "10600", "10700", "10800", "10900" };

        public static bool chkBangkokPostCode(string PostCode)
        {

            // IndexOf returns -1 when nothing matches, so null, padded or unlisted values give
            // false.
            return Array.IndexOf(bangkokPostCodes, PostCode) >= 0;

        }
    }
}
