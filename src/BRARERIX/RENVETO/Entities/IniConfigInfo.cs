/*
 * Carries the application's settings as one flat object of string properties. The settings cover
 * line and batch data, printer and scanner ports, timing values, database and log retention, web
 * endpoints and I/O card channel indexes. Each property reads and writes only its own private
 * field; there is no constructor logic, parsing, validation or change notification. Every value
 * therefore starts null and stays text, so code that needs a number, flag or date must convert it
 * and handle null or malformed input itself. A few property names differ from their backing
 * fields.
 */
namespace BRARERIX.RENVETO.Entities
{
    /// <summary>
    /// 基本资料 配置项,API参数表 对应Entity
    /// </summary>
    public class IniConfigInfo
    {
        /// <summary>
        /// No field has an initializer and the class has only the implicit constructor, so an
        /// instance created with new starts with all of these fields null.
        /// </summary>
        private string _GroupModel;
        private string _GroupModel_Used;
        private string _MemoryCheckBz;
        private string _MemoryCheckMaxCount;
        private string _Temp_Stop_Save;
        private string _NoTraySingal;
        private string _ScanCode16_12_Bz;
        private string _WareHouseProdBz;
        private string _Runing;
        private string _ExitApp;
        private string _Prt1_Used;
        private string _Prt1_Com;
        private string _Prt1_Baudrate;
        private string _Prt1_Model;
        private string _Prttray_Used;
        private string _Prt2_Com;
        private string _Prt2_Baudrate;
        private string _ReplTimeOutSeconds;
        private string _ReplSoundOutSleep;
        private string _HandScanType;
        private string _Scan_Com_Used;
        private string _Scan_Com;
        private string _Scan_Baudrate;
        private string _Scan_Tcp_Used;
        private string _Scan_Com2;
        private string _Scan_Baudrate2;
        private string _ScanCodeLen;
        private string _Io_cardnum;
        private string _Scan2_Com_Used;
        private string _Scan2_Com;
        private string _Scan2_Baudrate;
        private string _Scan2_Tcp_Used;
        private string _Scan2_Com2;
        private string _Scan2_Baudrate2;
        /// <summary>
        /// The trailing underscore belongs to the name and carries into the public property
        /// Scan2CodeLen_.
        /// </summary>
        private string _Scan2CodeLen_;
        private string _Local_WebHttp;
        private string _WebService_Url;
        private string _webDel;
        private string _webChange;
        private string _BoxFullTimerOut;
        private string _DivScanErrCount;
        private string _DivTiggerEmptyCount;
        private string _LineID;
        private string _StoreID;
        private string _ChangeABTimeOut;
        private string _ChangeABTimeLenth;
        private string _KicksTime;
        private string _KicksTiggerTime;
        private string _Warehouse;
        private string _OrderNo;
        private string _BatchID;
        private string _BatchNo;
        private string _ProductDate;
        private string _ProductId;
        private string _ProductName;
        private string _Spec;
        private string _Checkdate;
        private string _BottleInOfBox;
        private string _BoxInOfCarton; 
        private string _BottleCount1;
        private string _CartonCount1;
        private string _PalletCount1;
        private string _BottleCount2;
        private string _CartonCount2;
        private string _PalletCount2;
        private string _TotalProdCount;
        private string _LastBoxCountIndex;
        private string _WGroupNo;
        private string _LoginId;
        private string _OnlineLoginBz;
        private string _DataBaseCheckBz;
        private string _DataBaseDeleteBz;
        private string _DataBaseDeleteDays;
        private string _LogDeleteDays;
        private string _Io_Com_Useing;
        private string _Io_Com_Sleep;
        private string _Io_Com_Card;
        private string _Io_Usb_Useing;
        private string _Io_Useing;
        private string _networkerror_outputbz;
        private string _Io_Runing_Index;
        private string _Io_Warining_Index;
        private string _Io_FullBox_Index;
        private string _Io_Sound_Index;
        private string _Io_DivAB_Index;
        private string _Io_DivAB_HighLow;
        private string _Io_KicksOut_Index;
        private string _Io_ScanWarnOut;
        private string _Io_ScanTigger_Index;
        private string _Io_NoReadWarntm;
        private string _Io_tiCheckTigger_Index;
        private string _Io_TiggerMinTime;
        private string _Io_TiggerMinTime1;
        private string _Io_ticheckWaittm;
        private string _io_in_fullindex;
        private string _fullcounterror;
        //当第二个扫描头有效会在使用二个扫描头，当第一个扫描头扫描小码时，第二个扫描头停止参数
        private string _ScanBigCodeLen;

