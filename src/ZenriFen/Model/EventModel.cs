/*
 * Plain data holder for one event record: a message and type, plus the order, product codes, name
 * and line it concerns.
 */
namespace ZenriFen.Model
{
    /// <summary>
    /// 说明：异常信息类
    /// </summary>
    public class EventModel
    {
        public string Eventinfo { get; set; }

        public string Type { get; set; }
        public string ProOrder { get; set; }

        public string ProCode { get; set; }
        public string ProCode69 { get; set; }
        public string ProName { get; set; }
        public string ProLine { get; set; }
    }
}
