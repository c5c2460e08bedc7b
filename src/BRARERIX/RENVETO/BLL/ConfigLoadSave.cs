/*
 * Keeps the program's settings in an INI file through ClsIniFiles, storing each setting under its
 * own name paired with the fixed name "Value". Constructing the class binds it to a path. If no
 * file exists there, the constructor writes a default set of values through Save, so a Load right
 * after construction finds a populated file. Load builds a fresh IniConfigInfo from the file, and
 * Save writes a fixed subset of that object's string properties back. All values stay strings;
 * nothing here parses numbers or checks their content.
 */
using EC.Ini;
using System;
using System.IO;
using BRARERIX.RENVETO.Entities;

namespace BRARERIX.RENVETO.BLL
{
    /// <summary>
    /// Each instance holds one ClsIniFiles bound at construction. After that, Load and Save can be
    /// called in any order and any number of times.
    /// </summary>
    public class ConfigLoadSave
    {
        /// <summary>
        /// Path given to the constructor. Reassigning it later does not redirect _ini, which was
        /// built from the value at construction, and does not repeat the existence check.
        /// </summary>
        public string _iniFile;
        /// <summary>
        /// Shared reader and writer used by Load, Save and Exist_IniFile. It is null only until the
        /// constructor assigns it.
        /// </summary>
        ClsIniFiles _ini = null;
        public ConfigLoadSave(string inifile)
        {
            _iniFile = inifile;
            // Must be created before Exist_IniFile runs, because that method's Save call writes
            // through _ini.
            _ini =new ClsIniFiles(_iniFile);
            Exist_IniFile();
        }
        /// <summary>
        /// Runs once, from the constructor. It checks only whether the file exists, so an existing
        /// file that lacks some entries is left as it is and those entries are not added.
        /// </summary>
        void Exist_IniFile()
        {
            if (File.Exists(_iniFile)) return;
            // Builds the values for a new file. Only properties that Save writes reach the file,
            // so ones set here but not written by Save, such as Runing, Io_Sound_Index or
            // BottleInOfBox, do not appear in the created file.
            var info = new IniConfigInfo
            {
                Temp_Stop_Save = "",
                ScanCode16_12_Bz = "0",
                Prt1_Used = "0",
                Prt1_Com = "",
                Prt1_Baudrate = "",
                Prt1_Model = "",
                Io_Com_Sleep = "500",
                PrtTray_Used = "0",
                Prt2_Com = "",
                Prt2_Baudrate = "",
                WareHouseProdBz = "0",
                Runing = "0",
                ExitApp = "0",
                LoginId = "",
                MemoryCheckBz = "1",
                MemoryCheckMaxCount = "20000",
                ScanCodeLen = "40",
                Scan_Com_Used = "0",
                Scan_Com = "",
                Scan_Baudrate = "",
                Scan_Tcp_Used = "0",
                Scan_Com2 = "",
                Scan_Baudrate2 = "",
                Scan2CodeLen_ = "34",
                Scan2_Com_Used = "0",
                Scan2_Com = "",
                Scan2_Baudrate = "",
                Scan2_Tcp_Used = "0",
                Scan2_Com2 = "",
                Scan2_Baudrate2 = "",
                ReplSoundOutSleep = "3200",
                ReplTimeOutSeconds = "100",
                networkerror_outputbz = "0",
                Io_Com_Useing = "0",
                Io_Com_Card = "0",
                NOTraySingal = "0",
                Io_Usb_Useing = "0",
                LineID = "",
                StoreID = "",
                HandScanType = "0",
                WebDel = "",
                ChangeABTimeOut = "",
                ChangeABTimeLenth = "8",
                KicksTime = "500",
                KicksTiggerTime = "1",
                Local_WebUpload = "",
                WebService_Url = "http://127.0.0.1:8023/api/DataUpload/UploadData",
                WebChange = ""
            };
            // Replaces the empty WebDel from the initializer above, so the new file holds this
            // endpoint instead of an empty value.
            info.WebDel = @"http://203.0.113.10:8022/api/integrationValue/deleteNonOutboundEncrypt";
            info.BatchNo = "";
            info.OrderStatus = "";
            info.OrderNo = "";
            info.DataBaseCheckBz = "0";
            info.DataBaseDeleteBz = "0";
            info.LogDeleteDays = "180";
            info.DataBaseDeleteDays = "0";
            info.Io_TiggerMinTime = "6000";
            info.Io_TiggerMinTime1 = "6000";
            info.ProductId = "";
            info.ProductName = "";
            info.Warehouse = "";
            // Local date at the moment the file is created, formatted as a four-digit year,
            // two-digit month and two-digit day joined by hyphens.
            info.ProductDate = DateTime.Now.ToString("yyyy-MM-dd");
            info.OnlineLoginBz = "1";
            info.Spec = "";
            info.CheckDate = "";
            info.BottleInOfBox = "30";
            info.BoxInOfCarton = "16";
            info.DivTiggerEmptyCount = "0";
            info.DivScanErrCount = "1";
            info.BoxFullTimerOut = "1000";
            info.BottleCount1 = "0";
            info.CartonCount1 = "0";
            info.PalletCount1 = "0";
            info.BottleCount2 = "0";
            info.CartonCount2 = "0";
            info.PalletCount2 = "0";
            info.Io_NOREADWarntm = "5000";
            info.Io_ScanWarnOut = "1";
            info.Io_DivAB_Index = "11";
            info.Io_DivAB_HighLow = "1";
            info.Io_TicheckTigger_Index = "2";
            info.Io_FullBox_Index = "14";
            info.Io_KicksOut_Index = "3";
            info.Io_Runing_Index = "0";
            info.Io_ScanTigger_Index = "1";
            info.Io_Warining_Index = "10";
            info.Io_Sound_Index = "9";
            info.Io_in_Fullindex = "0";
            info.ScanBigCodeLen = "20";
            info.FullCountError = "30";

            info.LastBoxCountIndex = "18";
            info.TotalProdCount = "0";
            info.GroupModel = "";
            info.GroupModel_Used = "";
            info.WGroupNo = "";
            // Writes the defaults through the shared _ini. The returned bool is not used here.
            Save(info);
        }
        /// <summary>
        /// Starts from a new IniConfigInfo and sets each listed property from its own entry.
        /// Properties not read here, such as BottleInOfBox or Spec-like counters like BottleCount1,
        /// keep whatever a new IniConfigInfo holds. Most reads pass an empty string as the third
        /// argument. The exceptions are Runing "1", ExitApp and the DataBase entries "0",
        /// LogDeleteDays "180" and ChangeABTimeLenth "5".
        /// </summary>
        public IniConfigInfo Load()
        {
            IniConfigInfo info = new IniConfigInfo();
            info.MemoryCheckBz = _ini.ReadString("MemoryCheckBz", "Value", "");
            info.MemoryCheckMaxCount = _ini.ReadString("MemoryCheckMaxCount", "Value", "");
            info.Temp_Stop_Save = _ini.ReadString("Temp_Stop_Save", "Value", "");
            // Save never writes Runing or ExitApp, including the Save made when the file is
            // created. These reads therefore depend on entries this class never puts into the
            // file.
            info.Runing = _ini.ReadString("Runing", "Value", "1");
            info.ExitApp = _ini.ReadString("ExitApp", "Value", "0");
            info.DataBaseCheckBz = _ini.ReadString("DataBaseCheckBz", "Value", "0");
            info.DataBaseDeleteBz = _ini.ReadString("DataBaseDeleteBz", "Value", "0");
            info.DataBaseDeleteDays = _ini.ReadString("DataBaseDeleteDays", "Value", "0");
            info.LogDeleteDays =(_ini.ReadString("LogDeleteDays", "Value", "180"));
            
            info.Scan_Com_Used = _ini.ReadString("Scan_Com_Used", "Value", "");
            info.Scan_Com = _ini.ReadString("Scan_Com", "Value", "");
            info.Scan_Baudrate = _ini.ReadString("Scan_Baudrate", "Value", "");
            info.ScanCodeLen = _ini.ReadString("ScanCodeLen", "Value", "");
            info.ScanBigCodeLen = _ini.ReadString("ScanBigCodeLen", "Value", "");
            info.Scan_Tcp_Used = _ini.ReadString("Scan_Tcp_Used", "Value", "");

            info.Scan2_Com =( _ini.ReadString("Scan2_Com", "Value", "")); 
            info.Scan2_Baudrate = (_ini.ReadString("Scan2_Baudrate", "Value", ""));
            info.networkerror_outputbz = _ini.ReadString("networkerror_outputbz", "Value", "");
            info.Scan2_Baudrate2 = (_ini.ReadString("Scan2_Baudrate2", "Value", ""));
           
            info.Local_WebUpload = _ini.ReadString("Local_WebUpload", "Value", "");
            // Turns every NUL character into a space and then trims spaces from both ends. For
            // example, "L01" followed by two NULs becomes "L01", while "A", NUL, "B" becomes "A
            // B".
            info.LineID = _ini.ReadString("LineID", "Value", "").Replace("\0", " ").Trim(' ');
            info.StoreID = _ini.ReadString("StoreID", "Value", "");
            info.WebService_Url = _ini.ReadString("WebService_Url", "Value", "");
            info.WebChange = _ini.ReadString("WebChange", "Value", "");
            info.WebDel = _ini.ReadString("WebDel", "Value", "");

            info.OnlineLoginBz = _ini.ReadString("OnlineLoginBz", "Value", "");
            info.Warehouse = _ini.ReadString("Warehouse", "Value", "");
            info.OrderStatus = _ini.ReadString("OrderStatus", "Value", "");
            info.OrderNo = _ini.ReadString("OrderNo", "Value", "");
            info.BatchNo = _ini.ReadString("BatchNo", "Value", ""); 
            info.ProductId = _ini.ReadString("ProductId", "Value", "");
            info.ProductName = _ini.ReadString("ProductName", "Value", "");
            info.ProductDate = _ini.ReadString("ProductDate", "Value", "");
            info.Spec = _ini.ReadString("Spec", "Value", "");
            info.CheckDate = _ini.ReadString("CheckDate", "Value", "");
            info.LastBoxCountIndex = _ini.ReadString("LastBoxCountIndex", "Value", "");

            info.Io_ticheckWaittm = _ini.ReadString("Io_ticheckWaittm", "Value", "");
            info.Io_TicheckTigger_Index = _ini.ReadString("Io_TicheckTigger_Index", "Value", "");
            info.Io_TicheckTigger_use = _ini.ReadString("Io_TicheckTigger_use", "Value", "");
            info.Io_CardNum = _ini.ReadString("Io_CardNum", "Value", "");
            info.Io_Com_Useing = _ini.ReadString("Io_Com_Useing", "Value", "");
            info.Io_Com_Card = _ini.ReadString("Io_Com_Card", "Value", "");
            info.Io_Com_Sleep = _ini.ReadString("Io_Com_Sleep", "Value", "");
            info.Io_Usb_Useing = _ini.ReadString("Io_Usb_Useing", "Value", "");

            info.Io_TiggerMinTime = _ini.ReadString("Io_TiggerMinTime", "Value", "");
            // Io_TiggerMinTime1 is not read from the file, so this test sees whatever the new
            // IniConfigInfo holds. When that is null or empty, it copies the value just read; for
            // example, "6000" leaves both properties at "6000".
            if (string.IsNullOrEmpty(info.Io_TiggerMinTime1))
            {
                info.Io_TiggerMinTime1 = info. Io_TiggerMinTime;
            }
            
            info.Io_ScanWarnOut = _ini.ReadString("Io_ScanWarnOut", "Value", "");
            info.Io_NOREADWarntm = _ini.ReadString("Io_NOREADWarntm", "Value", "");
            info.Io_DivAB_Index = _ini.ReadString("Io_DivAB_Index", "Value", "");
            info.ChangeABTimeOut = _ini.ReadString("ChangeABTimeOut", "Value", "");
            // A newly created file stores "8" for this entry. The "5" passed here only differs
            // from that when the file was written without it.
            info.ChangeABTimeLenth = _ini.ReadString("ChangeABTimeLenth", "Value", "5");

            info.Io_FullBox_Index = _ini.ReadString("Io_FullBox_Index", "Value", "");
            info.BoxFullTimerOut = ( _ini.ReadString("BoxFullTimerOut", "Value", ""));
            info.BoxFullWaitTime = ( _ini.ReadString("BoxFullWaitTime", "Value", ""));

            info.Io_Sound_Index = (_ini.ReadString("Io_Sound_Index", "Value", ""));
            info.Io_KicksOut_Index = _ini.ReadString("Io_KicksOut_Index", "Value", "");
            info.KicksTime = _ini.ReadString("KicksTime", "Value", "");
            info.KicksTiggerTime = _ini.ReadString("KicksTiggerTime", "Value", "");
            info.Io_Runing_Index = _ini.ReadString("Io_Runing_Index", "Value", "");
            info.Io_ScanTigger_Index = _ini.ReadString("Io_ScanTigger_Index", "Value", "");
            info.Io_Warining_Index = _ini.ReadString("Io_Warining_Index", "Value", "");
            info.Io_in_Fullindex = _ini.ReadString("Io_in_Fullindex", "Value", "");
            info.FullCountError = (_ini.ReadString("FullCountError", "Value", ""));
            info.NOTraySingal = (_ini.ReadString("NOTraySingal", "Value", ""));

            // ZplPringer, like Io_Sound_Index, OnlineLoginBz and the Io_Com entries, is read here
            // but never written by Save. Changing it on the object and saving leaves the file's
            // entry untouched.
            info.ZplPringer = _ini.ReadString("ZplPringer", "Value", "");
            info.PrtTray_Used = _ini.ReadString("PrtTray_Used", "Value", "");

            return info;
        }
        /// <summary>
        /// Writes a fixed list of properties, each under its own name with "Value", in the order
        /// shown. Properties outside this list are not written, whatever they hold on the passed
        /// object. A Load followed by a Save therefore carries only this subset back to the file.
        /// </summary>
        public bool Save(IniConfigInfo info)
        {
            _ini.WriteString("MemoryCheckBz", "Value", info.MemoryCheckBz);
            _ini.WriteString("MemoryCheckMaxCount", "Value", info.MemoryCheckMaxCount);
            _ini.WriteString("PrtTray_Used", "Value", info.PrtTray_Used);
            _ini.WriteString("Temp_Stop_Save", "Value", info.Temp_Stop_Save);
            
            _ini.WriteString("DataBaseCheckBz", "Value", info.DataBaseCheckBz);
            _ini.WriteString("DataBaseDeleteBz", "Value", info.DataBaseDeleteBz);
            _ini.WriteString("DataBaseDeleteDays", "Value", info.DataBaseDeleteDays);
            _ini.WriteString("LogDeleteDays", "Value", info.LogDeleteDays);
            
            _ini.WriteString("ScanCodeLen", "Value", info.ScanCodeLen);
            _ini.WriteString("ScanBigCodeLen", "Value", info.ScanBigCodeLen);

            _ini.WriteString("Scan_Com_Used", "Value", info.Scan_Com_Used);
            _ini.WriteString("Scan_Com", "Value", info.Scan_Com);
            _ini.WriteString("Scan_Baudrate", "Value", info.Scan_Baudrate);
            _ini.WriteString("Scan_Tcp_Used", "Value", info.Scan_Tcp_Used);

            // Of the second-scanner settings, only Scan2_Com and Scan2_Baudrate are written.
            // Scan2_Baudrate2 and networkerror_outputbz, which Load reads, are not.
            _ini.WriteString("Scan2_Com", "Value", info.Scan2_Com);
            _ini.WriteString("Scan2_Baudrate", "Value", info.Scan2_Baudrate);

            // LineID is written as held on the object. Load strips NULs and outer spaces on the
            // way in, but nothing here does the same on the way out.
            _ini.WriteString("LineID", "Value", info.LineID);
            _ini.WriteString("Local_WebUpload", "Value", info.Local_WebUpload);
            _ini.WriteString("StoreID", "Value", info.StoreID);
            _ini.WriteString("WebService_Url", "Value", info.WebService_Url);
            _ini.WriteString("WebDel", "Value", info.WebDel);
            _ini.WriteString("WebChange", "Value", info.WebChange);

            _ini.WriteString("Io_Usb_Useing", "Value", info.Io_Usb_Useing);
            _ini.WriteString("Io_CardNum", "Value", info.Io_CardNum);
            _ini.WriteString("Io_ScanWarnOut", "Value", info.Io_ScanWarnOut);
            // Only Io_TiggerMinTime is stored. Load derives Io_TiggerMinTime1 from it when that
            // property is empty.
            _ini.WriteString("Io_TiggerMinTime", "Value", info.Io_TiggerMinTime);

            _ini.WriteString("Io_DivAB_Index", "Value", info.Io_DivAB_Index);
            _ini.WriteString("ChangeABTimeLenth", "Value", info.ChangeABTimeLenth);

            _ini.WriteString("Io_in_Fullindex", "Value", info.Io_in_Fullindex);
            _ini.WriteString("FullCountError", "Value", info.FullCountError);
            _ini.WriteString("NOTraySingal", "Value", info.NOTraySingal);

            _ini.WriteString("Io_ticheckWaittm", "Value", info.Io_ticheckWaittm);
            _ini.WriteString("Io_TicheckTigger_Index", "Value", info.Io_TicheckTigger_Index);
            _ini.WriteString("Io_TicheckTigger_use", "Value", info.Io_TicheckTigger_use);

            _ini.WriteString("Io_FullBox_Index", "Value", info.Io_FullBox_Index);
            _ini.WriteString("BoxFullTimerOut", "Value", info.BoxFullTimerOut);
            _ini.WriteString("BoxFullWaitTime", "Value", info.BoxFullWaitTime);
            _ini.WriteString("Io_KicksOut_Index", "Value", info.Io_KicksOut_Index);
            _ini.WriteString("Io_NOREADWarntm", "Value", info.Io_NOREADWarntm);
            _ini.WriteString("KicksTime", "Value", info.KicksTime);
            _ini.WriteString("KicksTiggerTime", "Value", info.KicksTiggerTime);

            _ini.WriteString("Io_Runing_Index", "Value", info.Io_Runing_Index);
            _ini.WriteString("Io_ScanTigger_Index", "Value", info.Io_ScanTigger_Index);
            _ini.WriteString("Io_Warining_Index", "Value", info.Io_Warining_Index);
            _ini.WriteString("LastBoxCountIndex", "Value", info.LastBoxCountIndex);

            // The order and product fields are written on every Save. Saving an object whose order
            // fields are empty therefore clears the current order in the file.
            _ini.WriteString("OrderStatus", "Value", info.OrderStatus);
            _ini.WriteString("OrderNo", "Value", info.OrderNo);
            _ini.WriteString("BatchNo", "Value", info.BatchNo);
            _ini.WriteString("ProductId", "Value", info.ProductId);
            _ini.WriteString("ProductName", "Value", info.ProductName);
            _ini.WriteString("ProductDate", "Value", info.ProductDate);
            _ini.WriteString("Warehouse", "Value", info.Warehouse);
            _ini.WriteString("Spec", "Value", info.Spec);
            _ini.WriteString("CheckDate", "Value", info.CheckDate);

            // Reached only after every write has been issued, so the result is always true. An
            // exception from any WriteString propagates to the caller instead, after the earlier
            // writes have already been made.
            return true;
        }
    }
}
