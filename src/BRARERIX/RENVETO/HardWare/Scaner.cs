/*
 * Wraps an EC.Scanner.Normal device object and re-raises its events as DataArrived and Err. The
 * constructor stores an address and port, subscribes to the device's events and turns its debug
 * mode on. _Open connects over the network, and _OpenCom opens a port number taken from the stored
 * address. On success, both start the device job and set runing. Scanned data is passed on only
 * while runing is true, but errors are always passed on, and _Close clears runing before it stops
 * and closes the device.
 */
using System;

namespace BRARERIX.RENVETO.HardWare
{
    /// <summary>
    /// 扫描枪
    /// </summary>
    public class Scaner
    {
        public delegate void DataArrivedEventHandler(string ScanCode);
        public event DataArrivedEventHandler DataArrived;

        public delegate void ErrEventHandler(string Msg);
        public event ErrEventHandler Err;

        private string _Ipaddress = "";
        private int _Port=0;

        private string _JJIpaddress = "";
        private int _JJPort = 0;

        /// <summary>
        /// Holds the text of the latest failure from an open or close; a later success does not
        /// clear it.
        /// </summary>
        public string ErrDes = "";

        bool runing = false;

        EC.Scanner.Normal _sick = new EC.Scanner.Normal(EC.Scanner.Normal._keybordchars);

        /// <summary>
        /// 实例化
        /// </summary>
        public Scaner(string IP,int Port)
        {
            _Ipaddress = IP;
            _Port = Port;

            _sick.DataArrived += new EC.Scanner.Normal.DataArrivedEventHandler(_sick_DataArrived);
            _sick.Err += new EC.Scanner.Normal.ErrEventHandler(_sick_Err);
            _sick.Set_Debug_On();
        }

        void _sick_Err(string Description)
        {
            if (Err != null)
                Err(Description);
        }

        void _sick_DataArrived(string data)
        {
            // Data arriving before a successful open or after _Close is dropped, because runing is
            // false at those times.
            if (runing)
            {
                if (DataArrived != null)
                    DataArrived(data);
            }
        }
        
        /// <summary>
        /// 开始任务
        /// </summary>
        /// <returns></returns>
        public bool _Open()
        {
            _sick.Set_SoftDog_Off();

            // On failure the device's ErrDes is copied and the job is not started, so runing stays
            // false.
            bool bret = _sick._Open(_Ipaddress, _Port);

            if (bret==false)
            {
                ErrDes = _sick.ErrDes;
            }
            else
            {
                _sick._StartJob();
                runing = true;
            }
            return bret;
        }

        public bool _OpenCom()
        {
            // The stored address, with the substring returned by tE1kD1vbB removed, is converted
            // by StrToAny.Str2Int and passed with _Port and 8 to the device's three-argument
            // _Open.
            bool bret = _sick._Open(BLL.StrToAny.Str2Int(_Ipaddress.Replace(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-659070793 - 180370557 ^ -839441814), ""), 1), _Port,8);

            if (bret == false)
            {
                ErrDes = _sick.ErrDes;
            }
            else
            {
                _sick._StartJob();
                runing = true;
            }
            return bret;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <returns></returns>
        public bool _Close()
        {
            // Cleared before stopping, so any data event raised during shutdown is no longer
            // forwarded.
            runing = false;

            try
            {
                _sick._StopJob();
            }
            catch (Exception ex)
            {
                ErrDes = ex.Message;
            }
            // Closing runs in its own try block, so it is attempted even if stopping failed.
            // ErrDes then holds the later message, and the method returns true either way.
            try
            {
                _sick._Close();
            }
            catch (Exception ex)
            {
                ErrDes = ex.Message;
            }
            return true;
        }
    }
}
