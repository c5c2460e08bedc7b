/*
 * Reports production between the two picked dates by passing them as yyyy-MM-dd strings to the
 * MySQL report and binding the resulting table to the grid.
 */
using System;
using System.Data;

namespace ZenriFen
{
    public partial class TotalFrm : Sunny.UI.UIForm
    {
        protected MysqlManage mysql = new MysqlManage();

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
            // Only the date part is passed, so the time of day shown in each picker is dropped.
            dgvTotal.DataSource = Report(dtpStart.Value.ToString("yyyy-MM-dd"), dtpEnd.Value.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 按日期范围统计
        /// </summary>
        protected virtual DataTable Report(string strStartDay, string strEndDay)
        {
            // Report is virtual, so a subclass can supply the table from another source.
            return mysql.ProductReport(strStartDay, strEndDay);
        }
    }
}
