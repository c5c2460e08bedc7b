/*
 * Handles the packing line's device input events and the main form's buttons, list drawing and
 * closing. Input events from _allinone always refresh the LED display and the log, but only while
 * runing do they check the full-box input, the scan trigger and the reject-check input against
 * limits read from iniInfo. Button handlers open dialogs, reload an order's counts through
 * QueryOrder, write totals and post to a web service, and zero the per-order counters through
 * ResetDate, which also saves the settings. The handlers share form fields (iniInfo,
 * totalcountModel, scanInfo and the scan counters), so a change in one handler is seen by the
 * others.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BRARERIX.RENVETO.BLL;
using BRARERIX.RENVETO.HardWare;

namespace ZenriFen
{
	public partial class MainForm : UIForm
	{
		/// <summary>
		/// Called with the input index, its new level and ChangeTime. The LED refresh and log line
		/// happen for every event, even while stopped; all checks below need runing. The three
		/// indexes are re-read from iniInfo on each event, so values reloaded by the parameter
		/// dialog take effect on the next input.
		/// </summary>
		private void _allinone_InputEvent(int index, bool Ivalue, int ChangeTime)
		{
			RefeshLEDDisplay(index, Ivalue);
			_allinone.AddLog("变量=" + index.ToString() + " 值=" + Ivalue.ToString() + " 变量时间=" + ChangeTime.ToString(), true);
			if (!runing)
			{
				return;
			}
			try
			{
				int ticheckIndex = StrToAny.Str2Int(iniInfo.Io_TicheckTigger_Index, 0);
				int scanTriggerIndex = StrToAny.Str2Int(iniInfo.Io_ScanTigger_Index, 0);
				int fullIndex = StrToAny.Str2Int(iniInfo.Io_in_Fullindex, 0);
				// Full-box input, rising edge only. When more codes were scanned than
				// FullCountError allows, the machine is stopped; in every case the scan list is
				// marked and iNoTraySingalCount takes the current count. Example: FullCountError
				// "12" and iScanCodeCount 13 stops; 12 does not. A non-numeric FullCountError
				// makes int.Parse throw, which the catch below logs.
				if (fullIndex == index && Ivalue)
				{
					if (iScanCodeCount > int.Parse(iniInfo.FullCountError))
					{
						StopMachine("当前盒子为：" + iScanCodeCount.ToString(), "满盒报警");
					}
					updateScanlistlog("满盒");
					iNoTraySingalCount = iScanCodeCount;
				}
				if (index == scanTriggerIndex)
				{
					// Records the state and time of the last scan trigger edge.
					_LastScanIndexStatus = Ivalue;
					_LastScanIndexStatusDatetime = DateTime.Now;
					if (Ivalue)
					{
						// Each rising trigger advances iScanTriggerCount and iDivAbCount once. It also
						// clears _Lv1_Code_temp, so the next barcode starts from empty.
						iScanTriggerCount++;
						_Lv1_Code_temp = "";
						_allinone.AddLog("开始扫描条码", true);
						iDivAbCount++;
					}
					else if (ChangeTime < StrToAny.Str2Int(iniInfo.Io_TiggerMinTime))
					{
						updatelistlog("触发时间过短", "触发毛刺");
						if (!(iniInfo.Io_ScanWarnOut.ToLower() == "true"))
						{
							return;
						}
						totalcountModel.trigErrornum++;
						ListErrorCount();
						return;
					}
				}
				// The reject check acts only on a rising edge while both tichucheckmodel.berr and
				// bTichu are set, and only when Io_TicheckTigger_use is "1". bTichu is cleared
				// first, so one armed reject is checked once. When the use flag is not "1", bTichu
				// stays set.
				if (index == ticheckIndex && Ivalue && tichucheckmodel.berr && bTichu)
				{
					if (iniInfo.Io_TicheckTigger_use == "1")
					{
						bTichu = false;
						TimeSpan timeSpan = DateTime.Now - startTiTime;
						int elapsedMs = (int)timeSpan.TotalMilliseconds;
						// Elapsed time since startTiTime against Io_ticheckWaittm in ms. Example:
						// started 1500 ms ago with a wait of 1000 counts an error, clears berr and
						// stops; at 800 ms nothing more happens. The cast drops the fractional
						// milliseconds.
						if (elapsedMs > int.Parse(iniInfo.Io_ticheckWaittm))
						{
							totalcountModel.tiErrornum++;
							ListErrorCount();
							tichucheckmodel.berr = false;
							StopMachine("断箱处理时间超时", "断箱报警");
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception here, including a failed parse of a setting, is logged under the
				// exception category instead of escaping to the device callback.
				updatelistlog("_allinone_InputEvent" + ex.Message, "异常");
			}
		}

		/// <summary>
		/// Device errors are ignored while stopped. Otherwise the warning output stays on until the
		/// operator closes the modal box, and only then is it cleared.
		/// </summary>
		private void _allinone_Err(string errdes)
		{
			if (!runing)
			{
				return;
			}
			updatelistlog(errdes, "异常");
			Start_Warning();
			MessageBox.Show(errdes);
			Clear_Warning();
		}

		/// <summary>
		/// Does nothing while stopped. Clear_Warning has no such guard, so the output can still be
		/// switched off after a stop.
		/// </summary>
		private void Start_Warning()
		{
			if (!runing)
			{
				return;
			}
			_allinone.PciOut_Warning_Start(false);
			updatelistlog("触发报警", "报警");
		}

		private void Clear_Warning()
		{
			updatelistlog("解除报警", "报警");
			_allinone.PciOut_Warning_Stop();
		}

		private void SwitchStart_ValueChanged(object sender, bool value)
		{
		}

		private void uiTxtCode69_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
			}
		}

		private void uiBtnFresh_Click(object sender, EventArgs e)
		{
		}

		private void uibtnClearData_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// bClearorder decides whether the order code box is also emptied; the other product fields
		/// are cleared in every case.
		/// </summary>
		private void ClearProductInfo(bool bClearorder)
		{
			if (bClearorder)
			{
				uiTxtOrderCode.Text = "";
			}
			uiTxtLot.Text = "";
			uiTxtStock.Text = "";
			uiTxtProName.Text = "";
			uiTxtProCode.Text = "";
			uiTxtPack.Text = "";
			uiTxtProdDate.Text = "";
			uiTXTCheckdate.Text = "";
		}

		private void ScanListBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Skips indexes past the item count. The check below skips -1, which is passed when
			// there is nothing to draw. Items containing "Error" are red and the rest green. The
			// brush is disposed after each item.
			if (ScanListBox.Items.Count <= 0 || ScanListBox.Items.Count <= e.Index)
			{
				return;
			}
			if (e.Index >= 0)
			{
				string text = ScanListBox.Items[e.Index].ToString();
				Color color = Color.Green;
				if (text.Contains("Error"))
				{
					color = Color.Red;
				}
				using (SolidBrush brush = new SolidBrush(color))
					e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
			}
		}

		private void ErrorListBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			// Same drawing as ScanListBox_DrawItem, except that items without "Error" are black.
			if (ErrorListBox.Items.Count <= 0 || ErrorListBox.Items.Count <= e.Index)
			{
				return;
			}
			if (e.Index >= 0)
			{
				string text = ErrorListBox.Items[e.Index].ToString();
				Color color = Color.Black;
				if (text.Contains("Error"))
				{
					color = Color.Red;
				}
				using (SolidBrush brush = new SolidBrush(color))
					e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
			}
		}

		private void uiBtnClearbuff_Click(object sender, EventArgs e)
		{
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When bUpdate is set the form closes without the Quit checks. Otherwise the close is
			// cancelled whenever Quit returns false.
			if (!bUpdate && !Quit())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Refuses while running (with a message) and when bSeialno is set (silently), then asks
		/// for confirmation. Exceptions from aborting the two worker threads are swallowed, so a
		/// missing or finished thread does not block the exit. The process is then killed.
		/// </summary>
		private bool Quit()
		{
			if (runing)
			{
				MessageBox.Show("正在提升中，不可退出程序");
				return false;
			}
			if (bSeialno)
			{
				return false;
			}
			if (MessageBox.Show("是否退出打包程序", "退出", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return false;
			}
			if (th_up_log != null)
			{
				try
				{
					th_up_log.Abort();
				}
				catch
				{
				}
			}
			if (th_save != null)
			{
				try
				{
					th_save.Abort();
				}
				catch
				{
				}
			}
			Process.GetCurrentProcess().Kill();
			Application.Exit();
			return true;
		}

		private void uiBtnFresh_Click_1(object sender, EventArgs e)
		{
		}
	    //扫描写入
		private void uibtnClearData_Click_1(object sender, EventArgs e)
		{
			string errinfo = "";
			// Runs only with an active order (OrderStatus "1") and after the operator confirms.
			if (iniInfo.OrderStatus == "1")
			{
				if (MessageBox.Show("是否确认写入ERP", "金蝶ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					// The totals are written first: when that fails, the MES is not asked and the
					// order stays active on both sides, so it can be sent again.
					//写入数据库
					if (!myOp.WriteTotalOrderInfo(scanInfo, totalcountModel.boxnum, totalcountModel.smallnum, iUpBoxnum, totalcountModel, ref errinfo))
					{
						MessageBox.Show(errinfo);
						return;
					}
					// The MES call posts OrderNo and LineID to WebService_Url.
					Dictionary<string, string> dicParams = new Dictionary<string, string>();
					dicParams.Add("OrderNo", iniInfo.OrderNo);
					dicParams.Add("LineID", iniInfo.LineID);

                    string BoxResult = HttpPost.Post(iniInfo.WebService_Url, dicParams);
                    // Success is any response that contains "true" anywhere. Any other response
                    // shows nothing, and the order stays active.
                    if (BoxResult.IndexOf("true")>=0)
					{

						// ResetDate then saves the settings with OrderStatus "0".
						iniInfo.OrderStatus = "0";
						ClearProductInfo(true);
						MessageBox.Show("写入成功");
						ResetDate();
					}
				}
			}
		}

		private void uibtnDel_Click(object sender, EventArgs e)
		{
			ChangeCodeFrm changeCodeFrm = new ChangeCodeFrm();
			changeCodeFrm.strChangeUrl = iniInfo.WebChange;
			// int.Parse throws on a non-numeric ScanCodeLen. This handler has no catch.
			changeCodeFrm.iSmallLen = int.Parse(iniInfo.ScanCodeLen);
			changeCodeFrm.ShowDialog();
		}

		private void btnManual_Click_1(object sender, EventArgs e)
		{
		}

		private void uibtnCodeQuery_Click(object sender, EventArgs e)
		{
			QueryFrm queryFrm = new QueryFrm();
			queryFrm.delUrl = iniInfo.WebDel;
			queryFrm.smallCodelen = int.Parse(iniInfo.ScanCodeLen);
			queryFrm.ShowDialog();
			// Once the dialog closes, the counts for the order in uiTxtOrderCode are read again
			// from the database.
			QueryOrder(uiTxtOrderCode.Text);
		}

		private void uibtnErrorTotal_Click(object sender, EventArgs e)
		{
			ErrorTotalFrm errorTotalFrm = new ErrorTotalFrm();
			errorTotalFrm.ShowDialog();
		}

		private void uibtnTotal_Click(object sender, EventArgs e)
		{
			TotalFrm totalFrm = new TotalFrm();
			totalFrm.ShowDialog();
		}

		private void uibtnParam_Click(object sender, EventArgs e)
		{
			string text = "";
			// The entered text must equal paramPassword. After the dialog, iniInfo is replaced
			// with what Cls_Ini_Load_Save.Load returns, so in-memory values that were not yet
			// saved are replaced by the loaded ones.
			if (UIInputDialog.InputPasswordDialog(this, ref text, true, "请输入密码", false))
			{
				if (text == paramPassword)
				{
					ParamFrm paramFrm = new ParamFrm();
					paramFrm.ShowDialog();
					iniInfo = Cls_Ini_Load_Save.Load();
					// The devices exist only after a start; while stopped they pick the values up
					// when they are created.
					if (_allinone == null) return;
					_allinone.SetChangeABTimeLenth(paramFrm.ChangeABTimeLenth, iniInfo.KicksTiggerTime);
					_allinone.KicksTimeOut = StrToAny.Str2Int(iniInfo.KicksTime);
					_allinone.NoReadKicksTimeOut = StrToAny.Str2Int(iniInfo.Io_NOREADWarntm);
				}
			}
		}

		private void uiClearTi_Click(object sender, EventArgs e)
		{
			if (listBox_Ti.Items.Count < 1)
			{
				return;
			}
			// Confirmation is asked only when e is not null, so a call with null clears without
			// asking. Temp_Stop_Save is cleared in memory only.
			if (e != null && MessageBox.Show("是否要清除挑箱信息", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
			{
				return;
			}
			iniInfo.Temp_Stop_Save = "";
			listBox_Ti.Items.Clear();
		}

		private void ErrorListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The tooltip shows the full text of the selected item, which may be wider than the
			// list. Without a selection the tooltip is turned off.
			if (ErrorListBox.SelectedIndices.Count > 0)
			{
				toolTip1.Active = true;
				toolTip1.SetToolTip(ErrorListBox, ErrorListBox.Items[ErrorListBox.SelectedIndex].ToString());
			}
			else
			{
				toolTip1.Active = false;
			}
		}

		private void listBox_Ti_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listBox_Ti.SelectedIndices.Count > 0)
			{
				toolTip1.Active = true;
				toolTip1.SetToolTip(listBox_Ti, listBox_Ti.Items[listBox_Ti.SelectedIndex].ToString());
			}
			else
			{
				toolTip1.Active = false;
			}
		}

		private void uibtnQueryOrder_Click(object sender, EventArgs e)
		{
			// A new order cannot be picked while one is active.
			if (iniInfo.OrderStatus == "1")
			{
				MessageBox.Show("当前处理订单");
				return;
			}
			OrderManager orderManager = new OrderManager();
			orderManager.proline = iniInfo.LineID;
			orderManager.WebService_Url = iniInfo.WebService_Url;
			if (orderManager.ShowDialog() == DialogResult.OK)
			{
				// ResetDate runs before the copy, because it blanks Pack and Spec and saves the
				// settings; run after, it would wipe the new order's spec. The fields copied into
				// iniInfo below, and OrderStatus "1", are not saved here.
				ResetDate();
				ordercur = orderManager.ordersel;
				uiTxtOrderCode.Text = ordercur.OrderId;
				iniInfo.OrderNo = ordercur.OrderId;
				uiTxtPack.Text = ordercur.proType;
				iniInfo.Spec = ordercur.proType;
				uiTxtProCode.Text = ordercur.ProductCode;
				iniInfo.ProductId = ordercur.ProductCode;
				uiTxtStock.Text = ordercur.Warehouse;
				iniInfo.Warehouse = ordercur.Warehouse;
				uiTxtProName.Text = ordercur.proName;
				iniInfo.ProductName = ordercur.proName;
				uiTxtProdDate.Text = ordercur.ProduceDate;
				iniInfo.ProductDate = ordercur.ProduceDate;
				uiTXTCheckdate.Text = ordercur.VerifyDate;
				iniInfo.CheckDate = ordercur.VerifyDate;
				iniInfo.OrderStatus = "1";
			}
		}

		private void QueryOrder(string order)
		{
			// Reads only the first row. ErrorTotal is rebuilt as the sum of the eight error
			// counts; for example noread 2, repeat 1 and the rest 0 give 3. A DBNull column
			// becomes "" and makes int.Parse throw, which is not caught here.
			DataTable productOrder = myOp.GetProductOrder(order);
			if (productOrder != null && productOrder.Rows.Count > 0)
			{
				uiLBSmallScanTotal.Text = productOrder.Rows[0]["ScanSmallTotal"].ToString();
				uiLBUPBOXTotal.Text = productOrder.Rows[0]["BoxTotal"].ToString();
				uiUPLoadNum.Text = productOrder.Rows[0]["UploadTotal"].ToString();
				totalcountModel.traynum = int.Parse(productOrder.Rows[0]["traynum"].ToString());
				uilbtraynum.Text = totalcountModel.traynum.ToString();
				totalcountModel.ErrorTotal = 0;
				totalcountModel.noreadErrornum = int.Parse(productOrder.Rows[0]["noreadnum"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.noreadErrornum;
				totalcountModel.repeatErrornum = int.Parse(productOrder.Rows[0]["repeatnum"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.repeatErrornum;
				totalcountModel.barErrornum = int.Parse(productOrder.Rows[0]["feifanum"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.barErrornum;
				totalcountModel.qhouErrornum = int.Parse(productOrder.Rows[0]["qhou"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.qhouErrornum;
				totalcountModel.otherErrornum = int.Parse(productOrder.Rows[0]["othererror"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.otherErrornum;
				totalcountModel.tiErrornum = int.Parse(productOrder.Rows[0]["ticha_error"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.tiErrornum;
				totalcountModel.trigErrornum = int.Parse(productOrder.Rows[0]["MaoCi_Error"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.trigErrornum;
				totalcountModel.upNerErrornum = int.Parse(productOrder.Rows[0]["UpNet_Error"].ToString());
				totalcountModel.ErrorTotal += totalcountModel.upNerErrornum;
				iWriteToKingdee = int.Parse(productOrder.Rows[0]["writekingee"].ToString());
				// The three totals are parsed back from the label text that was just set, so the
				// fields and the labels stay equal.
				iUpBoxnum = int.Parse(uiUPLoadNum.Text);
				totalcountModel.smallnum = int.Parse(uiLBSmallScanTotal.Text);
				totalcountModel.boxnum = int.Parse(uiLBUPBOXTotal.Text);
				uiErrorTotal.Text = totalcountModel.ErrorTotal.ToString();
				uiTxtNoreadErrnum.Text = totalcountModel.noreadErrornum.ToString();
				uiTxtRepeatErrnum.Text = totalcountModel.repeatErrornum.ToString();
				uiTxtFeifaErrnum.Text = totalcountModel.barErrornum.ToString();
				uiTxtQHouErrnum.Text = totalcountModel.qhouErrornum.ToString();
				uiTxtOtheErrrnum.Text = totalcountModel.otherErrornum.ToString();
				uitxtErrorti.Text = totalcountModel.tiErrornum.ToString();
				uitxtTrigError.Text = totalcountModel.trigErrornum.ToString();
				uitxtNetErrornum.Text = totalcountModel.upNerErrornum.ToString();
			}
			else
			{
				// With no row, the current in-memory error counts are shown unchanged and the
				// three totals are zeroed.
				uiErrorTotal.Text = totalcountModel.ErrorTotal.ToString();
				uiTxtNoreadErrnum.Text = totalcountModel.noreadErrornum.ToString();
				uiTxtRepeatErrnum.Text = totalcountModel.repeatErrornum.ToString();
				uiTxtFeifaErrnum.Text = totalcountModel.barErrornum.ToString();
				uiTxtQHouErrnum.Text = totalcountModel.qhouErrornum.ToString();
				uiTxtOtheErrrnum.Text = totalcountModel.otherErrornum.ToString();
				uitxtErrorti.Text = totalcountModel.tiErrornum.ToString();
				uitxtTrigError.Text = totalcountModel.trigErrornum.ToString();
				uitxtNetErrornum.Text = totalcountModel.upNerErrornum.ToString();
				uiLBSmallScanTotal.Text = "0";
				uiLBUPBOXTotal.Text = "0";
				uiUPLoadNum.Text = "0";
				iUpBoxnum = int.Parse(uiUPLoadNum.Text);
				totalcountModel.smallnum = int.Parse(uiLBSmallScanTotal.Text);
				totalcountModel.boxnum = int.Parse(uiLBUPBOXTotal.Text);
			}
		}

		private void btnZPLPrint_Click(object sender, EventArgs e)
		{
			SetBarParam setBarParam  = new SetBarParam();
			setBarParam.Show();
		}

		private void uiBtnIOTest_Click(object sender, EventArgs e)
		{
		}

		private void uiBtnWritetoKingdee_Click(object sender, EventArgs e)
		{
			// Switches the divert output to A at the index in Io_DivAB_Index.
			changeIoStatus_a_b(HardWareAllInOne.Change_AB.A, int.Parse(iniInfo.Io_DivAB_Index));
		}

		private bool WriteToKingdee()
		{
			return true;
		}

		private void uiQuit_Click(object sender, EventArgs e)
		{
			Quit();
		}

		private void uiBtnReset_Click(object sender, EventArgs e)
		{
			// After confirmation, each code of the current box is removed with MemDeleteBoxCode,
			// and iScanCodeCount is taken off smallnum, which cannot go below 0. Example: smallnum
			// 5 and iScanCodeCount 8 give 0.
			if (MessageBox.Show("是否清除当前缓存", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				if (iScanCodeCount > 0)
				{
					foreach (string smallcode in scanInfo.smalllist)
					{
						MemDeleteBoxCode(smallcode);
					}
					totalcountModel.smallnum -= iScanCodeCount;
					if (totalcountModel.smallnum < 0)
					{
						totalcountModel.smallnum = 0;
					}
					uiLBSmallScanTotal.Text = totalcountModel.smallnum.ToString();
				}
				iScanCodeCount = 0;
				scanInfo.smalllist = new List<string>();
				updateScanlistlog("FD");
			}
		}

		/// <summary>
		/// Zeroes the box and scan counters. scanInfo is rebuilt from GetPackinfo, and a new
		/// TotalCountModel supplies the error counts shown. Pack and Spec are blanked, then all of
		/// iniInfo is saved as it stands, including any OrderStatus set just before the call.
		/// </summary>
		private void ResetDate()
		{
			iUpBoxnum = 0;
			iBoxCount = 0;
			iScanCodeCount = 0;
			iNoTraySingalCount = 0;
			scanInfo = new SCANInfo();
			scanInfo.smalllist = new List<string>();
			scanInfo = GetPackinfo();
			totalcountModel = new ZenriFen.Model.TotalCountModel();
			uiErrorTotal.Text = totalcountModel.ErrorTotal.ToString();
			uiTxtNoreadErrnum.Text = totalcountModel.noreadErrornum.ToString();
			uiTxtRepeatErrnum.Text = totalcountModel.repeatErrornum.ToString();
			uiTxtFeifaErrnum.Text = totalcountModel.barErrornum.ToString();
			uiTxtQHouErrnum.Text = totalcountModel.qhouErrornum.ToString();
			uiTxtOtheErrrnum.Text = totalcountModel.otherErrornum.ToString();
			uitxtErrorti.Text = totalcountModel.tiErrornum.ToString();
			uitxtTrigError.Text = totalcountModel.trigErrornum.ToString();
			uitxtNetErrornum.Text = totalcountModel.upNerErrornum.ToString();
			uiLBSmallScanTotal.Text = "0";
			uiLBUPBOXTotal.Text = "0";
			uiUPLoadNum.Text = "0";
			uilbtraynum.Text = "0";
			uiTxtPack.Text = "";
			scanInfo.Pack = "";
			iniInfo.Spec = "";
			Cls_Ini_Load_Save.Save(iniInfo);
		}

		private void uiFoceTuo_Click(object sender, EventArgs e)
		{
			// Switches the divert output to B at the same index used for A.
			changeIoStatus_a_b(HardWareAllInOne.Change_AB.B, int.Parse(iniInfo.Io_DivAB_Index));
		}
	}	
}
