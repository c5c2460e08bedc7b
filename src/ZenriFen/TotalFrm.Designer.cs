namespace ZenriFen
{
    partial class TotalFrm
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
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.uibtnQuery = new Sunny.UI.UIButton();
            this.dgvTotal = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(15, 52);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(80, 23);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "开始日期";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(100, 50);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(180, 25);
            this.dtpStart.TabIndex = 1;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Location = new System.Drawing.Point(295, 52);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(80, 23);
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "结束日期";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(380, 50);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(180, 25);
            this.dtpEnd.TabIndex = 3;
            // 
            // uibtnQuery
            // 
            this.uibtnQuery.Location = new System.Drawing.Point(580, 45);
            this.uibtnQuery.Name = "uibtnQuery";
            this.uibtnQuery.Size = new System.Drawing.Size(110, 35);
            this.uibtnQuery.TabIndex = 4;
            this.uibtnQuery.Text = "查询";
            this.uibtnQuery.Click += new System.EventHandler(this.uibtnQuery_Click);
            // 
            // dgvTotal
            // 
            this.dgvTotal.AllowUserToAddRows = false;
            this.dgvTotal.AllowUserToDeleteRows = false;
            this.dgvTotal.Location = new System.Drawing.Point(15, 95);
            this.dgvTotal.Name = "dgvTotal";
            this.dgvTotal.ReadOnly = true;
            this.dgvTotal.Size = new System.Drawing.Size(770, 380);
            this.dgvTotal.TabIndex = 5;
            // 
            // TotalFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.uibtnQuery);
            this.Controls.Add(this.dgvTotal);
            this.Name = "TotalFrm";
            this.Text = "产量统计";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).EndInit();
            this.ResumeLayout(false);

        }

        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private Sunny.UI.UILabel uiLabel2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private Sunny.UI.UIButton uibtnQuery;
        private System.Windows.Forms.DataGridView dgvTotal;
    }
}
