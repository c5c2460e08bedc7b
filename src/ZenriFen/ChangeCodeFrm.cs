/*
 * Swaps an old barcode for a new one. The click handler trims both inputs and picks the item or
 * box path by comparing the old code's length with iSmallLen. It then calls OperManage at
 * strChangeUrl and, only when that call returns true, repeats the change in MySQL. Both public
 * fields must be set before the button is used.
 */
using System;
using System.Windows.Forms;

namespace ZenriFen
{
    public partial class ChangeCodeFrm : Sunny.UI.UIForm
    {
        OperManage op = new OperManage();

        MysqlManage mysql = new MysqlManage();

        /// <summary>
        /// 换码接口地址
        /// </summary>
        public string strChangeUrl;

        /// <summary>
        /// 小码长度
        /// </summary>
        public int iSmallLen;

        public ChangeCodeFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 换码事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnChange_Click(object sender, EventArgs e)
        {
            string oldcode = uitxtOld.Text.Trim();
            string newcode = uitxtNew.Text.Trim();
            if (oldcode.Length < 1 || newcode.Length < 1)
            {
                MessageBox.Show("请输入原条码和新条码");
                return;
            }
            string reply = "";
            string err = "";
            // A code of the small-code length is an item code; any other length is a box code.
            if (oldcode.Length == iSmallLen)
            {
                if (op.ChangeSmallCode(strChangeUrl, oldcode, newcode, ref reply))
                    mysql.MysqlSmallChangeCode(oldcode, newcode, ref err);
            }
            else
            {
                if (op.ChangeBigCode(strChangeUrl, oldcode, newcode, ref reply))
                    mysql.MysqlBigChangeCode(oldcode, newcode, ref err);
            }
            // The reply is shown even when the change fails, and err can only come from the
            // database step.
            uitxtResult.Text = reply;
            if (err.Length > 0)
                MessageBox.Show(err);
        }
    }
}
