using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BRARERIX.RENVETO.BLL;
using BRARERIX.RENVETO.Entities;
using BRARERIX.RENVETO.HardWare;
using EC.DAL;
using Xunit;
using static ZenriFen.Tests.Station;

namespace ZenriFen.Tests
{
    /// <summary>The station's dialogs, opened by MainForm's buttons, against MariaDB and the MES stand-in.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Once Uploaded has run, Box holds the two item codes S1 and S2; the tests rename, query
        /// and delete these codes.
        /// </summary>
        const string Box = "BOX000000000001", S1 = "SMALL0000001", S2 = "SMALL0000002";

        static void Txt(object o, string field, string text) => Field<Control>(o, field).Text = text;

        static void Exec(string sql) => DBHelperMySQL.ExecuteSql(sql);

        /// <summary>
        /// Clicks MainForm's handler; a password prompt gets password, a dialog of type T gets steps
        /// and is closed. Failures in steps are rethrown here; false when no T was opened.
        /// </summary>
        static bool Dialog<T>(Station s, string handler, Action<T> steps, string password = null) where T : Form
        {
            Exception err = null;
            bool seen = false;
            // Each form the click opens is handed to this callback. A form holding a control named
            // txtValue is the password prompt, whose TextBox the UIInputDialog stub names so; it
            // gets the password and DialogResult OK, which closes a modal form. Any other form
            // that is not a T is left alone.
            s.OnDialog = f =>
            {
                var pw = f.Controls.Find("txtValue", true);
                if (pw.Length > 0) { pw[0].Text = password; f.DialogResult = DialogResult.OK; return; }
                if (!(f is T d)) return;
                seen = true;
                // A failing step is stored instead of thrown, and the dialog is closed in finally
                // either way, so a failed assertion does not leave the dialog open; the error is
                // rethrown once Click has returned.
                try { steps(d); } catch (Exception e) { err = e; } finally { d.Close(); }
            };
            s.Click(handler);
            // Cleared so that a later click in the same test is not answered by this test's
            // callback.
            s.OnDialog = null;
            // ExceptionDispatchInfo rethrows with the original stack trace, so xUnit reports the
            // assertion that failed inside the steps.
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
            // false means no form of type T was seen, as when a wrong password keeps ParamFrm from
            // opening.
            return seen;
        }

        /// <summary>A box the MES accepted, with its item rows in productinfo.</summary>
        static SCANInfo Uploaded(Station s)
        {
            var box = new SCANInfo
            {
                prodOrder = "MO1", BatchId = "LOT1", Warehouse = "W1", Product = "P1", ProName = "原味米粉", trayCode = "TRAY1", ProduceLine = "L01",
                Pack = "1:2", Bigcode = Box, InputDate = DateTime.Now.ToString("yyyy-MM-dd"), checkdate = "20261213", hour = "8",
                bUpstatus = true, smalllist = new List<string> { S1, S2 }
            };
            string err = "";
            Assert.True(new OperManage().UploadCode2(s.Mes.Url, box, ref err));
            Exec($"insert into productinfo(StrUnique,RenvetoCode) values('{S1}','{Box}'),('{S2}','{Box}')");
            return box;
        }

        [Fact]
        public void CodeChangeRenamesAcceptedCodesOnly()
        {
            using (var s = new Station())
            {
                Uploaded(s);
                // An eventcode row for Box lets the box rename be checked there too: its StrCode
                // must become the new box code.
                Exec($"insert into eventcode(StrCode,BoxCode) values('{Box}','{Box}')");
                // SMALL0000077 exists only in productinfo and was never uploaded, so renaming it
                // must be refused and its row kept.
                Exec("insert into productinfo(StrUnique,RenvetoCode) values('SMALL0000077','BOX000000000077')");
                string unknownReply = null;
                Assert.True(Dialog<ChangeCodeFrm>(s, "uibtnDel_Click", d =>
                {
                    // S1 is renamed first and the box second. The box rename carries both rows, S2
                    // and the renamed SMALL0000009, over to BOX000000000002, which gives the count
                    // of 2 checked below.
                    Txt(d, "uitxtOld", S1); Txt(d, "uitxtNew", "SMALL0000009"); On(d, "uibtnChange_Click");
                    Assert.Contains("执行成功", Field<Control>(d, "uitxtResult").Text);
                    Txt(d, "uitxtOld", Box); Txt(d, "uitxtNew", "BOX000000000002"); On(d, "uibtnChange_Click");
                    Assert.Contains("执行成功", Field<Control>(d, "uitxtResult").Text);
                    Txt(d, "uitxtOld", "SMALL0000077"); Txt(d, "uitxtNew", "SMALL0000078"); On(d, "uibtnChange_Click");
                    unknownReply = Field<Control>(d, "uitxtResult").Text;
                    // An empty old code makes the dialog ask for both codes; the prompt is checked
                    // with Said after the dialog closes.
                    Txt(d, "uitxtOld", ""); On(d, "uibtnChange_Click");
                }));
                Assert.Equal(1L, Count("select count(*) from productinfo where StrUnique='SMALL0000009' and RenvetoCode='BOX000000000002'"));
                Assert.Equal(2L, Count("select count(*) from productinfo where RenvetoCode='BOX000000000002'"));
                // Neither the old item code nor the old box code may remain anywhere in
                // productinfo.
                Assert.Equal(0L, Count($"select count(*) from productinfo where StrUnique='{S1}' or RenvetoCode='{Box}'"));
                Assert.Equal(1L, Count("select count(*) from eventcode where StrCode='BOX000000000002'"));
                Assert.Contains("原小码不存在", unknownReply);
                Assert.Equal(1L, Count("select count(*) from productinfo where StrUnique='SMALL0000077'"));
                Assert.True(s.Said("请输入原条码和新条码"));
            }
        }