        /// <summary>
        /// These three fields are declared after the main block but are ordinary backing fields
        /// like the rest.
        /// </summary>
        private string _zplpringer;
        private string _BoxFullwaitTime;
        private string _Io_tiCheckTigger_use;
        /// <summary>
        /// Zpl大标签打印机
        /// </summary>
        public string ZplPringer
        {
            // Stored apart from the Prt1 and Prt2 port settings, so setting one never touches the
            // others.
            get { return _zplpringer; }
            set { _zplpringer = value; }
        }
        /// <summary>
        /// 小包码满框不进行计数，进行报错处理
        /// </summary>
        public string FullCountError
        {
            // Read and written as text like the other switches, so what counts as on or off is
            // decided by the code that reads it.
            get { return _fullcounterror; }
            set { _fullcounterror = value; }
        }
        /// <summary>
        /// 满箱开关
        /// </summary>
        public string Io_in_Fullindex
        {
            get { return _io_in_fullindex; }
            set { _io_in_fullindex = value; }
        }
        /// <summary>
        /// 称重检测等待时间
        /// </summary>
        public string Io_ticheckWaittm
        {
            // Although it is described as a waiting time, it is kept as a string with no unit
            // attached.
            get { return _Io_ticheckWaittm; }
            set { _Io_ticheckWaittm = value; }
        }        
        /// <summary>
        /// GroupModel and GroupModel_Used have separate fields, so either can change without the
        /// other.
        /// </summary>
        public string GroupModel
        {
            get { return _GroupModel; }
            set { _GroupModel = value; }
        }

        /// <summary>
        /// 使用模式获取人口区分
        /// </summary>
        public string GroupModel_Used
        {
            get { return _GroupModel_Used; }
            set { _GroupModel_Used = value; }
        }

        public string MemoryCheckBz
        {
            // MemoryCheckBz and MemoryCheckMaxCount are independent strings. A maximum count that
            // is null or not a number is stored as given and fails only where something parses it.
            get { return _MemoryCheckBz; }
            set { _MemoryCheckBz = value; }
        }
        public string MemoryCheckMaxCount
        {
            get { return _MemoryCheckMaxCount; }
            set { _MemoryCheckMaxCount = value; }
        }

        public string Temp_Stop_Save
        {
            get { return _Temp_Stop_Save; }
            set { _Temp_Stop_Save = value; }
        }

        public string NOTraySingal
        {
            // The property is spelled NOTraySingal while its field is _NoTraySingal, so a search
            // by either spelling finds only one of them.
            get { return _NoTraySingal; }
            set { _NoTraySingal = value; }
        }

        public string ScanCode16_12_Bz
        {
            get { return _ScanCode16_12_Bz; }
            set { _ScanCode16_12_Bz = value; }
        }

        public string WareHouseProdBz
        {
            get { return _WareHouseProdBz; }
            set { _WareHouseProdBz = value; }
        }
        public string Runing
        {
            // Runing and ExitApp sit beside the configured values and, like them, are plain
            // strings with no link to any running state inside this class.
            get { return _Runing; }
            set { _Runing = value; }
        }

        public string ExitApp
        {
            get { return _ExitApp; }
            set { _ExitApp = value; }
        }

