/*
 * Runs and stops a code-scanning line and stores what it scans. Before a run, the order and
 * pack-ratio fields are checked. On stop, an unfinished box is written to the ini settings. An
 * endless save loop uploads each queued box to a web service and then stores it in a local
 * database. Logging helpers insert text into UI list and rich-text boxes through Invoke, so they
 * can be called from non-UI threads. Error counters grow in totalcountModel during a run, and
 * WriteErrorType turns each non-zero counter into one error record and resets it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BRARERIX.RENVETO.Entities;

namespace ZenriFen
{
    /// <summary>
    /// 实现产物喷码自动检功能窗体类
    /// </summary>
    public partial class MainForm : Sunny.UI.UIForm
    {
        #region 用于显示IO卡读入的值
        /// <summary>
        /// Writes captions onto labels UILB1 to UILB8, choosing the label by the IO indices stored
        /// in iniInfo. Each switch handles one index, and index N picks label N+1. The switches run
        /// in sequence, so when two indices point at the same label, the later switch's caption is
        /// the one left showing. Values outside 0 to 7 change nothing, and int.Parse throws if an
        /// ini value is not a number.
        /// </summary>
        private void displayIOContent()
        {
            // For example, an Io_in_Fullindex of "2" reaches case 2 and sets UILB3 to "获取位置3".
            switch (int.Parse(iniInfo.Io_in_Fullindex))
            {
                case 0:
                    UILB1.Text = "获取位置1";
                    break;
                case 1:
                    UILB2.Text = "获取位置2";
                    break;
                case 2:
                    UILB3.Text = "获取位置3";
                    break;
                case 3:
                    UILB4.Text = "获取位置4";
                    break;
                case 4:
                    UILB5.Text = "获取位置5";
                    break;
                case 5:
                    UILB6.Text = "获取位置6";
                    break;
                case 6:
                    UILB7.Text = "获取位置7";
                    break;
                case 7:
                    UILB8.Text = "获取位置8";
                    break;
                default:
                    break;
            }
            switch (int.Parse(iniInfo.Io_TicheckTigger_Index))
            {
                case 0:
                    UILB1.Text = "提段前拍照";
                    break;
                case 1:
                    UILB2.Text = "提段中拍照";
                    break;
                case 2:
                    UILB3.Text = "提段后拍照";
                    break;
                case 3:
                    UILB4.Text = "提段前拍照";
                    break;
                case 4:
                    UILB5.Text = "提段中拍照";
                    break;
                case 5:
                    UILB6.Text = "提段前拍照";
                    break;
                case 6:
                    UILB7.Text = "提段前拍照";
                    break;
                case 7:
                    UILB8.Text = "提段后拍照";
                    break;
                default:
                    break;
            }
            switch (int.Parse(iniInfo.Io_ScanTigger_Index))
            {
                case 0:
                    UILB1.Text = "触发扫码1";
                    break;
                case 1:
                    UILB2.Text = "触发扫码2";
                    break;
                case 2:
                    UILB3.Text = "触发扫码3";
                    break;
                case 3:
                    UILB4.Text = "触发扫码4";
                    break;
                case 4:
                    UILB5.Text = "触发扫码5";
                    break;
                case 5:
                    UILB6.Text = "触发扫码6";
                    break;
                case 6:
                    UILB7.Text = "触发扫码6";
                    break;
                case 7:
                    UILB8.Text = "触发扫码7";
                    break;
                default:
                    break;
            }
            switch (int.Parse(iniInfo.Io_ScanTigger_Index))
            {
                case 0:
                    UILB1.Text = "拍照识别";
                    break;
                case 1:
                    UILB2.Text = "验证码拍照锁";
                    break;
                case 2:
                    UILB3.Text = "验证码LOT检";
                    break;
                case 3:
                    UILB4.Text = "验证码LOT检";
                    break;
                case 4:
                    UILB5.Text = "拍照识别";
                    break;
                case 5:
                    UILB6.Text = "拍照识别";
                    break;
                case 6:
                    UILB7.Text = "拍照识别";
                    break;
                case 7:
                    UILB8.Text = "拍照识别";
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 替换流水码
        /// </summary>
        /// <param name="oldcode"></param>
        /// <param name="newcode"></param>
        /// <returns></returns>
        private bool MemReplFlowcode(string oldcode, string newcode)
        {
            return true;
        }
        /// <summary>
        /// 内存删除箱码
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private bool MemDeleteBoxCode(string boxcode)
        {
            // Removes every entry whose BigBag or SmallBag equals boxcode, so one call clears
            // a whole box and its flow code together. The search runs again after each removal
            // because RemoveAt shifts later items down; returns false only when nothing matched.
            int index = _MCodeList.FindIndex(delegate (CodeInfo code) { return code.BigBag == boxcode || code.SmallBag == boxcode; });
            // count records how many entries were removed, and the method's result depends only on
            // whether it is above zero.
            int count = 0;
            while (index >= 0)
            {
                _MCodeList.RemoveAt(index);
                count++;
                index = _MCodeList.FindIndex(delegate (CodeInfo codeinfo) { return codeinfo.BigBag == boxcode || codeinfo.SmallBag == boxcode; });
                if (index == -1) break;
            }
            if (count > 0) return true;
            return false;
        }
        /// <summary>
        /// 执行存储
        /// </summary>
        private void saveing()
        {
            // UploadCode2 and Insert both fill ErrorMsg by ref, and the same string is reused on
            // every pass of the loop.
            string ErrorMsg = "";
            // The loop never ends. Each pass handles at most the head box of _Lv1_WaitSaveList,
            // and the 10 ms sleep below keeps an empty queue from spinning.
            while (true)
            {

                if (_Lv1_WaitSaveList.Count > 0)
                {
                    List<SCANInfo> savelist;
                    try
                    {
                        // GetRange copies out only the first box. The box stays in the queue until
                        // it has been stored, so if an exception reaches the outer catch it is
                        // still at the head and gets tried again on the next pass.
                        savelist = _Lv1_WaitSaveList.GetRange(0, 1);
                        if (savelist != null)
                        {
                            bool bRepeat = false;
                            // The loop does not stop at the first repeat, so every repeated small
                            // code in the box gets its own log line before the box is dropped.
                            foreach (string s in savelist[0].smalllist)
                            {
                                // A small code that already exists ends this box: it is logged,
                                // taken off the queue, and neither uploaded nor stored.
                                if (_code.ChksmallExist(s))
                                {
                                    updatelistlog("小码" + s + "上传箱码重复," + savelist[0].Bigcode + "操作被终止", "INFO");
                                    bRepeat = true;
                                }
                            }
                            if (bRepeat)
                            {
                                _Lv1_WaitSaveList.RemoveAt(0);
                                // continue jumps back to the top of the loop without the 10 ms
                                // sleep, so the next queued box is handled at once.
                                continue;
                            }
                            try
                            {
                                //单次插入正常，则返回真，否则返回假;ErrorMsg为错误信息
                                if (op.UploadCode2(iniInfo.WebService_Url, savelist[0], ref ErrorMsg))
                                {
                                    // Invoke runs the counter and list updates on the UI thread
                                    // and waits for them to finish. The newest uploaded box code
                                    // goes to the top of uploadlist.
                                    this.Invoke(new EventHandler(delegate
                                    {
                                        iUpBoxnum++;
                                        uiUPLoadNum.Text = iUpBoxnum.ToString();
                                        uploadlist.Items.Insert(0, savelist[0].Bigcode);
                                    }));
                                    // bUpstatus records the upload result before the local insert
                                    // below. The stored row therefore shows whether the upload
                                    // succeeded, and a failed upload does not stop the box from
                                    // being stored.
                                    savelist[0].bUpstatus = true;
                                }
                                else
                                {
                                    // A false return is counted in uploadErrornum, while an
                                    // exception thrown from the call is counted in upNerErrornum
                                    // in the catch below. WriteErrorType later flushes the two
                                    // counters as separate error types.
                                    totalcountModel.uploadErrornum++;
                                    ListErrorCount();
                                    savelist[0].bUpstatus = false;
                                    updatelistlog("上传箱码" + savelist[0].Bigcode + ErrorMsg + "\r\n", "WARNING");
                                }

                            }
                            catch
                            {
                                totalcountModel.upNerErrornum++;
                                ListErrorCount();
                                savelist[0].bUpstatus = false;
                                updatelistlog("上传箱码" + savelist[0].Bigcode + ErrorMsg + "\r\n", "WARNING");
                            }
                            // writeEvent runs after every upload attempt, whatever its result.
                            writeEvent();
                            //将当前箱码信息写入本地数据库
                            if (!_code.Insert(savelist[0], ref ErrorMsg))
                            {
                                // The box leaves the queue all the same: it is reported once and
                                // not uploaded again.
                                _Lv1_WaitSaveList.RemoveAt(0);
                                Start_Warning();
                                MessageBox.Show("数据库插入记录时错误：" + ErrorMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // The box leaves the queue only after a successful insert, or
                                // after the failure branch above has reported it.
                                _Lv1_WaitSaveList.RemoveAt(0);
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    catch (Exception ie)
                    {
                        updatelistlog("刷数据出错" + ie.Message, "WARNING");
                    }
                }
                Thread.Sleep(10);
            }
        }
        private void loguidoging()
        {
        }
        /// <summary>
        /// 检查同一EXE是否已有实例在运行
        /// </summary>
        private int RunningInstance()
        {
            // Looks for other processes that share this process's name and treats them as possible
            // copies of the same program.
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);//检查是否已有EXE在运行

            //遍历与当前进程名称相同的进程列表
            foreach (Process process in processes)
            {//如果实例已经存在则忽略当前进程
                // The current process always appears in the list, so it is skipped by its Id.
                if (process.Id != current.Id)
                {
                    // Compares this assembly's path, with forward slashes turned into backslashes,
                    // to the other process's MainModule.FileName, to tell a second copy from
                    // another program that only shares the process name. Returns 1 when another
                    // instance is found, 0 otherwise.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == process.MainModule.FileName)
                    {
                        return 1;
                    }
                }
            }
            return 0;
        }

        private void updateScanlistlog(string msg)
        {
            // The timestamp is added to the end of the message in
            // day:hour:minute:second:millisecond form.
            msg = msg + System.DateTime.Now.ToString("dd:HH:mm:ss:fff");
            this.Invoke(new EventHandler(delegate
            {
                ScanListBox.Items.Insert(0, msg);
                // Each call adds one item at the top and removes at most the item at index 100, so
                // the box holds no more than 100 messages, newest first.
                if (ScanListBox.Items.Count > 100)
                {
                    ScanListBox.Items.RemoveAt(100);
                }
            }));
        }
        /// <summary>
        /// 更红报错日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="type"></param>
        private void listErrorlog(string msg, string type)
        {
            // The reject time and error flag are set on the calling thread, before the UI work
            // below is queued through Invoke.
            tichucheckmodel.tiTime = DateTime.Now;
            tichucheckmodel.berr = true;
            // UpdateErrorSql reads text boxes and writes listBox_Ti, so it runs on the UI thread.
            // Any exception it throws, including one from the database insert, is discarded here.
            this.Invoke(new EventHandler(delegate
            {
                try
                {
                    UpdateErrorSql(msg);
                }
                catch
                {

                }
            }));
        }
        /// <summary>
        /// 记录剔除信息: the rejected code goes to eventinfo and to the reject list.
        /// </summary>
        private void UpdateErrorSql(string err)
        {
            // The same evModel instance is reused on every call, and all six fields are
            // overwritten before each insert. The order, product code and name come from the
            // current text-box contents.
            evModel.Eventinfo = err;
            evModel.Type = "剔除";
            evModel.ProOrder = uiTxtOrderCode.Text;
            evModel.ProLine = iniInfo.LineID;
            evModel.ProCode = uiTxtProCode.Text;
            evModel.ProName = uiTxtProName.Text;
            myOp.InsertEvent(evModel);
            // The newest reject goes to the top of the list, stamped with the time of day only.
            listBox_Ti.Items.Insert(0, DateTime.Now.ToString("HH:mm:ss") + " " + err);
        }
        /// <summary>
        /// 更新日志显示
        /// </summary>
        private void updatelistlog(string msg, string type)
        {
            // The timestamp is taken before Invoke, so it shows when the message was logged, not
            // when the UI thread wrote it.
            DateTime t = DateTime.Now;
            this.Invoke(new EventHandler(delegate
            {
                try
                {
                    // The message is written only to the log box whose tab is currently selected,
                    // so a message logged while another tab is open never appears. No line break
                    // is added here, which is why some callers end their text with "\r\n".
                    if (uiTabControlLog.SelectedIndex == 0)
                    {
                        uirtListLog.AppendText(t + "-" + msg);//UIRichTextBox
                    }
                    if (uiTabControlLog.SelectedIndex == 1)
                    {
                        uirtSysLog.AppendText(t + "-" + msg);//UIRichTextBox
                    }
                }
                catch
                {

                }
            }));
        }
        /// <summary>
        /// 定时器刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DateTime t = DateTime.Now;
            // Every tick during the first minute of an hour stores the hour in timecount and iHour
            // and starts a new background thread on loguidoging.
            if (t.ToString("mm") == "00")
            {
                timecount = Convert.ToInt16(t.ToString("HH"));
                iHour = timecount;
                th_up_log = new System.Threading.Thread(loguidoging);
                th_up_log.IsBackground = true;
                th_up_log.Start();
            }
            // timecount goes back to -1 right after any positive hour has been set. At hour 0 it
            // is left at 0.
            if (timecount > 0)
            {
                timecount = -1;
            }

            // The rate shown is the number of timestamps from the last minute, displayed both as
            // text and on the analog meter.
            int speed = CheckSpeed();
            uiLbSpeed.Text = $@"速率 {speed} 个/分";
            uiAnalogMeterSpeed.Value = speed;
        }
        /// <summary>
        /// 检查速率
        /// </summary>
        /// <returns></returns>
        private int CheckSpeed()
        {
            DateTime time = System.DateTime.Now;
            // The loop walks backwards so that RemoveAt shifts only entries that have already been
            // checked. Age is cut to whole seconds, so an entry 60.9 s old becomes 60 and stays.
            // Example: entries 10 s, 61 s and 75 s old leave one entry, so the rate is 1.
            for (int i = listSpeedTime.Count - 1; i >= 0; i--)
            {
                TimeSpan ts1 = time - listSpeedTime[i];
                int iTs = (int)ts1.TotalSeconds;
                if (iTs > 60) listSpeedTime.RemoveAt(i);
            }
            return listSpeedTime.Count;
        }
        #region 暂无
        private void btnManual_Click(object sender, EventArgs e)
        {
        }

        private void btnError_Click(object sender, EventArgs e)
        {
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
        }

        private void btnTotal_Click(object sender, EventArgs e)
        {
        }

        private void btnParam_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region 启停扫码
        /// <summary>
        /// 开启测试时检查参数是否合法
        /// </summary>
        /// <returns></returns>
        private bool CheckDigCode(string proCode69)
        {
            // The tray field defaults to "0". When the pack text has no third field, the digits
            // check below passes and iTrayPacket is set to 0.
            string strHaveTray = "0";
            // The checks run in order, and the first one that fails shows its message and returns
            // false. Fields later in the chain are not checked once an earlier one has failed.
            if (iWriteToKingdee == 1)
            {
                MessageBox.Show("正在上传到金蝶");
                return false;
            }
            else if (uiTxtLineid.TextLength < 1)
            {
                MessageBox.Show("请扫描UKey");
                return false;

            }
            else if (proCode69.Length < 1)
            {
                MessageBox.Show("69码必需为13位");
                return false;
            }
            else if (string.IsNullOrEmpty(uiTxtPack.Text))
            {
                MessageBox.Show("包装比例不能为空");

                return false;
            }
            else
            {
                string strPackRatio = "";
                // Pack text is split on ':' or '*'. Field 1 gives the box quantity and an optional
                // field 2 gives the tray count. IndexOf must be greater than 0, so a separator in
                // the first position is not treated as a split. If the text holds both separators,
                // the '*' split runs second and its values win. Example: "1:20:4" gives packratio
                // 20 and iTrayPacket 4, while "1*12" gives 12 and tray 0. Text with neither
                // separator leaves strPackRatio empty and is refused.
                if (uiTxtPack.Text.IndexOf(":") > 0)
                {
                    string[] split = uiTxtPack.Text.Split(':');
                    strPackRatio = split[1];
                    if (split.Length > 2)
                        strHaveTray = split[2];
                }
                if (uiTxtPack.Text.IndexOf("*") > 0)
                {
                    string[] split = uiTxtPack.Text.Split('*');
                    strPackRatio = split[1];
                    if (split.Length > 2)
                        strHaveTray = split[2];
                }
                if (string.IsNullOrEmpty(strPackRatio))
                {
                    MessageBox.Show("包装比例格式不正确");
                    return false;
                }
                // The pattern accepts one or more ASCII digits and nothing else, so signs,
                // decimals and embedded spaces fail the check. The value is trimmed only for this
                // test.
                Regex rNum = new System.Text.RegularExpressions.Regex(@"^[0-9]+$");
                if (!rNum.IsMatch(strPackRatio.Trim()))
                {
                    MessageBox.Show("包装比例的参数必须是数字");
                    return false;
                }

                // packratio, iTrayPacket and iScanCodeCount are all changed before the lot check
                // at the end. A run refused for an empty lot still leaves them updated.
                packratio = int.Parse(strPackRatio);
                if (packratio == 0)
                {
                    MessageBox.Show("包装比例格式不正确");
                    return false;
                }
                if (!string.IsNullOrEmpty(strHaveTray))
                {
                    // The tray field takes the same digits check as the box quantity.
                    if (!rNum.IsMatch(strHaveTray.Trim()))
                    {
                        MessageBox.Show("包装比例的参数必须是数字");
                        return false;
                    }
                    iTrayPacket = int.Parse(strHaveTray);
                }
                // Keeps a partial count left from an earlier run below the new box size. For
                // example, 25 scans with a ratio of 20 leaves 5. A packratio of 0 was refused above.
                iScanCodeCount %= packratio;

                if (string.IsNullOrEmpty(uiTxtLot.Text))
                {
                    MessageBox.Show("批号不能为空");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 运行设备的确认开启设备
        /// </summary>
        private void EnableControl(bool bEnable)
        {
            // Passing true gives the idle, editable state, with the order fields, the query and
            // report buttons, and quit enabled. The reset button always gets the opposite setting.
            uibtnQueryOrder.Enabled = bEnable;
            uiTxtOrderCode.Enabled = bEnable;
            uiTxtPack.Enabled = bEnable;
            uiTxtProCode.Enabled = bEnable;

            uibtnErrorTotal.Enabled = bEnable;
            uibtnTotal.Enabled = bEnable;
            btnZPLPrint.Enabled = bEnable;
            uibtnCodeQuery.Enabled = bEnable;
            uiQuit.Enabled = bEnable;

            this.uiCmbTeam.Enabled = bEnable;

            uibtnClearData.Enabled = bEnable;
            uiBtnReset.Enabled = !bEnable;

        }
        /// <summary>
        /// 实现开启测试时的相应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchStart_ActiveChanged(object sender, EventArgs e)
        {
            // Setting SwitchStart.Active inside this handler raises it again, and the runing
            // checks keep that re-entry harmless. Switching off while not running only re-enables
            // the controls, and switching back on while running does nothing.
            string codes = "";
            if (SwitchStart.Active)
            {
                if (!runing)
                {
                    // Starting needs a chosen order first (OrderStatus "1"). On any
                    // failed check the switch is turned back off so its state matches runing.
                    if (iniInfo.OrderStatus != "1")
                    {
                        SwitchStart.Active = false;
                        MessageBox.Show("请先进行工单查询");
                    }
                    else if (CheckDigCode(uiTxtOrderCode.Text.Trim()))
                    {
                        StartScan();
                    }
                    else SwitchStart.Active = false;
                }
            }
            else
            {
                if (runing)
                {
                    // Answering No turns the switch back on and returns, so no stop data is saved
                    // and the run goes on.
                    if (MessageBox.Show("确定是否停止", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {

                    }
                    else
                    {
                        SwitchStart.Active = true;
                        return;
                    }
                    //一箱没扫完,存储临时缓存
                    if (iScanCodeCount > 0 || iBoxCount > 0)
                    {
                        foreach (string strcode in scanInfo.smalllist)
                        {
                            codes += strcode;
                            codes += ",";
                        }
                        iniInfo.Temp_Stop_Save = $@"{scanInfo.prodOrder},{scanInfo.Pack},{scanInfo.Bigcode},{codes},{iBoxCount},{scanInfo.trayCode},{scanInfo.checkdate},{firBoxCode}";
                    }
                    // The stop time and iBoxCountIndex are saved on every stop, whether or not a
                    // box was left unfinished.
                    iniInfo.LastBoxCountIndex = $@"{System.DateTime.Now.ToString("HH:mm:ss")},{iBoxCountIndex.ToString()}";
                    stopScan();//关闭设备
                }
                // Controls are re-enabled after a confirmed stop, and also when the switch turns
                // off while nothing is running.
                EnableControl(true);
            }
        }
        #endregion

        /// <summary>
        /// Maps an error code from 0 to 14 to its text. Any other code returns an empty string.
        /// </summary>
        private string GetErrorType(int type)
        {
            string Errortype = "";
            switch (type)
            {
                case 0:
                    Errortype = "相机异常";
                    break;
                case 1:
                    Errortype = "视觉检测不合格";
                    break;
                case 2:
                    Errortype = "提段堵被拒绝检";
                    break;
                case 3:
                    Errortype = "箱码不完整";
                    break;
                case 4:
                    Errortype = "缺少69码";
                    break;
                case 5:
                    Errortype = "顺序错误";
                    break;
                case 6:
                    Errortype = "缺少22码";
                    break;
                case 7:
                    Errortype = "重复码";
                    break;
                case 8:
                    Errortype = "缺少流水码";
                    break;
                case 9:
                    Errortype = "流水码长度不对";
                    break;
                case 10:
                    Errortype = "提段超时";
                    break;
                case 11:
                    Errortype = "晰迅提段堵返回NG";
                    break;
                case 12:
                    Errortype = "凯蕾校验码错误";
                    break;
                case 13:
                    Errortype = "校验位不合格";
                    break;
                case 14:
                    Errortype = "阈值不达标";
                    break;
            }
            return Errortype;
        }
        /// <summary>
        /// 写入错误类型
        /// </summary>
        private void WriteErrorType()
        {
            // The product, line, lot and order fields are filled once, and every record written
            // below shares them.
            string Msg = "";
            totalcountModel.ProCode = uiTxtProCode.Text.Trim();
            totalcountModel.ProName = uiTxtProName.Text.Trim();
            totalcountModel.ProCode69 = uiTxtOrderCode.Text.Trim();
            totalcountModel.ProLine = iniInfo.LineID;
            totalcountModel.zone = uiTxtLot.Text.Trim();
            totalcountModel.ProOrder = uiTxtOrderCode.Text;
            // Each non-zero counter becomes one record, with its count in scannum, and is then set
            // to zero. A later flush therefore reports only errors counted after this one, and a
            // counter at zero writes no record.
            if (totalcountModel.noreadErrornum > 0)
            {
                totalcountModel.Errortype = "读不到码报错";
                totalcountModel.scannum = totalcountModel.noreadErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.noreadErrornum = 0;
            }
            if (totalcountModel.repeatErrornum > 0)
            {
                totalcountModel.Errortype = "重复码错误";
                totalcountModel.scannum = totalcountModel.repeatErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.repeatErrornum = 0;
            }
            if (totalcountModel.barErrornum > 0)
            {
                totalcountModel.Errortype = "条码NG";
                totalcountModel.scannum = totalcountModel.barErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.barErrornum = 0;
            }
            if (totalcountModel.qhouErrornum > 0)
            {
                totalcountModel.Errortype = "亲后录";
                totalcountModel.scannum = totalcountModel.qhouErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.qhouErrornum = 0;
            }
            if (totalcountModel.tiErrornum > 0)
            {
                totalcountModel.Errortype = "提段堵错误";
                totalcountModel.scannum = totalcountModel.tiErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.tiErrornum = 0;
            }
            if (totalcountModel.trigErrornum > 0)
            {
                totalcountModel.Errortype = "tiTrigGetData返回false";
                totalcountModel.scannum = totalcountModel.trigErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.trigErrornum = 0;
            }
            if (totalcountModel.uploadErrornum > 0)
            {
                totalcountModel.Errortype = "上传数据时报错";
                totalcountModel.scannum = totalcountModel.uploadErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.uploadErrornum = 0;
            }
            if (totalcountModel.upNerErrornum > 0)
            {
                totalcountModel.Errortype = "上传数据时Net报错";
                totalcountModel.scannum = totalcountModel.upNerErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.upNerErrornum = 0;
            }
            if (totalcountModel.otherErrornum > 0)
            {
                totalcountModel.Errortype = "其他错误";
                totalcountModel.scannum = totalcountModel.otherErrornum;
                myOp.InsertErrorInfo(totalcountModel, ref Msg);
                totalcountModel.otherErrornum = 0;
            }
        }
    }
}
