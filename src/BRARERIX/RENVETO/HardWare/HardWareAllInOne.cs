/*
 * Wraps an I/O card and up to two scanners, passing their scan, input and error callbacks on as
 * this class's own events, and turns queued requests into delayed output writes. The constructor
 * reads the config and creates only the devices whose flags read "true". Open then opens them,
 * sets runing and starts background worker threads, and Close aborts those threads and closes the
 * devices. PciOut_Kicks and PciOut_Change_AB do not write outputs themselves: they queue ChABinfo
 * items, and worker threads wait the configured delays before calling Pci7230_OutPut. AddLog
 * queues lines the same way for a log thread, so runing and these queues are the state shared
 * between callers and workers.
 */
using System;
using BRARERIX.RENVETO.BLL;

namespace BRARERIX.RENVETO.HardWare
{
    public class HardWareAllInOne
    {
        #region 设备
        private EC.IO.EC_PCI7230 pci;
        /// <summary>
        /// The only device the output path writes to, because Pci7230_OutPut sends everything
        /// through it; it exists only when Io_Usb_Useing is "true".
        /// </summary>
        private EC.IO.EC_AD_USB4750.EC_AD_USB4750 pci1;
        private EC.IO.SYM.EC_SYMVDIO pci2;
        /// <summary>
        /// Each scanner is built from a port name and a baud rate and exists only when its own
        /// *_Used flag is "true"; scan1tcp takes the Scan2_* settings.
        /// </summary>
        private Scaner scan1com;
        private Scaner scan1tcp;
        #endregion
        #region 参数
        #region 运行状态指示
        /// <summary>
        /// Open sets this to true once every enabled device has opened, and Close sets it to false
        /// at its end. Every worker loop runs only while it is true, and input events are dropped
        /// while it is false.
        /// </summary>
        public bool runing = false;
        public bool CanInputbz = false;
        #endregion
        #region 应用参数
        /// <summary>
        /// Extra wait in milliseconds that th_changeabing adds before each A/B output; it is 500
        /// unless the config overrides it.
        /// </summary>
        public int ChangeABTimeOut;
        /// <summary>
        /// Wait in milliseconds before a normal kick output; items queued with bNOREAD true wait
        /// NoReadKicksTimeOut instead.
        /// </summary>
        public int KicksTimeOut;
        public int NoReadKicksTimeOut;
        /// <summary>
        /// Hold time passed with the full-box output; the constructor sets it to 500 and it is not
        /// read from the config.
        /// </summary>
        private int BoxFullTimerOut;
        #endregion
        /// <summary>
        /// Holds the reason when Open fails, when Close catches an exception, or when the log
        /// thread fails while Err has a subscriber.
        /// </summary>
        public string ErrDes;
        #endregion

        #region

        private bool FirstPrint = true;
        private BRARERIX.RENVETO.BLL.StringArrayListInfo _ZmPrtList = new BRARERIX.RENVETO.BLL.StringArrayListInfo();
        System.Threading.Thread th_logscan;
        System.Threading.Thread th_zmprint;


        /// <summary>
        /// Queue of A/B output commands, filled by PciOut_Change_AB and drained one at a time by
        /// th_changeabing.
        /// </summary>
        private BRARERIX.RENVETO.BLL.ChABListInfo _ChabList = new BRARERIX.RENVETO.BLL.ChABListInfo();
        System.Threading.Thread th_changeab;

