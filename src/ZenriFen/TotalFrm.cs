using System;

namespace ZenriFen
{
    public partial class TotalFrm : Sunny.UI.UIForm
    {
        MysqlManage mysql = new MysqlManage();

        public TotalFrm()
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
            dgvTotal.DataSource = mysql.ProductReport(dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"));
        }
    }
}
