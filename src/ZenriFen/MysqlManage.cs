/*
 * Reads and writes a MySQL production-tracking database through the static DBHelperMySQL helpers:
 * it records scan events, keeps one totals row per production order, renames, deletes and
 * re-statuses product codes, runs date-ranged report queries, purges old rows by day, and reports
 * free disk space. The class holds no fields, so every method builds its own SQL and parameters
 * and each call stands alone. Most methods catch every exception and turn it into false or null,
 * and some also copy the message into a ref Error string. The one ordered sequence is
 * WriteTotalOrderInfo, which first asks checkTotalOrderinfo whether the order exists and then
 * calls UpdateTotalOrderInfo or InsertTotalInfo. SCANInfo carries the scanned order data into
 * those totals methods, and ConvertDataTableToList maps query results onto objects by property
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using EC.DAL;
using MySql.Data.MySqlClient;
using static BRARERIX.RENVETO.BLL.Code;
using ZenriFen.Model;

namespace ZenriFen
{
    /// <summary>
    /// Has no fields, so an instance carries nothing from one call to the next.
    /// </summary>
    public  class MysqlManage
    {

        //获取磁盘剩余空间
        public ulong GetFreeSpace(string driveDirectoryName)
        {
            // DriveInfo throws for a name that is not a drive letter or drive root, and that
            // exception is not caught here, so it reaches the caller.
            System.IO.DriveInfo cDriveInfo = new System.IO.DriveInfo(driveDirectoryName);
            // AvailableFreeSpace is a long that counts only the space open to the current user. It
            // is never negative, so the cast to ulong keeps the value.
            return (ulong)cDriveInfo.AvailableFreeSpace;
        }
        /// <summary>
        /// Any failure returns false and drops the exception message. InsertEvent2 runs the same
        /// insert and also reports the message.
        /// </summary>
        public bool InsertEvent(EventModel info)
        {
            try
            {
                // Time and stimedate both come from the server's now(), so the row's timestamps
                // follow the database clock and not the caller's.
                string sql = "INSERT INTO eventinfo(Eventinfo,Type,Time,ProOrder,ProLine,ProCode,ProName,stimedate) VALUES(?Eventinfo,?Type,now(),?ProOrder,?ProLine,?ProCode,?ProName,now());";
                // These four optional fields are set to "" on the caller's object so the Trim
                // calls below cannot throw. Eventinfo and Type get no such default, so a null in
                // either ends in the catch and returns false.
                if (string.IsNullOrEmpty(info.ProName)) info.ProName = "";
                if (string.IsNullOrEmpty(info.ProLine)) info.ProLine = "";
                if (string.IsNullOrEmpty(info.ProOrder)) info.ProOrder = "";
                if (string.IsNullOrEmpty(info.ProCode)) info.ProCode = "";
                // Every value except ProName is trimmed before it is stored.
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?Eventinfo",info.Eventinfo.Trim()),
                 new MySqlParameter("?Type",info.Type.Trim()),
                 new MySqlParameter("?ProOrder",info.ProOrder.Trim()),
                 new MySqlParameter("?ProLine",info.ProLine.Trim()),
                 new MySqlParameter("?ProCode",info.ProCode.Trim()),
                 new MySqlParameter("?ProName",info.ProName),
                 };
                // Returns true only when the helper reports a count above zero.
                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Error is written only on failure and keeps its earlier value on success.
        /// </summary>
        public bool InsertEvent2(EventModel info, ref string Error)
        {
            try
            {
                if (string.IsNullOrEmpty(info.ProName)) info.ProName = "";
                if (string.IsNullOrEmpty(info.ProLine)) info.ProLine = "";
                if (string.IsNullOrEmpty(info.ProOrder)) info.ProOrder = "";
                if (string.IsNullOrEmpty(info.ProCode)) info.ProCode = "";
                string sql = "INSERT INTO eventinfo(Eventinfo,Type,Time,ProOrder,ProLine,ProCode,ProName,stimedate) VALUES(?Eventinfo,?Type,now(),?ProOrder,?ProLine,?ProCode,?ProName,now());";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?Eventinfo",info.Eventinfo.Trim()),
                 new MySqlParameter("?Type",info.Type.Trim()),
                 new MySqlParameter("?ProOrder",info.ProOrder.Trim()),
                 new MySqlParameter("?ProLine",info.ProLine.Trim()),
                 new MySqlParameter("?ProCode",info.ProCode.Trim()),
                 new MySqlParameter("?ProName",info.ProName),
                 };
                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        public bool InsertErrorInfo(TotalCountModel info, ref string Error)
        {
            string sql = "";
            try
            {
                // The defaults are written into the passed model, so the caller sees "" where it
                // had null.
                if (string.IsNullOrEmpty(info.ProName)) info.ProName = "";
                if (string.IsNullOrEmpty(info.ProLine)) info.ProLine = "";
                if (string.IsNullOrEmpty(info.ProOrder)) info.ProOrder = "";
                if (string.IsNullOrEmpty(info.ProCode)) info.ProCode = "";
                return DBHelperMySQL.ExecuteSql(sql) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// 大包整体更换Code
        /// </summary>
        /// <param name="oldcode"></param>
        /// <param name="newcode"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public bool MysqlBigChangeCode(string oldcode, string newcode, ref string Error)
        {
            string sql;
            try
            {
                // Both updates share one parameter array. A null code becomes "", so a null
                // oldcode matches rows whose code is empty.
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?NewCode",newcode ?? ""),
                 new MySqlParameter("?OldCode",oldcode ?? ""),
                 };

                sql = "UPDATE eventcode set StrCode=?NewCode where StrCode=?OldCode;";
                // The result of this first update is discarded, and only the productinfo update
                // decides the return value. The two run as separate calls, so an exception in the
                // second comes after the first has already run.
                DBHelperMySQL.ExecuteSql(sql, paras);

                // DoCount goes up by one on each renamed row. For example, 12 rows under the old
                // box code are all renamed, each DoCount rises by 1, and the method returns true.
                sql = "UPDATE productinfo SET RenvetoCode=?NewCode,DoCount=DoCount+1 where RenvetoCode=?OldCode;";
                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 小包整体更换Code
        /// </summary>
        /// <param name="oldcode"></param>
        /// <param name="newcode"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public bool MysqlSmallChangeCode(string oldcode, string newcode, ref string Error)
        {
            string sql;
            try
            {
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?NewCode",newcode ?? ""),
                 new MySqlParameter("?OldCode",oldcode ?? ""),
                 };

                // Renames only the StrUnique column, and DoCount rises by one on each matched row.
                // If no row holds oldcode, the method returns false with Error left unchanged.
                sql = "UPDATE productinfo SET StrUnique=?NewCode,DoCount=DoCount+1 where StrUnique=?OldCode;";
                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="boxcode"></param>
        /// <param name="status"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public bool MysqlUpdateStatus(string boxcode,int status,ref string Error)
        {
            string sql;
            try
            {
                // Starts empty because the status-2 statement has no placeholders.
                MySqlParameter[] paras = new MySqlParameter[0];
                 // Status 2 ignores boxcode and acts in bulk. It sets Status=2 and resets
                 // OpertDate on every Status=1 row whose OpertDate falls in the previous calendar
                 // month. If today is in month M, only rows from month M-1 qualify, and rows from
                 // earlier months or from M are left alone.
                 if (status == 2)
                    sql = string.Format("update productinfo set Status=2,OpertDate=now() where DATE_FORMAT(OpertDate,'%Y-%m')>= DATE_FORMAT(DATE_SUB(curdate(), INTERVAL 1 MONTH),'%Y-%m') and DATE_FORMAT(OpertDate,'%Y-%m')<DATE_FORMAT(now(),'%Y-%m') and Status=1;");
                else
                {
                    // Any other status changes a single code. The status is sent as text, and
                    // MySQL converts it for the column.
                    sql = "update productinfo set Status=?Status,OpertDate=now() where StrUnique = ?StrUnique;";
                    paras = new MySqlParameter[]
                     {
                     new MySqlParameter("?Status",status.ToString()),
                     new MySqlParameter("?StrUnique",boxcode ?? ""),
                     };
                }

                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }

        }
        /// <summary>
        /// 记录删除信息
        /// </summary>
        /// <param name="delEntity"></param>
        /// <param name="ProOrder"></param>
        /// <returns></returns>
        public bool SetdelProOrder(ZalbeViaProduct.Entities.DelEntity delEntity,string ProOrder)
        {
            string sql;
            try
            {
                // strdate and strtime both take now(). The three counts are read from the passed
                // entity, such as the one MysqlDelCode returns.
                sql = "insert into delinfo(strdate,strtime,delsmallnum,delboxnum,deltraynum,ProOrderid) values(now(),now(),?delsmallnum,?delboxnum,?deltraynum,?ProOrderid);";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?delsmallnum",delEntity.delsmallnum),
                 new MySqlParameter("?delboxnum",delEntity.delboxnum),
                 new MySqlParameter("?deltraynum",delEntity.deltraynum),
                 new MySqlParameter("?ProOrderid",ProOrder),
                 };

                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch(Exception)
            {
                // Failures return false with no message.
                return false;
            }

        }
        /// <summary>
        /// 删除Code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="codetype"></param>
        /// <returns></returns>
        public  ZalbeViaProduct.Entities.DelEntity MysqlDelCode(string code, CodeType codetype)
        {
            // Counts are filled from the row counts the helper returns. For a code type that is
            // neither BIG nor TRAY, only the first statement runs, and delboxnum and deltraynum
            // keep the entity's starting values.
            ZalbeViaProduct.Entities.DelEntity _del = new ZalbeViaProduct.Entities.DelEntity();
            string sql;
            try
            {
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?Code",code ?? ""),
                 };

                sql = "delete from productinfo where StrUnique=?Code;";
                // TRAY deletes by pallet code, and every other type starts by deleting the item
                // whose StrUnique equals the code.
                if (codetype == CodeType.TRAY) sql = "delete from productinfo where TrayCode=?Code;";
                // delresult below is true when this or a later statement removed rows.
                _del.delsmallnum = DBHelperMySQL.ExecuteSql(sql, paras);
                if (codetype == CodeType.BIG)
                {
                    // For BIG, a second statement removes every item filed under the box code. For
                    // example, 0 rows with StrUnique equal to the code and 12 with RenvetoCode
                    // equal to it give delsmallnum 0, delboxnum 12 and deltraynum 0.
                    sql = "delete from productinfo where RenvetoCode=?Code;";
                    _del.delboxnum= DBHelperMySQL.ExecuteSql(sql, paras);
                    _del.deltraynum = 0;
                }
                if (codetype == CodeType.TRAY)
                {
                    // Runs after the first TRAY delete, which has already removed every row with
                    // this TrayCode.
                    sql = "delete from productinfo where TrayCode=?Code and RenvetoCode='';";
                    _del.delboxnum = DBHelperMySQL.ExecuteSql(sql, paras);
                    // A pallet is counted as deleted (1) when either statement removed its rows.
                    // Otherwise deltraynum keeps the value DelEntity was created with.
                    if(_del.delsmallnum + _del.delboxnum>0) _del.deltraynum = 1;
                }

                if(_del.delsmallnum + _del.delboxnum>0)
                    _del.delresult = true;
                else
                    _del.delresult = false;
                return _del;
            }
            catch (Exception ex)
            {
                // Counts set by statements that ran before the failure stay in the entity, so a
                // failed result can still carry nonzero counts.
                _del.Error = ex.Message;
                _del.delresult = false;
                return _del;
            }

        }
        /// <summary>
        /// Escapes the order number with MySqlHelper.EscapeString and places it inside the quoted
        /// literal. A non-null first value counts as found.
        /// </summary>
        public bool checkTotalOrderinfo(string order)
        {
            try
            {
                return DBHelperMySQL.GetSingle("select ProOrder from totalinfo where ProOrder='" + MySqlHelper.EscapeString(order ?? "") + "';") != null;
            }
            catch
            {
                // A query failure reads as "not found", which sends WriteTotalOrderInfo down the
                // insert path.
                return false;
            }
        }

       

        /// <summary>
        /// Joins eventcode to prolinemac on the line's DevSN and compares days as 'yyyy-MM-dd'
        /// text, both ends inclusive. Grouping is by Product only, so a product made on several
        /// lines gives one row with sums across all of them. The result is null when the query
        /// throws or returns no table.
        /// </summary>
        public DataTable ProductReport(string strStartDay,string strEndDay)
            {
            string strSql = string.Format("SELECT prolinemac.ProdLineId,prolinemac.ProdLineName,eventcode.Product,eventcode.ProName,sum(eventcode.BoxCount) as BoxCount,sum(eventcode.TrayCount) as TrayCount from eventcode,prolinemac WHERE  eventcode.ProduceLine=prolinemac.DevSN and DATE_FORMAT(eventcode.CheckDate,'%Y-%m-%d') >='{0}' and DATE_FORMAT(eventcode.CheckDate,'%Y-%m-%d') <='{1}' GROUP BY eventcode.Product;", MySqlHelper.EscapeString(strStartDay ?? ""), MySqlHelper.EscapeString(strEndDay ?? ""));

            try
            {
                DataSet Ds;
                try
                {
                    // The inner catch and the outer catch both end in null, so callers cannot tell
                    // a query error from an empty result set.
                    Ds = DBHelperMySQL.Query(strSql, 600);

                }
                catch (Exception)
                {
                    return null;
                }

                if (Ds == null || Ds.Tables.Count <= 0) return null;
                return Ds.Tables[0];
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Runs the same query as ProductReport but returns the whole DataSet, or null in the same
        /// cases.
        /// </summary>
        public DataSet ProductReportds(string strStartDay, string strEndDay)
        {
            string strSql = string.Format("SELECT prolinemac.ProdLineId,prolinemac.ProdLineName,eventcode.Product,eventcode.ProName,sum(eventcode.BoxCount) as BoxCount,sum(eventcode.TrayCount) as TrayCount from eventcode,prolinemac WHERE  eventcode.ProduceLine=prolinemac.DevSN and DATE_FORMAT(eventcode.CheckDate,'%Y-%m-%d') >='{0}' and DATE_FORMAT(eventcode.CheckDate,'%Y-%m-%d') <='{1}' GROUP BY eventcode.Product;", MySqlHelper.EscapeString(strStartDay ?? ""), MySqlHelper.EscapeString(strEndDay ?? ""));


            try
            {
                DataSet Ds;
                try
                {
                    Ds = DBHelperMySQL.Query(strSql, 600);

                }
                catch (Exception)
                {
                    return null;
                }

                if (Ds == null || Ds.Tables.Count <= 0) return null;
                return Ds;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Gives one row per ProName and Product pair with the number of eventcode rows whose
        /// CheckDate falls on strDay, which must be 'yyyy-MM-dd' to match.
        /// </summary>
        public DataTable HourReport(string strDay)
        {
            string strSql = "SELECT ProName,Product,count( Product ) AS scancount from eventcode WHERE DATE_FORMAT(CheckDate,'%Y-%m-%d')=?day GROUP BY ProName,Product;";
            try
            {
                DataSet Ds;
                try
                {
                    Ds = DBHelperMySQL.Query(strSql, new MySqlParameter("?day", strDay ?? ""));

                }
                catch (Exception)
                {
                    return null;
                }

                if (Ds == null || Ds.Tables.Count <= 0) return null;
                return Ds.Tables[0];
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// 更新金蝶状态
        /// </summary>
        /// <param name="proOrder"></param>
        /// <param name="Error"></param>
        /// <returns></returns>
        public bool UpdateKingdee(string proOrder, ref string Error)
        {
            string sql;
            try
            {
                sql = "UPDATE productinfo SET BdSaveStatus=1,BdSaveDate=NOW() where ProOrderId = (SELECT orderid from totalinfo where ProOrder=?ProOrder and bsave=0);";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?ProOrder",proOrder ?? ""),
                 };

                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Uses the same subquery as UpdateKingdee but without the bsave filter, and returns every
        /// productinfo column for the order's items.
        /// </summary>
        public DataTable GetProductOrder(string proOrder)
        {
            try
            {
                string strSql = string.Format("SELECT * from productinfo  where ProOrderId = (SELECT orderid from totalinfo where ProOrder='{0}');", MySqlHelper.EscapeString(proOrder ?? ""));

                DataSet Ds;
                try
                {
                    Ds = DBHelperMySQL.Query(strSql, 600);

                }
                catch (Exception)
                {
                    return null;
                }

                if (Ds == null || Ds.Tables.Count <= 0) return null;
                return Ds.Tables[0];
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// bTray true filters by eventcode.BoxCode and false by SmallCode. The left join keeps
        /// items with no event, so their Type, Eventinfo and Time are null. The two column lists
        /// differ in order and in where Pack comes from: eventcode for boxes and productinfo for
        /// items.
        /// </summary>
        public DataTable GetTuoInfo(string strCode,bool bTray)
        {
            try
            {
                string safeCode = MySqlHelper.EscapeString(strCode ?? "");
                string strSql = string.Format(" SELECT eventcode.BoxCode,eventcode.TrayCode,eventcode.SmallCode,eventcode.ProOrder,eventinfo.Type,eventinfo.Eventinfo,eventcode.Pack,productinfo.Product,productinfo.ProName,eventinfo.Time from productinfo, eventcode left join eventinfo on eventinfo.Eventinfo=eventcode.SmallCode WHERE productinfo.StrUnique=eventcode.SmallCode and `eventcode`.`BoxCode`='{0}';", safeCode);
                
                // The query text depends on bTray: a box code, or else an item code. Both forms join
                // on the item code, and each item row carries the events recorded for that code.
                if (!bTray) strSql = string.Format(" SELECT eventcode.BoxCode,eventcode.TrayCode,eventcode.SmallCode,eventcode.ProOrder,productinfo.Pack,productinfo.Product,productinfo.ProName,eventinfo.Type,eventinfo.Eventinfo,eventinfo.Time from productinfo, eventcode left join eventinfo on eventinfo.Eventinfo=eventcode.SmallCode WHERE productinfo.StrUnique=eventcode.SmallCode and `eventcode`.`SmallCode`='{0}';", safeCode);

                DataSet Ds;
                try
                {
                    Ds = DBHelperMySQL.Query(strSql, 600);

                }
                catch (Exception)
                {
                    return null;
                }

                if (Ds == null || Ds.Tables.Count <= 0) return null;
                return Ds.Tables[0];
            }
            catch
            {
                return null;
            }

        }


        

            /// <summary>
            /// The existence check and the write are two separate database calls. Error is set only
            /// by whichever of the two write methods runs.
            /// </summary>
            public bool WriteTotalOrderInfo(SCANInfo info, int iBoxCount,int iSmallCount,int iUpBoxnum, TotalCountModel totalmodel, ref string Error)
            {
            bool bResult;
            if (checkTotalOrderinfo(info.prodOrder))
            {//更新
                bResult = UpdateTotalOrderInfo(info, iBoxCount, iSmallCount, iUpBoxnum, totalmodel, ref Error);
            }
            else
            {//提交
                bResult = InsertTotalInfo(info, iBoxCount, iSmallCount, iUpBoxnum, totalmodel, ref Error);
            }


            return bResult;
        }
        /// <summary>
        /// Stores a new totals row with checkDate and stimedate set to now(). The three counts come
        /// from the arguments and every error counter from totalmodel, and traycount takes
        /// totalmodel.traynum.
        /// </summary>
        public bool InsertTotalInfo(SCANInfo info,int iBoxCount,int iSmallCount,int iUpBoxCount, TotalCountModel totalmodel, ref string Error)
        {

            try
            {
                // These fields are set to "" on the caller's info object, and BatchId and Pack are
                // defaulted only inside the parameter list.
                if (string.IsNullOrEmpty(info.ProName)) info.ProName = "";

                if (string.IsNullOrEmpty(info.ProduceLine)) info.ProduceLine = "";
                if (string.IsNullOrEmpty(info.prodOrder)) info.prodOrder = "";
                if (string.IsNullOrEmpty(info.Product)) info.Product = "";

                string sql = "INSERT INTO totalinfo(checkDate,ProOrder,ProduceLine,Product,ProName,SmallCount,BatchId,BoxCount,UpBoxCount,Pack,noreadErrornum,repeatErrornum,barErrornum,qhouErrornum,otherErrornum,tiErrornum,trigErrornum,uploadErrornum,upNerErrornum,traycount,stimedate) VALUES(now(),?ProOrder,?ProduceLine,?Product,?ProName,?SmallCount,?BatchId,?BoxCount,?UpBoxCount,?Pack,?noreadErrornum,?repeatErrornum,?barErrornum,?qhouErrornum,?otherErrornum,?tiErrornum,?trigErrornum,?uploadErrornum,?upNerErrornum,?traycount, now());";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?ProOrder",info.prodOrder.Trim()),
                 new MySqlParameter("?ProduceLine",info.ProduceLine),
                 new MySqlParameter("?Product",info.Product),
                 new MySqlParameter("?ProName",info.ProName),
                 new MySqlParameter("?SmallCount",iSmallCount),
                 new MySqlParameter("?BatchId",info.BatchId ?? ""),
                 new MySqlParameter("?BoxCount",iBoxCount),
                 new MySqlParameter("?UpBoxCount",iUpBoxCount),
                 new MySqlParameter("?Pack",info.Pack ?? ""),
                 new MySqlParameter("?noreadErrornum",totalmodel.noreadErrornum),
                 new MySqlParameter("?repeatErrornum",totalmodel.repeatErrornum),
                 new MySqlParameter("?barErrornum",totalmodel.barErrornum),
                 new MySqlParameter("?qhouErrornum",totalmodel.qhouErrornum),
                 new MySqlParameter("?otherErrornum",totalmodel.otherErrornum),
                 new MySqlParameter("?tiErrornum",totalmodel.tiErrornum),
                 new MySqlParameter("?trigErrornum",totalmodel.trigErrornum),
                 new MySqlParameter("?uploadErrornum",totalmodel.uploadErrornum),
                 new MySqlParameter("?upNerErrornum",totalmodel.upNerErrornum),
                 new MySqlParameter("?traycount",totalmodel.traynum),
                 };

                        return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Overwrites the counts rather than adding to them, so callers must pass running totals.
        /// BatchId is always set to the fixed literal in the SQL, and ProduceLine, Product,
        /// ProName, Pack and checkDate are left untouched. Every row with this ProOrder is updated,
        /// and none matching returns false.
        /// </summary>
        public bool UpdateTotalOrderInfo(SCANInfo info, int iBoxCount, int iSmallCount, int iUpBoxCount, TotalCountModel totalmodel, ref string Error)
        {

            try
            {
                
                string sql = "UPDATE totalinfo SET BatchId='包装',SmallCount=?SmallCount,BoxCount=?BoxCount,UpBoxCount=?UpBoxCount,noreadErrornum=?noreadErrornum,repeatErrornum=?repeatErrornum,barErrornum=?barErrornum,qhouErrornum=?qhouErrornum,otherErrornum=?otherErrornum,tiErrornum=?tiErrornum,trigErrornum=?trigErrornum,uploadErrornum=?uploadErrornum,upNerErrornum=?upNerErrornum,traycount=?traycount WHERE ProOrder=?ProOrder;";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?SmallCount",iSmallCount),
                 new MySqlParameter("?BoxCount",iBoxCount),
                 new MySqlParameter("?UpBoxCount",iUpBoxCount),
                 new MySqlParameter("?noreadErrornum",totalmodel.noreadErrornum),
                 new MySqlParameter("?repeatErrornum",totalmodel.repeatErrornum),
                 new MySqlParameter("?barErrornum",totalmodel.barErrornum),
                 new MySqlParameter("?qhouErrornum",totalmodel.qhouErrornum),
                 new MySqlParameter("?otherErrornum",totalmodel.otherErrornum),
                 new MySqlParameter("?tiErrornum",totalmodel.tiErrornum),
                 new MySqlParameter("?trigErrornum",totalmodel.trigErrornum),
                 new MySqlParameter("?uploadErrornum",totalmodel.uploadErrornum),
                 new MySqlParameter("?upNerErrornum",totalmodel.upNerErrornum),
                 new MySqlParameter("?traycount",totalmodel.traynum),
                 new MySqlParameter("?ProOrder",info.prodOrder ?? ""),
                 };

                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }
        public bool deleteErrorEvent(string strDate)
        {
            try
            {
                // Deletes every error row before strDate. strDate must be 'yyyy-MM-dd' for the text
                // comparison to follow calendar order.
                string sql = "delete from errortable where DATE_FORMAT(Time,'%Y-%m-%d') <?strDate;";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?strDate",strDate ?? ""),
                 };

                // Returns false both on error and when nothing is old enough to delete, so false
                // alone does not mean failure.
                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch(Exception)
            {
                return false;
            }

        }
        public bool deleteEventinfo(string strDate)
        {
            try
            {
                // Same rule, applied to eventinfo by stimedate.
                string sql = "delete from eventinfo where DATE_FORMAT(stimedate,'%Y-%m-%d') <?strDate;";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?strDate",strDate ?? ""),
                 };

                // As above, false also means no row qualified.
                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Builds one new T per row and copies each column whose name matches a public property of
        /// T. A DBNull leaves that property at its default, and an empty table gives an empty list.
        /// </summary>
        public  List<T> ConvertDataTableToList<T>(DataTable table) where T : class ,new()
        {
            List<T> list = new List<T>();
            T model;
            foreach (DataRow dr in table.Rows)
            {
                //使用反射创建一个泛型的对象
                model = new T();

                //通过数据表结构找对应实体对象属性
                PropertyInfo[] propertys = model.GetType().GetProperties();
                // Only properties are filled, so a type that exposes public fields, such as
                // SCANInfo, gets nothing copied.
                foreach (PropertyInfo p in propertys)
                {
                    //判断结果集中是否存在对应列，避免导致反射失败
                    if (table.Columns.Contains(p.Name))
                    {
                        //数据库中是否为空。等于表中对应列数据也赋值给实体p属性dr【p.Name】反射dr属性值赋给对象属性p
                        if (dr[p.Name] != DBNull.Value)
                            p.SetValue(model, dr[p.Name], null);
                    }
                }
                list.Add(model);
            }
            return list;

        }

        public bool deletetotalEvent(string strDate)
        {
            try
            {
                // Uses = rather than <, so only the totals checked on strDay itself are removed.
                string sql = "delete from totalinfo where DATE_FORMAT(checkDate,'%Y-%m-%d') =?strDate;";
                MySqlParameter[] paras = new MySqlParameter[]
                 {
                 new MySqlParameter("?strDate",strDate ?? ""),
                 };

                return DBHelperMySQL.ExecuteSql(sql, paras) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public DataTable ErrorReport(string strStartDay, string strEndDay)
        {
            // Error counts summed per order; both bounds are inclusive 'yyyy-MM-dd' days.
            string strSql = "SELECT ProOrder,sum(noreadErrornum) as noreadErrornum,sum(repeatErrornum) as repeatErrornum,sum(barErrornum) as barErrornum,sum(qhouErrornum) as qhouErrornum,sum(otherErrornum) as otherErrornum,sum(tiErrornum) as tiErrornum,sum(trigErrornum) as trigErrornum,sum(uploadErrornum) as uploadErrornum,sum(upNerErrornum) as upNerErrornum from totalinfo WHERE DATE_FORMAT(checkDate,'%Y-%m-%d') between ?start and ?end GROUP BY ProOrder;";
            MySqlParameter[] paras = new MySqlParameter[]
             {
             new MySqlParameter("?start",strStartDay ?? ""),
             new MySqlParameter("?end",strEndDay ?? ""),
             };
            try
            {
                // Any exception, including a failed connection, gives null.
                DataSet Ds = DBHelperMySQL.Query(strSql, paras);
                if (Ds == null || Ds.Tables.Count <= 0) return null;
                return Ds.Tables[0];
            }
            catch
            {
                return null;
            }
        }




    }



   /// <summary>
   /// A field bag passed into the totals methods, which read prodOrder, ProduceLine, Product,
   /// ProName, BatchId and Pack. InsertTotalInfo writes "" back into the first four when they are
   /// null or empty.
   /// </summary>
   public  class SCANInfo
    {
        public string checkdate;
        public string BatchId;
        public string Warehouse;
        public string Product;
        public string trayCode;
        public string ProduceLine;
        public string Pack;
        public string prodOrder;
        public string Prospec;
        public string Bigcode;
        public bool bUpstatus;
        public string InputDate;
        public List<string> smalllist;
        public string ProName;
        public string hour; //生产小时
    }

    




}
