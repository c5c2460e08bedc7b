using System.Data;

namespace ZenriFen
{
    /// <summary>
    /// 异常统计: the date range and grid of TotalFrm over the error counters.
    /// </summary>
    public class ErrorTotalFrm : TotalFrm
    {
        public ErrorTotalFrm()
        {
            this.Text = "异常统计";
        }

        protected override DataTable Report(string strStartDay, string strEndDay)
        {
            return mysql.ErrorReport(strStartDay, strEndDay);
        }
    }
}
