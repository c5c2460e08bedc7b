/*
 * Runs a bottom-scanner packing line. StartScan opens a new HardWareAllInOne, attaches its events
 * and starts the scaning thread; scanner data is only queued in _lv1Scaning, and scaning drains
 * that queue, rejecting codes that come too fast, repeat, or have the wrong length, and counting
 * good codes toward the current box. When iScanCodeCount reaches packratio, FinishBoxCode queues
 * the box for saving, prints its label, flips the divert output on a separate thread and takes a
 * new big box code from GetPackinfo; when iBoxCount reaches iTrayPacket the tray is closed and a
 * new tray code formed. writeEvent saves totals and a pipe-separated snapshot to the ini, which
 * GetTmpSave reads back to resume an interrupted box. stopScan reverses StartScan.
 */
using EC.Tools;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRARERIX.RENVETO.BLL;
using BRARERIX.RENVETO.Entities;
using BRARERIX.RENVETO.HardWare;

namespace ZenriFen
{
    public partial class MainForm : UIForm
    {
        #region 变量
        /// <summary>
        /// Stops the outputs first, waits, then clears runing so the scaning loop leaves on its
        /// next check; it then unhooks Err and ScanDataEvent, closes the device, stores Runing "0"
        /// and aborts th_scan. Exceptions from this teardown are logged under "扫描异常" and not
        /// rethrown.
        /// </summary>
        private void stopScan()
        {
            _allinone.PciOut_Stop();
            // The one-second pause comes before runing is cleared, so the scan thread can still
            // take queued codes during it.
            Thread.Sleep(1000);
            runing = false;//停止扫描
            updatelistlog("*******************停止扫描", "扫描提示");
            try
            {
                string str = "";
                _allinone.Err -= new HardWareAllInOne.ErrEventHandler(_allinone_Err);
                _allinone.ScanDataEvent -= new HardWareAllInOne.ScanDataEventHandler(_allinone_ScanDataEvent);
                _allinone.Close();

                // StartScan writes "1" here, so the saved flag tells whether the line was left
                // running.
                iniInfo.Runing = "0";
                Cls_Ini_Load_Save.Save(iniInfo);
                try
                {
                    // Whatever Abort throws is swallowed so the state save below still runs.
                    th_scan.Abort();
                }
                catch { }
                // Saves the final counts and the open box after the thread is gone, so GetTmpSave
                // can pick them up on the next start.
                writeEvent();
                updatelistlog("*******************停止扫描", "扫描提示");
                if (iTotalProdCount > 0)
                {
                    updatelistlog(str, "扫描提示");
                }
            }
            catch (Exception ex)
            {
                updatelistlog("停止扫描异常" + ex.Message, "扫描异常");
            }

        }


        //写总表
        // Runs on the scan thread and on the lane threads alike, so it holds the form's lock: the
        // scan thread adds to smalllist under the same lock, and the saves do not interleave.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        void writeEvent()
        {
            string err = "";
            myOp.WriteTotalOrderInfo(scanInfo, totalcountModel.boxnum, totalcountModel.smallnum, iUpBoxnum, totalcountModel, ref err);
            string str = "";
            // Codes are joined only when a box or tray is in progress, each followed by a comma.
            // For codes A1 and B2 the field is "A1,B2,"; GetTmpSave drops the trailing empty item
            // because its length differs from ScanCodeLen.
            if (iScanCodeCount > 0 || iBoxCount > 0)
            {
                foreach (string s in scanInfo.smalllist)
                {
                    str += s;
                    str += ",";
                }
            }
            // Today's date and the current iBoxCountIndex, in the "yyyy-MM-dd|N" form MainForm_Load
            // reads.
            iniInfo.LastBoxCountIndex = string.Format("{0}|{1}", DateTime.Now.ToString("yyyy-MM-dd"), iBoxCountIndex.ToString());
            // Field order is fixed: 0 prodOrder, 1 Pack, 2 Bigcode, 3 codes, 4 iBoxCount, 5
            // trayCode, 6 checkdate, 7 firBoxCode. GetTmpSave reads by these indices, so
            // reordering breaks resume; field 6 is written but GetTmpSave takes the check date
            // from uiTXTCheckdate.
            iniInfo.Temp_Stop_Save = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}", scanInfo.prodOrder, scanInfo.Pack, scanInfo.Bigcode, str, iBoxCount, scanInfo.trayCode, scanInfo.checkdate, firBoxCode);
            Cls_Ini_Load_Save.Save(iniInfo);
        }
        /// <summary>
        ///分道A B切换
        /// </summary>
        /// <param name="status"></param>
        /// <param name="abPort"></param>
        private void changeIoStatus_a_b(HardWareAllInOne.Change_AB status, int abPort)
        {
            // Thin pass-through; abPort is an output index from the ini, Io_FullBox_Index from
            // FenDaoThread or Io_DivAB_Index from StopMachine.
            _allinone.PciOut_Change_AB(status, abPort);
        }

