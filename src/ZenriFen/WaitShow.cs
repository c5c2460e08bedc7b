/*
 * A Sunny.UI page whose only content is a fixed loading label; the constructor lays it out through
 * designer-style setup.
 */
using Sunny.UI;

namespace ZenriFen
{
    public class WaitShow : UIPage
    {
        #region 变量
        private UILabel uiLabel1;

        private System.ComponentModel.IContainer components = null;
        #endregion
        public WaitShow()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so it stays null and is skipped; base
            // disposal runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.Location = new System.Drawing.Point(122, 76);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(245, 51);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "加载中，请稍后…";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // WaitShow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(521, 190);
            this.Controls.Add(this.uiLabel1);
            this.Name = "WaitShow";
            this.Text = "ToolTip";
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