        /// <summary>
        /// Five kick queues, each drained by its own thread. PciOut_Kicks fills them in turn, so up
        /// to five kicks can be waiting out their delay at the same time.
        /// </summary>
        private BRARERIX.RENVETO.BLL.ChABListInfo _KicksTimeList1 = new BRARERIX.RENVETO.BLL.ChABListInfo();
        private BRARERIX.RENVETO.BLL.ChABListInfo _KicksTimeList2 = new BRARERIX.RENVETO.BLL.ChABListInfo();
        private BRARERIX.RENVETO.BLL.ChABListInfo _KicksTimeList3 = new BRARERIX.RENVETO.BLL.ChABListInfo();
        private BRARERIX.RENVETO.BLL.ChABListInfo _KicksTimeList4 = new BRARERIX.RENVETO.BLL.ChABListInfo();
        private BRARERIX.RENVETO.BLL.ChABListInfo _KicksTimeList5 = new BRARERIX.RENVETO.BLL.ChABListInfo();
        System.Threading.Thread th_kicks1;
        System.Threading.Thread th_kicks2;
        System.Threading.Thread th_kicks3;
        System.Threading.Thread th_kicks4;
        System.Threading.Thread th_kicks5;

        EC.Plog.LogFileOprator _logscan1 = new EC.Plog.LogFileOprator("HarlWareLog");
        /// <summary>
        /// Lines queued by AddLog and written to _logscan1 by th_logscaning, so callers never wait
        /// on the log write.
        /// </summary>
        private BRARERIX.RENVETO.BLL.StringListInfo _LogList = new BRARERIX.RENVETO.BLL.StringListInfo();

        private BRARERIX.RENVETO.Entities.IniConfigInfo iniinfo;

        //基本事件
        public event ScanDataEventHandler ScanDataEvent;//扫码器信息到达
        public event ScanDataEventHandler HandScanDataEvent;//扫码器信息到达        
        public event ErrEventHandler Err;//错误
        public event InputEventHandler InputEvent;//输入口变化
        #endregion

        /// <summary>
        /// Only creates the devices and wires their handlers; nothing is opened until Open. Each
        /// flag is lower-cased and compared with "true", so any other value disables that device,
        /// and a null flag makes the constructor throw.
        /// </summary>
        public HardWareAllInOne(BRARERIX.RENVETO.Entities.IniConfigInfo info)
        {
            #region 读配置
            iniinfo = info;
            if (iniinfo.Io_Usb_Useing.ToLower() == "true")
            {
                pci1 = new EC.IO.EC_AD_USB4750.EC_AD_USB4750(Convert.ToInt16(info.Io_CardNum), true);
                #region 启动输入中断
                // Card input changes reach InputEvent through pci1_InputEvent, which drops them
                // while runing is false.
                pci1.InputEvent += new EC.IO.EC_AD_USB4750.EC_AD_USB4750.InputEventHandler(pci1_InputEvent);
                #endregion
            }
            if (iniinfo.Scan_Com_Used.ToLower() == "true")
            {
                scan1com = new Scaner(info.Scan_Com, StrToAny.Str2Int(info.Scan_Baudrate));
                // Both scanners raise the same ScanDataEvent, so subscribers cannot tell which
                // scanner read a code.
                scan1com.DataArrived += new Scaner.DataArrivedEventHandler(scan_DataArrived);
                scan1com.Err += new Scaner.ErrEventHandler(scan_Err);
            }
            if (iniinfo.Scan_Tcp_Used.ToLower() == "true")
            {
                scan1tcp = new Scaner(info.Scan2_Com, StrToAny.Str2Int(info.Scan2_Baudrate));
                scan1tcp.DataArrived += new Scaner.DataArrivedEventHandler(scan1_DataArrived);
                scan1tcp.Err += new Scaner.ErrEventHandler(scan1_Err);
            }
            #endregion
            #region 参数
            ChangeABTimeOut = 500;
            // Defaults apply when parsing fails, to each value on its own, so an empty
            // ChangeABTimeOut does not leave the kick delays at 0.
            BoxFullTimerOut = 500;
            KicksTimeOut = 0;
            try
            {
                // Each call passes the current value as Str2Int's second argument. For
                // NoReadKicksTimeOut that value is the field's initial 0, because it is not
                // assigned above. If a call throws, the catch leaves that value and every value
                // after it unchanged.
                ChangeABTimeOut = StrToAny.Str2Int(iniinfo.ChangeABTimeOut, ChangeABTimeOut);
                KicksTimeOut = StrToAny.Str2Int(iniinfo.KicksTime, KicksTimeOut);
                NoReadKicksTimeOut = StrToAny.Str2Int(iniinfo.Io_NOREADWarntm, NoReadKicksTimeOut);
            }
            catch
            {

            }
            #endregion
        }