        #endregion


        /// <summary>
        /// 启动扫描
        /// </summary>
        private void StartScan()
        {
            string strs = "";
            // int.Parse throws if NOTraySingal is not an integer, and that happens before any
            // hardware is touched.
            iNoTraySingal = int.Parse(iniInfo.NOTraySingal);
            updatelistlog("*******************启动扫描", "扫描提示");

            // Each start builds a fresh device object from the current ini settings, and the three
            // handlers below are attached before Open.
            _allinone = new HardWareAllInOne(iniInfo);

            _allinone.Err += new HardWareAllInOne.ErrEventHandler(_allinone_Err);
            _allinone.InputEvent += new HardWareAllInOne.InputEventHandler(_allinone_InputEvent);
            _allinone.ScanDataEvent += new HardWareAllInOne.ScanDataEventHandler(_allinone_ScanDataEvent);
            // On a failed open the start switch is turned off and nothing else starts: no thread,
            // no outputs, no ini change.
            if (!_allinone.Open())
            {
                updatelistlog("连接设备失败" + _allinone.ErrDes, "扫描异常");
                MessageBox.Show("******ConnectAll报警禁止启动***** 1、Modbus通信报警 2、PCI,IO卡报警 3、打印机连接失败");
                SwitchStart.Active = false;
                return;
            }
            EnableControl(false);
            updatelistlog("*******************开始扫描", "扫描提示");
            // runing must be true before the thread starts, or the while loop in scaning exits at
            // once and the scan event drops every code.
            runing = true;
            th_scan = new Thread(new ThreadStart(scaning));
            th_scan.IsBackground = true;
            th_scan.Start();
            // Outputs start only after the consumer thread is running.
            _allinone.PciOut_Start();
            iniInfo.Runing = "1";
            // Warnings are cleared before the ini is saved with Runing "1".
            Clear_Warning();
            Cls_Ini_Load_Save.Save(iniInfo);
        }

