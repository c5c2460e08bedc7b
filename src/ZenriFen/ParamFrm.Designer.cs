namespace ZenriFen
{
    partial class ParamFrm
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
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.uibtnSave = new Sunny.UI.UIButton();
            this.uibtnClose = new Sunny.UI.UIButton();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(15, 45);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(570, 480);
            this.propertyGrid1.TabIndex = 0;
            // 
            // uibtnSave
            // 
            this.uibtnSave.Location = new System.Drawing.Point(340, 540);
            this.uibtnSave.Name = "uibtnSave";
            this.uibtnSave.Size = new System.Drawing.Size(110, 35);
            this.uibtnSave.TabIndex = 1;
            this.uibtnSave.Text = "保存";
            this.uibtnSave.Click += new System.EventHandler(this.uibtnSave_Click);
            // 
            // uibtnClose
            // 
            this.uibtnClose.Location = new System.Drawing.Point(475, 540);
            this.uibtnClose.Name = "uibtnClose";
            this.uibtnClose.Size = new System.Drawing.Size(110, 35);
            this.uibtnClose.TabIndex = 2;
            this.uibtnClose.Text = "关闭";
            this.uibtnClose.Click += new System.EventHandler(this.uibtnClose_Click);
            // 
            // ParamFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(600, 590);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.uibtnSave);
            this.Controls.Add(this.uibtnClose);
            this.Name = "ParamFrm";
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.ParamFrm_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private Sunny.UI.UIButton uibtnSave;
        private Sunny.UI.UIButton uibtnClose;
    }
}
