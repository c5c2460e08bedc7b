using System;

namespace ZenriFen
{
    public partial class ErrorTotalFrm : Sunny.UI.UIForm
    {
        MysqlManage mysql = new MysqlManage();

        public ErrorTotalFrm()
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
            dgvTotal.DataSource = mysql.ErrorReport(dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"));
        }
    }
}
