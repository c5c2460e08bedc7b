namespace ZenriFen.Entities
{
    /// <summary>
    /// Uses public fields, not properties, so property-based binding will not see them.
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// 产品编码
        /// </summary>
        public string procode;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string proName;
        /// <summary>
        /// 产品类型
        /// </summary>
        public string proType;

    }
}
