using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BRARERIX.RENVETO.BLL;
using EC.DAL;
using EC.Ini;
using EC.Plog;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenriFen.Tests
{
    /// <summary>
    /// Test support: the real MainForm on a UI thread of its own, set up as MainForm_Load sets it
    /// behind the dongle check, with message boxes answered and recorded, and a MES stand-in of
    /// its own on a free port.
    /// </summary>
    public sealed class Station : IDisposable
    {
        /// <summary>The program's folder (config.ini, SetupConfig.ini) and the test's own.</summary>
        public static readonly string Dir = Application.StartupPath, Bin = AppDomain.CurrentDomain.BaseDirectory;
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public MainForm Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        /// <summary>Answers a dialog other than a message box; runs on the dialog's thread.</summary>
        public Action<Form> OnDialog;
        public readonly Mes Mes = new Mes();
        readonly HashSet<Form> handled = new HashSet<Form>();
        /// <summary>
        /// One UI thread for the whole run: Mono's X11 driver crashes now and then when several
        /// threads pump messages at once.
        /// </summary>
        static readonly Control ui = StartUi();
        volatile bool stop;

        /// <summary>
        /// A fresh database and config.ini (scripts/config.ini), then the test's changes to both,
        /// then the form. With load false only the form is built.
        /// </summary>
        public Station(Action<ClsIniFiles> settings = null, bool load = true)
        {
            ResetDb();
            if (Directory.Exists(Path.Combine(Bin, "printers"))) Directory.Delete(Path.Combine(Bin, "printers"), true);
            File.Copy(Path.Combine(Bin, "station.ini"), Path.Combine(Dir, "config.ini"), true);
            var ini = new ClsIniFiles(Path.Combine(Dir, "config.ini"));
            foreach (var key in new[] { "WebService_Url", "WebChange", "WebDel" })
                ini.WriteString(key, "Value", Mes.Url);
            settings?.Invoke(ini);
            ui.Invoke(new MethodInvoker(() => { Form = new MainForm(); Form.Handle.GetType(); }));
            new Thread(Watch) { IsBackground = true }.Start();
            if (load) Do(BehindCheck);
        }

        static Control StartUi()
        {
            Control c = null;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() => { c = new Control(); c.Handle.GetType(); ready.Set(); Application.Run(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            return c;
        }

        /// <summary>What MainForm_Load does after the dongle check, in its order.</summary>
        void BehindCheck()
        {
            Set("_tfi", new Thread_Frm_Invoke.Thread_Frm_Invoke(Form));
            Set("inifile", Application.StartupPath + @"\config.ini");
            var cls = new ConfigLoadSave(Get<string>("inifile"));
            Set("Cls_Ini_Load_Save", cls);
            Set("iniInfo", cls.Load());
            Call("displayIOContent");
            Set("_Db_Days", StrToAny.Str2Int(Ini.DataBaseDeleteDays));
            Set("_log", new LogFileOprator("主程序打开", 180));
            Set("_logCode", new LogFileOprator("Code", 180));
            StartThread("th_save", "saveing");
            StartThread("th_resend", "Resending");
            Call("listOrder");
            Ini.Runing = "true";
            cls.Save(Ini);
            StartThread(null, "deleteing");
            var lastBoxCount = Ini.LastBoxCountIndex.Split('|');
            Set("iBoxCountIndex", 0);
            if (lastBoxCount.Length > 1 && lastBoxCount[0] == DateTime.Now.ToString("yyyy-MM-dd"))
                Set("iBoxCountIndex", int.Parse(lastBoxCount[1]));
            if (Ini.Temp_Stop_Save.Length > 2) Call("GetTmpSave");
        }

        void StartThread(string field, string method)
        {
            var t = new Thread(() => Call(method, false)) { IsBackground = true };
            if (field != null) Set(field, t);
            t.Start();
        }

        public BRARERIX.RENVETO.Entities.IniConfigInfo Ini => Get<BRARERIX.RENVETO.Entities.IniConfigInfo>("iniInfo");

        /// <summary>Runs on the UI thread and waits for it.</summary>
        public void Do(Action a) => Form.Invoke(new MethodInvoker(a));

        /// <summary>Calls a private member of MainForm; on the UI thread unless ui is false.</summary>
        public object Call(string name, params object[] args) => Call(name, true, args);

        public object Call(string name, bool onUi, params object[] args)
        {
            var m = typeof(MainForm).GetMethods(Any).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            object r = null;
            Action a = () =>
            {
                try { r = m.Invoke(Form, args); }
                catch (TargetInvocationException e) { throw e.InnerException; }
            };
            if (onUi) Do(a); else a();
            return r;
        }

        public object Click(string handler) => Call(handler, this, EventArgs.Empty);

        public T Get<T>(string field) => (T)typeof(MainForm).GetField(field, Any).GetValue(Form);

        public void Set(string field, object value) => typeof(MainForm).GetField(field, Any).SetValue(Form, value);

        public string Text(string control) => Get<Control>(control).Text;

        /// <summary>Waits until the condition holds, or fails after the timeout.</summary>
        public static void WaitFor(Func<bool> cond, int ms = 15000, string what = "condition")
        {
            var sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("waited for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>Answers each new open dialog on its own thread: message boxes with Answer.</summary>
        void Watch()
        {
            while (!stop)
            {
                Form[] open;
                try { open = Application.OpenForms.Cast<Form>().ToArray(); }
                catch { open = new Form[0]; }
                foreach (var f in open)
                {
                    if (f == Form || !f.IsHandleCreated || handled.Contains(f)) continue;
                    handled.Add(f);
                    try { f.BeginInvoke(new MethodInvoker(() => Answer1(f))); } catch { handled.Remove(f); }
                }
                Thread.Sleep(100);
            }
        }

        void Answer1(Form f)
        {
            if (f.GetType().Name == "MessageBoxForm")
            {
                lock (Messages) Messages.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                f.DialogResult = Answer;
            }
            else OnDialog?.Invoke(f);
        }

        public bool Said(string part)
        {
            lock (Messages) return Messages.Any(m => m.Contains(part));
        }

        /// <summary>Empties every table the station uses.</summary>
        public static void ResetDb()
        {
            foreach (var t in new[] { "code", "totalinfo", "eventinfo", "errortable", "productinfo", "eventcode", "prolinemac", "delinfo" })
                DBHelperMySQL.ExecuteSql("TRUNCATE TABLE " + t);
        }

        public static object Scalar(string sql) => DBHelperMySQL.GetSingle(sql);

        public static long Count(string sql) => Convert.ToInt64(Scalar(sql));

        /// <summary>A field of o, declared on its type or a base type, whatever its access.</summary>
        public static T Field<T>(object o, string field)
        {
            var t = o.GetType();
            while (t.GetField(field, Any) == null) t = t.BaseType;
            return (T)t.GetField(field, Any).GetValue(o);
        }

        /// <summary>Calls o's event handler with (o, EventArgs.Empty), rethrowing what it throws.</summary>
        public static void On(object o, string handler)
        {
            var t = o.GetType();
            while (t.GetMethod(handler, Any) == null) t = t.BaseType;
            try { t.GetMethod(handler, Any).Invoke(o, new object[] { o, EventArgs.Empty }); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        public void Dispose()
        {
            // The station's threads end at rest, never in the middle of writing config.ini: the
            // scan loop by itself, the save loop once its queue is empty, then the lane threads.
            Set("runing", false);
            Get<Thread>("th_scan")?.Join(3000);
            WaitFor(() => Get<List<SCANInfo>>("_Lv1_WaitSaveList").Count == 0, 10000, "save queue empty");
            Thread.Sleep(500);
            stop = true;
            foreach (var t in new[] { "th_save", "th_resend" })
                Get<Thread>(t)?.Abort();
            Get<BRARERIX.RENVETO.HardWare.HardWareAllInOne>("_allinone")?.Close();
            Do(Form.Dispose);
            Mes.Dispose();
        }
    }

    /// <summary>The scanner's other end: a TCP listener on 127.0.0.1 that the station connects to.</summary>
    public sealed class ScannerFeed : IDisposable
    {
        readonly TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        TcpClient c;
        public ScannerFeed() { l.Start(); }
        public int Port => ((IPEndPoint)l.LocalEndpoint).Port;

        /// <summary>Sends each code with its terminator, waiting gapMs before each.</summary>
        public void Send(int gapMs, params string[] codes)
        {
            if (c == null) c = l.AcceptTcpClient();
            foreach (var code in codes)
            {
                Thread.Sleep(gapMs);
                var b = System.Text.Encoding.ASCII.GetBytes(code + "\r\n");
                c.GetStream().Write(b, 0, b.Length);
            }
        }

        public void Dispose() { c?.Close(); l.Stop(); }
    }

    /// <summary>The MES stand-in (stubs/mes) on a free port, for one test.</summary>
    public sealed class Mes : IDisposable
    {
        public readonly int Port;
        readonly Process p;

        public Mes()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string root = Station.Bin;
            while (!File.Exists(Path.Combine(root, "stubs", "mes", "mes_server.py"))) root = Path.GetDirectoryName(root);
            p = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(root, "stubs", "mes", "mes_server.py")}\" {Port}") { UseShellExecute = false, RedirectStandardError = true });
            p.ErrorDataReceived += (s, e) => { };
            p.BeginErrorReadLine();
            Station.WaitFor(() => { try { using (new TcpClient("127.0.0.1", Port)) return true; } catch { return false; } }, 10000, "MES");
        }

        public string Url => $"http://127.0.0.1:{Port}/api/DataUpload/UploadData";

        public void Dispose()
        {
            try { p.Kill(); } catch { }
        }
    }
}
