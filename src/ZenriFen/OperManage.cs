/*
 * Sends scan, code-change and delete requests to a server by HTTP POST, and builds ZPL label text
 * for a label printer. Each request method packs its values into a form dictionary, posts it
 * through HttpPost.Post, and reports success only when the reply text contains a fixed marker
 * string. The print methods first load the label layout from SetupConfig.ini through Readfile.
 * They then call GetZPLPrintBarInfo once per label at growing vertical offsets and wrap the result
 * between the ZebraHelper start and end commands.
 */
using System;
using System.Collections.Generic;
using static BRARERIX.RENVETO.BLL.Code;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using ZenriFen.HardWare;

namespace ZenriFen
{
    /// <summary>
    /// OperManage 操作管理类实现
    /// </summary>
    public class OperManage
    {
        #region --上传相关
        /// <summary>
        /// Returns the milliseconds between the given time and 1970-01-01 as converted to the local
        /// clock, so a local time argument gives an epoch millisecond count. One tick is 100 ns, so
        /// ticks / 10000 is milliseconds.
        /// </summary>
        public long ConvertDateTimeInt(System.DateTime time)
        {
            System.DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)); // 当地时区
        
            return (time - startTime).Ticks / 10000;//除10000调整为13位
        }
        //获取时间戳
        public string GetTimeStamp(DateTime time)
        {
            // Same value as ConvertDateTimeInt, as decimal text.
            return ConvertDateTimeInt(time).ToString();
        }

        /// <summary>
        /// Serializes the whole SCANInfo object as JSON and posts it as the single form field
        /// "paramjson".
        /// </summary>
        public bool UploadCode(string UpUrl,SCANInfo upModel, ref string retResult)
        {
            Dictionary<string, string> postdata = new Dictionary<string, string>();
            string paramjson = JsonConvert.SerializeObject(upModel);
            postdata.Add("paramjson", paramjson);
            string retstr = HttpPost.Post(UpUrl, postdata);
            // Success is judged only by the reply containing this text. The reply is not copied
            // into retResult here.
            if (retstr.IndexOf("执行成功")>=0)
                return true;
            return false;
        }

        /// <summary>
        /// Sends the same scan data, but maps SCANInfo members onto the server's field names
        /// instead of serializing the model as it stands.
        /// </summary>
        public bool UploadCode2(string UpUrl, SCANInfo upModel, ref string retResult)
        {
            string upcode = "";
            Dictionary<string, string> postdata = new Dictionary<string, string>();
            // upModel.smalllist must not be null, or this loop throws.
            foreach (string smallcode in upModel.smalllist)
            {
                upcode += smallcode;
                upcode += ";";
            }
            // Item codes are joined with a trailing ';', so ["A","B"] becomes "A;B;" and an empty
            // list becomes "". txtscode is always sent empty. A missing field is sent as "".
            string paramjson = JsonConvert.SerializeObject(new { prodOrder = upModel.prodOrder ?? "", selBatch = upModel.BatchId ?? "", selInware = upModel.Warehouse ?? "", selProfrom = upModel.Product ?? "",
                TxtBarcode = upModel.Bigcode ?? "", txtbcodedate = upModel.InputDate ?? "", txtptranCode = upModel.trayCode ?? "", txtqname = upModel.ProduceLine ?? "", txtscode = "",
                txtsdate = upModel.checkdate ?? "", txtscannum = upModel.Pack ?? "", txtsmallcode = upcode });

            postdata.Add("paramjson", paramjson);
            string retstr = HttpPost.Post(UpUrl, postdata);
            // This endpoint signals success with a different marker text than the other calls. The
            // reply is not copied into retResult.
            if (retstr.IndexOf("验证通过")>=0)
                return true;
            return false;
        }

        /// <summary>
        /// Posts the old and the new item code with srctype "2000". Unlike the uploads, the raw
        /// reply goes back through retResult, so the caller can show it when the call fails.
        /// </summary>
        public bool ChangeSmallCode(string UpUrl,string oldCode,string newCode, ref string retResult)
        {
            Dictionary<string, string> postdata = new Dictionary<string, string>();
            postdata.Add("oldsmallcode", oldCode);
            postdata.Add("sbarcode", newCode);
            postdata.Add("srctype", "2000");
            
            retResult = HttpPost.Post(UpUrl, postdata);
            if (retResult.IndexOf("执行成功")>=0)
                return true;
            return false;
        }

        /// <summary>
        /// Same shape as ChangeSmallCode, but with the big-code field names. srctype is still
        /// "2000".
        /// </summary>
        public bool ChangeBigCode(string UpUrl, string oldCode, string newCode, ref string retResult)
        {
            Dictionary<string, string> postdata = new Dictionary<string, string>();
            postdata.Add("oldbigcode", oldCode);
            postdata.Add("bbarcode", newCode);
            postdata.Add("srctype", "2000");

            retResult = HttpPost.Post(UpUrl, postdata);
            if (retResult.IndexOf("执行成功")>=0)
                return true;
            return false;
        }
        /// <summary>
        /// tType selects the kind of code to delete: CodeType.BIG sends "2002", and every other
        /// CodeType sends "2000".
        /// </summary>
        public bool DeleteTuoCode(string DelUrl,string TuoCode, CodeType codetype, ref string retResult)
        {
            Dictionary<string, string> postdata = new Dictionary<string, string>();
            postdata.Add("tCode", TuoCode);
            if (codetype == CodeType.BIG)
                postdata.Add("tType", "2002");
            else
                postdata.Add("tType", "2000");
            retResult = HttpPost.Post(DelUrl, postdata);
            if (retResult.IndexOf("执行成功") >=0)
                return true;
            return false;
        }
        #endregion

        #region 复合托数据使用ZPL打印
        /// <summary>
        /// One ZebraHelper per OperManage supplies the start, end and text commands for every print
        /// method here.
        /// </summary>
        ZebraHelper zh = new ZebraHelper();
        /// <summary>
        /// Builds one job of three labels. With iInterval 200, LabelOption FOUR gives offsets 0,
        /// 200 and 400. THREE gives 0, 400 and 600, because the second label skips one slot. The
        /// box number is left empty, so no logistics number is printed.
        /// </summary>
        public string zplPrint(string strBarcode,string smallbar,string batch,string pname,bool bTray)
        {
            // The layout is read from disk on every call, so edits to the ini file take effect on
            // the next print.
            QRCodeModel qrmodel = Readfile();

            int interval = 0;           
            StringBuilder allzpl = new StringBuilder();
            allzpl.AppendLine(zh.ZPL_Start(qrmodel));
            allzpl.AppendLine(GetZPLPrintBarInfo(strBarcode, smallbar, batch, interval, pname,qrmodel,bTray,""));
            if (qrmodel.bLabelThreeOrFour)
                interval += qrmodel.iInterval;
            else
                interval = interval + qrmodel.iInterval + qrmodel.iInterval;
            allzpl.AppendLine(GetZPLPrintBarInfo(strBarcode, smallbar, batch, interval, pname, qrmodel, bTray,""));
            interval += qrmodel.iInterval;
            allzpl.AppendLine(GetZPLPrintBarInfo(strBarcode, smallbar, batch, interval, pname, qrmodel, bTray,""));
            allzpl.AppendLine(zh.ZPL_End());
            return allzpl.ToString();
        }
        /// <summary>
        /// Builds the fields for one label. Every Y position except the logistics number is shifted
        /// down by interval.
        /// </summary>
        public string GetZPLPrintBarInfo(string strBarcode, string smallbar, string batch, int interval, string pname,QRCodeModel qrmodel,bool btray,string strBoxNO="")
        {
            string zpl;
            string str = "";
            //大标
            zpl = string.Format("^FO{0},{1}^B3N,Y,{2},Y,N^FD{3}^FS", qrmodel.ituoX, qrmodel.ituoY + interval, qrmodel.numfonthigh, strBarcode);
            str += zpl;
            //小标
            zpl = string.Format("^FO{0},{1}^BY{2}^BEN,{2},N,N^FD{3}^FS", qrmodel.ismallX, qrmodel.ismallY + interval, qrmodel.numfonthigh,smallbar);
            str += zpl;
            //二维码
            if(!btray)
            {
                // The QR content is qrUrl with the big barcode appended. This field is skipped for
                // tray labels.
                zpl = string.Format("^FO{0},{1}^BQN,2,{2}^FD{3}{4}^FS", qrmodel.iQRX,qrmodel.iQRY + interval,qrmodel.iQrsize,qrmodel.qrUrl,strBarcode);
                str += zpl;
            }
            //生产批次
            zpl = string.Format("^FO{0},{1}^A0N,{2},30^FD{3}^FS", qrmodel.iUpbatchX, qrmodel.iUpbatchY + interval,qrmodel.numfonthigh,batch);
            str += zpl;
            //产品名称
            str += zh.ZPL_DrawCHText(pname, "0", qrmodel.iUpproductX, qrmodel.iUpproductY + interval, 0, qrmodel.fonthigh, 0, 1, 0);
            //物流码
            if (strBoxNO.Length>0)
            {
                // interval is not added here, so the box number sits at the same fixed position
                // whichever label it belongs to.
                zpl = string.Format("^FO{0},{1}^A0N,25,25^FD{2}^FS", qrmodel.itranoX, qrmodel.itranoY,strBoxNO);
                str += zpl;
            }
            return str;
        }
        /// <summary>
        /// Starts from the QRCodeModel defaults and passes each current value as the fallback for
        /// its key in section Main_Position. Several key names differ from the field names, for
        /// example "ibigX" for ituoX and "ismalllX" for ismallX, so the ini file must use these
        /// exact keys.
        /// </summary>
        public QRCodeModel Readfile()
        {
            QRCodeModel model = new QRCodeModel();
            IniFiles ini = new IniFiles(Application.StartupPath + "//SetupConfig.ini");
            model.iQRY = ini.ReadInteger("Main_Position", "iQRY", model.iQRY);
            model.iQRX = ini.ReadInteger("Main_Position", "iQRX", model.iQRX);
            model.iUpproductY = ini.ReadInteger("Main_Position", "iProductY", model.iUpproductY);
            model.iUpproductX = ini.ReadInteger("Main_Position", "iProductX", model.iUpproductX);
            model.iUpbatchY = ini.ReadInteger("Main_Position", "iBatchY", model.iUpbatchY);
            model.iUpbatchX = ini.ReadInteger("Main_Position", "iBatchX", model.iUpbatchX);
            model.ismallY = ini.ReadInteger("Main_Position", "ismallY", model.ismallY);
            model.ismallX = ini.ReadInteger("Main_Position", "ismalllX", model.ismallX);
            model.ituoY = ini.ReadInteger("Main_Position", "ibigY", model.ituoY);
            model.ituoX = ini.ReadInteger("Main_Position", "ibigX", model.ituoX);
            model.iInterval = ini.ReadInteger("Main_Position", "icodeintrval", model.iInterval);
            model.fonthigh = ini.ReadInteger("Main_Position", "iFontHigh", model.fonthigh);
            model.numfonthigh = ini.ReadInteger("Main_Position", "inumFH", model.numfonthigh);
            model.printer = ini.ReadString("Main_Position", "iprintname", model.printer);
            model.iQrsize = ini.ReadInteger("Main_Position", "iQrsize", model.iQrsize);
            model.zplMD = ini.ReadInteger("Main_Position", "izplmd", model.zplMD);
            model.qrUrl = ini.ReadString("Main_Position", "qrurl", model.qrUrl);
            model.itranoY = ini.ReadInteger("Main_Position", "itranO_Y", model.itranoY);
            model.itranoX = ini.ReadInteger("Main_Position", "itranO_X", model.itranoX);
            // Only the exact, case-sensitive text "FOUR" sets the flag. Any other value, or a
            // missing key, means THREE.
            string strlb = ini.ReadString("Main_Position", "LabelOption", "THREE");
            if (strlb == "FOUR")
            {
                model.bLabelThreeOrFour = true;
            }
            else
            {
                model.bLabelThreeOrFour = false;
            }
            return model;

        }
        /// <summary>
        /// Builds three tray labels at offsets 0, iInterval and 2 × iInterval, whatever LabelOption
        /// says. None of them carries a QR code, and only the first prints trayNO.
        /// </summary>
        public string ZPLPrintTuoCode(string strBarcode, string smallCode, string proBatch, string pname,string trayNO)
        {
            QRCodeModel qrmodel = Readfile();
            int interval = 0;
            StringBuilder allzpl = new StringBuilder();
            allzpl.AppendLine(zh.ZPL_Start(qrmodel));
            allzpl.AppendLine(GetZPLPrintBarInfo(strBarcode, smallCode, proBatch, interval, pname, qrmodel,true, trayNO));
            interval += qrmodel.iInterval;
            allzpl.AppendLine(GetZPLPrintBarInfo(strBarcode, smallCode, proBatch, interval, pname, qrmodel,true, ""));
            interval += qrmodel.iInterval;
            allzpl.AppendLine(GetZPLPrintBarInfo(strBarcode, smallCode, proBatch, interval, pname, qrmodel,true, ""));
            allzpl.AppendLine(zh.ZPL_End());
            return allzpl.ToString();
        }
        #region 处理返回码和仓库
        /// <summary>
        /// Returns "0000" on success and sets warehouse to "selInware|selProfrom", for example
        /// "W01|P02". Otherwise it returns msg and leaves warehouse unchanged.
        /// </summary>
        public string AnalyLoginretJson(string json,ref string warehouse)
        {
            string retstr = "";
            JObject jsonObj = (JObject)JsonConvert.DeserializeObject(json);
            // The reply must contain both "code" and "msg", or the ToString calls throw.
            string code = jsonObj["code"].ToString().Trim();
            string msg = jsonObj["msg"].ToString();
            if(code=="0000")
            {
                retstr = code;
                warehouse = jsonObj["selInware"].ToString();
                warehouse += "|";
                warehouse = warehouse + jsonObj["selProfrom"].ToString();
              }
            else
            {
                retstr = msg;
            }
            return retstr;
        }
        #endregion
        #endregion
    }
}
