namespace ZenriFen.Entities
{
    /// <summary>
    /// Work order record. All dates are kept as strings and are not parsed or checked here.
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// 生产订单
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string proName { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string proType { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public string ProductArea { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 发货仓
        /// </summary>
        public string Warehouse { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 下达日期
        /// </summary>
        public string VerifyDate { get; set; }

    }
}
