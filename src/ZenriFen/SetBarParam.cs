/*
 * Lets the user edit label layout settings, look up a tray or small-bag record, and print or
 * preview that label. When the printer combo loads, the printer list is bound and the saved model
 * from OperManage is copied into the controls; Save copies the controls back into the model and
 * writes every key to SetupConfig.ini. Print and preview both build the label string with
 * op.zplPrint from the four record text boxes. Query fills those boxes from MySQL, and Clear
 * empties them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Printing;
using System.Windows.Forms;

namespace ZenriFen
{
    public partial class SetBarParam : Sunny.UI.UIForm
    {
        /// <summary>
        /// op supplies the settings model through Readfile and the label string through zplPrint.
        /// </summary>
        OperManage op = new OperManage();

        /// <summary>
        /// mysql serves the tray and small-bag lookups for the query button.
        /// </summary>
        MysqlManage mysql = new MysqlManage();

        /// <summary>
        /// 生成临时文件
        /// </summary>
        private List<string> temporaryFiles = new List<string>();

        /// <summary>
        /// 配置文件
        /// </summary>
        IniFiles inifile = new IniFiles(Application.StartupPath + "//SetupConfig.ini");

        /// <summary>
        /// 参数模型
        /// </summary>
        QRCodeModel qrmodel = new QRCodeModel();

        /// <summary>
        /// 连接地址
        /// </summary>
        public String LOGINURL = "";

        /// <summary>
        /// Holds the preview loaded from Barcode.png, kept in a field so the next preview can
        /// dispose it; Image.FromFile keeps the file open until the image is disposed.
        /// </summary>
        private Image image = null;

        public int iSmalllen = 1;

        public int iBigLen = 1;

        public SetBarParam()
        {

            InitializeComponent();
        }

        private void uiComboBox1_Load(object sender, EventArgs e)
        {
            // The local printer names are bound first, then ReadIniFile sets the combo text to the
            // saved printer and fills every numeric control.
            cmbPrinter.DataSource = GetPrintList();
            ReadIniFile();


        }


        //获取当前条码打印机列表
        public List<string> GetPrintList()
        {
            // Only queues of type Local are listed, in the order the print server returns them;
            // with none installed the list is empty.
            List<string> PrinterList = new List<string>();
            //获取所有可用打印机    
            System.Printing.LocalPrintServer localPrintServer = new System.Printing.LocalPrintServer();
            //获取所有打印机    
            PrintQueueCollection LocalPrinterS = localPrintServer.GetPrintQueues(new EnumeratedPrintQueueTypes[] { EnumeratedPrintQueueTypes.Local });
            foreach (PrintQueue pq in LocalPrinterS)

                PrinterList.Add(pq.Name);//将打印机名称绑定到下拉选框的列表
            return PrinterList;
        }

        /// <summary>
        ///  读取参数文件内容
        /// </summary>
        private void ReadIniFile()
        {
            // Replaces the whole model, so fields with no control on this form (iQrsize, zplMD,
            // qrUrl) keep these loaded values until WriteIniFile writes them back.
            qrmodel = op.Readfile();

            // The three/four label choice comes from LabelOption, as read by Readfile.
            if (qrmodel.bLabelThreeOrFour)
            {
                // uiSWLabel3 is hidden in the designer, so this flag only changes by editing
                // SetupConfig.ini; saving writes back whatever was loaded.
                uiSWLabel3.Active = true;
            }
            else
            {
                uiSWLabel3.Active = false;
            }


            cmbPrinter.Text = qrmodel.printer;
            uiiQRy.Value = qrmodel.iQRY;
            uiiQRx.Value = qrmodel.iQRX;
            uibarchx.Value = qrmodel.iUpbatchX;
            uibatchy.Value = qrmodel.iUpbatchY;
            uiProx.Value = qrmodel.iUpproductX;
            uiProy.Value = qrmodel.iUpproductY;
            uismallx.Value = qrmodel.ismallX;
            uismally.Value = qrmodel.ismallY;
            uituox.Value = qrmodel.ituoX;
            uituoy.Value = qrmodel.ituoY;
            uifonthight.Value = qrmodel.fonthigh;
            uinumfonthight.Value = qrmodel.numfonthigh;
            uiInterval.Value = qrmodel.iInterval;
            uiITrayNox.Value = qrmodel.itranoX;
            uiITrayNoy.Value = qrmodel.itranoY;
        }

        /// <summary>
        ///  保存参数文件的值
        /// </summary>
        private void WriteIniFile()
        {
            //保存参数文件    
            qrmodel.iQRY = uiiQRy.Value;
            qrmodel.iQRX = uiiQRx.Value;
            qrmodel.iUpbatchX = uibarchx.Value;
            qrmodel.iUpbatchY = uibatchy.Value;
            qrmodel.iUpproductX = uiProx.Value;
            qrmodel.iUpproductY = uiProy.Value;
            qrmodel.ismallX = uismallx.Value;
            qrmodel.ismallY = uismally.Value;
            qrmodel.ituoX = uituox.Value;
            qrmodel.ituoY = uituoy.Value;
            qrmodel.numfonthigh = uinumfonthight.Value;
            qrmodel.fonthigh = uifonthight.Value;
            qrmodel.iInterval = uiInterval.Value;
            // This also updates the printer the print button sends to, so choosing another printer
            // in the combo has no effect on printing until Save is clicked.
            qrmodel.printer = cmbPrinter.Text;
            qrmodel.itranoX = uiITrayNox.Value;
            qrmodel.itranoY = uiITrayNoy.Value;
            qrmodel.bLabelThreeOrFour = uiSWLabel3.Active;
            //写入配置文件
            inifile.WriteInteger("Main_Position", "iQRY", qrmodel.iQRY);
            inifile.WriteInteger("Main_Position", "iQRX", qrmodel.iQRX);
            // Key names differ from the model field names (iUpproductY is stored as iProductY,
            // ituoY as ibigY, ismallX as ismalllX); anything reading the file must use these exact
            // keys.
            inifile.WriteInteger("Main_Position", "iProductY", qrmodel.iUpproductY);
            inifile.WriteInteger("Main_Position", "iProductX", qrmodel.iUpproductX);
            inifile.WriteInteger("Main_Position", "iBatchY", qrmodel.iUpbatchY);
            inifile.WriteInteger("Main_Position", "iBatchX", qrmodel.iUpbatchX);
            inifile.WriteInteger("Main_Position", "ismallY", qrmodel.ismallY);
            inifile.WriteInteger("Main_Position", "ismalllX", qrmodel.ismallX);

            inifile.WriteInteger("Main_Position", "ibigY", qrmodel.ituoY);
            inifile.WriteInteger("Main_Position", "ibigX", qrmodel.ituoX);
            inifile.WriteInteger("Main_Position", "icodeintrval", qrmodel.iInterval);
            inifile.WriteInteger("Main_Position", "iFontHigh", qrmodel.fonthigh);
            inifile.WriteInteger("Main_Position", "inumFH", qrmodel.numfonthigh);

            // These three values have no control on this form and are written back exactly as they
            // were read.
            inifile.WriteInteger("Main_Position", "iQrsize", qrmodel.iQrsize);
            inifile.WriteInteger("Main_Position", "izplmd", qrmodel.zplMD);
            inifile.WriteString("Main_Position", "iprintname", qrmodel.printer);
            inifile.WriteString("Main_Position", "qrurl", qrmodel.qrUrl);
            inifile.WriteInteger("Main_Position", "itranO_Y", qrmodel.itranoY);
            inifile.WriteInteger("Main_Position", "itranO_X", qrmodel.itranoX);
            // The switch state is stored as text, not as a number, so it matches the string check
            // in OperManage.Readfile.
            if (qrmodel.bLabelThreeOrFour)
                inifile.WriteString("Main_Position", "LabelOption", "FOUR");
            else
                inifile.WriteString("Main_Position", "LabelOption", "THREE");
        }

        /// <summary>
        ///  打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnPrint_Click(object sender, EventArgs e)
        {
            // The label string is built from the four text boxes (the product name is not trimmed)
            // and sent unchanged to the printer saved in the model.
            string zpl = op.zplPrint(uitxtTray.Text.Trim(), uitxtSmall.Text.Trim(), uitxtBatch.Text.Trim(), uitxtPName.Text, false);
            RawPrinterHelper.SendStringToPrinter(qrmodel.printer, zpl);
        }
        /// <summary>
        ///  保存参数事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSavePrint_Click(object sender, EventArgs e)
        {
            WriteIniFile();

        }
        /// <summary>
        /// 关闭按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 打印PDF事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnPrintPDF_Click(object sender, EventArgs e)
        {
            // Only the batch box is required here; the tray, small-bag and product boxes may be
            // empty.
            if (uitxtBatch.Text.Trim().Length<1)
            {
                MessageBox.Show("请输入规格参数二维码内容");
                return;
            }


            // A preview exists only after an earlier run of this handler; its image must be
            // disposed before Barcode.png can be deleted and downloaded again.
            if (pictureBox1.Image != null)
            {
                pictureBox1.Image = null;
                image.Dispose();
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"Barcode.png"))
                {
                    File.Delete(AppDomain.CurrentDomain.BaseDirectory + @"Barcode.png");
                }
            }
            // Same call as the print button, but the returned string is appended to an address
            // instead of being sent to a printer.
            string BarcodePath = op.zplPrint(uitxtTray.Text.Trim(), uitxtSmall.Text.Trim(), uitxtBatch.Text.Trim(), uitxtPName.Text, false);

            // The address joins the base directory, a fixed converter path and the label string;
            // WebClient saves the response as Barcode.png in the base directory.
            string sUrl = AppDomain.CurrentDomain.BaseDirectory + "SimpleThermometer.pdf/convert/jpg/200/" + BarcodePath;
            using (WebClient wc = new WebClient())
            {
                wc.DownloadFile(sUrl, AppDomain.CurrentDomain.BaseDirectory + @"Barcode.png");
                // Stored in the image field so the next preview can release the file before
                // deleting it.
                image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Barcode.png");
                pictureBox1.Image = image;
                pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }

        }
        /// <summary>
        /// 扫描事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnVerify_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 根据托号 小包号查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uibtnQuery_Click(object sender, EventArgs e)
        {
            // If both boxes are empty no query runs, and this empty table leads to the "no data"
            // message.
            DataTable dt = new DataTable();
            // The tray code wins when both boxes are filled; the flag is true for a tray code and
            // false for a small-bag code.
            if (!string.IsNullOrEmpty(uitxtTray.Text.Trim()))
            {
                dt = mysql.GetTuoInfo(uitxtTray.Text.Trim(),true);
            }
            else if (!string.IsNullOrEmpty(uitxtSmall.Text.Trim()))
            {
                dt = mysql.GetTuoInfo(uitxtSmall.Text.Trim(), false);
            }

            if (dt.Rows.Count > 0)
            {
                // Only the first row is used, and all four boxes are overwritten, including the
                // one that was searched.
                uitxtTray.Text = dt.Rows[0]["BoxCode"].ToString();//托号
                uitxtSmall.Text = dt.Rows[0]["SmallCode"].ToString();
                uitxtPName.Text = dt.Rows[0]["ProName"].ToString();
                uitxtBatch.Text = dt.Rows[0]["ProOrder"].ToString();
            }
            else
                MessageBox.Show("没有此数据");
        }

        /// <summary>
        /// 清空事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiBtnClear_Click(object sender, EventArgs e)
        {
            // Only the record boxes are cleared; the layout settings and any preview image stay as
            // they are.
            uitxtTray.Text = "";
            uitxtSmall.Text = "";
            uitxtPName.Text = "";
            uitxtBatch.Text = "";
        }
    }
}
