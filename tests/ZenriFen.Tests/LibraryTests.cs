/*
 * Calls library members directly rather than through the form: text conversion helpers, Code
 * queries against freshly emptied MySQL tables, login JSON parsing and timestamps, uploads to the
 * Mes test server, IO output on stop, MysqlManage deletes and reports, and DataTable mapping. The
 * steps share one database, so their order matters. ResetDb runs before the inserts, each query
 * counts on the rows inserted just before it, and ReplFlowCode runs before DeleteForDate removes
 * both rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BRARERIX.RENVETO.BLL;
using EC.DAL;
using Xunit;

namespace ZenriFen.Tests
{
    /// <summary>Library calls that nothing in the program calls yet: they build and behave.</summary>
    public class LibraryTests
    {
        [Fact]
        public void LibraryCallsWithoutACallerBehave()
        {
            // ChsToint keeps the Chinese characters and turns 'A' into its code, 65. CheckChs is
            // true for "一A" and false for a string made only of Chinese characters.
            Assert.Equal("一二65", ChsToInt.ChsToint("一二A"));
            Assert.True(ChsToInt.CheckChs("一A"));
            Assert.False(ChsToInt.CheckChs("一二"));

            Station.ResetDb();
            DBHelperMySQL.ExecuteSql("insert into code(bigcode,smallcode,flowcode,isUpLoadFlag) values('L01A0001','S1','F1',0),('L01A0002','S2','F2',1)");
            var code = new Code();
            // MaxBoxCode gives the highest bigcode with the prefix, or ten zeros when no row
            // matches.
            Assert.Equal("L01A0002", code.MaxBoxCode("L01A"));
            Assert.Equal("0000000000", code.MaxBoxCode("NONE"));
            Assert.Equal(new List<string> { "F1" }, code.GetFlowCodeListByBoxCode("L01A0001"));
            Assert.Equal("L01A0002", code.GetBoxCodeByFlowCode("F2"));
            // An unknown flow code gives an empty string, not null.
            Assert.Equal("", code.GetBoxCodeByFlowCode("none"));
            Assert.Equal(1, code.GetAllCodeCountIsUpdate());
            Assert.Equal(1, code.GetScanDateCodeCountIsUpdate(DateTime.Now.ToString("yyyy-MM-dd")));
            Assert.Equal(1, code.ReplFlowCode("F1", "F9"));
            // Both rows were inserted today, so deleting for today's date removes 2.
            Assert.Equal(2, code.DeleteForDate(DateTime.Now));

            var op = new OperManage();
            string wh = "";
            // The code is compared after its surrounding spaces are trimmed. On success the
            // warehouse is returned by ref as selInware|selProfrom, and on failure the msg text is
            // returned instead.
            Assert.Equal("0000", op.AnalyLoginretJson("{\"code\":\" 0000 \",\"msg\":\"ok\",\"selInware\":\"W1\",\"selProfrom\":\"P1\"}", ref wh));
            Assert.Equal("W1|P1", wh);
            Assert.Equal("bad", op.AnalyLoginretJson("{\"code\":\"9\",\"msg\":\"bad\"}", ref wh));
            // One second after the local epoch gives "1000", so the stamp is in milliseconds.
            Assert.Equal("1000", op.GetTimeStamp(TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddSeconds(1)));
            using (var mes = new Mes())
            {
                string err = "";
                // The first upload of JSONBOX is accepted. A second upload of the same box code
                // with a different item is refused by the server.
                Assert.True(op.UploadCode(mes.Url, new SCANInfo { prodOrder = "MO1", Bigcode = "JSONBOX", smalllist = new List<string> { "J1" } }, ref err));
                Assert.False(op.UploadCode(mes.Url, new SCANInfo { prodOrder = "MO1", Bigcode = "JSONBOX", smalllist = new List<string> { "J2" } }, ref err));
            }

            // Only the USB IO card is enabled, with no scanner, and the warning and sound outputs
            // are 10 and 9.
            var dev = new BRARERIX.RENVETO.HardWare.HardWareAllInOne(new BRARERIX.RENVETO.Entities.IniConfigInfo
            {
                Io_Usb_Useing = "true", Io_CardNum = "0", Scan_Com_Used = "", Scan_Tcp_Used = "",
                networkerror_outputbz = "true", Io_Warining_Index = "10", Io_Sound_Index = "9"
            });
            dev.PciOut_Stop(true);
            // PciOut_Stop(true) sets both outputs to false. The list is read by reflection from
            // the card object's _log as "index,value,timeout,change".
            Assert.Equal(new[] { "10,False,100,False", "9,False,100,False" }, Station.Field<List<string>>(Station.Field<object>(dev, "pci1"), "_log"));

            var mysql = new MysqlManage();
            DBHelperMySQL.ExecuteSql("insert into productinfo(StrUnique,RenvetoCode,TrayCode) values('D1','DBOX','T1'),('D2','DBOX','T1'),('D3','','T2')");
            // Deleting by box code removes both DBOX rows. Deleting by tray T2 removes the one row
            // that has no box code.
            var del = mysql.MysqlDelCode("DBOX", Code.CodeType.BIG);
            Assert.True(del.delresult);
            Assert.Equal(2, del.delboxnum);
            del = mysql.MysqlDelCode("T2", Code.CodeType.TRAY);
            Assert.Equal(1, del.deltraynum);
            DBHelperMySQL.ExecuteSql("insert into eventcode(Product,ProName,CheckDate) values('P1','原味米粉',now()),('P1','原味米粉',now()),('P1','原味米粉','2020-01-01')");
            var hours = mysql.HourReport(DateTime.Now.ToString("yyyy-MM-dd"));
            // HourReport counts only today's rows, which is 2 of the 3 inserted.
            Assert.Equal(2, Convert.ToInt32(hours.Rows[0]["scancount"]));

            var table = new DataTable();
            table.Columns.Add("OrderId");
            table.Columns.Add("proName");
            table.Rows.Add("MO7", "米粉");
            table.Rows.Add("MO8", DBNull.Value);
            var orders = new MysqlManage().ConvertDataTableToList<ZenriFen.Entities.OrderInfo>(table);
            Assert.Equal("MO7", orders[0].OrderId);
            Assert.Equal("米粉", orders[0].proName);
            // A DBNull cell maps to a null property.
            Assert.Null(orders[1].proName);
        }
    }
}
