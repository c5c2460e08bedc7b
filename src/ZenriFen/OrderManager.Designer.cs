namespace ZenriFen
{
    partial class OrderManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvOrder = new System.Windows.Forms.DataGridView();
            this.uibtnOK = new Sunny.UI.UIButton();
            this.uibtnCancel = new Sunny.UI.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.Location = new System.Drawing.Point(15, 45);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrder.Size = new System.Drawing.Size(770, 380);
            this.dgvOrder.TabIndex = 0;
            // 
            // uibtnOK
            // 
            this.uibtnOK.Location = new System.Drawing.Point(540, 440);
            this.uibtnOK.Name = "uibtnOK";
            this.uibtnOK.Size = new System.Drawing.Size(110, 35);
            this.uibtnOK.TabIndex = 1;
            this.uibtnOK.Text = "确定";
            this.uibtnOK.Click += new System.EventHandler(this.uibtnOK_Click);
            // 
            // uibtnCancel
            // 
            this.uibtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uibtnCancel.Location = new System.Drawing.Point(675, 440);
            this.uibtnCancel.Name = "uibtnCancel";
            this.uibtnCancel.Size = new System.Drawing.Size(110, 35);
            this.uibtnCancel.TabIndex = 2;
            this.uibtnCancel.Text = "取消";
            // 
            // OrderManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.Controls.Add(this.dgvOrder);
            this.Controls.Add(this.uibtnOK);
            this.Controls.Add(this.uibtnCancel);
            this.Name = "OrderManager";
            this.Text = "订单选择";
            this.Load += new System.EventHandler(this.OrderManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvOrder;
        private Sunny.UI.UIButton uibtnOK;
        private Sunny.UI.UIButton uibtnCancel;
    }
}
