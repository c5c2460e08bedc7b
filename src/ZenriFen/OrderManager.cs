/*
 * A dialog that lists the orders for one production line and returns the one the user picks. On
 * load it posts proline to WebService_Url, deserializes the JSON reply into a list of OrderInfo
 * and binds it to the grid. OK stores the first selected row's order in ordersel and closes with
 * DialogResult.OK. Callers set both fields before showing the form and read ordersel once it
 * returns OK.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenriFen.Entities;

namespace ZenriFen
{
    public partial class OrderManager : Sunny.UI.UIForm
    {
        /// <summary>
        /// 产线
        /// </summary>
        public string proline;

        /// <summary>
        /// 订单接口地址
        /// </summary>
        public string WebService_Url;

        /// <summary>
        /// 选中的订单
        /// </summary>
        public OrderInfo ordersel;

        public OrderManager()
        {
            InitializeComponent();
        }

        private void OrderManager_Load(object sender, EventArgs e)
        {
            Dictionary<string, string> postdata = new Dictionary<string, string>();
            postdata.Add("proline", proline);
            try
            {
                // A failed request or an unparseable reply is caught below and only reported, so
                // the form stays open with no orders bound.
                dgvOrder.DataSource = JsonConvert.DeserializeObject<List<OrderInfo>>(HttpPost.Post(WebService_Url, postdata));
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取订单失败：" + ex.Message);
            }
        }

        private void uibtnOK_Click(object sender, EventArgs e)
        {
            if (dgvOrder.SelectedRows.Count < 1)
            {
                MessageBox.Show("请选择订单");
                return;
            }
            // Because the grid is bound to a List<OrderInfo>, each row's bound item is the
            // OrderInfo itself.
            ordersel = (OrderInfo)dgvOrder.SelectedRows[0].DataBoundItem;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