        [Fact]
        public void QueryShowsAStoredBoxAndDeleteRemovesItEverywhere()
        {
            using (var s = new Station())
            {
                var box = Uploaded(s);
                string err = "";
                // Code.Insert also stores the box, giving the code table a row for Box that the
                // delete must remove.
                Assert.True(new Code().Insert(box, ref err), err);
                int rows = -1;
                bool itemFound = true;
                Assert.True(Dialog<QueryFrm>(s, "uibtnCodeQuery_Click", d =>
                {
                    // Empty input, an unknown box code and a delete before any query give the
                    // three prompts checked after the dialog closes.
                    Txt(d, "uitxtCode", ""); On(d, "uibtnQuery_Click");
                    Txt(d, "uitxtCode", "BOX000000000099"); On(d, "uibtnQuery_Click");
                    Txt(d, "uitxtCode", Box); On(d, "uibtnDelete_Click");
                    // After querying, deleting and querying S1 again, the grid has no DataSource.
                    // The box query that follows still returns both item rows, so rows is 2.
                    Txt(d, "uitxtCode", S1); On(d, "uibtnQuery_Click"); On(d, "uibtnDelete_Click"); On(d, "uibtnQuery_Click");
                    itemFound = Field<DataGridView>(d, "dgvCode").DataSource != null;
                    Txt(d, "uitxtCode", Box); On(d, "uibtnQuery_Click");
                    rows = ((DataTable)Field<DataGridView>(d, "dgvCode").DataSource).Rows.Count;
                    // The first delete of the queried box succeeds; the second finds the box gone
                    // and reports 箱码不存在.
                    On(d, "uibtnDelete_Click");
                    On(d, "uibtnDelete_Click");
                }));
                Assert.True(s.Said("请输入条码"));
                Assert.True(s.Said("没有此数据"));
                Assert.True(s.Said("请先查询此条码"));
                Assert.False(itemFound);
                Assert.Equal(2, rows);
                Assert.True(s.Said("执行成功"));
                Assert.True(s.Said("箱码不存在"));
                // The deletion clears the box from code and productinfo and logs one delinfo row
                // for its order MO1.
                Assert.Equal(0L, Count($"select count(*) from code where bigcode='{Box}'"));
                Assert.Equal(0L, Count($"select count(*) from productinfo where RenvetoCode='{Box}'"));
                Assert.Equal(1L, Count("select count(*) from delinfo where ProOrderid='MO1'"));
                Assert.True(new OperManage().UploadCode2(s.Mes.Url, box, ref err));
            }
        }

        /// <summary>
        /// Opens dialog T, sets its date range, runs its query and returns the grid's table; both
        /// statistics dialogs use these control names.
        /// </summary>
        static DataTable Range<T>(Station s, string handler, DateTime from, DateTime to) where T : Form
        {
            DataTable t = null;
            Assert.True(Dialog<T>(s, handler, d =>
            {
                Field<DateTimePicker>(d, "dtpStart").Value = from;
                Field<DateTimePicker>(d, "dtpEnd").Value = to;
                On(d, "uibtnQuery_Click");
                t = (DataTable)Field<DataGridView>(d, "dgvTotal").DataSource;
            }));
            return t;
        }

