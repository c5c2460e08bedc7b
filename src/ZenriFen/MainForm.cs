/*
 * The main window of a scanning station that tracks scan, box, upload and error counts for the
 * current order. On load it checks for an update and, if one is accepted, hands off to the updater
 * and exits. Otherwise it refuses a second instance or a missing dongle, loads settings from
 * config.ini, and starts background threads for saving, resending and deleting. It can then
 * preload remembered codes, fill the order fields, restore today's box index, offer to resume an
 * interrupted run, and warn when disk space is low. Resizing scales every control against the
 * geometry recorded at construction.
 */
using EC.Plog;
using EC.SoftDog;
using EC.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using BRARERIX.RENVETO.BLL;
using BRARERIX.RENVETO.Entities;
using BRARERIX.RENVETO.HardWare;
using ZenriFen.Model;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;

namespace ZenriFen
{
    public partial class MainForm : UIForm
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UISwitch SwitchStart;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UITitlePanel uiTitlePanel1;
        private Sunny.UI.UILabel uiLBSmallScanTotal;
        private Sunny.UI.UITitlePanel uiTitlePanel2;
        private Sunny.UI.UILabel uiLBUPBOXTotal;
        private Sunny.UI.UITitlePanel uiTitlePanel3;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UITextBox uiTextBox6;
        private Sunny.UI.UITextBox uiTextBox7;
        private Sunny.UI.UITextBox uiTextBox8;
        private Sunny.UI.UITextBox uiTextBox9;
        private Sunny.UI.UITextBox uiTxtRepeatErrnum;
        private Sunny.UI.UITextBox uiTxtFeifaErrnum;
        private Sunny.UI.UITextBox uiTxtScanErrnum;
        private Sunny.UI.UITextBox uiTxtQHouErrnum;
        private Sunny.UI.UITextBox uiTxtOtheErrrnum;
        private Sunny.UI.UITextBox uiTextBox22;
        private Sunny.UI.UIListBox ScanListBox;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox uiTxtLineid;
        private Sunny.UI.UITextBox uiTxtOrderCode;
        private Sunny.UI.UITextBox uiTxtLot;
        private Sunny.UI.UITextBox uiTxtStock;
        private Sunny.UI.UITextBox uiTxtProName;
        private Sunny.UI.UITextBox uiTxtProCode;
        private Sunny.UI.UITextBox uiTxtPack;
        private Sunny.UI.UISymbolLabel uiSymbolLabelOK;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private Sunny.UI.UITextBox uiTxtNoreadErrnum;
        private Sunny.UI.UISymbolButton uibtnQueryOrder;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UIPanel uiPanel3;
        private Sunny.UI.UIPanel uiPanel4;
        private Sunny.UI.UIPanel uiPanel5;
        private Sunny.UI.UIAnalogMeter uiAnalogMeterSpeed;
        private Sunny.UI.UITextBox uiTxtProdDate;
        private Sunny.UI.UISymbolButton uibtnClearData;
        private Sunny.UI.UIPanel uiPanel6;
        private Sunny.UI.UISymbolButton uibtnParam;
        private Sunny.UI.UISymbolButton uibtnTotal;
        private Sunny.UI.UISymbolButton uibtnErrorTotal;
        private Sunny.UI.UISymbolButton btnZPLPrint;
        private Sunny.UI.UISymbolButton uibtnCodeQuery;
        private Sunny.UI.UISymbolButton uibtnDel;
        private Sunny.UI.UIPanel uiPanel7;
        private Sunny.UI.UILabel uiLbSpeed;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIToolTip toolTip1;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox uiErrorTotal;
        private Sunny.UI.UITextBox uiTextBox5;
        private Sunny.UI.UITextBox uitxtErrorti;
        private Sunny.UI.UISymbolButton uiBtnReset;
        private Sunny.UI.UITextBox uitxtTrigError;
        private Sunny.UI.UITextBox uiTextBox3;
        private Sunny.UI.UITitlePanel uiTitlePanel4;
        private Sunny.UI.UILabel uiUPLoadNum;
        private Sunny.UI.UITextBox uiTextBox10;
        private Sunny.UI.UITextBox uiUpErrornum;
        private Sunny.UI.UISymbolButton uiBtnWritetoKingdee;
        private Sunny.UI.UISymbolButton uiQuit;
        private Sunny.UI.UITextBox uiTextBox11;
        private Sunny.UI.UITextBox uitxtNetErrornum;
        private Sunny.UI.UISymbolButton uiFoceTuo;
        private Sunny.UI.UILight uiLight1;
        private Sunny.UI.UIPanel uiPanel9;
        private Sunny.UI.UILight uiLight8;
        private Sunny.UI.UILight uiLight7;
        private Sunny.UI.UILight uiLight6;
        private Sunny.UI.UILight uiLight5;
        private Sunny.UI.UILight uiLight4;
        private Sunny.UI.UILight uiLight3;
        private Sunny.UI.UILight uiLight2;
        private Sunny.UI.UITabControl uiTabControl1;
        private System.Windows.Forms.TabPage tip;
        private Sunny.UI.UIListBox ErrorListBox;
        private System.Windows.Forms.TabPage tichu;
        private System.Windows.Forms.ListBox listBox_Ti;
        private System.Windows.Forms.TabPage up;
        private System.Windows.Forms.ListBox uploadlist;
        private Sunny.UI.UILabel UILB8;
        private Sunny.UI.UILabel UILB7;
        private Sunny.UI.UILabel UILB6;
        private Sunny.UI.UILabel UILB5;
        private Sunny.UI.UILabel UILB4;
        private Sunny.UI.UILabel UILB3;
        private Sunny.UI.UILabel UILB2;
        private Sunny.UI.UILabel UILB1;
        private Sunny.UI.UIComboBox uiCmbTeam;
        private Sunny.UI.UITitlePanel uiTitlePanel5;
        private Sunny.UI.UILabel uilbtraynum;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uiTXTCheckdate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created in MainForm_Load over config.ini; it fills iniInfo at startup and writes it back
        /// when settings change.
        /// </summary>
        ConfigLoadSave Cls_Ini_Load_Save;

