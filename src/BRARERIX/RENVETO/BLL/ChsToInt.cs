/*
 * Tests and rewrites strings against the ten Chinese numeral characters 零 to 九.
 */
namespace BRARERIX.RENVETO.BLL
{
    public static class ChsToInt
    {
        /// <summary>
        /// Keeps each numeral character in order and sums the character codes of all other
        /// characters, then appends that sum in decimal: "一A二" gives "一二65", and an empty string
        /// gives "".
        /// </summary>
        public static string ChsToint(string str)
        {
            string chString = "零一二三四五六七八九";
            string ret = "";
            int otherInt = 0;
            foreach (char item in str)
            {
                if (chString.IndexOf(item) >= 0) ret += item;
                else
                {
                    otherInt += item;
                }
            }
            if (otherInt > 0)
            {
                ret += otherInt.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Returns true when at least one character is not one of the ten numerals; an empty string
        /// returns false.
        /// </summary>
        public static bool CheckChs(string str)
        {
            string chString = "零一二三四五六七八九";
            int iret = 0;
            foreach (char item in str)
            {
                if (chString.IndexOf(item) < 0) iret++;
            }
            return iret > 0;
        }
        
    }
}
