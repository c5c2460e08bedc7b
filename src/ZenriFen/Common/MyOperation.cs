namespace ZenriFen.Common
{
    public class MyOperation
    {
        /// <summary>
        /// Builds lineID + yyMMdd + a zero-padded count. For example, "L01" with boxlen 15 and count
        /// 42 gives padding 6: "L01" + yyMMdd + "000042".
        /// </summary>
        public string GetBigBoxCode(string lineID, int iCount, int boxlen)
        {
            int a = boxlen - lineID.Length - 6;
            string regular = string.Format("D{0}", a);

            // The date comes from the local clock at call time. A count wider than the padding is
            // not cut.
            return string.Format("{0}{1}{2}", lineID, System.DateTime.Now.ToString("yyMMdd"), iCount.ToString(regular));
        }

    }
}