        string _Machine_No = "";

        string inifile = "";

        /// <summary>
        /// Replaced by the loaded settings in MainForm_Load; later steps read order data, retention
        /// days and the resume state from it.
        /// </summary>
        IniConfigInfo iniInfo = new IniConfigInfo();

        int iScanTriggerCount = 0;

        private LogFileOprator _log;
        private LogFileOprator _logCode;

        /// <summary>
        /// Built in MainForm_Load with this form as its argument, after the single-instance and
        /// dongle checks pass.
        /// </summary>
        Thread_Frm_Invoke.Thread_Frm_Invoke _tfi;

        Thread th_up_log;

        HardWareAllInOne _allinone;

        bool runing = false;

        int timecount = -1;

        Thread th_scan; //接收条码线程

        string _Lv1_Code_temp;

        int packratio = 1;

        int iTrayPacket = 1;

        Thread th_save;

        Thread th_resend;

        int iBoxCount = 0; //箱计数

        int iScanCodeCount = 0; //扫描的计数

        StringListInfo _lv1Scaning = new StringListInfo();


        int iTotalProdCount = 0; //当次订单总产量

        int iUpBoxnum = 0; //上传箱数
        /// <summary>
        /// Restored at startup only when the saved date equals today's date, so the count starts
        /// again each day.
        /// </summary>
        int iBoxCountIndex = 0; //外箱计数

        int iDivAbCount = 0; //ab计算

        string firBoxCode;

        bool _LastScanIndexStatus = false;

        DateTime _LastScanIndexStatusDatetime = DateTime.Now;

        int iFormWidth = 0; //窗体的宽度
        int iFormHeight = 0; //窗体的高度

        int iHour = 0;

        MysqlManage myOp = new MysqlManage();

        EventModel evModel = new EventModel();

        TotalCountModel totalcountModel = new TotalCountModel();

        /// <summary>
        /// Defaults to 30 and is overwritten in MainForm_Load from the DataBaseDeleteDays setting.
        /// </summary>
        int _Db_Days = 30;

        /// <summary>
        /// Fifteen counters, one per index.
        /// </summary>
        int[] iErrorTypeCount = new int[15];

        //速度测试相关参数
        public MainForm()
        {
            // The baseline size must be taken after the designer layout and before any user
            // resize, because MainForm_Resize divides by it.
            InitializeComponent();
            iFormWidth = this.Width;
            iFormHeight = this.Height;
            // Stores each control's starting geometry in its Tag; setControls reads these values
            // on every resize.
            setTag(this);
        }

        List<DateTime> listSpeedTime = new List<DateTime>();

        #region 窗体自适应

        private void btnRelease_Click(object sender, EventArgs e)
        {

        }

