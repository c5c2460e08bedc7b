namespace ZenriFen
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SwitchStart = new Sunny.UI.UISwitch();
            this.uiSymbolLabelOK = new Sunny.UI.UISymbolLabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.uiTxtLineid = new Sunny.UI.UITextBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.uiTxtOrderCode = new Sunny.UI.UITextBox();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.uiTxtProName = new Sunny.UI.UITextBox();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.uiTxtProCode = new Sunny.UI.UITextBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.uiTxtPack = new Sunny.UI.UITextBox();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.uiTxtStock = new Sunny.UI.UITextBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiTxtProdDate = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiCmbTeam = new Sunny.UI.UIComboBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.uiTxtLot = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTXTCheckdate = new Sunny.UI.UITextBox();
            this.uibtnQueryOrder = new Sunny.UI.UISymbolButton();
            this.uibtnClearData = new Sunny.UI.UISymbolButton();
            this.uiPanel5 = new Sunny.UI.UIPanel();
            this.uiTextBox22 = new Sunny.UI.UITextBox();
            this.uiBtnWritetoKingdee = new Sunny.UI.UISymbolButton();
            this.uiFoceTuo = new Sunny.UI.UISymbolButton();
            this.uiBtnReset = new Sunny.UI.UISymbolButton();
            this.uiPanel9 = new Sunny.UI.UIPanel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.uiLight1 = new Sunny.UI.UILight();
            this.UILB1 = new Sunny.UI.UILabel();
            this.uiLight2 = new Sunny.UI.UILight();
            this.UILB2 = new Sunny.UI.UILabel();
            this.uiLight3 = new Sunny.UI.UILight();
            this.UILB3 = new Sunny.UI.UILabel();
            this.uiLight4 = new Sunny.UI.UILight();
            this.UILB4 = new Sunny.UI.UILabel();
            this.uiLight5 = new Sunny.UI.UILight();
            this.UILB5 = new Sunny.UI.UILabel();
            this.uiLight6 = new Sunny.UI.UILight();
            this.UILB6 = new Sunny.UI.UILabel();
            this.uiLight7 = new Sunny.UI.UILight();
            this.UILB7 = new Sunny.UI.UILabel();
            this.uiLight8 = new Sunny.UI.UILight();
            this.UILB8 = new Sunny.UI.UILabel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.uiTitlePanel1 = new Sunny.UI.UITitlePanel();
            this.uiLBSmallScanTotal = new Sunny.UI.UILabel();
            this.uiTitlePanel2 = new Sunny.UI.UITitlePanel();
            this.uiLBUPBOXTotal = new Sunny.UI.UILabel();
            this.uiTitlePanel5 = new Sunny.UI.UITitlePanel();
            this.uilbtraynum = new Sunny.UI.UILabel();
            this.uiTitlePanel4 = new Sunny.UI.UITitlePanel();
            this.uiUPLoadNum = new Sunny.UI.UILabel();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.ScanListBox = new Sunny.UI.UIListBox();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.uiTabControlLog = new Sunny.UI.UITabControl();
            this.tabListLog = new System.Windows.Forms.TabPage();
            this.uirtListLog = new Sunny.UI.UIRichTextBox();
            this.tabSysLog = new System.Windows.Forms.TabPage();
            this.uirtSysLog = new Sunny.UI.UIRichTextBox();
            this.uiPanel7 = new Sunny.UI.UIPanel();
            this.uiAnalogMeterSpeed = new Sunny.UI.UIAnalogMeter();
            this.uiLbSpeed = new Sunny.UI.UILabel();
            this.uiTitlePanel3 = new Sunny.UI.UITitlePanel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiTxtNoreadErrnum = new Sunny.UI.UITextBox();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiTxtRepeatErrnum = new Sunny.UI.UITextBox();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.uiTxtFeifaErrnum = new Sunny.UI.UITextBox();
            this.uiTextBox11 = new Sunny.UI.UITextBox();
            this.uiTxtScanErrnum = new Sunny.UI.UITextBox();
            this.uiTextBox4 = new Sunny.UI.UITextBox();
            this.uiTxtQHouErrnum = new Sunny.UI.UITextBox();
            this.uiTextBox5 = new Sunny.UI.UITextBox();
            this.uiTxtOtheErrrnum = new Sunny.UI.UITextBox();
            this.uiTextBox6 = new Sunny.UI.UITextBox();
            this.uitxtErrorti = new Sunny.UI.UITextBox();
            this.uiTextBox7 = new Sunny.UI.UITextBox();
            this.uitxtTrigError = new Sunny.UI.UITextBox();
            this.uiTextBox8 = new Sunny.UI.UITextBox();
            this.uitxtNetErrornum = new Sunny.UI.UITextBox();
            this.uiTextBox9 = new Sunny.UI.UITextBox();
            this.uiUpErrornum = new Sunny.UI.UITextBox();
            this.uiTextBox10 = new Sunny.UI.UITextBox();
            this.uiErrorTotal = new Sunny.UI.UITextBox();
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tip = new System.Windows.Forms.TabPage();
            this.ErrorListBox = new Sunny.UI.UIListBox();
            this.tichu = new System.Windows.Forms.TabPage();
            this.listBox_Ti = new System.Windows.Forms.ListBox();
            this.uiClearTi = new Sunny.UI.UISymbolButton();
            this.up = new System.Windows.Forms.TabPage();
            this.uploadlist = new System.Windows.Forms.ListBox();
            this.uiPanel6 = new Sunny.UI.UIPanel();
            this.uibtnDel = new Sunny.UI.UISymbolButton();
            this.uibtnCodeQuery = new Sunny.UI.UISymbolButton();
            this.uibtnErrorTotal = new Sunny.UI.UISymbolButton();
            this.uibtnTotal = new Sunny.UI.UISymbolButton();
            this.uibtnParam = new Sunny.UI.UISymbolButton();
            this.btnZPLPrint = new Sunny.UI.UISymbolButton();
            this.uiQuit = new Sunny.UI.UISymbolButton();
            this.toolTip1 = new Sunny.UI.UIToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.SwitchStart);
            this.panel1.Controls.Add(this.uiSymbolLabelOK);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 60);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(70, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 36);
            this.label1.Text = "扫码装箱系统";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SwitchStart
            // 
            this.SwitchStart.ActiveText = "运行";
            this.SwitchStart.InActiveText = "停止";
            this.SwitchStart.Location = new System.Drawing.Point(480, 12);
            this.SwitchStart.Name = "SwitchStart";
            this.SwitchStart.Size = new System.Drawing.Size(110, 36);
            this.SwitchStart.ActiveChanged += new System.EventHandler(this.SwitchStart_ActiveChanged);
            // 
            // uiSymbolLabelOK
            // 
            this.uiSymbolLabelOK.Location = new System.Drawing.Point(610, 12);
            this.uiSymbolLabelOK.Name = "uiSymbolLabelOK";
            this.uiSymbolLabelOK.Size = new System.Drawing.Size(150, 36);
            this.uiSymbolLabelOK.Text = "扫码状态";
            this.uiSymbolLabelOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiLine1);
            this.uiPanel1.Controls.Add(this.uiLabel7);
            this.uiPanel1.Controls.Add(this.uiTxtLineid);
            this.uiPanel1.Controls.Add(this.uiLabel8);
            this.uiPanel1.Controls.Add(this.uiTxtOrderCode);
            this.uiPanel1.Controls.Add(this.uiLabel11);
            this.uiPanel1.Controls.Add(this.uiTxtProName);
            this.uiPanel1.Controls.Add(this.uiLabel12);
            this.uiPanel1.Controls.Add(this.uiTxtProCode);
            this.uiPanel1.Controls.Add(this.uiLabel13);
            this.uiPanel1.Controls.Add(this.uiTxtPack);
            this.uiPanel1.Controls.Add(this.uiLabel10);
            this.uiPanel1.Controls.Add(this.uiTxtStock);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiTxtProdDate);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiCmbTeam);
            this.uiPanel1.Controls.Add(this.uiLabel9);
            this.uiPanel1.Controls.Add(this.uiTxtLot);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Controls.Add(this.uiTXTCheckdate);
            this.uiPanel1.Controls.Add(this.uibtnQueryOrder);
            this.uiPanel1.Controls.Add(this.uibtnClearData);
            this.uiPanel1.Location = new System.Drawing.Point(5, 65);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(400, 455);
            // 
            // uiLine1
            // 
            this.uiLine1.Location = new System.Drawing.Point(10, 5);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(380, 28);
            this.uiLine1.Text = "工单信息";
            this.uiLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Location = new System.Drawing.Point(10, 38);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(90, 25);
            this.uiLabel7.Text = "线体";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtLineid
            // 
            this.uiTxtLineid.Location = new System.Drawing.Point(105, 38);
            this.uiTxtLineid.Name = "uiTxtLineid";
            this.uiTxtLineid.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel8
            // 
            this.uiLabel8.Location = new System.Drawing.Point(10, 74);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(90, 25);
            this.uiLabel8.Text = "工单";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtOrderCode
            // 
            this.uiTxtOrderCode.Location = new System.Drawing.Point(105, 74);
            this.uiTxtOrderCode.Name = "uiTxtOrderCode";
            this.uiTxtOrderCode.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel11
            // 
            this.uiLabel11.Location = new System.Drawing.Point(10, 110);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(90, 25);
            this.uiLabel11.Text = "品名";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtProName
            // 
            this.uiTxtProName.Location = new System.Drawing.Point(105, 110);
            this.uiTxtProName.Name = "uiTxtProName";
            this.uiTxtProName.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel12
            // 
            this.uiLabel12.Location = new System.Drawing.Point(10, 146);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(90, 25);
            this.uiLabel12.Text = "产品编码";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtProCode
            // 
            this.uiTxtProCode.Location = new System.Drawing.Point(105, 146);
            this.uiTxtProCode.Name = "uiTxtProCode";
            this.uiTxtProCode.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel13
            // 
            this.uiLabel13.Location = new System.Drawing.Point(10, 182);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(90, 25);
            this.uiLabel13.Text = "包装比例";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtPack
            // 
            this.uiTxtPack.Location = new System.Drawing.Point(105, 182);
            this.uiTxtPack.Name = "uiTxtPack";
            this.uiTxtPack.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel10
            // 
            this.uiLabel10.Location = new System.Drawing.Point(10, 218);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(90, 25);
            this.uiLabel10.Text = "仓库";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtStock
            // 
            this.uiTxtStock.Location = new System.Drawing.Point(105, 218);
            this.uiTxtStock.Name = "uiTxtStock";
            this.uiTxtStock.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Location = new System.Drawing.Point(10, 254);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(90, 25);
            this.uiLabel3.Text = "生产日期";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtProdDate
            // 
            this.uiTxtProdDate.Location = new System.Drawing.Point(105, 254);
            this.uiTxtProdDate.Name = "uiTxtProdDate";
            this.uiTxtProdDate.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel4
            // 
            this.uiLabel4.Location = new System.Drawing.Point(10, 290);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(90, 25);
            this.uiLabel4.Text = "班次";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiCmbTeam
            // 
            this.uiCmbTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uiCmbTeam.Items.AddRange(new object[] {
            "早班",
            "中班",
            "晚班"});
            this.uiCmbTeam.Location = new System.Drawing.Point(105, 290);
            this.uiCmbTeam.Name = "uiCmbTeam";
            this.uiCmbTeam.Size = new System.Drawing.Size(285, 30);
            this.uiCmbTeam.SelectedIndexChanged += new System.EventHandler(this.uiCmbTeam_SelectedIndexChanged);
            // 
            // uiLabel9
            // 
            this.uiLabel9.Location = new System.Drawing.Point(10, 326);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(90, 25);
            this.uiLabel9.Text = "批号";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTxtLot
            // 
            this.uiTxtLot.Location = new System.Drawing.Point(105, 326);
            this.uiTxtLot.Name = "uiTxtLot";
            this.uiTxtLot.Size = new System.Drawing.Size(285, 30);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(10, 362);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(90, 25);
            this.uiLabel1.Text = "检验日期";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiTXTCheckdate
            // 
            this.uiTXTCheckdate.Location = new System.Drawing.Point(105, 362);
            this.uiTXTCheckdate.Name = "uiTXTCheckdate";
            this.uiTXTCheckdate.Size = new System.Drawing.Size(285, 30);
            // 
            // uibtnQueryOrder
            // 
            this.uibtnQueryOrder.Location = new System.Drawing.Point(10, 404);
            this.uibtnQueryOrder.Name = "uibtnQueryOrder";
            this.uibtnQueryOrder.Size = new System.Drawing.Size(180, 40);
            this.uibtnQueryOrder.Text = "工单查询";
            this.uibtnQueryOrder.Click += new System.EventHandler(this.uibtnQueryOrder_Click);
            // 
            // uibtnClearData
            // 
            this.uibtnClearData.Location = new System.Drawing.Point(210, 404);
            this.uibtnClearData.Name = "uibtnClearData";
            this.uibtnClearData.Size = new System.Drawing.Size(180, 40);
            this.uibtnClearData.Text = "写入ERP";
            this.uibtnClearData.Click += new System.EventHandler(this.uibtnClearData_Click_1);
            // 
            // uiPanel5
            // 
            this.uiPanel5.Controls.Add(this.uiTextBox22);
            this.uiPanel5.Controls.Add(this.uiBtnWritetoKingdee);
            this.uiPanel5.Controls.Add(this.uiFoceTuo);
            this.uiPanel5.Controls.Add(this.uiBtnReset);
            this.uiPanel5.Location = new System.Drawing.Point(5, 525);
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.Size = new System.Drawing.Size(400, 60);
            // 
            // uiTextBox22
            // 
            this.uiTextBox22.Location = new System.Drawing.Point(10, 15);
            this.uiTextBox22.Name = "uiTextBox22";
            this.uiTextBox22.ReadOnly = true;
            this.uiTextBox22.Size = new System.Drawing.Size(60, 30);
            this.uiTextBox22.Text = "分道";
            // 
            // uiBtnWritetoKingdee
            // 
            this.uiBtnWritetoKingdee.Location = new System.Drawing.Point(75, 10);
            this.uiBtnWritetoKingdee.Name = "uiBtnWritetoKingdee";
            this.uiBtnWritetoKingdee.Size = new System.Drawing.Size(100, 40);
            this.uiBtnWritetoKingdee.Text = "A道";
            this.uiBtnWritetoKingdee.Click += new System.EventHandler(this.uiBtnWritetoKingdee_Click);
            // 
            // uiFoceTuo
            // 
            this.uiFoceTuo.Location = new System.Drawing.Point(180, 10);
            this.uiFoceTuo.Name = "uiFoceTuo";
            this.uiFoceTuo.Size = new System.Drawing.Size(100, 40);
            this.uiFoceTuo.Text = "B道";
            this.uiFoceTuo.Click += new System.EventHandler(this.uiFoceTuo_Click);
            // 
            // uiBtnReset
            // 
            this.uiBtnReset.Location = new System.Drawing.Point(290, 10);
            this.uiBtnReset.Name = "uiBtnReset";
            this.uiBtnReset.Size = new System.Drawing.Size(100, 40);
            this.uiBtnReset.Text = "复位";
            this.uiBtnReset.Click += new System.EventHandler(this.uiBtnReset_Click);
            // 
            // uiPanel9
            // 
            this.uiPanel9.Controls.Add(this.uiLabel5);
            this.uiPanel9.Controls.Add(this.uiLight1);
            this.uiPanel9.Controls.Add(this.UILB1);
            this.uiPanel9.Controls.Add(this.uiLight2);
            this.uiPanel9.Controls.Add(this.UILB2);
            this.uiPanel9.Controls.Add(this.uiLight3);
            this.uiPanel9.Controls.Add(this.UILB3);
            this.uiPanel9.Controls.Add(this.uiLight4);
            this.uiPanel9.Controls.Add(this.UILB4);
            this.uiPanel9.Controls.Add(this.uiLight5);
            this.uiPanel9.Controls.Add(this.UILB5);
            this.uiPanel9.Controls.Add(this.uiLight6);
            this.uiPanel9.Controls.Add(this.UILB6);
            this.uiPanel9.Controls.Add(this.uiLight7);
            this.uiPanel9.Controls.Add(this.UILB7);
            this.uiPanel9.Controls.Add(this.uiLight8);
            this.uiPanel9.Controls.Add(this.UILB8);
            this.uiPanel9.Location = new System.Drawing.Point(5, 590);
            this.uiPanel9.Name = "uiPanel9";
            this.uiPanel9.Size = new System.Drawing.Size(400, 150);
            // 
            // uiLabel5
            // 
            this.uiLabel5.Location = new System.Drawing.Point(10, 10);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(100, 25);
            this.uiLabel5.Text = "IO状态";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight1
            // 
            this.uiLight1.Location = new System.Drawing.Point(10, 50);
            this.uiLight1.Name = "uiLight1";
            this.uiLight1.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB1
            // 
            this.UILB1.Location = new System.Drawing.Point(38, 50);
            this.UILB1.Name = "UILB1";
            this.UILB1.Size = new System.Drawing.Size(65, 24);
            this.UILB1.Text = "输入1";
            this.UILB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight2
            // 
            this.uiLight2.Location = new System.Drawing.Point(107, 50);
            this.uiLight2.Name = "uiLight2";
            this.uiLight2.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB2
            // 
            this.UILB2.Location = new System.Drawing.Point(135, 50);
            this.UILB2.Name = "UILB2";
            this.UILB2.Size = new System.Drawing.Size(65, 24);
            this.UILB2.Text = "输入2";
            this.UILB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight3
            // 
            this.uiLight3.Location = new System.Drawing.Point(204, 50);
            this.uiLight3.Name = "uiLight3";
            this.uiLight3.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB3
            // 
            this.UILB3.Location = new System.Drawing.Point(232, 50);
            this.UILB3.Name = "UILB3";
            this.UILB3.Size = new System.Drawing.Size(65, 24);
            this.UILB3.Text = "输入3";
            this.UILB3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight4
            // 
            this.uiLight4.Location = new System.Drawing.Point(301, 50);
            this.uiLight4.Name = "uiLight4";
            this.uiLight4.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB4
            // 
            this.UILB4.Location = new System.Drawing.Point(329, 50);
            this.UILB4.Name = "UILB4";
            this.UILB4.Size = new System.Drawing.Size(65, 24);
            this.UILB4.Text = "输入4";
            this.UILB4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight5
            // 
            this.uiLight5.Location = new System.Drawing.Point(10, 100);
            this.uiLight5.Name = "uiLight5";
            this.uiLight5.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB5
            // 
            this.UILB5.Location = new System.Drawing.Point(38, 100);
            this.UILB5.Name = "UILB5";
            this.UILB5.Size = new System.Drawing.Size(65, 24);
            this.UILB5.Text = "输入5";
            this.UILB5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight6
            // 
            this.uiLight6.Location = new System.Drawing.Point(107, 100);
            this.uiLight6.Name = "uiLight6";
            this.uiLight6.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB6
            // 
            this.UILB6.Location = new System.Drawing.Point(135, 100);
            this.UILB6.Name = "UILB6";
            this.UILB6.Size = new System.Drawing.Size(65, 24);
            this.UILB6.Text = "输入6";
            this.UILB6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight7
            // 
            this.uiLight7.Location = new System.Drawing.Point(204, 100);
            this.uiLight7.Name = "uiLight7";
            this.uiLight7.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB7
            // 
            this.UILB7.Location = new System.Drawing.Point(232, 100);
            this.UILB7.Name = "UILB7";
            this.UILB7.Size = new System.Drawing.Size(65, 24);
            this.UILB7.Text = "输入7";
            this.UILB7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLight8
            // 
            this.uiLight8.Location = new System.Drawing.Point(301, 100);
            this.uiLight8.Name = "uiLight8";
            this.uiLight8.Size = new System.Drawing.Size(24, 24);
            // 
            // UILB8
            // 
            this.UILB8.Location = new System.Drawing.Point(329, 100);
            this.UILB8.Name = "UILB8";
            this.UILB8.Size = new System.Drawing.Size(65, 24);
            this.UILB8.Text = "输入8";
            this.UILB8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.uiTitlePanel1);
            this.uiPanel2.Controls.Add(this.uiTitlePanel2);
            this.uiPanel2.Controls.Add(this.uiTitlePanel5);
            this.uiPanel2.Controls.Add(this.uiTitlePanel4);
            this.uiPanel2.Location = new System.Drawing.Point(410, 65);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(520, 115);
            // 
            // uiTitlePanel1
            // 
            this.uiTitlePanel1.Controls.Add(this.uiLBSmallScanTotal);
            this.uiTitlePanel1.Location = new System.Drawing.Point(10, 8);
            this.uiTitlePanel1.Name = "uiTitlePanel1";
            this.uiTitlePanel1.Size = new System.Drawing.Size(120, 100);
            this.uiTitlePanel1.Text = "扫码总数";
            // 
            // uiLBSmallScanTotal
            // 
            this.uiLBSmallScanTotal.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLBSmallScanTotal.Location = new System.Drawing.Point(5, 25);
            this.uiLBSmallScanTotal.Name = "uiLBSmallScanTotal";
            this.uiLBSmallScanTotal.Size = new System.Drawing.Size(110, 65);
            this.uiLBSmallScanTotal.Text = "0";
            this.uiLBSmallScanTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiTitlePanel2
            // 
            this.uiTitlePanel2.Controls.Add(this.uiLBUPBOXTotal);
            this.uiTitlePanel2.Location = new System.Drawing.Point(137, 8);
            this.uiTitlePanel2.Name = "uiTitlePanel2";
            this.uiTitlePanel2.Size = new System.Drawing.Size(120, 100);
            this.uiTitlePanel2.Text = "箱数";
            // 
            // uiLBUPBOXTotal
            // 
            this.uiLBUPBOXTotal.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLBUPBOXTotal.Location = new System.Drawing.Point(5, 25);
            this.uiLBUPBOXTotal.Name = "uiLBUPBOXTotal";
            this.uiLBUPBOXTotal.Size = new System.Drawing.Size(110, 65);
            this.uiLBUPBOXTotal.Text = "0";
            this.uiLBUPBOXTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiTitlePanel5
            // 
            this.uiTitlePanel5.Controls.Add(this.uilbtraynum);
            this.uiTitlePanel5.Location = new System.Drawing.Point(264, 8);
            this.uiTitlePanel5.Name = "uiTitlePanel5";
            this.uiTitlePanel5.Size = new System.Drawing.Size(120, 100);
            this.uiTitlePanel5.Text = "托盘数";
            // 
            // uilbtraynum
            // 
            this.uilbtraynum.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uilbtraynum.Location = new System.Drawing.Point(5, 25);
            this.uilbtraynum.Name = "uilbtraynum";
            this.uilbtraynum.Size = new System.Drawing.Size(110, 65);
            this.uilbtraynum.Text = "0";
            this.uilbtraynum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiTitlePanel4
            // 
            this.uiTitlePanel4.Controls.Add(this.uiUPLoadNum);
            this.uiTitlePanel4.Location = new System.Drawing.Point(391, 8);
            this.uiTitlePanel4.Name = "uiTitlePanel4";
            this.uiTitlePanel4.Size = new System.Drawing.Size(120, 100);
            this.uiTitlePanel4.Text = "上传数";
            // 
            // uiUPLoadNum
            // 
            this.uiUPLoadNum.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiUPLoadNum.Location = new System.Drawing.Point(5, 25);
            this.uiUPLoadNum.Name = "uiUPLoadNum";
            this.uiUPLoadNum.Size = new System.Drawing.Size(110, 65);
            this.uiUPLoadNum.Text = "0";
            this.uiUPLoadNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiPanel3
            // 
            this.uiPanel3.Controls.Add(this.ScanListBox);
            this.uiPanel3.Location = new System.Drawing.Point(410, 185);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(520, 330);
            // 
            // ScanListBox
            // 
            this.ScanListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScanListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ScanListBox.Name = "ScanListBox";
            this.ScanListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ScanListBox_DrawItem);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.uiTabControlLog);
            this.uiPanel4.Location = new System.Drawing.Point(410, 520);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new System.Drawing.Size(520, 220);
            // 
            // uiTabControlLog
            // 
            this.uiTabControlLog.Controls.Add(this.tabListLog);
            this.uiTabControlLog.Controls.Add(this.tabSysLog);
            this.uiTabControlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTabControlLog.Name = "uiTabControlLog";
            // 
            // tabListLog
            // 
            this.tabListLog.Controls.Add(this.uirtListLog);
            this.tabListLog.Name = "tabListLog";
            this.tabListLog.Text = "运行日志";
            // 
            // uirtListLog
            // 
            this.uirtListLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uirtListLog.Name = "uirtListLog";
            // 
            // tabSysLog
            // 
            this.tabSysLog.Controls.Add(this.uirtSysLog);
            this.tabSysLog.Name = "tabSysLog";
            this.tabSysLog.Text = "系统日志";
            // 
            // uirtSysLog
            // 
            this.uirtSysLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uirtSysLog.Name = "uirtSysLog";
            // 
            // uiPanel7
            // 
            this.uiPanel7.Controls.Add(this.uiAnalogMeterSpeed);
            this.uiPanel7.Controls.Add(this.uiLbSpeed);
            this.uiPanel7.Location = new System.Drawing.Point(935, 65);
            this.uiPanel7.Name = "uiPanel7";
            this.uiPanel7.Size = new System.Drawing.Size(340, 190);
            // 
            // uiAnalogMeterSpeed
            // 
            this.uiAnalogMeterSpeed.Location = new System.Drawing.Point(10, 5);
            this.uiAnalogMeterSpeed.Name = "uiAnalogMeterSpeed";
            this.uiAnalogMeterSpeed.Size = new System.Drawing.Size(320, 145);
            // 
            // uiLbSpeed
            // 
            this.uiLbSpeed.Location = new System.Drawing.Point(10, 152);
            this.uiLbSpeed.Name = "uiLbSpeed";
            this.uiLbSpeed.Size = new System.Drawing.Size(320, 30);
            this.uiLbSpeed.Text = "速率 0 个/分";
            this.uiLbSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiTitlePanel3
            // 
            this.uiTitlePanel3.Controls.Add(this.uiTextBox1);
            this.uiTitlePanel3.Controls.Add(this.uiTxtNoreadErrnum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox2);
            this.uiTitlePanel3.Controls.Add(this.uiTxtRepeatErrnum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox3);
            this.uiTitlePanel3.Controls.Add(this.uiTxtFeifaErrnum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox11);
            this.uiTitlePanel3.Controls.Add(this.uiTxtScanErrnum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox4);
            this.uiTitlePanel3.Controls.Add(this.uiTxtQHouErrnum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox5);
            this.uiTitlePanel3.Controls.Add(this.uiTxtOtheErrrnum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox6);
            this.uiTitlePanel3.Controls.Add(this.uitxtErrorti);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox7);
            this.uiTitlePanel3.Controls.Add(this.uitxtTrigError);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox8);
            this.uiTitlePanel3.Controls.Add(this.uitxtNetErrornum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox9);
            this.uiTitlePanel3.Controls.Add(this.uiUpErrornum);
            this.uiTitlePanel3.Controls.Add(this.uiTextBox10);
            this.uiTitlePanel3.Controls.Add(this.uiErrorTotal);
            this.uiTitlePanel3.Location = new System.Drawing.Point(935, 260);
            this.uiTitlePanel3.Name = "uiTitlePanel3";
            this.uiTitlePanel3.Size = new System.Drawing.Size(340, 240);
            this.uiTitlePanel3.Text = "异常统计";
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Location = new System.Drawing.Point(8, 25);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.ReadOnly = true;
            this.uiTextBox1.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox1.Text = "未读取";
            // 
            // uiTxtNoreadErrnum
            // 
            this.uiTxtNoreadErrnum.Location = new System.Drawing.Point(86, 25);
            this.uiTxtNoreadErrnum.Name = "uiTxtNoreadErrnum";
            this.uiTxtNoreadErrnum.ReadOnly = true;
            this.uiTxtNoreadErrnum.Size = new System.Drawing.Size(75, 29);
            this.uiTxtNoreadErrnum.Text = "0";
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Location = new System.Drawing.Point(8, 60);
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.ReadOnly = true;
            this.uiTextBox2.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox2.Text = "重复";
            // 
            // uiTxtRepeatErrnum
            // 
            this.uiTxtRepeatErrnum.Location = new System.Drawing.Point(86, 60);
            this.uiTxtRepeatErrnum.Name = "uiTxtRepeatErrnum";
            this.uiTxtRepeatErrnum.ReadOnly = true;
            this.uiTxtRepeatErrnum.Size = new System.Drawing.Size(75, 29);
            this.uiTxtRepeatErrnum.Text = "0";
            // 
            // uiTextBox3
            // 
            this.uiTextBox3.Location = new System.Drawing.Point(8, 95);
            this.uiTextBox3.Name = "uiTextBox3";
            this.uiTextBox3.ReadOnly = true;
            this.uiTextBox3.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox3.Text = "非法";
            // 
            // uiTxtFeifaErrnum
            // 
            this.uiTxtFeifaErrnum.Location = new System.Drawing.Point(86, 95);
            this.uiTxtFeifaErrnum.Name = "uiTxtFeifaErrnum";
            this.uiTxtFeifaErrnum.ReadOnly = true;
            this.uiTxtFeifaErrnum.Size = new System.Drawing.Size(75, 29);
            this.uiTxtFeifaErrnum.Text = "0";
            // 
            // uiTextBox11
            // 
            this.uiTextBox11.Location = new System.Drawing.Point(8, 130);
            this.uiTextBox11.Name = "uiTextBox11";
            this.uiTextBox11.ReadOnly = true;
            this.uiTextBox11.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox11.Text = "扫码错误";
            // 
            // uiTxtScanErrnum
            // 
            this.uiTxtScanErrnum.Location = new System.Drawing.Point(86, 130);
            this.uiTxtScanErrnum.Name = "uiTxtScanErrnum";
            this.uiTxtScanErrnum.ReadOnly = true;
            this.uiTxtScanErrnum.Size = new System.Drawing.Size(75, 29);
            this.uiTxtScanErrnum.Text = "0";
            // 
            // uiTextBox4
            // 
            this.uiTextBox4.Location = new System.Drawing.Point(8, 165);
            this.uiTextBox4.Name = "uiTextBox4";
            this.uiTextBox4.ReadOnly = true;
            this.uiTextBox4.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox4.Text = "前后";
            // 
            // uiTxtQHouErrnum
            // 
            this.uiTxtQHouErrnum.Location = new System.Drawing.Point(86, 165);
            this.uiTxtQHouErrnum.Name = "uiTxtQHouErrnum";
            this.uiTxtQHouErrnum.ReadOnly = true;
            this.uiTxtQHouErrnum.Size = new System.Drawing.Size(75, 29);
            this.uiTxtQHouErrnum.Text = "0";
            // 
            // uiTextBox5
            // 
            this.uiTextBox5.Location = new System.Drawing.Point(8, 200);
            this.uiTextBox5.Name = "uiTextBox5";
            this.uiTextBox5.ReadOnly = true;
            this.uiTextBox5.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox5.Text = "其他";
            // 
            // uiTxtOtheErrrnum
            // 
            this.uiTxtOtheErrrnum.Location = new System.Drawing.Point(86, 200);
            this.uiTxtOtheErrrnum.Name = "uiTxtOtheErrrnum";
            this.uiTxtOtheErrrnum.ReadOnly = true;
            this.uiTxtOtheErrrnum.Size = new System.Drawing.Size(75, 29);
            this.uiTxtOtheErrrnum.Text = "0";
            // 
            // uiTextBox6
            // 
            this.uiTextBox6.Location = new System.Drawing.Point(172, 25);
            this.uiTextBox6.Name = "uiTextBox6";
            this.uiTextBox6.ReadOnly = true;
            this.uiTextBox6.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox6.Text = "剔除";
            // 
            // uitxtErrorti
            // 
            this.uitxtErrorti.Location = new System.Drawing.Point(250, 25);
            this.uitxtErrorti.Name = "uitxtErrorti";
            this.uitxtErrorti.ReadOnly = true;
            this.uitxtErrorti.Size = new System.Drawing.Size(80, 29);
            this.uitxtErrorti.Text = "0";
            // 
            // uiTextBox7
            // 
            this.uiTextBox7.Location = new System.Drawing.Point(172, 60);
            this.uiTextBox7.Name = "uiTextBox7";
            this.uiTextBox7.ReadOnly = true;
            this.uiTextBox7.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox7.Text = "触发";
            // 
            // uitxtTrigError
            // 
            this.uitxtTrigError.Location = new System.Drawing.Point(250, 60);
            this.uitxtTrigError.Name = "uitxtTrigError";
            this.uitxtTrigError.ReadOnly = true;
            this.uitxtTrigError.Size = new System.Drawing.Size(80, 29);
            this.uitxtTrigError.Text = "0";
            // 
            // uiTextBox8
            // 
            this.uiTextBox8.Location = new System.Drawing.Point(172, 95);
            this.uiTextBox8.Name = "uiTextBox8";
            this.uiTextBox8.ReadOnly = true;
            this.uiTextBox8.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox8.Text = "网络";
            // 
            // uitxtNetErrornum
            // 
            this.uitxtNetErrornum.Location = new System.Drawing.Point(250, 95);
            this.uitxtNetErrornum.Name = "uitxtNetErrornum";
            this.uitxtNetErrornum.ReadOnly = true;
            this.uitxtNetErrornum.Size = new System.Drawing.Size(80, 29);
            this.uitxtNetErrornum.Text = "0";
            // 
            // uiTextBox9
            // 
            this.uiTextBox9.Location = new System.Drawing.Point(172, 130);
            this.uiTextBox9.Name = "uiTextBox9";
            this.uiTextBox9.ReadOnly = true;
            this.uiTextBox9.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox9.Text = "上传失败";
            // 
            // uiUpErrornum
            // 
            this.uiUpErrornum.Location = new System.Drawing.Point(250, 130);
            this.uiUpErrornum.Name = "uiUpErrornum";
            this.uiUpErrornum.ReadOnly = true;
            this.uiUpErrornum.Size = new System.Drawing.Size(80, 29);
            this.uiUpErrornum.Text = "0";
            // 
            // uiTextBox10
            // 
            this.uiTextBox10.Location = new System.Drawing.Point(172, 165);
            this.uiTextBox10.Name = "uiTextBox10";
            this.uiTextBox10.ReadOnly = true;
            this.uiTextBox10.Size = new System.Drawing.Size(75, 29);
            this.uiTextBox10.Text = "异常总数";
            // 
            // uiErrorTotal
            // 
            this.uiErrorTotal.Location = new System.Drawing.Point(250, 165);
            this.uiErrorTotal.Name = "uiErrorTotal";
            this.uiErrorTotal.ReadOnly = true;
            this.uiErrorTotal.Size = new System.Drawing.Size(80, 29);
            this.uiErrorTotal.Text = "0";
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tip);
            this.uiTabControl1.Controls.Add(this.tichu);
            this.uiTabControl1.Controls.Add(this.up);
            this.uiTabControl1.Location = new System.Drawing.Point(935, 505);
            this.uiTabControl1.Name = "uiTabControl1";
            this.uiTabControl1.Size = new System.Drawing.Size(340, 235);
            // 
            // tip
            // 
            this.tip.Controls.Add(this.ErrorListBox);
            this.tip.Name = "tip";
            this.tip.Text = "提示";
            // 
            // ErrorListBox
            // 
            this.ErrorListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ErrorListBox.Name = "ErrorListBox";
            this.ErrorListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ErrorListBox_DrawItem);
            this.ErrorListBox.SelectedIndexChanged += new System.EventHandler(this.ErrorListBox_SelectedIndexChanged);
            // 
            // tichu
            // 
            this.tichu.Controls.Add(this.listBox_Ti);
            this.tichu.Controls.Add(this.uiClearTi);
            this.tichu.Name = "tichu";
            this.tichu.Text = "剔除";
            // 
            // listBox_Ti
            // 
            this.listBox_Ti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Ti.Name = "listBox_Ti";
            this.listBox_Ti.SelectedIndexChanged += new System.EventHandler(this.listBox_Ti_SelectedIndexChanged);
            // 
            // uiClearTi
            // 
            this.uiClearTi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiClearTi.Name = "uiClearTi";
            this.uiClearTi.Size = new System.Drawing.Size(332, 35);
            this.uiClearTi.Text = "清除剔除";
            this.uiClearTi.Click += new System.EventHandler(this.uiClearTi_Click);
            // 
            // up
            // 
            this.up.Controls.Add(this.uploadlist);
            this.up.Name = "up";
            this.up.Text = "上传";
            // 
            // uploadlist
            // 
            this.uploadlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uploadlist.Name = "uploadlist";
            // 
            // uiPanel6
            // 
            this.uiPanel6.Controls.Add(this.uibtnDel);
            this.uiPanel6.Controls.Add(this.uibtnCodeQuery);
            this.uiPanel6.Controls.Add(this.uibtnErrorTotal);
            this.uiPanel6.Controls.Add(this.uibtnTotal);
            this.uiPanel6.Controls.Add(this.uibtnParam);
            this.uiPanel6.Controls.Add(this.btnZPLPrint);
            this.uiPanel6.Controls.Add(this.uiQuit);
            this.uiPanel6.Location = new System.Drawing.Point(5, 745);
            this.uiPanel6.Name = "uiPanel6";
            this.uiPanel6.Size = new System.Drawing.Size(1270, 50);
            // 
            // uibtnDel
            // 
            this.uibtnDel.Location = new System.Drawing.Point(10, 5);
            this.uibtnDel.Name = "uibtnDel";
            this.uibtnDel.Size = new System.Drawing.Size(130, 40);
            this.uibtnDel.Text = "改码";
            this.uibtnDel.Click += new System.EventHandler(this.uibtnDel_Click);
            // 
            // uibtnCodeQuery
            // 
            this.uibtnCodeQuery.Location = new System.Drawing.Point(150, 5);
            this.uibtnCodeQuery.Name = "uibtnCodeQuery";
            this.uibtnCodeQuery.Size = new System.Drawing.Size(130, 40);
            this.uibtnCodeQuery.Text = "查询";
            this.uibtnCodeQuery.Click += new System.EventHandler(this.uibtnCodeQuery_Click);
            // 
            // uibtnErrorTotal
            // 
            this.uibtnErrorTotal.Location = new System.Drawing.Point(290, 5);
            this.uibtnErrorTotal.Name = "uibtnErrorTotal";
            this.uibtnErrorTotal.Size = new System.Drawing.Size(130, 40);
            this.uibtnErrorTotal.Text = "异常统计";
            this.uibtnErrorTotal.Click += new System.EventHandler(this.uibtnErrorTotal_Click);
            // 
            // uibtnTotal
            // 
            this.uibtnTotal.Location = new System.Drawing.Point(430, 5);
            this.uibtnTotal.Name = "uibtnTotal";
            this.uibtnTotal.Size = new System.Drawing.Size(130, 40);
            this.uibtnTotal.Text = "生产统计";
            this.uibtnTotal.Click += new System.EventHandler(this.uibtnTotal_Click);
            // 
            // uibtnParam
            // 
            this.uibtnParam.Location = new System.Drawing.Point(570, 5);
            this.uibtnParam.Name = "uibtnParam";
            this.uibtnParam.Size = new System.Drawing.Size(130, 40);
            this.uibtnParam.Text = "参数设置";
            this.uibtnParam.Click += new System.EventHandler(this.uibtnParam_Click);
            // 
            // btnZPLPrint
            // 
            this.btnZPLPrint.Location = new System.Drawing.Point(710, 5);
            this.btnZPLPrint.Name = "btnZPLPrint";
            this.btnZPLPrint.Size = new System.Drawing.Size(130, 40);
            this.btnZPLPrint.Text = "标签设置";
            this.btnZPLPrint.Click += new System.EventHandler(this.btnZPLPrint_Click);
            // 
            // uiQuit
            // 
            this.uiQuit.Location = new System.Drawing.Point(1130, 5);
            this.uiQuit.Name = "uiQuit";
            this.uiQuit.Size = new System.Drawing.Size(130, 40);
            this.uiQuit.Text = "退出";
            this.uiQuit.Click += new System.EventHandler(this.uiQuit_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel5);
            this.Controls.Add(this.uiPanel9);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel7);
            this.Controls.Add(this.uiTitlePanel3);
            this.Controls.Add(this.uiTabControl1);
            this.Controls.Add(this.uiPanel6);
            this.Name = "MainForm";
            this.Text = "ZenriFen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private Sunny.UI.UITabControl uiTabControlLog;
        private System.Windows.Forms.TabPage tabListLog;
        private System.Windows.Forms.TabPage tabSysLog;
        private Sunny.UI.UIRichTextBox uirtListLog;
        private Sunny.UI.UIRichTextBox uirtSysLog;
        private Sunny.UI.UISymbolButton uiClearTi;
    }
}