        /// <summary>
        /// Rebuilds scanInfo and the box counters from Temp_Stop_Save so an interrupted box can be
        /// continued. The string must hold at least eight '|' fields, or the index reads below
        /// throw.
        /// </summary>
        void GetTmpSave()
        {
            scanInfo.smalllist = new List<string>();
            CodeInfo codeInfo;
            string strMsg;
            string[] t1;

            #region 加载保存的零食数据

            t1 = iniInfo.Temp_Stop_Save.Split('|');
            //启动前状态保存，启动时 读取（ProdOrder、包装个数、大码、小码、托盘，首箱码）先判断首条码是否已经绑定关联；
            //1、如果未绑定关联，从中止点继续生产（有中止记录，扫底条码继续生产）
            //2、如果已绑定关联（从第二条码进入记忆界面），开始新的一箱扫描
            bool bFirRepeat = true;
            // Big code, tray code, iBoxCount and firBoxCode are assigned before the repeat check,
            // so they stay overwritten even when the method returns early.
            scanInfo.Bigcode = t1[2];
            scanInfo.trayCode = t1[5];
            strTrayCode = t1[5];
            iBoxCount = int.Parse(t1[4]);
            firBoxCode = t1[7];
            // Resume is blocked while the saved big box code already exists. Each retry advances
            // iBoxCountIndex and asks for the next generated code, up to 100 tries; when all are
            // taken, the saved box is not resumed.
            for (int i = 0; i < 100; i++)
            {
                bFirRepeat = _code.ChkBoxExist(scanInfo.Bigcode, Code.CodeType.BIG);
                if (!bFirRepeat)
                {
                    break;
                }
                iBoxCountIndex++;
                scanInfo.Bigcode = myOperation.GetBigBoxCode(iniInfo.LineID, iBoxCountIndex, int.Parse(iniInfo.ScanBigCodeLen));
                // A wrong-length code only raises a message box; the loop goes on and checks that
                // code for existence on its next pass.
                if (!(scanInfo.Bigcode.Length == int.Parse(iniInfo.ScanBigCodeLen)))
                {
                    strMsg = string.Format("系统设置的大箱码长度为{0},生成的大箱码为：{1}实际长度为{2} \r\n 大箱码错误，不能开启生产\r\n 请调整大箱码的开始串号", iniInfo.ScanBigCodeLen, scanInfo.Bigcode, scanInfo.Bigcode.Length);
                    MessageBox.Show(strMsg);
                }
            }
            // After 100 taken codes the method returns before the order, pack and small codes are
            // restored.
            if (bFirRepeat)
            {
                MessageBox.Show("该条码出现了重复，暂不允许继续生产");
                return;
            }
            scanInfo.prodOrder = t1[0];
            scanInfo.Pack = t1[1];
            // Only items exactly ScanCodeLen long are kept. With ScanCodeLen 2, "A1,B2," yields A1
            // and B2 and skips the empty last item.
            string[] strArr = t1[3].Split(',');
            for (int j = 0; j < strArr.Length; j++)
            {
                if (strArr[j].Length == int.Parse(iniInfo.ScanCodeLen))
                {
                    codeInfo = new CodeInfo();
                    codeInfo.SmallBag = strArr[j];
                    // MemoryCheckBz is compared case-insensitively with "true"; when it is on,
                    // resumed codes also go into _MCodeList so scaning rejects them as duplicates.
                    if (iniInfo.MemoryCheckBz.ToLower() == "true") _MCodeList.Add(codeInfo);
                    scanInfo.smalllist.Add(strArr[j]);
                    strMsg = string.Format("上工次已 [扫码]:{0} 托盘号:{1} 好了", strArr[j], scanInfo.trayCode);
                    updateScanlistlog(strMsg);
                }
                // The order box is filled and QueryOrder run inside the loop, once for each split
                // item.
                uiTxtOrderCode.Text = scanInfo.prodOrder;
                QueryOrder(scanInfo.prodOrder);
            }
            // A nonzero count makes scaning keep this restored scanInfo instead of fetching a new
            // box.
            iScanCodeCount = scanInfo.smalllist.Count;
            #endregion

            #region 加载订单相关数据

            // Order details are taken from the form's text boxes after QueryOrder has run, not
            // from the saved string.
            scanInfo.checkdate = uiTXTCheckdate.Text;
            scanInfo.BatchId = uiTxtLot.Text;
            scanInfo.ProduceLine = iniInfo.LineID;
            scanInfo.Warehouse = uiTxtStock.Text;
            scanInfo.Product = uiTxtProCode.Text;
            scanInfo.ProName = uiTxtProName.Text;
            scanInfo.InputDate = DateTime.Now.ToString("yyyy-MM-dd");
            scanInfo.hour = DateTime.Now.ToString("HH:mm:ss.fff");

            #endregion
        }

