/*
 * Drives the real MainForm through Station: each test writes config.ini settings, may start
 * production through Running, and sends codes over a ScannerFeed TCP connection. It then polls
 * database counts, control texts and the IO card's output log with WaitFor, because the station's
 * work runs on its own threads. Input fires a card input event directly, and Jobs reads the ZPL
 * files the station writes under printers/ZPL. Settings callbacks run before the form loads, so
 * rows inserted there are present when the load starts its threads.
 */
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
using static ZenriFen.Tests.Station;

namespace ZenriFen.Tests
{
    /// <summary>The station's jobs through the real MainForm, behind the start check.</summary>
    public class StationTests
    {
        /// <summary>
        /// The day is written in the same yyyy-MM-dd form that LastBoxCountIndex and the date
        /// queries use.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        static void Order(string order, int small, int box, int up, int tray, int noread)
        {
            // The totalinfo row must come first, because the productinfo insert copies its
            // generated orderid through the select.
            DBHelperMySQL.ExecuteSql("insert into totalinfo(ProOrder,checkDate) values('" + order + "',now())");
            DBHelperMySQL.ExecuteSql(string.Format("insert into productinfo(ProOrderId,ScanSmallTotal,BoxTotal,UploadTotal,traynum,noreadnum) select orderid,{0},{1},{2},{3},{4} from totalinfo where ProOrder='{5}'", small, box, up, tray, noread, order));
        }

