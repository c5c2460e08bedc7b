/*
 * Holds one packaging-code record made of an integer ID, a small-bag code and a big-bag code.
 * Values come from a database row, either the current row of an IDataReader or a DataRow, through
 * the Fill overloads that the matching constructors call. FillToDr writes all three values back
 * into a DataRow. Column names are obtained from calls to
 * SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB.
 */
using System;
using System.Data;

namespace BRARERIX.RENVETO.Entities
{
    /// <summary>
    /// 记录包装码明细
    /// </summary>
    [Serializable]
    public class CodeInfo
    {
        /// <summary>
        /// Nothing initialises these backing fields, so an object built without data has ID 0 and
        /// both codes null.
        /// </summary>
        private string _smallBag;
        private string _bigbag;
        private int _id;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 小包装码
        /// </summary>
        public string SmallBag
        {
            set { _smallBag = value; }
            get { return _smallBag; }
        }

        /// <summary>
        /// 大包装码
        /// </summary>
        public string BigBag
        {
            set { _bigbag = value; }
            get { return _bigbag; }
        }

        /// <summary>
        /// 使用包装盘数据填充 
        /// </summary>
        public CodeInfo(IDataReader dr)
        {
            Fill(dr);
        }
       
        /// <summary>
        /// 无参构造
        /// </summary>
        public CodeInfo()
        { 
        }
        
        /// <summary>
        /// Sets only the small-bag code; ID stays 0 and BigBag stays null.
        /// </summary>
        public CodeInfo(string SmallBag)
        {
            _smallBag = SmallBag;
        }

        public CodeInfo(DataRow dr)
        {
            Fill(dr);
        }


        /// <summary>
        /// 使用包装盘数据填充 
        /// </summary>
        public void Fill(IDataReader dr)
        {
            // The reader must already be positioned on a row. Each column is read only when it is
            // not DBNull, so a null ID or code leaves the field as it was. GetInt32 and GetString
            // expect the stored values to be int and string.
            if (!dr.IsDBNull(dr.GetOrdinal(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-61317103 ^ -61316891))))
                _id = dr.GetInt32(dr.GetOrdinal(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(800678065 ^ 800677957)));

            if (!dr.IsDBNull(dr.GetOrdinal(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-274318460 ^ 274317857))))
                _bigbag = dr.GetString(dr.GetOrdinal(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2014453873 ^ -2014455339)));

            if (!dr.IsDBNull(dr.GetOrdinal(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1747042819 ^ 1747043433))))
                _smallBag = dr.GetString(dr.GetOrdinal(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-659070793 - 180370557 ^ -839441852)));
        }

        /// <summary>
        /// 使用包装盘数据填充 
        /// </summary>
        public void Fill(System.Data.DataRow dr)
        {
            // The casts unbox directly, so the ID column must hold a boxed Int32 and the code
            // columns must hold strings. A column of another numeric type throws
            // InvalidCastException instead of converting.
            if (!dr.IsNull(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~-428474801 ^ 428474692)))
                _id = (int)dr[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1018968914 ^ 1018968998)];

            if (!dr.IsNull(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1555695086 - 297122029) ^ -1852815489)))
                _bigbag = (string)dr[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(114533695 ^ 114533221)];

            if (!dr.IsNull(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(17869283 ^ 17870749)))
                _smallBag = (string)dr[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1522348272 ^ 1522349710)];
        }

        public void FillToDr(System.Data.DataRow dr)
        {
            // Writes all three fields unconditionally, passing 0 for an unset ID and null for
            // unset codes, and overwrites whatever the row held.
            dr[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(114533695 ^ 114533835)] = _id;
            dr[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(902158207 >> 2 ^ 225538949)] = _bigbag;
            dr[SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1758435283 ^ -1758433709)] = _smallBag;
        }

        /// <summary>
        /// 输出JSON 字符串
        /// </summary>
        /// <returns></returns>
        public string ToJsonString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            return sb.ToString();
        }
    }
}