        #region 底部扫描操作
        /// <summary>
        /// 扫描器数据事件
        /// </summary>
        private void _allinone_ScanDataEvent(string code)
        {
            // Only queues the code for scaning, so the handler returns quickly. Data is ignored
            // while not running and when shorter than 3 characters.
            if (!runing)
                return;
            if (code.Length < 3)
                return;
            _allinone.AddLog("***系统收到扫描器数据为: " + code + "***", true);
            try
            {
                // _Lv1_Code_temp keeps the last raw code received.
                _Lv1_Code_temp = code;
                _allinone.AddLog("***内部条码对接队列开始缓存***", true);
                _lv1Scaning.Add(new stringinfo() { iString = _Lv1_Code_temp });
            }
            catch (Exception ex)
            {
                updatelistlog("***扫描解析数据异常***" + ex.Message, "扫描异常");
            }
        }

        #endregion
        /// <summary>
        /// 自动删除数据
        /// </summary>
        private void deleteing()
        {
            // The cutoff is today minus _Db_Days as yyyy-MM-dd; with _Db_Days 30 it is the date 30
            // days back, and the three myOp calls delete older error, event and total records.
            string strTime = DateTime.Now.AddDays(-_Db_Days).ToString("yyyy-MM-dd");
            myOp.deleteErrorEvent(strTime);
            myOp.deleteEventinfo(strTime);
            myOp.deletetotalEvent(strTime);
        }
        /// <summary>
        /// Builds a fresh box record from the form's text boxes, packratio and the current
        /// strTrayCode, with an empty smalllist, then gives it the next unused big box code.
        /// </summary>
        private SCANInfo GetPackinfo()
        {
            bool bBigRepeat = true;
            string strBoxCode = "";
            //取新的条码
            SCANInfo info = new SCANInfo();
            info.checkdate = uiTXTCheckdate.Text;
            info.smalllist = new List<string>();
            info.BatchId = uiTxtLot.Text;
            info.prodOrder = uiTxtOrderCode.Text.Trim();
            info.Pack = packratio.ToString();
            info.ProduceLine = iniInfo.LineID;
            info.Warehouse = uiTxtStock.Text;
            info.Product = uiTxtProCode.Text;
            info.ProName = uiTxtProName.Text;
            info.InputDate = DateTime.Now.ToString("yyyy-MM-dd");
            info.hour = DateTime.Now.ToString("HH:mm:ss.fff");
            info.trayCode = strTrayCode;
            // Each box takes the next serial by advancing iBoxCountIndex. A code that is empty or of
            // the wrong length only raises a message. The loop stops at the first code that does
            // not exist yet, with at most 100 tries.
            for (int i = 0; i < 100; i++)
            {
                iBoxCountIndex++;
                info.Bigcode = myOperation.GetBigBoxCode(iniInfo.LineID, iBoxCountIndex, int.Parse(iniInfo.ScanBigCodeLen));
                if (string.IsNullOrEmpty(info.Bigcode) || ( !(info.Bigcode.Length == int.Parse(iniInfo.ScanBigCodeLen)))) 
                {
                    strBoxCode = string.Format("生成的大箱码为空，或者系统设置的大箱码长度为{0},生成的大箱码为：{1}实际长度为{2} \r\n 大箱码串号已被用完，不能开启生产\r\n 请及时调整大箱码的开始串号", iniInfo.ScanBigCodeLen, info.Bigcode, info.Bigcode.Length);
                    MessageBox.Show(strBoxCode);
                }
                bBigRepeat = _code.ChkBoxExist(info.Bigcode, Code.CodeType.BIG); 
                if (!bBigRepeat)
                {
                    break;
                }
            }
            // After 100 taken codes only a message is shown; the record is still returned with the
            // last code tried.
            if (bBigRepeat)
            {
                MessageBox.Show(info.Bigcode + "大箱码已经存在,请及时复位软件！");
            }
            return info;
        }
        #region 扫描核心逻辑
        #region 底部扫描
        /// <summary>
        /// 底部扫描
        /// </summary>
        private void scaning()
        {
            // Body of th_scan. It polls the queue every 10 ms until runing is cleared and handles
            // one code per pass.
            updatelistlog("***底部扫描线程开始运行***", "扫描提示");
            //单序列号扫描，初始化获取包装条码
            if (iScanCodeCount == 0)
            {
                strTrayCode = scanInfo.trayCode;
                scanInfo = GetPackinfo();
                if (iBoxCount == 0)
                {
                    scanInfo.trayCode = GetTrayCode(scanInfo.Bigcode);
                    strTrayCode = scanInfo.trayCode;
                }
                else
                    scanInfo.trayCode = strTrayCode;
            }
            // The per-tray code counter starts from codes already in the box, so a resumed box
            // counts toward it.
            iNoTraySingalCount = iScanCodeCount;
            string strBoxCode;
            string str = "";
            string lastCode = "";
            string tempBigCode = "";
            int icodelen = int.Parse(iniInfo.ScanCodeLen);
            string upperCode = "";
            // dtStart marks when the previous code was handled; every branch below resets it, so
            // the spacing check always measures from the last code taken off the queue.
            DateTime dtStart = DateTime.Now;
            DateTime dtEnd = DateTime.Now;
            
            while (runing)
            {
                try
                {
                    if (_lv1Scaning.Count > 0)
                    {
                        CodeInfo codeInfo = new CodeInfo();
                        // Each dequeue attempt is time-stamped in listSpeedTime, including codes
                        // that are later rejected.
                        listSpeedTime.Add(DateTime.Now);
                        stringinfo info = _lv1Scaning.Get_Head_And_Remove(); 
                        dtEnd = DateTime.Now;
                        TimeSpan cgTime = dtEnd - dtStart;
                        if (info != null)
                        {
                            // Io_TiggerMinTime is the minimum spacing in milliseconds. With 150
                            // configured, a code arriving 90 ms after the previous one counts as a
                            // trigger error and is dropped; this branch fires no kick output.
                            if (cgTime.TotalMilliseconds < StrToAny.Str2Int(iniInfo.Io_TiggerMinTime))
                            {
                                str = string.Format("实际间隔{0}小于配置扫码距离{1},{2}赋时剔除", cgTime.TotalMilliseconds, iniInfo.Io_TiggerMinTime, info.iString);
                                updatelistlog(str, "扫描异常");
                                totalcountModel.trigErrornum++;
                                ListErrorCount();
                                dtStart = DateTime.Now;
                                continue;
                            }
                            _allinone.AddLog("***队列对接扫描成功***" + info.iString + "***开始解析***", true);
                            var line = info.iString;
                            // The code is the part before the first '^', then the last part after
                            // '?', trimmed; "X?ABC^9" becomes "ABC".
                            var lineGet = line.Split('^');
                            string code = lineGet[0].Trim();

                            code = code.Split(new char[] { '?' }).Last().Trim();
                            
                            // With memory check on, duplicates are found in _MCodeList, which
                            // FinishBoxCode does not clear; otherwise only the current box's
                            // smalllist is searched.
                            if (iniInfo.MemoryCheckBz.ToLower() == "true")
                            {
                                //重复码先进行拒绝处理
                                if (_MCodeList.FindIndex(it => it.SmallBag == code) >= 0)
                                {
                                    // A repeat of the immediately previous code counts as
                                    // qhouErrornum; a repeat of an older one counts as
                                    // repeatErrornum.
                                    if (code == lastCode) 
                                    {
                                        totalcountModel.qhouErrornum++;
                                        listErrorlog(code, "订单前导重复");
                                    }
                                    else
                                    {
                                        totalcountModel.repeatErrornum++;
                                        listErrorlog(code, "内存重复");
                                    }
                                    totalcountModel.ErrorTotal++;
                                    ListErrorCount();
                                    bTichu = true;
                                    startTiTime = DateTime.Now;
                                    // Duplicates fire the kick output with false, the same as
                                    // wrong-length codes that contain no E or A.
                                    _allinone.PciOut_Kicks(false);
                                    updateScanlistlog("<<重码踢废>>" + code);
                                    dtStart = DateTime.Now;
                                    continue;
                                }
                            }
                            else
                            {
                                bool hasSaved = false;
                                foreach (string saved in scanInfo.smalllist)
                                {
                                    if (code == saved)
                                    {
                                        if (code == lastCode)
                                        {
                                            totalcountModel.qhouErrornum++;
                                            listErrorlog(code, "订单前导重复");
                                        }
                                        else
                                        {
                                            totalcountModel.repeatErrornum++;
                                            listErrorlog(code, "历史重复");
                                        }
                                        totalcountModel.ErrorTotal++;
                                        ListErrorCount();
                                        bTichu = true;
                                        startTiTime = DateTime.Now;
                                        _allinone.PciOut_Kicks(false);
                                        updateScanlistlog("<<历史重复剔废>>" + code);
                                        dtStart = DateTime.Now;
                                        hasSaved = true;
                                        break;
                                    }
                                }
                                if(hasSaved)
                                {
                                    continue;
                                }
    
                            }

                            // A code of the wrong length is never counted. With ScanCodeLen 20, a
                            // code containing E or A in either case is logged as not read and
                            // kicked with true; "XYZ" is logged as a length error and kicked with
                            // false.
                            if (icodelen != code.Length)
                            {
                                upperCode = code.ToUpper();
                                if (upperCode.IndexOf("E") >= 0 || upperCode.IndexOf("A") >= 0)
                                {
                                    totalcountModel.noreadErrornum++;
                                    listErrorlog(code, "未读取到");
                                }
                                else
                                {
                                    totalcountModel.barErrornum++;
                                    listErrorlog(code, "扫码长度不对");
                                }
                                totalcountModel.ErrorTotal++;
                                ListErrorCount();
                                bTichu = true;
                                startTiTime = DateTime.Now;
                                if (upperCode.IndexOf("E") >= 0 || upperCode.IndexOf("A") >= 0)
                                {
                                    _allinone.PciOut_Kicks(true);
                                    updateScanlistlog("<<与系统位数不同，祸首，真正剔废>>" + code);
                                }
                                else
                                {
                                    _allinone.PciOut_Kicks(false);
                                    str = string.Format("<<未读到且不符合系统设定，剔除>>:{0},扫码长度:{1},系统长度:{2}", code, code.Length, icodelen);
                                    updateScanlistlog(str);
                                }
                                dtStart = DateTime.Now;
                            }
                            else
                            {
                                // Good code: both the box counter and the per-tray counter go up,
                                // and the code is kept for later duplicate checks.
                                tichucheckmodel.berr = false;
                                totalcountModel.smallnum++;  //总表记录扫码数+1
                                // Invoke runs the display update on the UI thread and blocks this
                                // thread until it finishes.
                                base.Invoke(new EventHandler(ShowSmallScanTotal));
                                iScanCodeCount++;
                                iNoTraySingalCount++;
                                codeInfo.SmallBag = code;
                                if (iniInfo.MemoryCheckBz.ToLower() == "true") _MCodeList.Add(codeInfo);
                                str = string.Format("系统生产数:[{0}/{1}] [扫码]:{2} [大箱]:{3} 总托盘:{4} [提示]: 扫码系统连接成功", new object[] { iScanCodeCount, iBoxCount, code, scanInfo.Bigcode, scanInfo.trayCode });
                                lock (this) scanInfo.smalllist.Add(code);
                                updateScanlistlog(str);
                                lastCode = code;
                                base.Invoke(new EventHandler(delegate
                                {
                                    uiSymbolLabelOK.SymbolColor = System.Drawing.Color.FromArgb(0, 255, 0);
                                    uiSymbolLabelOK.Symbol = 61452;
                                }));
                                dtStart = DateTime.Now;
                                // With packratio 12, the twelfth good code closes the box.
                                // tempBigCode keeps the finished box code for the tray label
                                // because FinishBoxCode replaces scanInfo, and firBoxCode is taken
                                // only for the first box of a tray.
                                if (iScanCodeCount >= packratio)
                                {
                                    if (iBoxCount == 0)
                                        firBoxCode = scanInfo.Bigcode;
                                    iBoxCount++;
                                    tempBigCode = scanInfo.Bigcode;
                                    FinishBoxCode();
                                }
                                #region 满箱下料
                                // The tray is full after iTrayPacket boxes. writeEvent runs while
                                // iBoxCount still holds the full count and before it is reset.
                                if (iBoxCount >= iTrayPacket)
                                {
                                    totalcountModel.traynum++;
                                    writeEvent();
                                    base.Invoke(new EventHandler(ShowTrayTotal));        //更新大箱子数量0/5
                                    iBoxCount = 0;
                                    //托盘码打印
                                    if(iniInfo.PrtTray_Used == "1")
                                    {
                                        // The tray label shows the range from the first to the
                                        // last box code of the tray.
                                        strBoxCode = string.Format("{0}至{1}", firBoxCode, tempBigCode);
                                        RawPrinterHelper.SendStringToPrinter(iniInfo.ZplPringer, op.ZPLPrintTuoCode(strBoxCode, scanInfo.trayCode, scanInfo.BatchId, scanInfo.ProName, totalcountModel.traynum.ToString()));
                                    }
          
                                    //生成托盘码
                                    scanInfo.trayCode = GetTrayCode(scanInfo.Bigcode);
                                    strTrayCode = scanInfo.trayCode;
                                }
                                #endregion

                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any error saves the current state, is logged, and backs the loop off for a
                    // second; the loop keeps running while runing is set.
                    writeEvent();
                    updatelistlog("底部扫描线程错误" + ex.Message, "底部扫描");
                    Thread.Sleep(1000);
                }
                Thread.Sleep(10);
            }
        }
        #endregion

        #endregion

        #region 辅助功能

        /// <summary>
        /// The tray code is the given box code, a dash and a 12-digit yyyyMMddHHmm timestamp, so
        /// the same box code in the same minute gives the same tray code.
        /// </summary>
        public string GetTrayCode(string strFirBoxCode)
        {
            string tmpDateTime = DateTime.Now.ToString("yyyyMMddHHmm");
            return string.Format("{0}-{1}", strFirBoxCode, tmpDateTime);
        }

        /// <summary>
        /// 分道A B切换
        /// </summary>
        private void FenDaoThread()
        {
            // Each call flips bAB and drives the Io_FullBox_Index output to the other lane, so
            // consecutive boxes alternate between B and A; the state is then saved.
            if (bAB)
            {
                changeIoStatus_a_b(HardWareAllInOne.Change_AB.B, int.Parse(iniInfo.Io_FullBox_Index));
                bAB = false;
            }
            else
            {
                changeIoStatus_a_b(HardWareAllInOne.Change_AB.A, int.Parse(iniInfo.Io_FullBox_Index));
                bAB = true;
            }
            writeEvent();
        }

        /// <summary>
        /// 完成一个大箱生产记录工作
        /// </summary>
        private void FinishBoxCode()
        {
            // 完成大箱，总表总记录+1
            totalcountModel.boxnum++;
            // The divert runs on its own thread so the scan loop does not wait on the output call
            // or the save.
            Thread fenDaothread = new Thread(FenDaoThread);
            fenDaothread.Start();
            
            base.Invoke(new System.EventHandler(ShowBoxTotal));     //刷新完成大箱子个数0
            // Reset first, so the next good code starts a new box even though scanInfo is only
            // replaced at the end.
            iScanCodeCount = 0;                 //原子表完结统计上箱子数count=0
            // The finished record itself is queued; the scan thread stops changing it because
            // scanInfo is replaced below.
            _Lv1_WaitSaveList.Add(scanInfo);            //原子表完结统计
            // The label uses the big code and the last small code of the box; the list is not
            // empty here because the code that filled the box was just added.
            RawPrinterHelper.SendStringToPrinter(iniInfo.ZplPringer, op.zplPrint(scanInfo.Bigcode, scanInfo.smalllist[scanInfo.smalllist.Count - 1], scanInfo.BatchId, scanInfo.ProName, false));

            // The box record is replaced last, after the label has printed from the finished box.
            scanInfo = GetPackinfo();           //取新的大箱信息
        }

        /// <summary>
        /// 停机
        /// </summary>
        /// <param name="ErrorInfo">报警信息</param>
        /// <param name="errtitle">报警类型</param>
        private void StopMachine(string ErrorInfo, string errtitle)
        {
            // Sets the Io_DivAB_Index output to B, and it stays B while the modal message box
            // waits for the operator, returning to A only after it is closed.
            updatelistlog(ErrorInfo, errtitle);
            changeIoStatus_a_b(HardWareAllInOne.Change_AB.B, int.Parse(iniInfo.Io_DivAB_Index));
            MessageBox.Show(ErrorInfo);
            //动作完成后置状态
            changeIoStatus_a_b(HardWareAllInOne.Change_AB.A, int.Parse(iniInfo.Io_DivAB_Index));
            updatelistlog(ErrorInfo, errtitle);
        }
        private void ListErrorCount()
        {
            // Error counters are changed on the scan thread; the display refresh is marshalled to
            // the UI thread and waited for.
            base.Invoke(new System.EventHandler(ShowErrorTotals));
        }
        /// <summary>
        /// 设备LED状态
        /// </summary>
        /// <param name="index">LEDindex号 0 1 2 3 4 5 6 7</param>
        /// <param name="Ivalue">指示灯状态</param>
        private void RefeshLEDDisplay(int index, bool Ivalue)
        {
            // The input is inverted, so true shows green and false shows red; index 2 with false
            // turns uiLight3 red. Indices outside 0 to 7 change nothing.
            Ivalue = !Ivalue;
            switch (index)
            {
                case 0:
                    if (Ivalue)
                        uiLight1.OnColor = Color.Red;
                    else
                        uiLight1.OnColor = Color.FromArgb(110, 190, 40);
                    break;
                case 1:
                    if (Ivalue)
                        uiLight2.OnColor = Color.Red;
                    else
                        uiLight2.OnColor = Color.FromArgb(110, 190, 40);
                    break;
                case 2:
                    if (Ivalue)
                        uiLight3.OnColor = Color.Red;
                    else
                        uiLight3.OnColor = Color.FromArgb(110, 190, 40);
                    break;
                case 3:
                    if (Ivalue)
                        uiLight4.OnColor = Color.Red;
                    else
                        uiLight4.OnColor = Color.FromArgb(110, 190, 40);
                    break;
                case 4:
                    if (Ivalue)
                        uiLight5.OnColor = Color.Red;
                    else
                        uiLight5.OnColor = Color.FromArgb(110, 190, 40);
                    break;
                case 5:
                    if (Ivalue)
                        uiLight6.OnColor = Color.Red;
                    else
                        uiLight6.OnColor = Color.FromArgb(110, 190, 40);
                    break;
                case 6:
                    if (Ivalue)
                        uiLight7.OnColor = Color.Red;
                    else
                        uiLight7.OnColor = Color.FromArgb(110, 190, 40);
                    break;
                case 7:
                    if (Ivalue)
                        uiLight8.OnColor = Color.Red;
                    else
                        uiLight8.OnColor = Color.FromArgb(110, 190, 40);
                    break;
            }

        }
        #endregion
    }

}
