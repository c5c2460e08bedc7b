/*
 * Reads and writes rows of the MySQL code table, where each row links a small code to a box code
 * (bigcode), a tray code and scan details, through the static DBHelperMySQL helper. Insert is the
 * main write path: InsertInputDetail adds one header row for the box, each small code is then
 * either inserted as a new row or moved onto this box, and finally every row of the box can be
 * flagged as uploaded. GetNotUpload and GetNotUploadCoderelation read rows back under MES column
 * names, and UpdateUpLoadFlag records the result of an upload. Most SQL text is built by
 * concatenation, with single values passed through Esc and the where and ord filters inserted as
 * given. Most methods catch exceptions and return null, 0, -1, false or "" instead of throwing.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BRARERIX.RENVETO.Entities;
using MySql.Data.MySqlClient;
using EC.DAL;

namespace BRARERIX.RENVETO.BLL
{
    /// <summary>
    /// The class has no fields, so instances share nothing, and each method runs its own statements
    /// through DBHelperMySQL.
    /// </summary>
    public class Code
    {
        #region 条码相关

        /// <summary>
        /// Returns null for null input, otherwise MySqlHelper.EscapeString's result; since C#
        /// concatenates null as an empty string, Esc(null) between quotes becomes ''.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        /// <summary>
        ///  根据条件获取数据
        /// </summary>
        /// <param name="where"></param>
        /// <param name="ord"></param>
        /// <returns></returns>
        public List<CodeInfo> GetCodeListByWhere(string where, string ord)
        {
            try
            {
                // An empty filter becomes 1=1 so the where keyword still has a condition; e.g.
                // where "" and ord "order by id_" give "select *  from code where 1=1 order by
                // id_".
                if (string.IsNullOrEmpty(where)) where = "1=1";

                string strSql = "select * "
                              + " from code where " + where + " " + ord;

                DataSet ds;
                try
                {
                    ds = DBHelperMySQL.Query(strSql, 600);
                }
                catch (Exception ex)
                {
                    // A query exception returns null, and so does a result with no tables, while a
                    // query that matches no rows gives an empty list.
                    return null;
                }
                if (ds == null || ds.Tables.Count <= 0) return null;
                List<CodeInfo> list = new List<CodeInfo>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CodeInfo info = new CodeInfo();
                    // One CodeInfo is built per row, in the order the query returns the rows.
                    info.Fill(dr);
                    list.Add(info);
                }
                return list;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        ///  根据条件获取数据
        /// </summary>
        /// <param name="where"></param>
        /// <param name="ord"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public List<CodeInfo> GetCodeListByWhereLIMIT(string where, string ord, int limit)
        {
            try
            {
                if (string.IsNullOrEmpty(where)) where = "1=1";

                // The limit is appended after ord as a number; e.g. where "bigcode='X'", ord ""
                // and limit 5 give "... where bigcode='X'  LIMIT 5".
                string strSql = "select * "
                                + " from code where " + where + " " + ord + " LIMIT " + limit.ToString();

                DataSet ds;
                try
                {
                    ds = DBHelperMySQL.Query(strSql, 600);
                }
                catch (Exception ex)
                {
                    return null;
                }
                if (ds == null || ds.Tables.Count <= 0) return null;
                List<CodeInfo> list = new List<CodeInfo>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CodeInfo info = new CodeInfo();
                    info.Fill(dr);
                    list.Add(info);
                }
                return list;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        ///  获取全部码列表
        /// </summary>
        /// <param name="topnn"></param>
        /// <returns></returns>
        public List<CodeInfo> GetAll(int topnn)
        {
            try
            {
                // There is no where or order by clause, so the server decides which topnn rows
                // come back.
                string strSql = "select * from code limit " + topnn.ToString();

                DataSet ds;
                try
                {
                    ds = DBHelperMySQL.Query(strSql);
                }
                catch (Exception ex)
                {
                    return null;
                }
                if (ds == null || ds.Tables.Count <= 0) return null;
                List<CodeInfo> list = new List<CodeInfo>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CodeInfo info = new CodeInfo();
                    info.Fill(dr);
                    list.Add(info);
                }
                return list;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public int DeleteForDate(DateTime dt)
        {
            // Only the yyyy-MM-dd part of dt is used, so every row with that idate is deleted
            // whatever the time; there is no try, so exceptions reach the caller.
            return DBHelperMySQL.ExecuteSql("delete from code where idate = '" + dt.ToString("yyyy-MM-dd") + "'");
        }
        public int DeleteByBoxCode(string boxcode)
        {
            // Removes the header row and all small-code rows of the box, since InsertSmall and
            // UpdateSmall give those rows the same bigcode.
            return DBHelperMySQL.ExecuteSql("delete from code where bigcode = '" + Esc(boxcode) + "'");
        }
        public DataSet GetQuerylistBySmallCode(string smallcode)
        {
            string strSql = "select * "
                              + " from code where smallcode='" + Esc(smallcode) + "'";
            DataSet ds;
            try
            {
                ds = DBHelperMySQL.Query(strSql);
            }
            catch (Exception ex)
            {
                return null;
            }
            // The DataSet is returned as is, and null only when the query throws.
            return ds;
        }
        public DataSet GetQuerylistByBoxCode(string boxcode, CodeType codetype)
        {
            string strSql = "select * "
                              + " from code where bigcode='" + Esc(boxcode) + "'";
            // Only TRAY switches the match to the trayCode column; SMALL and BIG both match
            // bigcode.
            if (codetype == CodeType.TRAY)
                strSql = "select * "
                              + " from code where trayCode='" + Esc(boxcode) + "'";
            DataSet ds;
            try
            {
                ds = DBHelperMySQL.Query(strSql);
            }
            catch (Exception ex)
            {
                return null;
            }
            return ds;
        }
        public List<string> GetFlowCodeListByBoxCode(string boxcode)
        {
            string strSql = "select flowcode "
                              + " from code where bigcode='" + Esc(boxcode) + "'";
            DataSet ds;
            try
            {
                ds = DBHelperMySQL.Query(strSql);
            }
            catch (Exception ex)
            {
                return null;
            }
            if (ds == null || ds.Tables.Count <= 0) return null;
            List<string> list = new List<string>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Column 0 is flowcode, the only selected column; a database NULL turns into an
                // empty string through DBNull.ToString.
                string flowcode = dr[0].ToString();

                list.Add(flowcode);
            }
            return list;
        }
        public string GetBoxCodeByFlowCode(string flowcode)
        {
            try
            {
                // Any exception, including ToString on a null result, is caught and turns into an
                // empty string.
                return DBHelperMySQL.GetSingle("select bigcode from code where flowcode='" + Esc(flowcode) + "'").ToString();
            }
            catch
            {
                return "";
            }
        }
        public int GetAllCodeCountIsUpdate()
        {
            try
            {
                // Counts only rows whose isUpLoadFlag is exactly 0.
                string strSql = "select count(*) as a from code where isUpLoadFlag=0";

                DataSet ds;
                try
                {
                    ds = DBHelperMySQL.Query(strSql, 600);
                }
                catch (Exception ex)
                {
                    // -1 marks a failed query, so callers can tell it apart from the 0 that other
                    // failures give.
                    return -1;
                }
                if (ds == null || ds.Tables.Count <= 0) return 0;
                string res = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                    res = dr[0].ToString();
                return int.Parse(res);
            }
            catch
            {
                return 0;
            }
        }
        public int GetScanDateCodeCountIsUpdate(string sdate)
        {
            try
            {
                // sdate is compared as text with idate, so its format has to match how idate
                // compares in MySQL.
                string strSql = "select count(*) as a from code where isUpLoadFlag=0 and idate='" + Esc(sdate) + "'";

                DataSet ds;
                try
                {
                    ds = DBHelperMySQL.Query(strSql, 600);
                }
                catch (Exception ex)
                {
                    return -1;
                }
                if (ds == null || ds.Tables.Count <= 0) return 0;
                string res = "";
                foreach (DataRow dr in ds.Tables[0].Rows)
                    res = dr[0].ToString();
                return int.Parse(res);
            }
            catch
            {
                return 0;
            }
        }
        public int DeleteForIDAndIsUpdate(int id)
        {
            // Only id_ is matched; the upload flag is not checked.
            return DBHelperMySQL.ExecuteSql("delete from code where id_ = " + id.ToString(), 600);
        }
        public int ReplFlowCode(string oldcode, string newcode)
        {
            // Every row carrying oldcode gets newcode, not just one.
            return DBHelperMySQL.ExecuteSql("update code set flowcode = '" + Esc(newcode) + "' where flowcode = '" + Esc(oldcode) + "'");
        }
        /// <summary>
        /// 条码录入数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool Insert(ZenriFen.SCANInfo info, ref string error)
        {
                // The header row comes first; if it fails no small codes are written and the
                // result is false.
                if (InsertInputDetail(info, ref error))
                {
                    bool bResult = true;
                    foreach (string smallcode in info.smalllist)
                    {
                        // A small code already in the table is moved onto this box instead of
                        // being added twice; ChksmallExist gives false on a database error, so
                        // such a code is then inserted.
                        if(!ChksmallExist(smallcode))
                            bResult &= InsertSmall(info.Bigcode, smallcode, ref error);
                        else
                            bResult &= UpdateSmall(info.Bigcode, smallcode, ref error);
                    }
                    // The item rows carry the box's upload state, so GetNotUpload finds only boxes
                    // that did not reach the MES.
                    if (info.bUpstatus) bResult &= UpdateUpLoadFlag(info.Bigcode, 1) > 0;
                    // &= keeps the loop going after a failure, so every small code is tried; the
                    // steps are separate ExecuteSql calls and nothing here undoes earlier rows
                    // when a later one fails.
                    return bResult;
                }
                else
                {
                    return false;
                }
        }
        /// <summary>
        /// Sets the upload state of every row of a box: 1 uploaded, 9 refused on resend.
        /// </summary>
        public int UpdateUpLoadFlag(string bigcode, int flag)
        {
            try
            {
                // Values go in as parameters, and a null bigcode becomes "" so the parameter has a
                // value; 0 comes back both when no row matches and on an exception.
                return DBHelperMySQL.ExecuteSql("update code set isUpLoadFlag=?flag where bigcode=?bigcode", new MySqlParameter("?flag", flag), new MySqlParameter("?bigcode", bigcode ?? ""));
            }
            catch
            {
                return 0;
            }
        }
        public bool UpdateSmall(string bigcode,string smallboxcode, ref string error)
        {
            try
            {
                // Every row with this smallcode is moved to the box; if none is updated the result
                // is false while error is left unchanged, since error is set only in the catch.
                return DBHelperMySQL.ExecuteSql("update code set bigcode = '" + Esc(bigcode) + "' where smallcode='"+ Esc(smallboxcode) + "'") > 0;
            }
            catch (Exception ex)
            {
                error = "更新箱码条码失败：" + ex.Message;
                return false;
            }
        }
        public bool InsertSmall(string bigbag, string smallboxcode, ref string error)
        {
            try
            {
                // The id_=0 query is used only for its column schema, so NewRow builds a row with
                // the table's columns; any rows it returns are ignored.
                DataSet dsr = DBHelperMySQL.Query("select * from code where id_=0");
                if (dsr == null || dsr.Tables.Count <= 0)
                {
                    return false;
                }
                DataRow dr = dsr.Tables[0].NewRow();


                // Only bigcode and smallcode are set here; product, trayCode and the other header
                // fields are not copied onto small-code rows.
                dr["bigcode"] = bigbag;
                dr["smallcode"] = smallboxcode;

                mysql_ret_type spa;
                // The returned s_sql and spa are handed to ExecuteSql, and success means at least
                // one row was affected.
                spa = mysql_table_row.insert("code", dr, "idate,itime,idatetime,auth_");

                return DBHelperMySQL.ExecuteSql(spa.s_sql, spa.spa) > 0;
            }
            catch (Exception ex)
            {
                error = "插入条码失败：" + ex.Message;
                return false;
            }
        }
        public bool InsertInputDetail(ZenriFen.SCANInfo info, ref string error)
        {
            try
            {
                DataSet ds = DBHelperMySQL.Query("select * from code where id_=0");
                if (ds == null || ds.Tables.Count <= 0)
                {
                    return false;
                }
                DataRow dr = ds.Tables[0].NewRow();

                dr["order"] = info.BatchId;
                dr["warehouse"] = info.Warehouse;
                dr["product"] = info.Product;
                dr["bigcode"] = info.Bigcode;
                dr["produceLine"] = info.ProduceLine;
                dr["pack"] = info.Pack;
                dr["trayCode"] = info.trayCode;
                // gg gets the same Pack value as pack.
                dr["gg"] = info.Pack;
                dr["proname"] = info.ProName;
                dr["prodOrder"] = info.prodOrder;
                // The header row takes bUpstatus at insert time, and Insert's later
                // UpdateUpLoadFlag call brings the small-code rows to the same flag.
                dr["isUpLoadFlag"] = info.bUpstatus;
                dr["idate"] = info.InputDate;
                dr["ihour"] = info.hour;
                    dr["checkdate"] = info.checkdate;

                mysql_ret_type spa;
                spa = mysql_table_row.insert("code", dr, "idate,itime,idatetime,auth_");

                return DBHelperMySQL.ExecuteSql(spa.s_sql, spa.spa) > 0;
            }
            catch (Exception ex)
            {
                error = "插入条码失败：" + ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 判断条码是否存入数据库
        /// </summary>
        /// <param name="gCode"></param>
        /// <param name="codetype"></param>
        /// <returns></returns>
        public bool ChkBoxExist(string gCode,CodeType codetype)
        {
            try
            {
                // BIG checks Bigcode, while any other type, SMALL included, checks trayCode; an
                // exception is reported as not found.
                if(codetype == CodeType.BIG)
                return DBHelperMySQL.GetSingle("select Bigcode from code where Bigcode='" + Esc(gCode) + "'") != null ;
                else
                    return DBHelperMySQL.GetSingle("select trayCode from code where trayCode='" + Esc(gCode) + "'") != null;
            }
            catch
            {
                return false;
            }
        }
        public bool ChksmallExist(string gCode)
        {
            try
            {
                return DBHelperMySQL.GetSingle("select smallcode from code where smallcode='" + Esc(gCode) + "'") != null;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 下载未上传MES
        /// </summary>
        /// <returns></returns>
        public DataTable GetNotUploadCoderelation(string bigCode)
        {
            try
            {
                // Returns every row of the box under MES names (smallcode as flowcode, bigcode as
                // tuocode) with no filter on the upload flag.
                string strSql = string.Format("select smallcode as flowcode,idate as date_ ,itime as hour_,bigcode as tuocode,pack,gg from code where bigCode='{0}'",
                    Esc(bigCode));
                DataSet ds;
                try
                {
                    ds = DBHelperMySQL.Query(strSql, 600);
                }
                catch (Exception ex)
                {
                    return null;
                }
                if (ds == null || ds.Tables.Count <= 0) return null;

                return ds.Tables[0];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 下载未上传MES
        /// </summary>
        /// <returns></returns>
        public DataTable GetNotUpload()
        {
            try
            {
                // row_number() numbers the result from 1 by id_ and needs a MySQL server with
                // window functions; IFNULL counts NULL flags as not uploaded; several columns
                // appear twice under different aliases, e.g. product as 产品代码 and T_id; the limit
                // caps one call at 10000 rows, and further rows only come back once earlier ones
                // are flagged.
                string strSql = "select row_number() over( order by id_) as ID,smallcode as flowcode,idate as date_ ,itime as hour_,bigcode as tuocode,pack,gg,product as 产品代码,proname as 产品名称,warehouse as 仓库,prodOrder as 订单号,IFNULL(isUpLoadFlag,0) as isUpLoadFlag,method,reason,product as T_id,`order` as BATCH_ID,warehouse as WAREHOUSE,bigcode as T_code,produceLine as LINE,pack as PACKAGE_ID,prodOrder as TRAY_ID,gg as T_SPEC,trayCode as Tray_code,DATE_FORMAT(idate,'%Y-%m-%d') as T_RecDate,checkdate as T_Recheck from code where IFNULL(isUpLoadFlag,0)=0 limit 10000;";

                DataSet ds;
                try
                {
                    ds = DBHelperMySQL.Query(strSql, 600);
                }
                catch (Exception ex)
                {
                    return null;
                }
                // A failed query and a result with no tables both give null, while no waiting rows
                // give an empty table.
                if (ds == null || ds.Tables.Count <= 0) return null;

                return ds.Tables[0];
            }
            catch
            {
                return null;
            }
        }
        public string MaxBoxCode(string codehead)
        {
            try
            {
                // max compares the codes as text, so "A9" beats "A10"; when nothing matches or the
                // query fails, "0000000000" comes back.
                object gmax = DBHelperMySQL.GetSingle("select max(Bigcode) as a from code where Bigcode like '" + Esc(codehead) + "%'");
                if (gmax == null) return "0000000000";
                return gmax.ToString();
            }
            catch
            {
                return "0000000000";
            }
        }
        /// <summary>
        /// Selects which column the lookups above match: TRAY means trayCode, BIG means bigcode,
        /// and SMALL gets no case of its own.
        /// </summary>
        public enum CodeType
        {
            SMALL,BIG,TRAY
        }
        #endregion
    }

}