        #region 手扫
        /// <summary>
        /// Raises HandScanDataEvent with the code, or drops the code when there is no subscriber.
        /// </summary>
        private void scan2com_DataArrived(string ScanCode)
        {
            if (HandScanDataEvent == null) return;
            HandScanDataEvent(ScanCode);

        }

        private void scan2tcp_DataArrived(string ScanCode)
        {
            if (HandScanDataEvent == null) return;
            HandScanDataEvent(ScanCode);
        }

        private void scan2tcp_Err(string Msg)
        {
            if (Err == null) return;
            Err(Msg);
        }

        private void scan2com_Err(string Msg)
        {
            if (Err == null) return;
            Err(Msg);
        }
        #endregion
        #region pci2
        /// <summary>
        /// Forwards input the same way as pci1_InputEvent: nothing is raised while runing is false,
        /// and LastChangeTime is not passed on.
        /// </summary>
        private void pci2_InputEvent(int index, bool Ivalue, int ChangeTime, int LastChangeTime)
        {
            if (runing == false) return;
            if (InputEvent == null) return;
            InputEvent(index, Ivalue, ChangeTime);
        }
        #endregion
        #region 扫码器二维
        private void scan1_Err(string Msg)
        {
            if (Err == null) return;
            Err(Msg);
        }

        private void scan_Err(string Msg)
        {
            if (Err == null) return;
            Err(Msg);
        }
        #endregion
        #region pci1
        /// <summary>
        /// Forwards a card input change only after Open has succeeded and until Close finishes;
        /// LastChangeTime is not passed on to InputEvent.
        /// </summary>
        private void pci1_InputEvent(int index, bool Ivalue, int ChangeTime, int LastChangeTime)
        {
            if (runing == false) return;
            if (InputEvent == null) return;
            InputEvent(index, Ivalue, ChangeTime);
        }
        #endregion

        #region 扫码器一维
        private void scan1_DataArrived(string ScanCode)
        {
            if (ScanDataEvent == null) return;
            ScanDataEvent(ScanCode);
        }

        /// <summary>
        /// Raises ScanDataEvent for codes from scan1com; with no subscriber, the code is dropped.
        /// </summary>
        private void scan_DataArrived(string ScanCode)
        {
            if (ScanDataEvent == null) return;
            ScanDataEvent(ScanCode);
        }
        #endregion
        #region pci
        private void pci_InputEvent(int index, bool Ivalue, int ChangeTime,int lastchagetime)
        {
            if (runing == false) return;
            if (InputEvent == null) return;
            InputEvent(index, Ivalue, ChangeTime);
        }
        #endregion

