// Stand-in for the EC.Scanner barcode-scanner driver, which no registry here serves: reads a TCP or
// serial scanner on a background thread and raises one DataArrived per code.
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EC.Scanner
{
    public class Normal
    {
        /// <summary>The terminators a keyboard-style scanner ends each code with.</summary>
        public static readonly char[] _keybordchars = new char[] { '\r', '\n' };

        public delegate void DataArrivedEventHandler(string data);
        public delegate void ErrEventHandler(string description);

        public event DataArrivedEventHandler DataArrived;
        public event ErrEventHandler Err;

        public string ErrDes = "";

        private readonly char[] _terminators;
        private TcpClient _tcp;
        private SerialPort _serial;
        private Stream _stream;
        private Thread _reader;
        private volatile bool _running;

        public Normal(char[] terminators)
        {
            _terminators = terminators;
        }

        public bool _Open(string ip, int port)
        {
            try
            {
                _tcp = new TcpClient();
                _tcp.Connect(ip, port);
                _stream = _tcp.GetStream();
                return true;
            }
            catch (Exception ex)
            {
                ErrDes = ex.Message;
                _Close();
                return false;
            }
        }

        public bool _Open(int comPort, int baud, int dataBits)
        {
            try
            {
                _serial = new SerialPort("COM" + comPort, baud, Parity.None, dataBits, StopBits.One);
                _serial.Open();
                _stream = _serial.BaseStream;
                return true;
            }
            catch (Exception ex)
            {
                ErrDes = ex.Message;
                _Close();
                return false;
            }
        }

        public void _StartJob()
        {
            _running = true;
            _reader = new Thread(ReadLoop);
            _reader.IsBackground = true;
            _reader.Start();
        }

        public void _StopJob()
        {
            _running = false;
        }

        public void _Close()
        {
            _running = false;
            if (_tcp != null) _tcp.Close();
            if (_serial != null) _serial.Close();
            _tcp = null;
            _serial = null;
            _stream = null;
        }

        public void Set_Debug_On()
        {
        }

        public void Set_SoftDog_Off()
        {
        }

        private void ReadLoop()
        {
            Stream stream = _stream;
            Decoder decoder = Encoding.UTF8.GetDecoder();
            StringBuilder pending = new StringBuilder();
            byte[] buffer = new byte[1024];
            char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
            try
            {
                while (_running)
                {
                    int n = stream.Read(buffer, 0, buffer.Length);
                    if (n <= 0)
                    {
                        if (_running) Err?.Invoke("scanner connection closed");
                        return;
                    }
                    int c = decoder.GetChars(buffer, 0, n, chars, 0);
                    for (int i = 0; i < c; i++)
                    {
                        if (Array.IndexOf(_terminators, chars[i]) < 0)
                        {
                            pending.Append(chars[i]);
                            continue;
                        }
                        if (pending.Length == 0) continue;
                        string code = pending.ToString();
                        pending.Clear();
                        if (_running) DataArrived?.Invoke(code);
                    }
                }
            }
            catch (Exception ex)
            {
                // Closing the connection ends a blocked read; that is not reported.
                if (_running) Err?.Invoke(ex.Message);
            }
        }
    }
}