        public string Prt1_Used
        {
            // Printer 1 has four settings here: the used switch, port, baud rate and model, each a
            // separate string.
            get { return _Prt1_Used; }
            set { _Prt1_Used = value; }
        }
        public string Prt1_Com
        {
            get { return _Prt1_Com; }
            set { _Prt1_Com = value; }
        }
        public string Prt1_Baudrate
        {
            get { return _Prt1_Baudrate; }
            set { _Prt1_Baudrate = value; }
        }
        /// <summary>
        /// 打印机机型
        /// </summary>
        public string Prt1_Model
        {
            get { return _Prt1_Model; }
            set { _Prt1_Model = value; }
        }

        public string PrtTray_Used
        {
            // The public name PrtTray_Used differs in case from its field _Prttray_Used.
            get { return _Prttray_Used; }
            set { _Prttray_Used = value; }
        }
        public string Prt2_Com
        {
            // Printer 2 has only a port and a baud rate here; no property of this class is named
            // Prt2_Used or Prt2_Model.
            get { return _Prt2_Com; }
            set { _Prt2_Com = value; }
        }
        public string Prt2_Baudrate
        {
            get { return _Prt2_Baudrate; }
            set { _Prt2_Baudrate = value; }
        }


        public string ReplTimeOutSeconds
        {
            // The seconds unit comes only from the name. The value is text and is not
            // range-checked, so zero, negative or empty values pass through.
            get { return _ReplTimeOutSeconds; }
            set { _ReplTimeOutSeconds = value; }
        }
        public string ReplSoundOutSleep
        {
            get { return _ReplSoundOutSleep; }
            set { _ReplSoundOutSleep = value; }
        }

        public string HandScanType
        {
            get { return _HandScanType; }
            set { _HandScanType = value; }
        }


        public string Scan_Com_Used
        {
            // The first scanner has two connection sets, Scan_Com/Scan_Baudrate and
            // Scan_Com2/Scan_Baudrate2, plus the Scan_Com_Used and Scan_Tcp_Used switches; all six
            // are independent fields.
            get { return _Scan_Com_Used; }
            set { _Scan_Com_Used = value; }
        }
        public string Scan_Com
        {
            get { return _Scan_Com; }
            set { _Scan_Com = value; }
        }
        public string Scan_Baudrate
        {
            get { return _Scan_Baudrate; }
            set { _Scan_Baudrate = value; }
        }

        public string Scan_Tcp_Used
        {
            get { return _Scan_Tcp_Used; }
            set { _Scan_Tcp_Used = value; }
        }
        public string Scan_Com2
        {
            get { return _Scan_Com2; }
            set { _Scan_Com2 = value; }
        }
        public string Scan_Baudrate2
        {
            get { return _Scan_Baudrate2; }
            set { _Scan_Baudrate2 = value; }
        }


        public string ScanCodeLen
        {
            // ScanCodeLen and ScanBigCodeLen are separate lengths stored as text, so comparing a
            // scanned code against either one needs a parse by the caller.
            get { return _ScanCodeLen; }
            set { _ScanCodeLen = value; }
        }

        public string ScanBigCodeLen
        {
            get { return _ScanBigCodeLen; }
            set { _ScanBigCodeLen = value; }
        }


        public string Scan2_Com_Used
        {
            // The second scanner repeats the first scanner's six settings field for field, each
            // with its own backing field, so editing one scanner never changes the other.
            get { return _Scan2_Com_Used; }
            set { _Scan2_Com_Used = value; }
        }
        public string Scan2_Com
        {
            get { return _Scan2_Com; }
            set { _Scan2_Com = value; }
        }
        public string Scan2_Baudrate
        {
            get { return _Scan2_Baudrate; }
            set { _Scan2_Baudrate = value; }
        }

