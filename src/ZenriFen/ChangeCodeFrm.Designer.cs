namespace ZenriFen
{
    partial class ChangeCodeFrm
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
            this.uitxtOld = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uitxtNew = new Sunny.UI.UITextBox();
            this.uibtnChange = new Sunny.UI.UIButton();
            this.uitxtResult = new Sunny.UI.UITextBox();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(20, 55);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(90, 23);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "原条码";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitxtOld
            // 
            this.uitxtOld.Location = new System.Drawing.Point(115, 52);
            this.uitxtOld.Name = "uitxtOld";
            this.uitxtOld.Size = new System.Drawing.Size(360, 29);
            this.uitxtOld.TabIndex = 1;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Location = new System.Drawing.Point(20, 95);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(90, 23);
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "新条码";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uitxtNew
            // 
            this.uitxtNew.Location = new System.Drawing.Point(115, 92);
            this.uitxtNew.Name = "uitxtNew";
            this.uitxtNew.Size = new System.Drawing.Size(360, 29);
            this.uitxtNew.TabIndex = 3;
            // 
            // uibtnChange
            // 
            this.uibtnChange.Location = new System.Drawing.Point(365, 135);
            this.uibtnChange.Name = "uibtnChange";
            this.uibtnChange.Size = new System.Drawing.Size(110, 35);
            this.uibtnChange.TabIndex = 4;
            this.uibtnChange.Text = "换码";
            this.uibtnChange.Click += new System.EventHandler(this.uibtnChange_Click);
            // 
            // uitxtResult
            // 
            this.uitxtResult.Location = new System.Drawing.Point(20, 185);
            this.uitxtResult.Multiline = true;
            this.uitxtResult.Name = "uitxtResult";
            this.uitxtResult.ReadOnly = true;
            this.uitxtResult.Size = new System.Drawing.Size(455, 100);
            this.uitxtResult.TabIndex = 5;
            // 
            // ChangeCodeFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(495, 305);
            this.Controls.Add(this.uiLabel1);
            this.Controls.Add(this.uitxtOld);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.uitxtNew);
            this.Controls.Add(this.uibtnChange);
            this.Controls.Add(this.uitxtResult);
            this.Name = "ChangeCodeFrm";
            this.Text = "换码";
            this.ResumeLayout(false);

        }

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox uitxtOld;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox uitxtNew;
        private Sunny.UI.UIButton uibtnChange;
        private Sunny.UI.UITextBox uitxtResult;
    }
}
