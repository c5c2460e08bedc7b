namespace ZenriFen
{
    partial class SetBarParam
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
            this.cmbPrinter = new Sunny.UI.UIComboBox();
            this.uiSavePrint = new Sunny.UI.UIButton();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uibtnPrint = new Sunny.UI.UIButton();
            this.uibtnQuit = new Sunny.UI.UIButton();
            this.uibarchx = new Sunny.UI.UIIntegerUpDown();
            this.uibatchy = new Sunny.UI.UIIntegerUpDown();
            this.uifonthight = new Sunny.UI.UIIntegerUpDown();
            this.uiiQRx = new Sunny.UI.UIIntegerUpDown();
            this.uiiQRy = new Sunny.UI.UIIntegerUpDown();
            this.uiInterval = new Sunny.UI.UIIntegerUpDown();
            this.uitxtBatch = new Sunny.UI.UITextBox();
            this.uibtnPrintPDF = new Sunny.UI.UIButton();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiSWLabel3 = new Sunny.UI.UISwitch();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.uiITrayNoy = new Sunny.UI.UIIntegerUpDown();
            this.uiITrayNox = new Sunny.UI.UIIntegerUpDown();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.uituox = new Sunny.UI.UIIntegerUpDown();
            this.uituoy = new Sunny.UI.UIIntegerUpDown();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.uismallx = new Sunny.UI.UIIntegerUpDown();
            this.uismally = new Sunny.UI.UIIntegerUpDown();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiProx = new Sunny.UI.UIIntegerUpDown();
            this.uiProy = new Sunny.UI.UIIntegerUpDown();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.uiBtnClear = new Sunny.UI.UIButton();
            this.uibtnQuery = new Sunny.UI.UIButton();
            this.uitxtSmall = new Sunny.UI.UITextBox();
            this.uitxtPName = new Sunny.UI.UITextBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uitxtTray = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.uinumfonthight = new Sunny.UI.UIIntegerUpDown();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.uiPanel1.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.uiPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(46, 288);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(72, 23);
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DataSource = null;
            this.cmbPrinter.FillColor = System.Drawing.Color.White;
            this.cmbPrinter.Location = new System.Drawing.Point(120, 284);
            this.cmbPrinter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbPrinter.MinimumSize = new System.Drawing.Size(63, 0);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.cmbPrinter.Size = new System.Drawing.Size(265, 29);
            this.cmbPrinter.TabIndex = 1;
            this.cmbPrinter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPrinter.Watermark = "";
            this.cmbPrinter.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.cmbPrinter.Load += new System.EventHandler(this.uiComboBox1_Load);
            // 
            // uiSavePrint
            // 
            this.uiSavePrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSavePrint.Location = new System.Drawing.Point(276, 245);
            this.uiSavePrint.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSavePrint.Name = "uiSavePrint";
            this.uiSavePrint.Size = new System.Drawing.Size(116, 35);
            this.uiSavePrint.TabIndex = 2;
            this.uiSavePrint.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiSavePrint.Click += new System.EventHandler(this.uiSavePrint_Click);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Location = new System.Drawing.Point(-2, 59);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(120, 23);
            this.uiLabel2.TabIndex = 22;
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Location = new System.Drawing.Point(15, 214);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(103, 23);
            this.uiLabel3.TabIndex = 23;
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel4
            // 
            this.uiLabel4.Location = new System.Drawing.Point(46, 152);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(72, 23);
            this.uiLabel4.TabIndex = 24;
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            this.uiLabel5.Location = new System.Drawing.Point(-1, 465);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(107, 23);
            this.uiLabel5.TabIndex = 25;
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel6
            // 
            this.uiLabel6.Location = new System.Drawing.Point(35, 245);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(83, 23);
            this.uiLabel6.TabIndex = 26;
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel7
            // 
            this.uiLabel7.Location = new System.Drawing.Point(248, 64);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(28, 23);
            this.uiLabel7.TabIndex = 28;
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel9
            // 
            this.uiLabel9.Location = new System.Drawing.Point(248, 157);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(28, 23);
            this.uiLabel9.TabIndex = 30;
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uibtnPrint
            // 
            this.uibtnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uibtnPrint.Location = new System.Drawing.Point(263, 499);
            this.uibtnPrint.MinimumSize = new System.Drawing.Size(1, 1);
            this.uibtnPrint.Name = "uibtnPrint";
            this.uibtnPrint.Size = new System.Drawing.Size(100, 35);
            this.uibtnPrint.TabIndex = 31;
            this.uibtnPrint.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uibtnPrint.Click += new System.EventHandler(this.uibtnPrint_Click);
            // 
            // uibtnQuit
            // 
            this.uibtnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uibtnQuit.Location = new System.Drawing.Point(708, 543);
            this.uibtnQuit.MinimumSize = new System.Drawing.Size(1, 1);
            this.uibtnQuit.Name = "uibtnQuit";
            this.uibtnQuit.Size = new System.Drawing.Size(111, 35);
            this.uibtnQuit.TabIndex = 32;
            this.uibtnQuit.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uibtnQuit.Click += new System.EventHandler(this.uibtnQuit_Click);
            // 
            // uibarchx
            // 
            this.uibarchx.Location = new System.Drawing.Point(117, 58);
            this.uibarchx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uibarchx.MinimumSize = new System.Drawing.Size(100, 0);
            this.uibarchx.Name = "uibarchx";
            this.uibarchx.ShowText = false;
            this.uibarchx.Size = new System.Drawing.Size(116, 29);
            this.uibarchx.TabIndex = 33;
            this.uibarchx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uibarchx.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uibatchy
            // 
            this.uibatchy.Location = new System.Drawing.Point(293, 58);
            this.uibatchy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uibatchy.MinimumSize = new System.Drawing.Size(100, 0);
            this.uibatchy.Name = "uibatchy";
            this.uibatchy.ShowText = false;
            this.uibatchy.Size = new System.Drawing.Size(116, 29);
            this.uibatchy.TabIndex = 34;
            this.uibatchy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uibatchy.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uifonthight
            // 
            this.uifonthight.Location = new System.Drawing.Point(117, 209);
            this.uifonthight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uifonthight.MinimumSize = new System.Drawing.Size(100, 0);
            this.uifonthight.Name = "uifonthight";
            this.uifonthight.ShowText = false;
            this.uifonthight.Size = new System.Drawing.Size(116, 29);
            this.uifonthight.TabIndex = 35;
            this.uifonthight.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uifonthight.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiiQRx
            // 
            this.uiiQRx.Location = new System.Drawing.Point(117, 149);
            this.uiiQRx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiiQRx.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiiQRx.Name = "uiiQRx";
            this.uiiQRx.ShowText = false;
            this.uiiQRx.Size = new System.Drawing.Size(116, 29);
            this.uiiQRx.TabIndex = 37;
            this.uiiQRx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiiQRx.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiiQRy
            // 
            this.uiiQRy.Location = new System.Drawing.Point(293, 149);
            this.uiiQRy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiiQRy.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiiQRy.Name = "uiiQRy";
            this.uiiQRy.ShowText = false;
            this.uiiQRy.Size = new System.Drawing.Size(116, 29);
            this.uiiQRy.TabIndex = 38;
            this.uiiQRy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiiQRy.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiInterval
            // 
            this.uiInterval.Location = new System.Drawing.Point(117, 241);
            this.uiInterval.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiInterval.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiInterval.Name = "uiInterval";
            this.uiInterval.ShowText = false;
            this.uiInterval.Size = new System.Drawing.Size(116, 29);
            this.uiInterval.TabIndex = 39;
            this.uiInterval.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiInterval.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uitxtBatch
            // 
            this.uitxtBatch.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitxtBatch.Location = new System.Drawing.Point(114, 463);
            this.uitxtBatch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitxtBatch.MinimumSize = new System.Drawing.Size(1, 16);
            this.uitxtBatch.Name = "uitxtBatch";
            this.uitxtBatch.ShowText = false;
            this.uitxtBatch.Size = new System.Drawing.Size(236, 31);
            this.uitxtBatch.TabIndex = 20;
            this.uitxtBatch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uitxtBatch.Watermark = "";
            this.uitxtBatch.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uibtnPrintPDF
            // 
            this.uibtnPrintPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uibtnPrintPDF.Location = new System.Drawing.Point(113, 499);
            this.uibtnPrintPDF.MinimumSize = new System.Drawing.Size(1, 1);
            this.uibtnPrintPDF.Name = "uibtnPrintPDF";
            this.uibtnPrintPDF.Size = new System.Drawing.Size(100, 35);
            this.uibtnPrintPDF.TabIndex = 40;
            this.uibtnPrintPDF.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uibtnPrintPDF.Click += new System.EventHandler(this.uibtnPrintPDF_Click);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uiPanel1.Controls.Add(this.uiLabel20);
            this.uiPanel1.Controls.Add(this.uinumfonthight);
            this.uiPanel1.Controls.Add(this.uiSWLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel18);
            this.uiPanel1.Controls.Add(this.uiITrayNoy);
            this.uiPanel1.Controls.Add(this.uiITrayNox);
            this.uiPanel1.Controls.Add(this.uiLabel19);
            this.uiPanel1.Controls.Add(this.uiLabel16);
            this.uiPanel1.Controls.Add(this.uiLabel17);
            this.uiPanel1.Controls.Add(this.uituox);
            this.uiPanel1.Controls.Add(this.cmbPrinter);
            this.uiPanel1.Controls.Add(this.uituoy);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Controls.Add(this.uiLabel14);
            this.uiPanel1.Controls.Add(this.uiLabel15);
            this.uiPanel1.Controls.Add(this.uismallx);
            this.uiPanel1.Controls.Add(this.uismally);
            this.uiPanel1.Controls.Add(this.uiLabel10);
            this.uiPanel1.Controls.Add(this.uiLabel11);
            this.uiPanel1.Controls.Add(this.uiProx);
            this.uiPanel1.Controls.Add(this.uiProy);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiSavePrint);
            this.uiPanel1.Controls.Add(this.uiInterval);
            this.uiPanel1.Controls.Add(this.uiLabel6);
            this.uiPanel1.Controls.Add(this.uiiQRy);
            this.uiPanel1.Controls.Add(this.uiLabel7);
            this.uiPanel1.Controls.Add(this.uiiQRx);
            this.uiPanel1.Controls.Add(this.uiLabel9);
            this.uiPanel1.Controls.Add(this.uifonthight);
            this.uiPanel1.Controls.Add(this.uibarchx);
            this.uiPanel1.Controls.Add(this.uibatchy);
            this.uiPanel1.Location = new System.Drawing.Point(4, 12);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(419, 334);
            this.uiPanel1.TabIndex = 42;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSWLabel3
            // 
            this.uiSWLabel3.Location = new System.Drawing.Point(274, 215);
            this.uiSWLabel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSWLabel3.Name = "uiSWLabel3";
            this.uiSWLabel3.Size = new System.Drawing.Size(111, 29);
            this.uiSWLabel3.TabIndex = 60;
            this.uiSWLabel3.Visible = false;
            this.uiSWLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel18
            // 
            this.uiLabel18.Location = new System.Drawing.Point(46, 183);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(72, 23);
            this.uiLabel18.TabIndex = 56;
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel18.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiITrayNoy
            // 
            this.uiITrayNoy.Location = new System.Drawing.Point(293, 179);
            this.uiITrayNoy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiITrayNoy.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiITrayNoy.Name = "uiITrayNoy";
            this.uiITrayNoy.ShowText = false;
            this.uiITrayNoy.Size = new System.Drawing.Size(116, 29);
            this.uiITrayNoy.TabIndex = 59;
            this.uiITrayNoy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiITrayNoy.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiITrayNox
            // 
            this.uiITrayNox.Location = new System.Drawing.Point(117, 179);
            this.uiITrayNox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiITrayNox.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiITrayNox.Name = "uiITrayNox";
            this.uiITrayNox.ShowText = false;
            this.uiITrayNox.Size = new System.Drawing.Size(116, 29);
            this.uiITrayNox.TabIndex = 58;
            this.uiITrayNox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiITrayNox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel19
            // 
            this.uiLabel19.Location = new System.Drawing.Point(249, 183);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new System.Drawing.Size(28, 23);
            this.uiLabel19.TabIndex = 57;
            this.uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel19.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel16
            // 
            this.uiLabel16.Location = new System.Drawing.Point(17, 121);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(101, 23);
            this.uiLabel16.TabIndex = 52;
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel17
            // 
            this.uiLabel17.Location = new System.Drawing.Point(248, 126);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(28, 23);
            this.uiLabel17.TabIndex = 53;
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uituox
            // 
            this.uituox.Location = new System.Drawing.Point(117, 118);
            this.uituox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uituox.MinimumSize = new System.Drawing.Size(100, 0);
            this.uituox.Name = "uituox";
            this.uituox.ShowText = false;
            this.uituox.Size = new System.Drawing.Size(116, 29);
            this.uituox.TabIndex = 54;
            this.uituox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uituox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uituoy
            // 
            this.uituoy.Location = new System.Drawing.Point(293, 119);
            this.uituoy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uituoy.MinimumSize = new System.Drawing.Size(100, 0);
            this.uituoy.Name = "uituoy";
            this.uituoy.ShowText = false;
            this.uituoy.Size = new System.Drawing.Size(116, 29);
            this.uituoy.TabIndex = 55;
            this.uituoy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uituoy.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel14
            // 
            this.uiLabel14.Location = new System.Drawing.Point(15, 90);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(103, 23);
            this.uiLabel14.TabIndex = 48;
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel15
            // 
            this.uiLabel15.Location = new System.Drawing.Point(248, 94);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(28, 23);
            this.uiLabel15.TabIndex = 49;
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uismallx
            // 
            this.uismallx.Location = new System.Drawing.Point(117, 88);
            this.uismallx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uismallx.MinimumSize = new System.Drawing.Size(100, 0);
            this.uismallx.Name = "uismallx";
            this.uismallx.ShowText = false;
            this.uismallx.Size = new System.Drawing.Size(116, 29);
            this.uismallx.TabIndex = 50;
            this.uismallx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uismallx.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uismally
            // 
            this.uismally.Location = new System.Drawing.Point(293, 88);
            this.uismally.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uismally.MinimumSize = new System.Drawing.Size(100, 0);
            this.uismally.Name = "uismally";
            this.uismally.ShowText = false;
            this.uismally.Size = new System.Drawing.Size(116, 29);
            this.uismally.TabIndex = 51;
            this.uismally.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uismally.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel10
            // 
            this.uiLabel10.Location = new System.Drawing.Point(13, 28);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(105, 23);
            this.uiLabel10.TabIndex = 40;
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel11
            // 
            this.uiLabel11.Location = new System.Drawing.Point(248, 34);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(28, 23);
            this.uiLabel11.TabIndex = 41;
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiProx
            // 
            this.uiProx.Location = new System.Drawing.Point(117, 29);
            this.uiProx.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiProx.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiProx.Name = "uiProx";
            this.uiProx.ShowText = false;
            this.uiProx.Size = new System.Drawing.Size(116, 29);
            this.uiProx.TabIndex = 42;
            this.uiProx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiProx.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiProy
            // 
            this.uiProy.Location = new System.Drawing.Point(293, 29);
            this.uiProy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiProy.MinimumSize = new System.Drawing.Size(100, 0);
            this.uiProy.Name = "uiProy";
            this.uiProy.ShowText = false;
            this.uiProy.Size = new System.Drawing.Size(116, 29);
            this.uiProy.TabIndex = 43;
            this.uiProy.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiProy.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.uiBtnClear);
            this.uiPanel2.Controls.Add(this.uibtnQuery);
            this.uiPanel2.Controls.Add(this.uitxtSmall);
            this.uiPanel2.Controls.Add(this.uiPanel1);
            this.uiPanel2.Controls.Add(this.uitxtPName);
            this.uiPanel2.Controls.Add(this.uibtnPrintPDF);
            this.uiPanel2.Controls.Add(this.uibtnPrint);
            this.uiPanel2.Controls.Add(this.uiLabel13);
            this.uiPanel2.Controls.Add(this.uiLabel8);
            this.uiPanel2.Controls.Add(this.uitxtTray);
            this.uiPanel2.Controls.Add(this.uiLabel12);
            this.uiPanel2.Controls.Add(this.uitxtBatch);
            this.uiPanel2.Controls.Add(this.uiLabel5);
            this.uiPanel2.Location = new System.Drawing.Point(4, 40);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(439, 547);
            this.uiPanel2.TabIndex = 43;
            this.uiPanel2.Text = null;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiBtnClear
            // 
            this.uiBtnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiBtnClear.Location = new System.Drawing.Point(357, 420);
            this.uiBtnClear.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiBtnClear.Name = "uiBtnClear";
            this.uiBtnClear.Size = new System.Drawing.Size(79, 47);
            this.uiBtnClear.TabIndex = 49;
            this.uiBtnClear.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiBtnClear.Click += new System.EventHandler(this.uiBtnClear_Click);
            // 
            // uibtnQuery
            // 
            this.uibtnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uibtnQuery.Location = new System.Drawing.Point(357, 354);
            this.uibtnQuery.MinimumSize = new System.Drawing.Size(1, 1);
            this.uibtnQuery.Name = "uibtnQuery";
            this.uibtnQuery.Size = new System.Drawing.Size(79, 47);
            this.uibtnQuery.TabIndex = 48;
            this.uibtnQuery.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uibtnQuery.Click += new System.EventHandler(this.uibtnQuery_Click);
            // 
            // uitxtSmall
            // 
            this.uitxtSmall.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitxtSmall.Location = new System.Drawing.Point(114, 395);
            this.uitxtSmall.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitxtSmall.MinimumSize = new System.Drawing.Size(1, 16);
            this.uitxtSmall.Name = "uitxtSmall";
            this.uitxtSmall.ShowText = false;
            this.uitxtSmall.Size = new System.Drawing.Size(236, 32);
            this.uitxtSmall.TabIndex = 46;
            this.uitxtSmall.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uitxtSmall.Watermark = "";
            this.uitxtSmall.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uitxtPName
            // 
            this.uitxtPName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitxtPName.Location = new System.Drawing.Point(114, 429);
            this.uitxtPName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitxtPName.MinimumSize = new System.Drawing.Size(1, 16);
            this.uitxtPName.Name = "uitxtPName";
            this.uitxtPName.ShowText = false;
            this.uitxtPName.Size = new System.Drawing.Size(236, 29);
            this.uitxtPName.TabIndex = 42;
            this.uitxtPName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uitxtPName.Watermark = "";
            this.uitxtPName.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel13
            // 
            this.uiLabel13.Location = new System.Drawing.Point(39, 399);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(67, 23);
            this.uiLabel13.TabIndex = 47;
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel8
            // 
            this.uiLabel8.Location = new System.Drawing.Point(20, 434);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(86, 23);
            this.uiLabel8.TabIndex = 43;
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uitxtTray
            // 
            this.uitxtTray.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uitxtTray.Location = new System.Drawing.Point(114, 358);
            this.uitxtTray.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uitxtTray.MinimumSize = new System.Drawing.Size(1, 16);
            this.uitxtTray.Name = "uitxtTray";
            this.uitxtTray.ShowText = false;
            this.uitxtTray.Size = new System.Drawing.Size(236, 34);
            this.uitxtTray.TabIndex = 44;
            this.uitxtTray.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uitxtTray.Watermark = "";
            this.uitxtTray.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel12
            // 
            this.uiLabel12.Location = new System.Drawing.Point(39, 365);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(67, 23);
            this.uiLabel12.TabIndex = 45;
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(18, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(318, 439);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.pictureBox1);
            this.uiPanel3.Location = new System.Drawing.Point(451, 40);
            this.uiPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(356, 477);
            this.uiPanel3.TabIndex = 44;
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uinumfonthight
            // 
            this.uinumfonthight.Location = new System.Drawing.Point(294, 209);
            this.uinumfonthight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uinumfonthight.MinimumSize = new System.Drawing.Size(100, 0);
            this.uinumfonthight.Name = "uinumfonthight";
            this.uinumfonthight.ShowText = false;
            this.uinumfonthight.Size = new System.Drawing.Size(116, 29);
            this.uinumfonthight.TabIndex = 61;
            this.uinumfonthight.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uinumfonthight.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel20
            // 
            this.uiLabel20.Location = new System.Drawing.Point(232, 215);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(63, 23);
            this.uiLabel20.TabIndex = 62;
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabel20.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // SetBarParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(823, 592);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uibtnQuit);
            this.Name = "SetBarParam";
            this.ZoomScaleRect = new System.Drawing.Rectangle(15, 15, 800, 450);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.uiPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIComboBox cmbPrinter;
        private Sunny.UI.UIButton uiSavePrint;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UIButton uibtnPrint;
        private Sunny.UI.UIButton uibtnQuit;
        private Sunny.UI.UIIntegerUpDown uibarchx;
        private Sunny.UI.UIIntegerUpDown uibatchy;
        private Sunny.UI.UIIntegerUpDown uifonthight;
        private Sunny.UI.UIIntegerUpDown uiiQRx;
        private Sunny.UI.UIIntegerUpDown uiiQRy;
        private Sunny.UI.UIIntegerUpDown uiInterval;
        private Sunny.UI.UITextBox uitxtBatch;
        private Sunny.UI.UIButton uibtnPrintPDF;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UIIntegerUpDown uituox;
        private Sunny.UI.UIIntegerUpDown uituoy;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UIIntegerUpDown uismallx;
        private Sunny.UI.UIIntegerUpDown uismally;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UIIntegerUpDown uiProx;
        private Sunny.UI.UIIntegerUpDown uiProy;
        private Sunny.UI.UITextBox uitxtSmall;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox uitxtTray;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox uitxtPName;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UIPanel uiPanel3;
        private Sunny.UI.UIButton uibtnQuery;
        private Sunny.UI.UIButton uiBtnClear;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UIIntegerUpDown uiITrayNoy;
        private Sunny.UI.UIIntegerUpDown uiITrayNox;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UISwitch uiSWLabel3;
        private Sunny.UI.UILabel uiLabel20;
        private Sunny.UI.UIIntegerUpDown uinumfonthight;
    }
}