        public string Scan2_Tcp_Used
        {
            get { return _Scan2_Tcp_Used; }
            set { _Scan2_Tcp_Used = value; }
        }
        public string Scan2_Com2
        {
            get { return _Scan2_Com2; }
            set { _Scan2_Com2 = value; }
        }
        public string Scan2_Baudrate2
        {
            get { return _Scan2_Baudrate2; }
            set { _Scan2_Baudrate2 = value; }
        }


        public string Scan2CodeLen_
        {
            get { return _Scan2CodeLen_; }
            set { _Scan2CodeLen_ = value; }
        }

        public string Local_WebUpload
        {
            // The public name Local_WebUpload is backed by _Local_WebHttp, so the field name and
            // property name do not match.
            get { return _Local_WebHttp; }
            set { _Local_WebHttp = value; }
        }
        public string WebService_Url
        {
            // WebService_Url, WebDel and WebChange are three separate strings; nothing here
            // combines them or checks that they are well-formed addresses.
            get { return _WebService_Url; }
            set { _WebService_Url = value; }
        }
        public string WebDel
        {
            get { return _webDel; }
            set { _webDel = value; }
        }
        public string WebChange
        {
            get { return _webChange; }
            set { _webChange = value; }
        }

        /// <summary>
        /// 满箱等待时间
        /// </summary>
        public string BoxFullWaitTime
        {
            // BoxFullWaitTime and BoxFullTimerOut use different fields, so they can hold different
            // values.
            get { return _BoxFullwaitTime; }
            set { _BoxFullwaitTime = value; }
        }
        public string BoxFullTimerOut
        {
            get { return _BoxFullTimerOut; }
            set { _BoxFullTimerOut = value; }
        }

        public string DivScanErrCount
        {
            // DivScanErrCount and DivTiggerEmptyCount are counts kept as text; zero, negative or
            // blank values are accepted and stored unchanged.
            get { return _DivScanErrCount; }
            set { _DivScanErrCount = value; }
        }

        public string DivTiggerEmptyCount
        {
            get { return _DivTiggerEmptyCount; }
            set { _DivTiggerEmptyCount = value; }
        }

        public string LineID
        {
            // LineID and StoreID are plain strings, not integers, so leading zeros or letters
            // survive exactly as written.
            get { return _LineID; }
            set { _LineID = value; }
        }

        public string StoreID
        {
            get { return _StoreID; }
            set { _StoreID = value; }
        }


        public string ChangeABTimeOut
        {
            // ChangeABTimeOut and ChangeABTimeLenth are separate strings with no unit or range
            // attached here.
            get { return _ChangeABTimeOut; }
            set { _ChangeABTimeOut = value; }
        }
        public string ChangeABTimeLenth
        {
            get { return _ChangeABTimeLenth; }
            set { _ChangeABTimeLenth = value; }
        }


        public string KicksTime
        {
            // KicksTime and KicksTiggerTime are independent timing values, both kept as unparsed
            // text.
            get { return _KicksTime; }
            set { _KicksTime = value; }
        }
        public string KicksTiggerTime
        {
            get { return _KicksTiggerTime; }
            set { _KicksTiggerTime = value; }
        }


        public string Warehouse
        {
            // From here the properties hold order and product data rather than device settings,
            // but they follow the same plain string pattern.
            get { return _Warehouse; }
            set { _Warehouse = value; }
        }
        public string OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }
        public string OrderStatus
        {
            // OrderStatus reads and writes _BatchID, not a field named after the status, while
            // BatchNo just below uses _BatchNo.
            get { return _BatchID; }
            set { _BatchID = value; }
        }
        public string BatchNo
        {
            get { return _BatchNo; }
            set { _BatchNo = value; }
        }
        public string ProductDate
        {
            // ProductDate and CheckDate are text, so no date format is enforced and a malformed
            // date is noticed only by code that parses it.
            get { return _ProductDate; }
            set { _ProductDate = value; }
        }
        public string ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        public string Spec
        {
            get { return _Spec; }
            set { _Spec = value; }
        }
        public string CheckDate
        {
            get { return _Checkdate; }
            set { _Checkdate = value; }
        }
        public string BottleInOfBox
        {
            get { return _BottleInOfBox; }
            set { _BottleInOfBox = value; }
        }