        [Fact]
        public void ProductionAndErrorStatisticsOverDateRanges()
        {
            using (var s = new Station())
            {
                Exec("insert into prolinemac(ProdLineId,ProdLineName,DevSN) values('L01','一线','DEV1')");
                // ProduceLine holds DEV1, which prolinemac maps to the line name 一线. For today
                // this gives one row with BoxCount 2+3=5 and TrayCount 1+0=1; the row dated 2020
                // falls outside every range queried.
                Exec("insert into eventcode(Product,ProName,ProduceLine,BoxCount,TrayCount,CheckDate) values('P1','原味米粉','DEV1',2,1,now()),('P1','原味米粉','DEV1',3,0,now()),('P1','原味米粉','DEV1',7,7,'2020-01-01')");
                // MO1 today sums to noreadErrornum 3+1=4 and upNerErrornum 4+0=4; MO2 is dated
                // 2020 and is never counted.
                Exec("insert into totalinfo(ProOrder,checkDate,noreadErrornum,upNerErrornum) values('MO1',now(),3,4),('MO1',now(),1,0),('MO2','2020-01-01',5,5)");
                DateTime today = DateTime.Today, old = new DateTime(2019, 1, 1);

                var t = Range<TotalFrm>(s, "uibtnTotal_Click", today, today);
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal("一线", t.Rows[0]["ProdLineName"]);
                Assert.Equal(5, Convert.ToInt32(t.Rows[0]["BoxCount"]));
                Assert.Equal(1, Convert.ToInt32(t.Rows[0]["TrayCount"]));
                // 2019-01-01 to 2019-07-01 holds none of the seeded dates, so an empty range gives
                // zero rows rather than an error.
                Assert.Equal(0, Range<TotalFrm>(s, "uibtnTotal_Click", old, old.AddMonths(6)).Rows.Count);

                t = Range<ErrorTotalFrm>(s, "uibtnErrorTotal_Click", today, today);
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal("MO1", t.Rows[0]["ProOrder"]);
                Assert.Equal(4, Convert.ToInt32(t.Rows[0]["noreadErrornum"]));
                Assert.Equal(4, Convert.ToInt32(t.Rows[0]["upNerErrornum"]));
                Assert.Equal(0, Range<ErrorTotalFrm>(s, "uibtnErrorTotal_Click", old, old.AddMonths(6)).Rows.Count);
            }
        }

        [Fact]
        public void ParametersSavedBehindThePasswordReachConfigAndDevices()
        {
            using (var s = new Station())
            {
                string ini = Path.Combine(Station.Dir, "config.ini");
                // dev is loaded from the same config.ini and handed to the station as _allinone,
                // so the test can check that a save reaches a device object as well as the file.
                var dev = new HardWareAllInOne(new ConfigLoadSave(ini).Load());
                s.Set("_allinone", dev);
                // The wrong password must not open ParamFrm.
                Assert.False(Dialog<ParamFrm>(s, "uibtnParam_Click", d => { }, "wrong"));
                Assert.True(Dialog<ParamFrm>(s, "uibtnParam_Click", d =>
                {
                    var info = (IniConfigInfo)Field<PropertyGrid>(d, "propertyGrid1").SelectedObject;
                    // The edits go through the IniConfigInfo the PropertyGrid shows, as a user's
                    // edits in the grid would.
                    info.ChangeABTimeLenth = "4321";
                    info.KicksTime = "250";
                    info.BatchNo = "B7";
                    On(d, "uibtnSave_Click");
                }, "abc123"));
                var saved = new ConfigLoadSave(ini).Load();
                Assert.Equal("4321", saved.ChangeABTimeLenth);
                Assert.Equal("250", saved.KicksTime);
                Assert.Equal("B7", saved.BatchNo);
                Assert.Equal("4321", s.Ini.ChangeABTimeLenth);
                Assert.Equal("4321", Field<IniConfigInfo>(dev, "iniinfo").ChangeABTimeLenth);
                // The text "250" reaches the device as the number 250.
                Assert.Equal(250, dev.KicksTimeOut);
            }
        }

        [Fact]
        public void LabelSettingsSaveMoveLabelsPrintQueryAndClear()
        {
            string setup = Path.Combine(Station.Dir, "SetupConfig.ini");
            // Starts from a SetupConfig.ini that only sets LabelOption to FOUR; it is deleted
            // again in finally so no other test sees it.
            File.Delete(setup);
            new IniFiles(setup).WriteString("Main_Position", "LabelOption", "FOUR");
            try
            {
                using (var s = new Station())
                    LabelJob(s);
            }
            finally { File.Delete(setup); }
        }