        /// <summary>
        /// Counters come from productinfo for the configured order. Temp_Stop_Save restores a
        /// half-filled box (two items, box code ...009) on TRAY1, and LastBoxCountIndex is used
        /// because its day is today.
        /// </summary>
        [Fact]
        public void BehindTheCheckSettingsOrderCountersAndResume()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed, "1:3:2", ini =>
            {
                Order("MO1", 17, 5, 4, 2, 3);
                ini.WriteString("OrderNo", "Value", "MO1");
                ini.WriteString("LastBoxCountIndex", "Value", Today + "|5");
                ini.WriteString("Temp_Stop_Save", "Value", "MO1|3|L01261213000009|SMALL0000001,SMALL0000002,|0|TRAY1|20261213|L01261213000008");
            }, s0 =>
            {
                Assert.Equal("获取位置1", s0.Text("UILB1"));
                Assert.Equal("提段后拍照", s0.Text("UILB3"));
                Assert.Equal("MO1", s0.Text("uiTxtOrderCode"));
                Assert.Equal("17", s0.Text("uiLBSmallScanTotal"));
                Assert.Equal("5", s0.Text("uiLBUPBOXTotal"));
                Assert.Equal("4", s0.Text("uiUPLoadNum"));
                Assert.Equal("2", s0.Text("uilbtraynum"));
                Assert.Equal("3", s0.Text("uiTxtNoreadErrnum"));
                var scan = s0.Get<SCANInfo>("scanInfo");
                Assert.Equal("L01261213000009", scan.Bigcode);
                Assert.Equal(new[] { "SMALL0000001", "SMALL0000002" }, scan.smalllist);
                Assert.Equal(2, s0.Get<int>("iScanCodeCount"));
            }))
            {
                feed.Send(150, "RESUME000003", "RESUME000004", "RESUME000005", "RESUME000006");
                // With pack 1:3:2, RESUME000003 completes the resumed box (2 + 1 = 3), and the
                // other three fill the next box, which gives two distinct box codes.
                Station.WaitFor(() => Count("select count(distinct bigcode) from code") == 2, 20000, "resumed box and the next stored");
                // A stored box is one row for the box plus one row per item, so 3 items make 4
                // rows.
                Assert.Equal(4L, Count("select count(*) from code where bigcode='L01261213000009'"));
                Assert.Equal(2L, Count("select count(distinct bigcode) from code where trayCode='TRAY1'"));
            }
        }

        /// <summary>
        /// Box codes ...000005 through ...000105 (101 rows) are all taken, including the saved one.
        /// The resume is refused, and the saved items are not put back into scanInfo.
        /// </summary>
        [Fact]
        public void ResumeIsRefusedWhenTheSavedBoxCodeStaysTaken()
        {
            string day = "L01" + DateTime.Now.ToString("yyMMdd");
            using (var s = new Station(ini =>
            {
                ini.WriteString("LastBoxCountIndex", "Value", Today + "|5");
                ini.WriteString("Temp_Stop_Save", "Value", "MO1|3|" + day + "000005|SMALL0000001,SMALL0000002,|0|TRAY1|20261213|" + day + "000004");
                DBHelperMySQL.ExecuteSql("insert into code(bigcode) values " + string.Join(",", Enumerable.Range(5, 101).Select(i => "('" + day + i.ToString("D6") + "')")));
            }))
            {
                Assert.True(s.Said("暂不允许继续生产"));
                Assert.Empty(s.Get<SCANInfo>("scanInfo").smalllist);
                Assert.Equal(0, s.Get<int>("iScanCodeCount"));
            }
        }

        /// <summary>A station with an open order (pack ratio given) and its scanner at feed.</summary>
        static Station Running(ScannerFeed feed, string pack = "1:3:2", Action<EC.Ini.ClsIniFiles> more = null, Action<Station> loaded = null)
        {
            var s = new Station(ini =>
            {
                // The feed's TCP port goes into Scan2_Baudrate, and the station connects its
                // scanner to that port.
                ini.WriteString("Scan2_Baudrate", "Value", feed.Port.ToString());
                ini.WriteString("OrderStatus", "Value", "1");
                ini.WriteString("OrderNo", "Value", "MO20261201");
                ini.WriteString("Spec", "Value", pack);
                more?.Invoke(ini);
            });
            // The loaded callback runs before the start switch, so it sees the state just after
            // loading.
            loaded?.Invoke(s);
            // A lot must be set before starting, because an empty lot refuses the start.
            s.Do(() => s.Get<Control>("uiTxtLot").Text = "202612131");
            s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = true);
            // If runing is false here, the start was refused.
            Assert.True(s.Get<bool>("runing"));
            return s;
        }

        /// <summary>What the IO card stand-in was told: "index,value,timeout,change".</summary>
        static List<string> Outputs(Station s)
        {
            // The card's output log is reached through the private pci1 field. It is copied under
            // its own lock because the station's threads keep adding to it.
            var log = Field<List<string>>(Field<object>(s.Get<HardWareAllInOne>("_allinone"), "pci1"), "_log");
            lock (log) return log.ToList();
        }

        static void Input(Station s, int index, bool value)
        {
            // The private input handler is called with (index, value, 50, 0) on the test thread,
            // not the UI thread.
            typeof(HardWareAllInOne).GetMethod("pci1_InputEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(s.Get<HardWareAllInOne>("_allinone"), new object[] { index, value, 50, 0 });
        }

        /// <summary>
        /// Files are sorted by name. An absent folder gives no jobs, and the Station constructor
        /// deletes printers on each run.
        /// </summary>
        static string[] Jobs() => Directory.Exists(Path.Combine(Station.Bin, "printers", "ZPL"))
            ? Directory.GetFiles(Path.Combine(Station.Bin, "printers", "ZPL")).OrderBy(f => f).Select(File.ReadAllText).ToArray() : new string[0];

        /// <summary>
        /// With 1:3:2, seven items make two full boxes (6 item rows + 2 box rows = 8) and one tray,
        /// and SMALL0000007 is left in hand.
        /// </summary>
        [Fact]
        public void ProductionPacksBoxesAndTraysAndStopSavesState()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed))
            {
                feed.Send(150, Enumerable.Range(1, 7).Select(i => "SMALL000000" + i).ToArray());
                Station.WaitFor(() => s.Text("uiUPLoadNum") == "2" && Count("select count(*) from code") == 8 && s.Text("uiLBSmallScanTotal") == "7", 20000, "seven codes, two boxes uploaded and stored");
                Assert.Equal("7", s.Text("uiLBSmallScanTotal"));
                Assert.Equal("2", s.Text("uiLBUPBOXTotal"));
                Assert.Equal("1", s.Text("uilbtraynum"));
                string box1 = "L01" + DateTime.Now.ToString("yyMMdd") + "000001";
                Assert.Equal(2L, Count("select count(*) from code where isUpLoadFlag=1 and prodOrder='MO20261201'"));
                Assert.Equal(3L, Count("select count(*) from code where bigcode='" + box1 + "' and smallcode like 'SMALL%'"));
                Assert.Equal(1L, Count("select count(*) from totalinfo where ProOrder='MO20261201'"));
                // Three label jobs are written: two box labels with a QR code (^BQN), and one tray
                // label without a QR code whose text has box1 followed by "至".
                Station.WaitFor(() => Jobs().Length == 3, 5000, "three label jobs");
                var jobs = Jobs();
                Assert.Equal(2, jobs.Count(j => j.Contains("^BQN")));
                Assert.Contains(jobs, j => !j.Contains("^BQN") && j.Contains(box1 + "至"));
                // Output 14 must have been set true and then false again.
                Station.WaitFor(() => Outputs(s).Contains("14,False,100,False"), 5000, "lane back to A");
                Assert.Contains("14,True,100,False", Outputs(s));

                // Stopping asks for confirmation, which Answer (Yes) accepts. The stop then saves
                // the box index (3 after two boxes) and the item still in hand to config.ini.
                s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = false);
                Assert.False(s.Get<bool>("runing"));
                Assert.True(s.Said("确定是否停止"));
                var saved = new BRARERIX.RENVETO.BLL.ConfigLoadSave(Path.Combine(Station.Dir, "config.ini")).Load();
                Assert.Equal(Today + "|3", saved.LastBoxCountIndex);
                Assert.Contains("|SMALL0000007,|", saved.Temp_Stop_Save);
            }
        }

        /// <summary>
        /// Without OrderStatus 1 the start asks for an order query first.
        /// </summary>
        [Fact]
        public void StartIsRefusedWithoutOrderOrLot()
        {
            using (var s = new Station())
            {
                s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = true);
                Assert.True(s.Said("请先进行工单查询"));
                // OrderStatus is changed on the loaded config object that the form itself holds.
                s.Ini.OrderStatus = "1";
                // Across these three ratios the station must show the format, number and empty-lot
                // refusals, and the switch must end up off each time.
                foreach (var pack in new[] { "1:0", "1:3:x", "1:3" })
                {
                    s.Do(() => { s.Get<Control>("uiTxtOrderCode").Text = "MO1"; s.Get<Control>("uiTxtPack").Text = pack; });
                    s.Do(() => s.Get<Sunny.UI.UISwitch>("SwitchStart").Active = true);
                }
                Assert.True(s.Said("包装比例格式不正确"));
                Assert.True(s.Said("包装比例的参数必须是数字"));
                Assert.True(s.Said("批号不能为空"));
                Assert.False(s.Get<bool>("runing"));
                Assert.False(s.Get<Sunny.UI.UISwitch>("SwitchStart").Active);
            }
        }

        /// <summary>
        /// OnDialog runs on the order dialog's thread. OK with nothing selected keeps the dialog
        /// open and asks for a choice. Then row 1, the second of the three listed orders, is
        /// chosen.
        /// </summary>
        [Fact]
        public void WorkOrderChosenFromTheMesList()
        {
            using (var s = new Station())
            {
                int listed = 0;
                bool keptOpen = false;
                s.OnDialog = f =>
                {
                    var grid = Field<DataGridView>(f, "dgvOrder");
                    listed = grid.Rows.Count;
                    grid.ClearSelection();
                    On(f, "uibtnOK_Click");
                    keptOpen = f.DialogResult == DialogResult.None && !f.IsDisposed;
                    grid.Rows[1].Selected = true;
                    On(f, "uibtnOK_Click");
                };
                s.Click("uibtnQueryOrder_Click");
                Assert.Equal(3, listed);
                Assert.True(keptOpen);
                Assert.True(s.Said("请选择订单"));
                Assert.Equal("MO20261202", s.Text("uiTxtOrderCode"));
                Assert.Equal("1:4:1", s.Text("uiTxtPack"));
                Assert.Equal("香辣米粉", s.Text("uiTxtProName"));
                Assert.Equal("1", s.Ini.OrderStatus);
                Assert.Equal("MO20261202", s.Ini.OrderNo);

                // While an order is open a second query shows no list, only the message about the
                // current order.
                listed = 0;
                s.Click("uibtnQueryOrder_Click");
                Assert.Equal(0, listed);
                Assert.True(s.Said("当前处理订单"));
            }
        }

        /// <summary>
        /// The lot is the production date text followed by a shift digit, which here ends in 2 for
        /// team index 1.
        /// </summary>
        [Fact]
        public void ShiftMakesTheLot()
        {
            using (var s = new Station())
            {
                s.Do(() => { s.Get<Control>("uiTxtProdDate").Text = "20261213"; s.Get<ComboBox>("uiCmbTeam").SelectedIndex = 1; });
                Assert.Equal("202612132", s.Text("uiTxtLot"));
            }
        }

        /// <summary>
        /// REJ000000004 is sent right after REJ000000003 with no gap, under the 300 ms minimum, and
        /// is counted as the one trigger error. The repeat, SHORT1 and XE12 fill the three error
        /// counters between them, so only three codes count as scanned.
        /// </summary>
        [Fact]
        public void RejectsAreCountedKickedListedAndLogged()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed, "1:5", ini => ini.WriteString("Io_TiggerMinTime", "Value", "300")))
            {
                feed.Send(400, "REJ000000001", "REJ000000002", "REJ000000001", "SHORT1", "XE12", "REJ000000003");
                feed.Send(0, "REJ000000004");
                Station.WaitFor(() => s.Text("uitxtTrigError") == "1" && s.Get<ListBox>("listBox_Ti").Items.Count == 3, 10000, "rejects counted");
                Assert.Equal("1", s.Text("uiTxtRepeatErrnum"));
                Assert.Equal("1", s.Text("uiTxtFeifaErrnum"));
                Assert.Equal("1", s.Text("uiTxtNoreadErrnum"));
                Assert.Equal("3", s.Text("uiLBSmallScanTotal"));
                // Each of the three rejects is kicked on output 3, written as a change, and is
                // logged once in eventinfo.
                Station.WaitFor(() => Outputs(s).Count(o => o == "3,True,100,True") == 3, 5000, "three kicks");
                Assert.Equal(3L, Count("select count(*) from eventinfo where ProOrder='MO20261201'"));
                s.Click("uiClearTi_Click");
                Assert.Empty(s.Get<ListBox>("listBox_Ti").Items);
                // Input 1 going false logs the too-short trigger message.
                Input(s, 1, false);
                Assert.Contains("触发时间过短", s.Text("uirtListLog"));
            }
        }

        /// <summary>
        /// Uploading box1 with another item first makes the server refuse the station's own box1.
        /// The box is still stored, the resend is refused too (isUpLoadFlag 9 on all 4 rows), and
        /// the uploaded count stays 0.
        /// </summary>
        [Fact]
        public void UploadRefusedByTheMesIsCountedAndTheBoxStillStored()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed, "1:3"))
            {
                string box1 = "L01" + DateTime.Now.ToString("yyMMdd") + "000001", err = "";
                Assert.True(new OperManage().UploadCode2(s.Mes.Url, new SCANInfo { Bigcode = box1, smalllist = new List<string> { "OTHER0000001" } }, ref err));
                feed.Send(100, "UPL000000001", "UPL000000002", "UPL000000003");
                Station.WaitFor(() => Count("select count(*) from code where bigcode='" + box1 + "'") == 4, 10000, "box stored");
                Station.WaitFor(() => s.Text("uiUpErrornum") == "1", 5000, "upload error shown");
                Station.WaitFor(() => Count("select count(*) from code where bigcode='" + box1 + "' and isUpLoadFlag=9") == 4, 5000, "resend refused too");
                Assert.Equal("0", s.Text("uiUPLoadNum"));

                // A box holding an item code already stored is neither uploaded nor stored.
                feed.Send(100, "UPL000000001", "UPL000000004", "UPL000000005");
                Station.WaitFor(() => s.Text("uirtListLog").Contains("操作被终止") && s.Get<List<SCANInfo>>("_Lv1_WaitSaveList").Count == 0, 10000, "second box ended");
                Assert.Equal(0L, Count("select count(*) from code where bigcode='L01" + DateTime.Now.ToString("yyMMdd") + "000002'"));
                Assert.Equal("0", s.Text("uiUPLoadNum"));
            }
        }

        /// <summary>
        /// The resend thread finds the box row with flag 0 and flags all three rows 1. The later
        /// refusal of RSBOX2 for RES000000002 shows the server really received RSBOX1's items.
        /// </summary>
        [Fact]
        public void ResendUploadsStoredBoxesNotUploaded()
        {
            using (var s = new Station())
            {
                DBHelperMySQL.ExecuteSql("insert into code(bigcode,prodOrder,`order`,isUpLoadFlag) values('RSBOX1','MO20261201','LOT1',0)");
                DBHelperMySQL.ExecuteSql("insert into code(bigcode,smallcode) values('RSBOX1','RES000000001'),('RSBOX1','RES000000002')");
                Station.WaitFor(() => Count("select count(*) from code where bigcode='RSBOX1' and isUpLoadFlag=1") == 3, 10000, "box resent");
                string err = "";
                Assert.False(new OperManage().UploadCode2(s.Mes.Url, new SCANInfo { Bigcode = "RSBOX2", smalllist = new List<string> { "RES000000002" } }, ref err));
            }
        }

        /// <summary>
        /// ScanCodeLen is 140 and pack is 1:2, so the two 140-character codes make one box that the
        /// insert rejects. After a further second the error must still have been shown only once,
        /// and the upload count still reads 1.
        /// </summary>
        [Fact]
        public void ABoxTheDatabaseRefusesIsReportedOnceAndLeavesTheQueue()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed, "1:2", ini => ini.WriteString("ScanCodeLen", "Value", "140")))
            {
                feed.Send(100, new string('7', 139) + "1", new string('7', 139) + "2");
                Station.WaitFor(() => s.Said("数据库插入记录时错误") && s.Get<List<SCANInfo>>("_Lv1_WaitSaveList").Count == 0, 10000, "box reported and dropped");
                Thread.Sleep(1000);
                lock (s.Messages) Assert.Single(s.Messages, m => m.Contains("数据库插入记录时错误"));
                Assert.Equal("1", s.Text("uiUPLoadNum"));
            }
        }

        [Fact]
        public void CleanupRemovesRowsOlderThanTheKeptDays()
        {
            using (var s = new Station(ini =>
            {
                // Rows dated 40 days ago must go and today's rows must stay. All rows are inserted
                // before the load starts the delete thread.
                foreach (var when in new[] { "now() - interval 40 day", "now()" })
                {
                    DBHelperMySQL.ExecuteSql("insert into eventinfo(Eventinfo,Type,stimedate) values('e','t'," + when + ")");
                    DBHelperMySQL.ExecuteSql("insert into errortable(Time) values(" + when + ")");
                }
                // totalinfo loses only the day exactly the kept days (30) old.
                foreach (var when in new[] { "now() - interval 30 day", "now() - interval 29 day" })
                    DBHelperMySQL.ExecuteSql("insert into totalinfo(ProOrder,checkDate) values('T'," + when + ")");
            }))
            {
                Station.WaitFor(() => Count("select count(*) from eventinfo") == 1 && Count("select count(*) from errortable") == 1 && Count("select count(*) from totalinfo") == 1, 5000, "old rows deleted");
                Assert.Equal(1L, Count("select count(*) from eventinfo where stimedate > now() - interval 1 day"));
                Assert.Equal(1L, Count("select count(*) from errortable where Time > now() - interval 1 day"));
                Assert.Equal(1L, Count("select count(*) from totalinfo where checkDate > now() - interval 30 day"));
            }
        }

        /// <summary>
        /// FullCountError is 1 and Io_ticheckWaittm is 100. Input 2 arriving with two codes in hand
        /// counts a box-break error and shows the timeout message.
        /// </summary>
        [Fact]
        public void InputsWhileRunningAlarmStopAndLeds()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed, "1:5", ini => { ini.WriteString("FullCountError", "Value", "1"); ini.WriteString("Io_ticheckWaittm", "Value", "100"); }))
            {
                feed.Send(100, "INP000000001", "INP000000002", "SHORT1");
                Station.WaitFor(() => s.Get<int>("iScanCodeCount") == 2, 5000, "two codes");
                Thread.Sleep(200);
                Input(s, 2, true);
                Assert.Equal("1", s.Text("uitxtErrorti"));
                Assert.True(s.Said("断箱处理时间超时"));

                // Input 0 reports the current box and toggles output 11 true then false, twice.
                // Each entry is cut at the comma after its value, and the search starts at index 3
                // so the "11," prefix is skipped.
                Input(s, 0, true);
                Assert.True(s.Said("当前盒子为：2"));
                Station.WaitFor(() => Outputs(s).Count(o => o.StartsWith("11,")) == 4, 5000, "lane B then A, twice");
                Assert.Equal(new[] { "11,True", "11,False", "11,True", "11,False" }, Outputs(s).Where(o => o.StartsWith("11,")).Select(o => o.Substring(0, o.IndexOf(',', 3))));
                Input(s, 1, false);
                Assert.Equal(System.Drawing.Color.Red, s.Get<Sunny.UI.UILight>("uiLight2").OnColor);

                // The error handler is called off the UI thread. The first output-10 entry,
                // written earlier, is skipped, and the alarm is then set true and false.
                s.Call("_allinone_Err", false, "扫码器断开");
                Assert.True(s.Said("扫码器断开"));
                Assert.Equal(new[] { "10,True,100,False", "10,False,100,False" }, Outputs(s).Where(o => o.StartsWith("10,")).Skip(1));
            }
        }

        /// <summary>
        /// A 200-character ProName makes the write fail with a message naming ProName. A normal
        /// name still leaves the order open until the server holds a box for MO20261201. After
        /// that, the click succeeds, closes the order, clears the order box, and leaves the one
        /// totalinfo row.
        /// </summary>
        [Fact]
        public void ErpWriteClosesTheOrderOnlyWhenTheMesDoes()
        {
            using (var s = new Station(ini => { ini.WriteString("OrderStatus", "Value", "1"); ini.WriteString("OrderNo", "Value", "MO20261201"); }))
            {
                s.Get<SCANInfo>("scanInfo").ProName = new string('米', 200);
                s.Click("uibtnClearData_Click_1");
                Assert.True(s.Said("ProName"));
                Assert.Equal("1", s.Ini.OrderStatus);
                s.Get<SCANInfo>("scanInfo").ProName = "原味米粉";
                s.Click("uibtnClearData_Click_1");
                Assert.Equal("1", s.Ini.OrderStatus);
                Assert.Equal("MO20261201", s.Text("uiTxtOrderCode"));
                Assert.False(s.Said("写入成功"));

                string err = "";
                Assert.True(new OperManage().UploadCode2(s.Mes.Url, new SCANInfo { prodOrder = "MO20261201", Bigcode = "ERPBOX", smalllist = new List<string> { "ERP000000001" } }, ref err));
                s.Click("uibtnClearData_Click_1");
                Assert.True(s.Said("写入成功"));
                Assert.Equal("0", s.Ini.OrderStatus);
                Assert.Equal("", s.Text("uiTxtOrderCode"));
                Assert.Equal(1L, Count("select count(*) from totalinfo"));
            }
        }

        [Fact]
        public void ResetLanesAndQuitWhileRunning()
        {
            using (var feed = new ScannerFeed())
            using (var s = Running(feed))
            {
                feed.Send(100, "RST000000001", "RST000000002");
                Station.WaitFor(() => s.Get<int>("iScanCodeCount") == 2, 5000, "two codes");
                // Reset drops the two codes in hand, the item list and the scanned total.
                s.Click("uiBtnReset_Click");
                Assert.Equal(0, s.Get<int>("iScanCodeCount"));
                Assert.Empty(s.Get<SCANInfo>("scanInfo").smalllist);
                Assert.Equal("0", s.Text("uiLBSmallScanTotal"));

                // These two clicks set output 11 false and then true.
                s.Click("uiBtnWritetoKingdee_Click");
                s.Click("uiFoceTuo_Click");
                Station.WaitFor(() => Outputs(s).Count(o => o.StartsWith("11,")) == 2, 5000, "lane A then B");
                Assert.Equal(new[] { "11,False,100,False", "11,True,100,False" }, Outputs(s).Where(o => o.StartsWith("11,")));

                // Quitting while production runs is refused with a message, and runing stays true.
                s.Click("uiQuit_Click");
                Assert.True(s.Said("正在提升中，不可退出程序"));
                Assert.True(s.Get<bool>("runing"));
            }
        }

        [Fact]
        public void ResizeSpeedAndLogPanes()
        {
            using (var s = new Station())
            {
                var button = s.Get<Control>("uibtnQueryOrder");
                float w0 = 0, f0 = 0;
                // The form grows to 1.5 times its base size. The button's width may be off by
                // rounding (-2/+1) and its font size by 0.5.
                s.Do(() => { w0 = button.Width; f0 = button.Font.Size; s.Form.Size = new System.Drawing.Size(s.Get<int>("iFormWidth") * 3 / 2, s.Get<int>("iFormHeight") * 3 / 2); });
                Assert.InRange(button.Width, w0 * 1.5 - 2, w0 * 1.5 + 1);
                Assert.InRange(button.Font.Size, f0 * 1.5 - 0.5, f0 * 1.5 + 0.5);

                // Two of the three times, 30 s and 5 s ago, fall within the last 60 seconds, and
                // the rate reads 2 per minute.
                s.Set("listSpeedTime", new List<DateTime> { DateTime.Now.AddSeconds(-90), DateTime.Now.AddSeconds(-30), DateTime.Now.AddSeconds(-5) });
                s.Call("timer1_Tick", null, EventArgs.Empty);
                Assert.Equal("速率 2 个/分", s.Text("uiLbSpeed"));
                Assert.Equal(2, s.Get<Sunny.UI.UIAnalogMeter>("uiAnalogMeterSpeed").Value);

                // With tab 1 selected, the line goes to the system log pane and not to the list
                // log.
                s.Do(() => s.Get<TabControl>("uiTabControlLog").SelectedIndex = 1);
                s.Call("updatelistlog", "系统日志行", "");
                Assert.Contains("系统日志行", s.Text("uirtSysLog"));
                Assert.DoesNotContain("系统日志行", s.Text("uirtListLog"));
            }
        }
    }
}