        /// <summary>
        /// 多瓶一箱 此字段无用 默认 1
        /// </summary>
        public string BoxInOfCarton
        {
            // The field has no initializer, so a default of 1 exists only if the code filling this
            // object sets it; a fresh instance reads null.
            get { return _BoxInOfCarton; }
            set { _BoxInOfCarton = value; }
        }
        /// <summary>
        /// 一箱几瓶
        /// </summary>
        public string BottleCount1
        {
            // The three Count1 properties and the three Count2 properties each have their own
            // field. None is derived from another, so a Count2 value is not recomputed when a
            // Count1 value changes.
            get { return _BottleCount1; }
            set { _BottleCount1 = value; }
        }
        /// <summary>
        /// 一垛几箱
        /// </summary>
        public string CartonCount1
        {
            get { return _CartonCount1; }
            set { _CartonCount1 = value; }
        }
        /// <summary>
        /// 一车几垛
        /// </summary>
        public string PalletCount1
        {
            get { return _PalletCount1; }
            set { _PalletCount1 = value; }
        }
        /// <summary>
        /// 每车计数
        /// </summary>
        public string BottleCount2
        {
            get { return _BottleCount2; }
            set { _BottleCount2 = value; }
        }
        /// <summary>
        /// 每车几箱
        /// </summary>
        public string CartonCount2
        {
            get { return _CartonCount2; }
            set { _CartonCount2 = value; }
        }
        /// <summary>
        /// 每车几垛
        /// </summary>
        public string PalletCount2
        {
            get { return _PalletCount2; }
            set { _PalletCount2 = value; }
        }
        public string TotalProdCount
        {
            // TotalProdCount and LastBoxCountIndex are stored as given; nothing here updates them.
            get { return _TotalProdCount; }
            set { _TotalProdCount = value; }
        }
        public string LastBoxCountIndex
        {
            get { return _LastBoxCountIndex; }
            set { _LastBoxCountIndex = value; }
        }
        public string WGroupNo
        {
            // WGroupNo, LoginId and OnlineLoginBz are independent strings with no check between
            // them.
            get { return _WGroupNo; }
            set { _WGroupNo = value; }
        }
        public string LoginId
        {
            get { return _LoginId; }
            set { _LoginId = value; }
        }
        public string OnlineLoginBz
        {
            get { return _OnlineLoginBz; }
            set { _OnlineLoginBz = value; }
        }
        public string DataBaseCheckBz
        {
            // The two database switches and DataBaseDeleteDays are independent fields, so setting
            // a day count does not change either switch.
            get { return _DataBaseCheckBz; }
            set { _DataBaseCheckBz = value; }
        }
        public string DataBaseDeleteBz
        {
            get { return _DataBaseDeleteBz; }
            set { _DataBaseDeleteBz = value; }
        }

        public string DataBaseDeleteDays
        {
            // DataBaseDeleteDays and LogDeleteDays are separate counts in text form; empty, zero
            // or negative values are stored without complaint.
            get { return _DataBaseDeleteDays; }
            set { _DataBaseDeleteDays = value; }
        }

        public string LogDeleteDays
        {
            get { return _LogDeleteDays; }
            set { _LogDeleteDays = value; }
        }
        
        public string Io_Com_Useing
        {
            // Io_Com_Useing, Io_Usb_Useing and Io_Useing are three switches with their own fields,
            // and none is derived from the others.
            get { return _Io_Com_Useing; }
            set { _Io_Com_Useing = value; }
        }