        static void LabelJob(Station s)
        {
            Exec($"insert into eventcode(StrCode,BoxCode,SmallCode,ProOrder) values('{Box}','{Box}','{S1}','MO1')");
            Exec($"insert into productinfo(StrUnique,RenvetoCode,ProName) values('{S1}','{Box}','原味米粉')");
            Exec("insert into eventinfo(Eventinfo,Type,Time) values('打印','1',now()),('打印','2',now())");
            // Precondition: the tray query finds exactly one row for Box.
            Assert.Equal(1, new MysqlManage().GetTuoInfo(Box, true).Rows.Count);
            s.Click("btnZPLPrint_Click");
            SetBarParam bar = null;
            // SetBarParam is not answered through OnDialog. The test waits for it among the open
            // forms and also needs its handle, because Control.Invoke requires a created handle.
            Station.WaitFor(() => (bar = Application.OpenForms.OfType<SetBarParam>().FirstOrDefault()) != null && bar.IsHandleCreated, 5000, "SetBarParam");
            // Every step on the label dialog runs through Invoke on the form's own thread.
            Action<Action> ui = a => bar.Invoke(new MethodInvoker(() => a()));
            // Maps control names to values. The 15 values are all different, so the ordered
            // assertion below shows which saved setting each control feeds, e.g. uibarchx 77 lands
            // in iUpbatchX and uinumfonthight 31 in numfonthigh.
            var layout = new Dictionary<string, int> { { "uituox", 11 }, { "uituoy", 22 }, { "uismallx", 33 }, { "uismally", 44 }, { "uiiQRx", 55 }, { "uiiQRy", 66 },
                { "uibarchx", 77 }, { "uibatchy", 88 }, { "uiProx", 99 }, { "uiProy", 111 }, { "uiInterval", 300 }, { "uinumfonthight", 31 },
                { "uifonthight", 25 }, { "uiITrayNox", 123 }, { "uiITrayNoy", 456 } };
            ui(() =>
            {
                foreach (var kv in layout) Field<Sunny.UI.UIIntegerUpDown>(bar, kv.Key).Value = kv.Value;
                Txt(bar, "cmbPrinter", "DLGPRN");
                On(bar, "uiSavePrint_Click");
            });
            var m = new OperManage().Readfile();
            Assert.Equal(new[] { 11, 22, 33, 44, 55, 66, 77, 88, 99, 111, 300, 31, 25, 123, 456 },
                new[] { m.ituoX, m.ituoY, m.ismallX, m.ismallY, m.iQRX, m.iQRY, m.iUpbatchX, m.iUpbatchY, m.iUpproductX, m.iUpproductY, m.iInterval, m.numfonthigh, m.fonthigh, m.itranoX, m.itranoY });
            Assert.Equal("DLGPRN", m.printer);
            // Expected true because the LabelOption FOUR was written before the station started.
            Assert.True(m.bLabelThreeOrFour);

            string[] fields = null;
            ui(() =>
            {
                // A query by tray code alone fills the other three fields from eventcode and
                // productinfo: S1, 原味米粉, and MO1 as the batch.
                Txt(bar, "uitxtTray", Box); Txt(bar, "uitxtSmall", ""); Txt(bar, "uitxtPName", ""); Txt(bar, "uitxtBatch", "");
                On(bar, "uibtnQuery_Click");
                fields = new[] { "uitxtTray", "uitxtSmall", "uitxtPName", "uitxtBatch" }.Select(f => Field<Control>(bar, f).Text).ToArray();
                On(bar, "uibtnPrint_Click");
            });
            Assert.Equal(new[] { Box, S1, "原味米粉", "MO1" }, fields);
            ui(() =>
            {
                // A query by item code alone fills in the tray and the batch.
                Txt(bar, "uitxtTray", ""); Txt(bar, "uitxtSmall", S1);
                On(bar, "uibtnQuery_Click");
                fields = new[] { "uitxtTray", "uitxtBatch" }.Select(f => Field<Control>(bar, f).Text).ToArray();
            });
            Assert.Equal(new[] { Box, "MO1" }, fields);
            // The RawPrinterHelper stub writes each job as a file under printers/DLGPRN, so the
            // single print gives a single file.
            var jobs = Directory.GetFiles(Path.Combine(Station.Bin, "printers", "DLGPRN"));
            Assert.Single(jobs);
            // In ZPL, ^FO11,22 places the field at the saved tray position (11, 22). ^B3N,Y,31,Y,N
            // is a Code 39 barcode 31 dots high, the value set through uinumfonthight, and ^FD
            // carries the box code.
            Assert.Contains("^FO11,22^B3N,Y,31,Y,N^FD" + Box + "^FS", File.ReadAllText(jobs[0]));
            ui(() =>
            {
                // Clear must empty all four fields; they are read before Quit.
                On(bar, "uiBtnClear_Click");
                fields = new[] { "uitxtTray", "uitxtSmall", "uitxtPName", "uitxtBatch" }.Select(f => Field<Control>(bar, f).Text).ToArray();
                On(bar, "uibtnQuit_Click");
            });
            Assert.All(fields, f => Assert.Equal("", f));
        }
    }
}