        private void ScanListBox_Load(object sender, EventArgs e)
        {

        }


        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Resize fires during InitializeComponent, before the baseline size is recorded; with
            // iFormWidth or iFormHeight still zero the scale would divide by zero, so nothing is
            // rescaled until a baseline exists.
            if (iFormWidth == 0 || iFormHeight == 0) return;
            // 获取变化比例 
            float newx = ((float)this.Width / iFormWidth);
            // Ratios are always taken against the baseline. Example: a 1000x800 baseline resized
            // to 1500x800 gives newx 1.5 and newy 1.0.
            float newy = ((float)this.Height / iFormHeight);
            setControls(newx, newy, this);  // 调用方法
            // The title bar shows the current size as "width|height".
            this.Text = this.Width + @"|" + this.Height;
        }

        /// <summary>
        /// Scales each control from its stored original values, not its current ones, so repeated
        /// resizes do not compound rounding. Example: Tag "200:30:10:50:9" with newx 1.5 and newy
        /// 1.2 gives width 300, height 36, left 15, top 60 and font 10.8. Child controls are
        /// handled by recursion with the same ratios.
        /// </summary>
        private void setControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的值
            foreach (Control con in cons.Controls)
            {

                // Each control must already carry a Tag in the "width:height:left:top:fontsize"
                // form that setTag writes. Both sides use the current culture, so the numbers read
                // back as they were written.
                string[] mytag = con.Tag.ToString().Split(':');
                float a = Convert.ToSingle(mytag[0]) * newx;
                con.Width = (int)a;
                a = Convert.ToSingle(mytag[1]) * newy;
                con.Height = (int)(a);
                a = Convert.ToSingle(mytag[2]) * newx;
                con.Left = (int)(a);
                a = Convert.ToSingle(mytag[3]) * newy;
                con.Top = (int)(a);

                float currentSize = Convert.ToSingle(mytag[4]) * newy;
                // The font is rebuilt at the scaled size and keeps its name, style and unit; only
                // the vertical ratio affects font size.
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);
                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }
            }
        }

        //保存窗体中每个控件的位置和大小
        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // Records geometry recursively, in the same field order that setControls reads
                // back.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }

        #endregion

        /// <summary>
        /// Set to false early in MainForm_Load.
        /// </summary>
        bool bSeialno = true;

        /// <summary>
        /// Set to true only when an update is accepted, just before the updater starts and the
        /// application exits.
        /// </summary>
        bool bUpdate = false;

        string fid = "";

        Code _code = new Code();

        /// <summary>
        /// In-memory list of previously stored codes. It is filled at startup only when
        /// MemoryCheckBz is "true", and is capped at MemoryCheckMaxCount entries.
        /// </summary>
        List<CodeInfo> _MCodeList = new List<CodeInfo>();

        List<SCANInfo> _Lv1_WaitSaveList = new List<SCANInfo>();

        ZenriFen.Common.MyOperation myOperation = new ZenriFen.Common.MyOperation();

        TichuErrCheckModel tichucheckmodel = new TichuErrCheckModel();

        SCANInfo scanInfo = new SCANInfo();

        OperManage op = new OperManage();

        int iNoTraySingalCount = 0;

        int iNoTraySingal = 0;

        int iWriteToKingdee = 0;

        bool bTichu = false;

        DateTime startTiTime = DateTime.Now;

        int plannum = 0;

        bool bAB = true;

        // The parameter password, from the program's config file. Read when the form is built,
        // before any worker thread starts.
        string paramPassword = System.Configuration.ConfigurationManager.AppSettings["ParamPassword"];

        public string strTrayCode = "";

        public ZenriFen.Entities.OrderInfo ordercur = new ZenriFen.Entities.OrderInfo();

        string updateUrl = string.Empty;

        string tempUpdatePath = string.Empty;

        XmlFiles updaterXmlFiles = null;

        int availableUpdate = 0;

        string mainAppExe = "";

        /// <summary>
        /// Returns true only when the check finds one or more updates and the user answers Yes. If
        /// the local XML cannot be read, it shows an error, closes the form and returns false. A
        /// failed download, a missing server file or any exception during comparison also returns
        /// false, so startup continues normally.
        /// </summary>
        private bool checkNewVersion()
        {
            string localXmlFile = Application.StartupPath + "";
            try
            {
                updaterXmlFiles = new XmlFiles(localXmlFile);
            }
            catch
            {
                MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return false;
            }

            updateUrl = updaterXmlFiles.GetNodeValue("");

            AppUpdater appUpdater = new AppUpdater();
            appUpdater.UpdaterUrl = updateUrl + "";

            try
            {
                tempUpdatePath = Application.StartupPath + "";
                appUpdater.DownAutoUpdateFile(tempUpdatePath);
            }
            catch
            {
                return false;
            }

            string serverXmlFile = tempUpdatePath + "";
            if (!File.Exists(serverXmlFile))
            {
                return false;
            }

            try
            {
                // CheckForUpdate compares the downloaded server file with the local one and
                // returns the number of available updates.
                availableUpdate = appUpdater.CheckForUpdate(serverXmlFile, localXmlFile, out System.Collections.Hashtable htUpdateFile);
                if (availableUpdate > 0)
                {
                    updatelistlog("", "");
                    if (MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// The steps run in a set order. The update check comes first, so an accepted update
        /// launches AutoUpdater.exe and exits before anything else is initialised. The instance and
        /// dongle checks then end the process on failure. Only after that are settings loaded and
        /// worker threads started.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (checkNewVersion())
            {
                bUpdate = true;

                Process process = new Process();
                process.StartInfo.FileName = "AutoUpdater.exe";
                process.Start();
                Application.Exit();
                return;
            }

            uiAnalogMeterSpeed.MaxValue = 150.00;
            uiAnalogMeterSpeed.MinValue = 0.00;
            // Appends the assembly version, passed through FileVersion.GThreehalf, to the window
            // title.
            this.Text = this.Text + " V" + FileVersion.GThreehalf(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

            // If RunningInstance returns one or more, startup stops with a warning and the process
            // is killed.
            if (RunningInstance() >= 1)
            {
                MessageBox.Show("程序已经运行,不能重复启动！", "错误 ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                System.Windows.Forms.Application.Exit();
                return;
            }
            //检查是否存在加密狗的保护
            SoftDog sDog = new SoftDog();
            // When CheckBz is false, the dongle's Machince_Sn is shown in the message and the
            // process is killed.
            CheckDogInfo _checkDogInfo = sDog.CheckSoftDog(DateTime.Now);
            if (!_checkDogInfo.CheckBz)
            {
                MessageBox.Show("请联系软件开发商，软件狗不存在(" + _checkDogInfo.Machince_Sn + ")");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                System.Windows.Forms.Application.Exit();
                return;
            }

            #region 默认设置
            bSeialno = false;

            // The machine number comes from the dongle; when it is empty, the user is told and the
            // process is killed.
            _Machine_No = _checkDogInfo.Machine_No;

            if (string.IsNullOrEmpty(_Machine_No))
            {
                MessageBox.Show("请联系软件开发商，缺少ID");

                updatelistlog("主程序打开", "软件狗没有初始化");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
                System.Windows.Forms.Application.Exit();
            }

            _tfi = new Thread_Frm_Invoke.Thread_Frm_Invoke(this);
            // Settings are read from config.ini in the startup folder. displayIOContent runs only
            // after iniInfo has been loaded.
            inifile = Application.StartupPath + @"\config.ini";
            Cls_Ini_Load_Save = new ConfigLoadSave(inifile);
            iniInfo = Cls_Ini_Load_Save.Load();
            displayIOContent();

            _Db_Days = BRARERIX.RENVETO.BLL.StrToAny.Str2Int(iniInfo.DataBaseDeleteDays);

            // Both logs take their retention from LogDeleteDays, with 180 passed to Str2Int as its
            // second argument.
            _log = new LogFileOprator("主程序打开", BRARERIX.RENVETO.BLL.StrToAny.Str2Int(iniInfo.LogDeleteDays, 180));
            _logCode = new LogFileOprator("Code", BRARERIX.RENVETO.BLL.StrToAny.Str2Int(iniInfo.LogDeleteDays, 180));

            // The save and resend workers are background threads, so they do not keep the process
            // alive after the window closes. They start before code memory is loaded.
            th_save = new Thread(this.saveing);
            th_save.IsBackground = true;
            th_save.Start();

            th_resend = new Thread(this.Resending);
            th_resend.IsBackground = true;
            th_resend.Start();
            #endregion

            updatelistlog("主程序启动", "加载条码记忆...");

            #region 加载代码记忆

            // MemoryCheckBz is compared to "true" without regard to case. The wait window is
            // pumped with DoEvents so it paints before the blocking load.
            if (iniInfo.MemoryCheckBz.ToLower() == "true")
            {
                WaitShow f = new WaitShow();
                f.Show(); System.Windows.Forms.Application.DoEvents();
                // MemoryCheckMaxCount is passed to Str2Int with 100000 as its second argument.
                int MaxCount = BRARERIX.RENVETO.BLL.StrToAny.Str2Int(iniInfo.MemoryCheckMaxCount, 100000);
                List<CodeInfo> _MCodeListTemp = _code.GetAll(MaxCount);
                if (_MCodeListTemp != null)
                {
                    while (_MCodeListTemp.Count > MaxCount) _MCodeListTemp.RemoveAt(0);
                    _MCodeList = _MCodeListTemp;
                    updatelistlog("加载完成：总量" + _MCodeList.Count.ToString(), "");
                }
                f.Close();
                System.Windows.Forms.Application.DoEvents();
            }
            #endregion
            // Shows the stored order, then marks the program as running in config.ini.
            listOrder();
            iniInfo.Runing = "true";
            Cls_Ini_Load_Save.Save(iniInfo);

            // The delete worker is started only after settings are loaded and saved.
            new Thread(this.deleteing) { IsBackground = true }.Start();

            // The saved value has the form "yyyy-MM-dd|count". The count is used only when its
            // date part equals today's date; otherwise the box index starts at 0.
            string[] lastBoxCount = iniInfo.LastBoxCountIndex.Split('|');
            iBoxCountIndex = 0;
            if (lastBoxCount.Length > 1)
            {
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                if (lastBoxCount[0] == today)
                {
                    iBoxCountIndex = int.Parse(lastBoxCount[1]);
                }
            }

            ///****************************非正常结束接续功能
            if (iniInfo.Temp_Stop_Save.Length > 2)
            {
                DialogResult dia = MessageBox.Show(  "软件如果发生意外关闭请点击【否】,重新启动软件。自动接续功能即将取消。 \r\n是否继续请点【是·】", "读取数据", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);//如果点击
                if (dia == DialogResult.Yes)
                {
                    // Yes restores the interrupted run's data through GetTmpSave.
                    GetTmpSave();
                }
                else
                {
                    // No discards the saved run. The fourth '|' field is a comma-separated list,
                    // and smallnum is reduced by that list's length minus one, with a floor of
                    // zero. Example: smallnum 50 and a field "a,b,c" gives 50 - 3 + 1 = 48. The
                    // saved state is then cleared in iniInfo.
                    string[] savedStop = iniInfo.Temp_Stop_Save.Split('|');
                    string[] boxNos = savedStop[3].Split(',');
                    totalcountModel.smallnum = totalcountModel.smallnum - boxNos.Length + 1;

                    if (totalcountModel.smallnum < 0) totalcountModel.smallnum = 0;
                    uiLBSmallScanTotal.Text = totalcountModel.smallnum.ToString();
                    iniInfo.Temp_Stop_Save = "";
                }
            }

            // The drive is the current directory's text up to and including the colon position
            // found in StartupPath, for example "D:". When this drive differs from the system
            // drive, both are checked; otherwise only the system drive is checked.
            string systemDrive = Environment.GetEnvironmentVariable("SYSTEMDRIVE");
            string current = Directory.GetCurrentDirectory();
            string currentDrive = current.Substring(0, Application.StartupPath.IndexOf(':') + 1);
            if (systemDrive != currentDrive)
            {
                ulong freespace1 = myOp.GetFreeSpace(systemDrive);
                ulong freespace2 = myOp.GetFreeSpace(currentDrive);
                // The warning appears when either drive reports less than 1000000000 from
                // GetFreeSpace. The message includes both drives and their values.
                if (freespace1 < 1000000000 || freespace2 < 1000000000)
                {
                    string s = string.Format("当前数据库设置文件保存在盘【{0}】,可用空间过低{1},\r\n日志文件保存在盘【{2}】,可用空间过低{3},建议设置到空间高的磁盘，以免影响程序正常运行也影响数据保存。", systemDrive, freespace1, currentDrive, freespace2);
                    MessageBox.Show(s);

                }
            }
            else
            {
                ulong freespace1 = myOp.GetFreeSpace(systemDrive);
                if (freespace1 < 1000000000)
                {
                    string s = string.Format("当前数据库设置文件保存在盘【{0}】,可用空间过低{1},建议设置到空间高的磁盘，以免影响程序正常运行也影响数据保存。", systemDrive, freespace1);
                    MessageBox.Show(s);
                }
            }


        }

        /// <summary>
        /// Copies the stored order fields from iniInfo into the order text boxes, then calls
        /// QueryOrder with the order number now shown on screen.
        /// </summary>
        void listOrder()
        {
            uiTxtLineid.Text = iniInfo.LineID;
            uiTxtOrderCode.Text = iniInfo.OrderNo;
            uiTxtPack.Text = iniInfo.Spec;
            uiTxtProCode.Text = iniInfo.ProductId;
            uiTxtStock.Text = iniInfo.Warehouse;
            uiTxtProName.Text = iniInfo.ProductName;
            uiTxtProdDate.Text = iniInfo.ProductDate;
            uiTXTCheckdate.Text = iniInfo.CheckDate; 
            QueryOrder(uiTxtOrderCode.Text);
        }
    }
}
