namespace ZenriFen
{
    partial class QueryFrm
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
            this.uitxtCode = new Sunny.UI.UITextBox();
            this.uibtnQuery = new Sunny.UI.UIButton();
            this.uibtnDelete = new Sunny.UI.UIButton();
            this.dgvCode = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(15, 52);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(60, 23);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "条码";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitxtCode
            // 
            this.uitxtCode.Location = new System.Drawing.Point(80, 49);
            this.uitxtCode.Name = "uitxtCode";
            this.uitxtCode.Size = new System.Drawing.Size(420, 29);
            this.uitxtCode.TabIndex = 1;
            // 
            // uibtnQuery
            // 
            this.uibtnQuery.Location = new System.Drawing.Point(520, 46);
            this.uibtnQuery.Name = "uibtnQuery";
            this.uibtnQuery.Size = new System.Drawing.Size(110, 35);
            this.uibtnQuery.TabIndex = 2;
            this.uibtnQuery.Text = "查询";
            this.uibtnQuery.Click += new System.EventHandler(this.uibtnQuery_Click);
            // 
            // uibtnDelete
            // 
            this.uibtnDelete.Location = new System.Drawing.Point(645, 46);
            this.uibtnDelete.Name = "uibtnDelete";
            this.uibtnDelete.Size = new System.Drawing.Size(110, 35);
            this.uibtnDelete.TabIndex = 3;
            this.uibtnDelete.Text = "删除";
            this.uibtnDelete.Click += new System.EventHandler(this.uibtnDelete_Click);
            // 
            // dgvCode
            // 
            this.dgvCode.AllowUserToAddRows = false;
            this.dgvCode.AllowUserToDeleteRows = false;
            this.dgvCode.Location = new System.Drawing.Point(15, 95);
            this.dgvCode.Name = "dgvCode";
            this.dgvCode.ReadOnly = true;
            this.dgvCode.Size = new System.Drawing.Size(770, 380);
            this.dgvCode.TabIndex = 4;
            // 
            // QueryFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uitxtCode);
            this.Controls.Add(this.uibtnQuery);
            this.Controls.Add(this.uibtnDelete);
            this.Controls.Add(this.dgvCode);
            this.Name = "QueryFrm";
            this.Text = "条码查询";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCode)).EndInit();
            this.ResumeLayout(false);

        }

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uitxtCode;
        private Sunny.UI.UIButton uibtnQuery;
        private Sunny.UI.UIButton uibtnDelete;
        private System.Windows.Forms.DataGridView dgvCode;
    }
}