        #region PCI板卡操作
        /// <summary>
        /// Every output write in this class passes through here. Each write is logged first and
        /// then sent to pci1. If pci1 was never created, the call throws a NullReferenceException,
        /// which the worker loops catch and the public PciOut methods pass back to their caller.
        /// </summary>
        private bool Pci7230_OutPut(int index, int timeout, bool value, bool Change)
        {
            AddLog("Pci7230_OutPut Index:" + index + ",timeout:" + timeout + ",value:" + value + ",Change:" + Change, true);
            return pci1.SetOutPut(index, timeout, value, Change);
        }
        #region 输出口分拣
        #region 启动报警
        /// <summary>
        /// Switches the output at Io_Runing_Index on with a 1000 ms timeout and Change false; 0 is
        /// passed as Str2Int's second argument for the index.
        /// </summary>
        public void PciOut_Start()
        {
            Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Runing_Index, 0), 1000, true, false);
        }
        #endregion
        #region 解除报警
        /// <summary>
        /// Counterpart of PciOut_Start: it writes false to the same output index.
        /// </summary>
        public void PciOut_Stop()
        {
            Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Runing_Index, 0), 1000, false, false);

        }
        /// <summary>
        /// This overload switches off the warning output and optionally the sound output. It does
        /// not touch the running output.
        /// </summary>
        public void PciOut_Stop(bool sound)
        {
            Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Warining_Index, 0), 100, false, false);
            //语音
            if (sound)
            {
                if (iniinfo.networkerror_outputbz.ToLower() == "true")
                {
                    Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Sound_Index, 0), 100, false, false);
                }
            }
        }
        #endregion  
        #region 报警
        /// <summary>
        /// The sound output follows the warning only when both the argument and
        /// networkerror_outputbz allow it.
        /// </summary>
        public void PciOut_Warning_Start(bool sound)
        {
            Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Warining_Index, 0), 100, true, false);
            //语音
            if (sound)
            {
                if (iniinfo.networkerror_outputbz.ToLower() == "true")
                {
                    Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Sound_Index, 0), 100, true, false);
                }
            }
        }
        /// <summary>
        /// Unlike the overloads that take a sound argument, this always switches the sound output
        /// off whenever networkerror_outputbz is "true".
        /// </summary>
        public void PciOut_Warning_Stop()
        {
            Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Warining_Index, 0), 100, false, false);
            if (iniinfo.networkerror_outputbz.ToLower() == "true")
            {
                Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_Sound_Index, 0), 100, false, false);
            }
        }
        #endregion
        #region 满箱报警
        /// <summary>
        /// Blocks the calling thread for BoxFullWaitTime milliseconds, then writes the full-box
        /// output with Change true and the 500 ms BoxFullTimerOut. int.Parse throws on a missing or
        /// non-numeric value, and that exception reaches the caller before any output is written.
        /// </summary>
        public void PciOut_BoxFull()
        {
            System.Threading.Thread.Sleep(int.Parse(iniinfo.BoxFullWaitTime));
            Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_FullBox_Index, 0), BoxFullTimerOut, true, true);
        }
        #endregion
        #region 启动声音报警
        /// <summary>
        /// Drives the same Io_FullBox_Index output as PciOut_BoxFull, but at once and with the
        /// caller's timeout.
        /// </summary>
        public void PciOut_Sound(int timeout)
        {
            Pci7230_OutPut(StrToAny.Str2Int(iniinfo.Io_FullBox_Index, 0), timeout, true, true);
        }
        #endregion
        #region 踢出
        /// <summary>
        /// Number of the kick queue the next PciOut_Kicks call uses; it cycles from 1 to 5.
        /// </summary>
        int kicksindex = 1;
        /// <summary>
        /// Queues a kick rather than firing it, so the caller never waits. For example, six calls
        /// in a row go to lists 1, 2, 3, 4, 5 and 1, and the sixth waits behind the first because
        /// each list's thread handles one item at a time. The hold time comes from KicksTiggerTime,
        /// which is read on every call.
        /// </summary>
        public void PciOut_Kicks(bool bNOREAD)
        {
            int index = StrToAny.Str2Int(iniinfo.Io_KicksOut_Index, 0);
            ChABinfo info = new ChABinfo();
            info.Index = index;
            info.Timeout = StrToAny.Str2Int(iniinfo.KicksTiggerTime, 0);
            info.Value = true;
            info.Change = true;
            info.bNOREAD = bNOREAD;
            // kicksindex stays within 1..5, so the default branch is never taken.
            switch (kicksindex)
            {
                case 1:
                    _KicksTimeList1.Add(info);
                    break;
                case 2:
                    _KicksTimeList2.Add(info);
                    break;
                case 3:
                    _KicksTimeList3.Add(info);
                    break;
                case 4:
                    _KicksTimeList4.Add(info);
                    break;
                case 5:
                    _KicksTimeList5.Add(info);
                    break;
                default:
                    break;
            }
            kicksindex++;
            if (kicksindex > 5)
            {
                kicksindex = 1;
            }

        }
        #endregion
        #region 改数据库AB
        /// <summary>
        /// Changes only the in-memory config. PciOut_Change_AB and PciOut_Kicks read these fields
        /// on each call, so the new values apply to requests made afterwards.
        /// </summary>
        public void SetChangeABTimeLenth(string ChangeABTimeLenth, string KicksTiggerTime)
        {
            iniinfo.ChangeABTimeLenth = ChangeABTimeLenth;
            iniinfo.KicksTiggerTime = KicksTiggerTime;
        }
        #endregion
        public enum Change_AB { A = 0, B = 1 }
        #region 改A/B
        /// <summary>
        /// 让PLC将 客户端 切换到 A/B
        /// </summary>
        /// <param name="Ab">是A选项还是B选项</param>
        /// <param name="chanport">输出口编号</param>
        public void PciOut_Change_AB(Change_AB Ab, int chanport)
        {
            // The output is held for ChangeABTimeLenth ms and comes after two waits: this method
            // first sleeps that same length on the caller's thread, then th_changeabing sleeps
            // ChangeABTimeOut. For example, a ChangeABTimeLenth of 1000 and a ChangeABTimeOut of
            // 500 write the output about 1.5 s after the call, plus any time spent waiting in the
            // queue.
            ChABinfo info = new ChABinfo();
            info.Index = chanport;
            try
            {
                info.Timeout = StrToAny.Str2Int(iniinfo.ChangeABTimeLenth);
            }
            catch
            {
                // Used only when Str2Int throws; any value it returns without throwing is used as
                // it is.
                info.Timeout = 1000;
            }
            System.Threading.Thread.Sleep(info.Timeout);
            info.Value = false;
            info.Change = false;
            // A writes false and B writes true; Change stays false for both, and any other value
            // keeps the false set above.
            switch (Ab)
            {
                case Change_AB.A:
                    info.Value = false;
                    break;
                case Change_AB.B:
                    info.Value = true;
                    break;
                default:
                    break;
            }
            _ChabList.Add(info);
        }
        #endregion
        #endregion
        #region 智码写IO
        #region 本地写数
        public bool ZmSetValueLocal(int index, string value)
        {
            return false;
        }
        #endregion
        #endregion
        #endregion

        #region 硬件包整体控制
        #region 打开
        /// <summary>
        /// Opens the devices in a fixed order (I/O card, then the Scan_Com scanner, then the
        /// Scan_Tcp scanner) and stops at the first failure, closing everything and leaving the
        /// reason in ErrDes. It returns true only after all enabled devices have opened and the
        /// worker threads have started.
        /// </summary>
        public bool Open()
        {
            CanInputbz = false;
            #region pci7230
            if (iniinfo.Io_Usb_Useing.ToLower() == "true")
            {
                if (!pci1._Open())
                {
                    ErrDes = "打开PCI7230错误：" + pci1.ErrDes;
                    // closeall also tries to close devices that have not been opened yet, and it
                    // swallows their errors.
                    closeall();
                    return false;
                }
            }
            #endregion
            #region 扫描开关
            if (iniinfo.Scan_Com_Used.ToLower() == "true")
            {
                if (!scan1com._OpenCom())
                {
                    ErrDes = "打开串行口扫码开关错误：" + scan1com.ErrDes;
                    closeall();
                    return false;
                }
            }
            #endregion      
            #region 扫码器
            if (iniinfo.Scan_Tcp_Used.ToLower() == "true")
            {
                if (!scan1tcp._Open())
                {
                    ErrDes = "打开扫码器1错误：" + scan1tcp.ErrDes;
                    closeall();
                    return false;
                }
            }
            #endregion
            // Must be set before the threads start, because each worker loop exits as soon as it
            // sees runing as false.
            runing = true;
            #region 档杆
            // The queues are not cleared here, so items left over from before Open, or from an
            // earlier run, are processed as soon as the threads start.
            th_changeab = new System.Threading.Thread(th_changeabing);
            // Background threads do not keep the process alive if Close is never called.
            th_changeab.IsBackground = true;
            th_changeab.Start();
            #endregion
            #region 踢手停顿
            th_kicks1 = new System.Threading.Thread(th_kicksing1);
            th_kicks1.IsBackground = true;
            th_kicks1.Start();
            th_kicks2 = new System.Threading.Thread(th_kicksing2);
            th_kicks2.IsBackground = true;
            th_kicks2.Start();
            th_kicks3 = new System.Threading.Thread(th_kicksing3);
            th_kicks3.IsBackground = true;
            th_kicks3.Start();
            th_kicks4 = new System.Threading.Thread(th_kicksing4);
            th_kicks4.IsBackground = true;
            th_kicks4.Start();
            th_kicks5 = new System.Threading.Thread(th_kicksing5);
            th_kicks5.IsBackground = true;
            th_kicks5.Start();
            #endregion
            #region 日志
            th_logscan = new System.Threading.Thread(th_logscaning);
            th_logscan.IsBackground = true;
            th_logscan.Start();
            #endregion  
            return true;
        }
        /// <summary>
        /// Each close is wrapped on its own, so one device that fails to close does not stop the
        /// others from closing.
        /// </summary>
        void closeall()
        {
            if (iniinfo.Scan_Com_Used.ToLower() == "true")
            {
                try { scan1com._Close(); }
                catch { }
            }
            if (iniinfo.Scan_Tcp_Used.ToLower() == "true")
            {
                try { scan1tcp._Close(); }
                catch { }
            }
            try
            {
                if(iniinfo.Io_Usb_Useing.ToLower()=="true")
                 pci1._Close();
            }
            catch
            {
            }
        }
        #endregion
        #region 关闭
        /// <summary>
        /// Returns false and does nothing if Open never succeeded. Worker threads are aborted
        /// before the devices close. Any items still queued stay in their lists, and runing is
        /// cleared only after the 500 ms pause, so input forwarding stays enabled until then.
        /// </summary>
        public bool Close()
        {
            if (runing == false) return false;
            if (th_zmprint != null) th_zmprint.Abort();
            if (th_changeab != null) th_changeab.Abort();
            if (th_kicks1 != null) th_kicks1.Abort();
            if (th_kicks2 != null) th_kicks2.Abort();
            if (th_kicks3 != null) th_kicks3.Abort();
            if (th_kicks4 != null) th_kicks4.Abort();
            if (th_kicks5 != null) th_kicks5.Abort();
            if (th_logscan != null) th_logscan.Abort();
            try
            {
                closeall();
            }
            catch (Exception e)
            {
                ErrDes = e.Message;
                return false;
            }
            System.Threading.Thread.Sleep(500);
            runing = false;
            return true;
        }
        #endregion
        #region 错误委托
        public delegate void ErrEventHandler(string mess);
        #endregion
        #region 入口指示灯
        public delegate void InputEventHandler(int index, bool Ivalue, int ChangeTime);
        #endregion
        #region 扫码委托
        public delegate void ScanDataEventHandler(string code);
        #endregion
        #region Log 记录
        /// <summary>
        /// 添加Log记录
        /// </summary>
        /// <param name="msg1"></param>
        /// <param name="addtimebz"></param>
        public void AddLog(string msg1, bool addtimebz)
        {
            string msg = msg1;
            // With addtimebz, the line becomes "HH:mm:ss: " + msg1 followed by a CRLF; without it,
            // msg1 is queued unchanged with no line break.
            if (addtimebz)
                msg = DateTime.Now.ToString("HH:mm:ss") + ": " + msg1 + "\r\n";
            // Only queues the line. th_logscaning writes it, so lines added before Open or after
            // Close wait in _LogList until the log thread runs.
            _LogList.Add(new EC.Tools.stringinfo() { iString = msg });

        }
        #endregion
        #region 动态库专用线程
        /// <summary>
        /// 打印线程
        /// </summary>
        private void th_zmprintdoing()
        {
        }
        /// <summary>
        /// Polls _ChabList about once a millisecond and applies one A/B command at a time, each
        /// after a ChangeABTimeOut wait. For example, three commands queued together with a
        /// ChangeABTimeOut of 500 are written no earlier than 0.5, 1.0 and 1.5 s later.
        /// </summary>
        void th_changeabing()
        {
            while (runing)
            {
                try
                {
                    #region 换A/B
                    if (_ChabList.Count > 0)
                    {
                        ChABinfo info = _ChabList.Get_Head_And_Remove();
                        if (info != null)
                        {
                            //阻止分拣瞬间时，让PLC切换到地方，导致分拣产品自己下去
                            System.Threading.Thread.Sleep(ChangeABTimeOut);
                            Pci7230_OutPut(info.Index, info.Timeout, info.Value, info.Change);
                        }
                        else
                        {
                            // A null head skips the 1 ms pause and polls again at once.
                            continue;
                        }
                    }
                    #endregion
                    System.Threading.Thread.Sleep(1);
                }
                catch
                {
                    // An exception drops the command that was already removed, including when the
                    // output write itself fails, and pauses 10 ms before the next poll.
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// First of five kick workers, each owning one _KicksTimeList queue. An item with bNOREAD
        /// true waits NoReadKicksTimeOut and any other item waits KicksTimeOut; then the output is
        /// written. While this thread sleeps, later items in its own queue wait, but the other four
        /// threads keep working.
        /// </summary>
        void th_kicksing1()
        {
            while (runing)
            {
                try
                {
                    #region 踢出
                    if (_KicksTimeList1.Count > 0)
                    {
                        ChABinfo info = _KicksTimeList1.Get_Head_And_Remove();
                        if (info != null)
                        {
                            AddLog("1通道需要分拣...", true);
                            #region 2020-01-10 增加等待时间分为漏检和正常分货
                            if (info.bNOREAD == true)
                            {
                                AddLog("1通道漏检等待时间:", true);
                                System.Threading.Thread.Sleep(NoReadKicksTimeOut);
                            }
                            else
                            {
                                AddLog("1正常分拣等待时间:", true);
                                System.Threading.Thread.Sleep(KicksTimeOut);
                            }
                            #endregion
                            Pci7230_OutPut(info.Index, info.Timeout, info.Value, info.Change);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    #endregion
                    // Short pause so an empty queue is not polled in a tight loop.
                    System.Threading.Thread.Sleep(1);
                }
                catch
                {
                    // A failed write drops the item it belongs to, because it was already removed
                    // from the queue.
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// Same as th_kicksing1, but for _KicksTimeList2.
        /// </summary>
        void th_kicksing2()
        {
            while (runing)
            {
                try
                {
                    #region 踢出
                    if (_KicksTimeList2.Count > 0)
                    {
                        ChABinfo info = _KicksTimeList2.Get_Head_And_Remove();
                        if (info != null)
                        {
                            AddLog("2通道需要分拣...", true);
                            #region 2020-01-10 增加等待时间分为漏检和正常分货
                            if (info.bNOREAD == true)
                            {
                                AddLog("2通道漏检等待时间:", true);
                                System.Threading.Thread.Sleep(NoReadKicksTimeOut);
                            }
                            else
                            {
                                AddLog("2正常分拣等待时间:", true);
                                System.Threading.Thread.Sleep(KicksTimeOut);
                            }
                            #endregion
                            Pci7230_OutPut(info.Index, info.Timeout, info.Value, info.Change);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    #endregion
                    System.Threading.Thread.Sleep(1);
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// Writes at most one queued line per 10 ms pass, which is about 100 lines a second, so a
        /// burst of 500 lines takes at least 5 s to reach the log. On a write error it raises Err
        /// if there is a subscriber and backs off for a second.
        /// </summary>
        void th_logscaning()
        {
            while (runing)
            {
                try
                {
                    if (_LogList.Count > 0)
                        _logscan1.Info(_LogList.Get_Head_And_Remove().iString);
                }
                catch (Exception e)
                {
                    if (Err != null)
                    {
                        ErrDes = "---------------写日志错误-------------:" + e.Message + e.StackTrace + e.Source;
                        Err(ErrDes);
                    }
                    System.Threading.Thread.Sleep(1000);
                }
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Same as th_kicksing1, but for _KicksTimeList3 and without the first log line.
        /// </summary>
        void th_kicksing3()
        {
            while (runing)
            {
                try
                {
                    #region 踢出
                    if (_KicksTimeList3.Count > 0)
                    {
                        ChABinfo info = _KicksTimeList3.Get_Head_And_Remove();
                        if (info != null)
                        {
                            #region 2020-01-10 增加等待时间分为漏检和正常分货
                            if (info.bNOREAD == true)
                            {
                                AddLog("3通道漏检等待时间:", true);
                                System.Threading.Thread.Sleep(NoReadKicksTimeOut);
                            }
                            else
                            {
                                AddLog("3正常分拣等待时间:", true);
                                System.Threading.Thread.Sleep(KicksTimeOut);
                            }
                            #endregion
                            Pci7230_OutPut(info.Index, info.Timeout, info.Value, info.Change);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    #endregion
                    System.Threading.Thread.Sleep(1);
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// Same as th_kicksing3, but for _KicksTimeList4.
        /// </summary>
        void th_kicksing4()
        {
            while (runing)
            {
                try
                {
                    #region 踢出
                    if (_KicksTimeList4.Count > 0)
                    {
                        ChABinfo info = _KicksTimeList4.Get_Head_And_Remove();
                        if (info != null)
                        {
                            #region 2020-01-10 增加等待时间分为漏检和正常分货
                            if (info.bNOREAD == true)
                            {
                                AddLog("4通道漏检等待时间:", true);
                                System.Threading.Thread.Sleep(NoReadKicksTimeOut);
                            }
                            else
                            {
                                AddLog("4正常分拣等待时间:", true);
                                System.Threading.Thread.Sleep(KicksTimeOut);
                            }
                            #endregion
                            Pci7230_OutPut(info.Index, info.Timeout, info.Value, info.Change);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    #endregion
                    System.Threading.Thread.Sleep(1);
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// Same as th_kicksing3, but for _KicksTimeList5.
        /// </summary>
        void th_kicksing5()
        {
            while (runing)
            {
                try
                {
                    #region 踢出
                    if (_KicksTimeList5.Count > 0)
                    {
                        ChABinfo info = _KicksTimeList5.Get_Head_And_Remove();
                        if (info != null)
                        {
                            #region 2020-01-10 增加等待时间分为漏检和正常分货
                            if (info.bNOREAD == true)
                            {
                                AddLog("5通道漏检等待时间:", true);
                                System.Threading.Thread.Sleep(NoReadKicksTimeOut);
                            }
                            else
                            {
                                AddLog("5正常分拣等待时间:", true);
                                System.Threading.Thread.Sleep(KicksTimeOut);
                            }
                            #endregion
                            Pci7230_OutPut(info.Index, info.Timeout, info.Value, info.Change);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    #endregion
                    System.Threading.Thread.Sleep(1);
                }
                catch
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
        #endregion

        #region electricscale public 

        #region 添加数据
        /// <summary>
        /// 数字打印
        /// </summary>
        /// <param name="prtstr">需要打印的字符串</param>
        /// <returns></returns>
        public bool ZmPrint(string[] prtstr)
        {
            // Queues the array and returns true at once, so the result does not show whether
            // anything was printed.
            _ZmPrtList.Add(new EC.Tools.stringinfo_array() { iString_array = prtstr });
            return true;
        }
        #endregion

        #endregion
        #endregion
    }
}
