namespace BRARERIX.RENVETO.BLL
{
    public static class StrToAny
    {
        /// <summary>
        /// Throws on text that is not a number, so callers can keep their defaults in a catch.
        /// </summary>
        public static int Str2Int(string str)
        {
            return int.Parse(str.Trim());
        }

        /// <summary>
        /// Returns def instead of throwing when the text is not a number.
        /// </summary>
        public static int Str2Int(string str, int def)
        {
            int ret;
            if (str != null && int.TryParse(str.Trim(), out ret)) return ret;
            return def;
        }
    }
}
