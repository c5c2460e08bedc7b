using System;
using System.Collections.Generic;
using System.Data;
using Sunny.UI;
using System.Threading;
namespace ZenriFen
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        /// Runs forever on a background thread and handles at most one pending carton code per
        /// pass.
        /// </summary>
        private void Resending()//重发待 上传的 SCAN码
        {
            string ErrorMsg = "";
            SCANInfo upinfo = new SCANInfo();
            this.myOp.MysqlUpdateStatus(upinfo.Bigcode, 2, ref ErrorMsg);
            while (true)
            {
                // Only the first pending row is used. Its status is then set to 1 or 9, so the
                // next pass can pick up another row.
                // A failed query returns null, which counts as nothing to resend.
                DataTable pending = this._code.GetNotUpload();
                if (pending != null && pending.Rows.Count > 0)
                {
                    upinfo = new SCANInfo();

                    upinfo.Product = pending.Rows[0]["T_id"].ToString();
                    upinfo.BatchId = pending.Rows[0]["BATCH_ID"].ToString();
                    upinfo.Warehouse = pending.Rows[0]["WAREHOUSE"].ToString();
                    upinfo.Bigcode = pending.Rows[0]["T_code"].ToString();
                    upinfo.ProduceLine = pending.Rows[0]["LINE"].ToString();
                    upinfo.Pack = pending.Rows[0]["PACKAGE_ID"].ToString();
                    upinfo.prodOrder = pending.Rows[0]["TRAY_ID"].ToString();
                    upinfo.Prospec = pending.Rows[0]["T_SPEC"].ToString();
                    upinfo.trayCode = pending.Rows[0]["Tray_code"].ToString();
                    upinfo.InputDate = pending.Rows[0]["T_RecDate"].ToString();
                    upinfo.checkdate = pending.Rows[0]["T_Recheck"].ToString();

                    // Collects the item codes packed under this carton code. An empty result still
                    // uploads, with an empty list.
                    DataTable smallCodes = this._code.GetNotUploadCoderelation(pending.Rows[0]["T_code"].ToString());
                    upinfo.smalllist = new List<string>();
                    for (int i = 0; i < smallCodes.Rows.Count; i++)
                    {
                        upinfo.smalllist.Add(smallCodes.Rows[i][0].ToString());
                    }
                    try
                    {
                        // A true result marks the row 1. A false result or any exception marks it
                        // 9. The box's code rows take the same mark, so GetNotUpload moves on.
                        if (this.op.UploadCode2(iniInfo.WebService_Url, upinfo, ref ErrorMsg))
                        {
                            // Invoke runs the log update on the UI thread that owns the form's
                            // controls.
                            this.Invoke(new EventHandler(delegate
                            {
                                updatelistlog("大码" + upinfo.Bigcode + ErrorMsg + "-------重新上传成功", "Purple");
                            }));
                            this.myOp.MysqlUpdateStatus(upinfo.Bigcode, 1, ref ErrorMsg);//更新到mysql表成功状态
                            this._code.UpdateUpLoadFlag(upinfo.Bigcode, 1);
                        }
                        else
                        {
                            this.myOp.MysqlUpdateStatus(upinfo.Bigcode, 9, ref ErrorMsg);//更新到mysql表未成功状态
                            this._code.UpdateUpLoadFlag(upinfo.Bigcode, 9);
                            updatelistlog("大码" + upinfo.Bigcode + ErrorMsg + "-------重新上传失败", "Purple");
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception takes the same path as a refused upload, so the row is
                        // still marked 9, and its message is logged.
                        this.myOp.MysqlUpdateStatus(upinfo.Bigcode, 9, ref ErrorMsg);//更新到mysql表未成功状态
                        this._code.UpdateUpLoadFlag(upinfo.Bigcode, 9);
                        updatelistlog("大码" + upinfo.Bigcode + ex.Message + "-------重新上传失败", "Purple");
                    }
                }
                // Waits one second after every pass, even when nothing is pending, so the database
                // is polled at most once a second.
                Thread.Sleep(1000);
            }
        }

        private void uiCmbTeam_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void uiCmbTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lot is the production date text followed by the shift's 1-based position. The
            // first shift appends "1". With no selection the index is -1, so it appends "0".
            uiTxtLot.Text = string.Format("{0}{1}", uiTxtProdDate.Text, uiCmbTeam.SelectedIndex + 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
