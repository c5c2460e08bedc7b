/*
 * Looks up a barcode in the local store, shows the matching rows, and remembers the queried code
 * and the order of its first row. A code whose length equals smallCodelen is handled as a small
 * code and any other length as a big box code. Delete works only on the code last queried
 * successfully. It first asks the remote delete service at delUrl, and only on success records the
 * deletion against the remembered order and removes the local rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRARERIX.RENVETO.BLL;

namespace ZenriFen
{
    public partial class QueryFrm : Sunny.UI.UIForm
    {
        OperManage op = new OperManage();

        MysqlManage mysql = new MysqlManage();

        Code code = new Code();

        /// <summary>
        /// 删码接口地址
        /// </summary>
        public string delUrl;

        /// <summary>
        /// 小码长度
        /// </summary>
        public int smallCodelen;

        /// <summary>
        /// 查询的条码及其订单
        /// </summary>
        string strQueryCode = "";

        /// <summary>
        /// Order of the first row of the last successful query, empty when there is none.
        /// </summary>
        string strProOrder = "";

        public QueryFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnQuery_Click(object sender, EventArgs e)
        {
            string strcode = uitxtCode.Text.Trim();
            if (strcode.Length < 1)
            {
                MessageBox.Show("请输入条码");
                return;
            }
            DataSet ds;
            // For example, with smallCodelen 24, a 24-character code uses the small-code lookup
            // and a 20-character one the box lookup.
            if (strcode.Length == smallCodelen)
                ds = code.GetQuerylistBySmallCode(strcode);
            else
                ds = code.GetQuerylistByBoxCode(strcode, Code.CodeType.BIG);

            // Both values are cleared before the result is checked, so a failed lookup also blocks
            // deleting the previously queried code.
            strQueryCode = "";
            strProOrder = "";
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
            {
                dgvCode.DataSource = null;
                MessageBox.Show("没有此数据");
                return;
            }
            dgvCode.DataSource = ds.Tables[0];
            strQueryCode = strcode;
            // Only the first row's prodOrder is kept, and the table must have that column.
            strProOrder = ds.Tables[0].Rows[0]["prodOrder"].ToString();
        }

        /// <summary>
        /// 删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnDelete_Click(object sender, EventArgs e)
        {
            string strcode = uitxtCode.Text.Trim();
            if (strcode.Length < 1)
            {
                MessageBox.Show("请输入条码");
                return;
            }
            // The deletion is recorded against the order of the queried rows, so the code must be
            // queried first.
            if (strcode != strQueryCode)
            {
                MessageBox.Show("请先查询此条码");
                return;
            }
            // Uses the same length rule as the query, so the delete matches the lookup that filled
            // the grid.
            Code.CodeType type = strcode.Length == smallCodelen ? Code.CodeType.SMALL : Code.CodeType.BIG;
            string reply = "";
            // The service writes its message into reply, which is shown at the end whether or not
            // the delete succeeded.
            if (op.DeleteTuoCode(delUrl, strcode, type, ref reply))
            {
                ZalbeViaProduct.Entities.DelEntity del = mysql.MysqlDelCode(strcode, type);
                mysql.SetdelProOrder(del, strProOrder);
                // A big code is removed by its box code, while a small code removes each displayed
                // row by its id_ column. This relies on the grid still holding the table from the
                // last query.
                if (type == Code.CodeType.BIG)
                    code.DeleteByBoxCode(strcode);
                else
                    foreach (DataRow row in ((DataTable)dgvCode.DataSource).Rows)
                        code.DeleteForIDAndIsUpdate(Convert.ToInt32(row["id_"]));
            }
            MessageBox.Show(reply);
        }
    }
}
