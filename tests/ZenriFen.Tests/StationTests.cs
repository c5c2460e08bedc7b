using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRARERIX.RENVETO.HardWare;
using EC.DAL;
using Xunit;

namespace ZenriFen.Tests
{
    /// <summary>The station's jobs through the real MainForm, behind the start check.</summary>
    public class StationTests
    {
        static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        static void Order(string order, int small, int box, int up, int tray, int noread)
        {
            DBHelperMySQL.ExecuteSql("insert into totalinfo(ProOrder,checkDate) values('" + order + "',now())");
            DBHelperMySQL.ExecuteSql(string.Format("insert into productinfo(ProOrderId,ScanSmallTotal,BoxTotal,UploadTotal,traynum,noreadnum) select orderid,{0},{1},{2},{3},{4} from totalinfo where ProOrder='{5}'", small, box, up, tray, noread, order));
        }

        [Fact]
        public void BehindTheCheckSettingsOrderCountersAndResume()
        {
            using (var s = new Station(ini =>
            {
                Order("MO1", 17, 5, 4, 2, 3);
                ini.WriteString("OrderNo", "Value", "MO1");
                ini.WriteString("LastBoxCountIndex", "Value", Today + "|5");
                ini.WriteString("Temp_Stop_Save", "Value", "MO1|3|L01261213000009|SMALL0000001,SMALL0000002,|1|TRAY1|20261213|L01261213000008");
            }))
            {
                Assert.Equal("获取位置1", s.Text("UILB1"));
                Assert.Equal("提段后拍照", s.Text("UILB3"));
                Assert.Equal("MO1", s.Text("uiTxtOrderCode"));
                Assert.Equal("17", s.Text("uiLBSmallScanTotal"));
                Assert.Equal("5", s.Text("uiLBUPBOXTotal"));
                Assert.Equal("4", s.Text("uiUPLoadNum"));
                Assert.Equal("2", s.Text("uilbtraynum"));
                Assert.Equal("3", s.Text("uiTxtNoreadErrnum"));
                Assert.Equal(5, s.Get<int>("iTraycount"));
                var scan = s.Get<SCANInfo>("scanInfo");
                Assert.Equal("L01261213000009", scan.Bigcode);
                Assert.Equal(new[] { "SMALL0000001", "SMALL0000002" }, scan.smalllist);
                Assert.Equal(2, s.Get<int>("iScanCodeCount"));
                Assert.Equal(1, s.Get<int>("iBoxCount"));
            }
            using (var s = new Station(ini => ini.WriteString("LastBoxCountIndex", "Value", "2020-01-01|5")))
                Assert.Equal(0, s.Get<int>("iTraycount"));
        }

        /// <summary>A station with an open order (pack ratio given) and its scanner at feed.</summary>
        static Station Running(ScannerFeed feed, string pack = "1:3:2", Action<EC.Ini.ClsIniFiles> more = null)
        {
            var s = new Station(ini =>
            {
                ini.WriteString("Scan2_Baudrate", "Value", feed.Port.ToString());
                ini.WriteString("OrderStatus", "Value", "1");
                ini.WriteString("OrderNo", "Value", "MO20261201");
                ini.WriteString("Spec", "Value", pack);
                more?.Invoke(ini);
            });
            s.Do(() => s.Get<Control>("uiTxtLot").Text = "202612131");
            s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = true);
            Assert.True(s.Get<bool>("runing"));
            return s;
        }

        /// <summary>What the IO card stand-in was told: "index,value,timeout,change".</summary>
        static List<string> Outputs(Station s)
        {
            var card = typeof(HardWareAllInOne).GetField("pci1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(s.Get<HardWareAllInOne>("_allinone"));
            var log = (List<string>)card.GetType().GetField("_log", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(card);
            lock (log) return log.ToList();
        }

        static void Input(Station s, int index, bool value)
        {
            typeof(HardWareAllInOne).GetMethod("pci1_InputEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(s.Get<HardWareAllInOne>("_allinone"), new object[] { index, value, 50, 0 });
        }

        static string[] Jobs() => Directory.Exists(Path.Combine(Station.Bin, "printers", "ZPL"))
            ? Directory.GetFiles(Path.Combine(Station.Bin, "printers", "ZPL")).OrderBy(f => f).Select(File.ReadAllText).ToArray() : new string[0];

        static long Count(string sql) => Convert.ToInt64(Station.Scalar(sql));

        [Fact]
        public void ProductionPacksBoxesAndTraysAndStopSavesState()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed))
            {
                feed.Send(150, Enumerable.Range(1, 7).Select(i => "SMALL000000" + i).ToArray());
                Station.WaitFor(() => s.Text("uiUPLoadNum") == "2" && Count("select count(*) from code") == 8, 20000, "two boxes uploaded and stored");
                Assert.Equal("7", s.Text("uiLBSmallScanTotal"));
                Assert.Equal("2", s.Text("uiLBUPBOXTotal"));
                Assert.Equal("1", s.Text("uilbtraynum"));
                string box1 = "L01" + DateTime.Now.ToString("yyMMdd") + "000001";
                Assert.Equal(2L, Count("select count(*) from code where isUpLoadFlag=1 and prodOrder='MO20261201'"));
                Assert.Equal(3L, Count("select count(*) from code where bigcode='" + box1 + "' and smallcode like 'SMALL%'"));
                Assert.Equal(1L, Count("select count(*) from totalinfo where ProOrder='MO20261201'"));
                Station.WaitFor(() => Jobs().Length == 3, 5000, "three label jobs");
                var jobs = Jobs();
                Assert.Equal(2, jobs.Count(j => j.Contains("^BQN")));
                Assert.Contains(jobs, j => !j.Contains("^BQN") && j.Contains(box1 + "至"));
                Station.WaitFor(() => Outputs(s).Contains("14,False,100,False"), 5000, "lane back to A");
                Assert.Contains("14,True,100,False", Outputs(s));

                s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = false);
                Assert.False(s.Get<bool>("runing"));
                Assert.True(s.Said("确定是否停止"));
                var saved = new BRARERIX.RENVETO.BLL.ConfigLoadSave(Path.Combine(Station.Dir, "config.ini")).Load();
                Assert.Equal(Today + "|3", saved.LastBoxCountIndex);
                Assert.Contains("|SMALL0000007,|", saved.Temp_Stop_Save);
            }
        }

        [Fact]
        public void StartIsRefusedWithoutOrderOrLot()
        {
            using (var s = new Station())
            {
                s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = true);
                Assert.True(s.Said("请先进行工单查询"));
                s.Ini.OrderStatus = "1";
                s.Do(() => { s.Get<Control>("uiTxtOrderCode").Text = "MO1"; s.Get<Control>("uiTxtPack").Text = "1:3"; });
                s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = true);
                Assert.True(s.Said("批号不能为空"));
                Assert.False(s.Get<bool>("runing"));
                Assert.False(s.Get<Sunny.UI.UISwitch>("SwitchStart").Active);
            }
        }
    }
}
