namespace ZenriFen.Model
{
    /// <summary>
    /// Tally for one order, line and hour. Every counter starts at zero.
    /// </summary>
    public class TotalCountModel
    {
        public TotalCountModel()
        {
            // Every int property already defaults to zero, so this line does not change the start
            // values.
            scannum = 0;
        }

        /// <summary>
        /// 工单
        /// </summary>
        public string ProOrder { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProCode { get; set; }
        /// <summary>
        /// 69码
        /// </summary>
        public string ProCode69 { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProName { get; set; }
        /// <summary>
        /// 生产线ID
        /// </summary>
        public string ProLine { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public string zone { get; set; }
        /// <summary>
        /// 错误类型
        /// </summary>
        public string Errortype { get; set; }
        /// <summary>
        /// 创建小时
        /// </summary>
        public int createHour { get; set; }

        /// <summary>
        /// 扫描数量
        /// </summary>
        public int scannum { get; set; }

        /// <summary>
        /// 异常总次数
        /// </summary>
        public int ErrorTotal { get; set; }

        /// <summary>
        /// 未读取次数
        /// </summary>
        public int noreadErrornum { get; set; }

        /// <summary>
        /// 重复扫描次数
        /// </summary>
        public int repeatErrornum { get; set; }

        /// <summary>
        /// 条码格式不同次数
        /// </summary>
        public int barErrornum { get; set; }

        /// <summary>
        /// 前后段协助不同次数
        /// </summary>
        public int qhouErrornum { get; set; }

        /// <summary>
        /// 其他异常次数
        /// </summary>
        public int otherErrornum { get; set; }

        /// <summary>
        /// 贴标异常
        /// </summary>
        public int tiErrornum { get; set; }

        /// <summary>
        /// 打印失败
        /// </summary>
        public int trigErrornum { get; set; }

        /// <summary>
        /// 资料上传失败
        /// </summary>
        public int uploadErrornum { get; set; }

        /// <summary>
        /// 上级箱条码不匹配
        /// </summary>
        public int upNerErrornum { get; set; }

        /// <summary>
        /// 小盒关联数
        /// </summary>
        public int smallnum { get; set; }

        /// <summary>
        /// 外箱产出计数
        /// </summary>
        public int boxnum { get; set; }

        /// <summary>
        /// 托盘产出计数
        /// </summary>
        public int traynum { get; set; }
    }
}
