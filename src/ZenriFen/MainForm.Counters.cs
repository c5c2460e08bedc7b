/*
 * Copies counters held in totalcountModel into the form's labels and text boxes as text. Each
 * handler has the standard event-handler signature, so it can be attached to an event or called
 * directly with the sender and arguments ignored. Only ShowErrorTotals touches more than one
 * control, and it also recolours the OK indicator.
 */
using System;
using Sunny.UI;

namespace ZenriFen
{
    public partial class MainForm : UIForm
    {
        /// <summary>
        /// Static, so a single lock object is shared by every MainForm instance.
        /// </summary>
        private static object _lockObj = new object();

        /// <summary>
        /// The values are explicit, 0 and 1, so converting between them and integers gives fixed
        /// numbers.
        /// </summary>
        public enum HourStatus
        {
            /// <summary>
            /// 生产
            /// </summary>
            Run = 0,

            /// <summary>  
            /// 停机
            /// </summary>
            Stop = 1,

        }

        private void ShowSmallScanTotal(object sender, EventArgs e)
        {
            uiLBSmallScanTotal.Text = totalcountModel.smallnum.ToString();

        }
        private void ShowTrayTotal(object sender, EventArgs e)
        {
            uilbtraynum.Text = totalcountModel.traynum.ToString();

        }
        private void ShowBoxTotal(object sender, EventArgs e)
        {
            uiLBUPBOXTotal.Text = totalcountModel.boxnum.ToString();

        }
        private void ShowErrorTotals(object sender, EventArgs e)
        {
            // The overall error total is shown next to each per-category count, and each is read
            // separately from the model.
            uiErrorTotal.Text = totalcountModel.ErrorTotal.ToString();
            uiTxtNoreadErrnum.Text = totalcountModel.noreadErrornum.ToString();
            uiTxtRepeatErrnum.Text = totalcountModel.repeatErrornum.ToString();
            uiTxtFeifaErrnum.Text = totalcountModel.barErrornum.ToString();
            uiTxtQHouErrnum.Text = totalcountModel.qhouErrornum.ToString();
            uiTxtOtheErrrnum.Text = totalcountModel.otherErrornum.ToString();
            uitxtErrorti.Text = totalcountModel.tiErrornum.ToString();
            uitxtTrigError.Text = totalcountModel.trigErrornum.ToString();
            uitxtNetErrornum.Text = totalcountModel.upNerErrornum.ToString();
            // The OK indicator is switched to red with a fixed symbol code on every refresh, even
            // when all the counts are zero.
            uiSymbolLabelOK.SymbolColor = System.Drawing.Color.Red;
            uiSymbolLabelOK.Symbol = 61453;
            uiUpErrornum.Text = totalcountModel.uploadErrornum.ToString();

        }
    }
}