        public string Io_Com_Sleep
        {
            get { return _Io_Com_Sleep; }
            set { _Io_Com_Sleep = value; }
        }
        //原COM卡地址
        public string Io_Com_Card
        {
            get { return _Io_Com_Card;}
            set { _Io_Com_Card = value;}
        }
        //新增USB卡信息
        /// <summary>
        /// 每个卡的卡号掩码不允许重复，并且需要按照二进制规则递增
        /// </summary>
        public string Io_CardNum
        {
            // The setter stores the text unchanged, so the rule above on unique, binary-increasing
            // masks is kept only by whoever assigns the value.
            get { return _Io_cardnum; }
            set { _Io_cardnum = value;}
        }
        /// <summary>
        /// USB卡 是否启用
        /// </summary>
        public string Io_Usb_Useing
        {
            get { return _Io_Usb_Useing; }
            set { _Io_Usb_Useing = value; }
        }
        public string Io_Useing
        {
            get { return _Io_Useing; }
            set { _Io_Useing = value; }
        }


        public string networkerror_outputbz
        {
            // The name is all lower case in both field and property, unlike its neighbours.
            get { return _networkerror_outputbz; }
            set { _networkerror_outputbz = value; }
        }
        
        public string Io_Runing_Index
        {
            // The Index properties below name I/O channel positions as strings, and nothing here
            // prevents two of them from holding the same text.
            get { return _Io_Runing_Index; }
            set { _Io_Runing_Index = value; }
        }

        public string Io_Warining_Index
        {
            get { return _Io_Warining_Index; }
            set { _Io_Warining_Index = value; }
        }
        public string Io_FullBox_Index
        {
            get { return _Io_FullBox_Index; }
            set { _Io_FullBox_Index = value; }
        }
        public string Io_Sound_Index
        {
            get { return _Io_Sound_Index; }
            set { _Io_Sound_Index = value; }
        }

        public string Io_DivAB_Index
        {
            get { return _Io_DivAB_Index; }
            set { _Io_DivAB_Index = value; }
        }
        public string Io_DivAB_HighLow
        {
            // Io_DivAB_HighLow is stored apart from Io_DivAB_Index, so the index and this value
            // change independently.
            get { return _Io_DivAB_HighLow; }
            set { _Io_DivAB_HighLow = value; }
        }
        public string Io_KicksOut_Index
        {
            get { return _Io_KicksOut_Index; }
            set { _Io_KicksOut_Index = value; }
        }


        public string Io_ScanWarnOut
        {
            get { return _Io_ScanWarnOut; }
            set { _Io_ScanWarnOut = value; }
        }
        public string Io_ScanTigger_Index
        {
            get { return _Io_ScanTigger_Index; }
            set { _Io_ScanTigger_Index = value; }
        }
        public string Io_NOREADWarntm
        {
            // The property name Io_NOREADWarntm differs in case from its field _Io_NoReadWarntm.
            get { return _Io_NoReadWarntm; }
            set { _Io_NoReadWarntm = value; }
        }

        public string Io_TicheckTigger_Index
        {
            get { return _Io_tiCheckTigger_Index; }
            set { _Io_tiCheckTigger_Index = value; }
        }
        /// <summary>
        /// 选择是否使用发射光的称重检测调试 0---关 1---开 光电激光信号触发称重，2---传感器放纸机+继电器电压脉冲 3.激光完全替代方案
        /// </summary>
        public string Io_TicheckTigger_use
        {
            // Because the value is a string, the modes listed above arrive as text such as "2",
            // and a value outside 0 to 3 is not rejected here.
            get { return _Io_tiCheckTigger_use; }
            set { _Io_tiCheckTigger_use = value; }
        }
        public string Io_TiggerMinTime
        {
            // Io_TiggerMinTime and Io_TiggerMinTime1 have separate fields, so each can hold its
            // own minimum.
            get { return _Io_TiggerMinTime; }
            set { _Io_TiggerMinTime = value; }
        }
        public string Io_TiggerMinTime1
        {
            get { return _Io_TiggerMinTime1; }
            set { _Io_TiggerMinTime1 = value; }
        }
    }
}
