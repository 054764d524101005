// Stand-in for AxMSCommLib.AxMSComm, the Windows Forms host of the MSComm serial ActiveX control
// (customer pole display). Only the members the code calls, written on System.IO.Ports.SerialPort.
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace AxMSCommLib
{
    /// <summary>
    /// The serial port control: CommPort and Settings ("9600,n,8,1") choose the port,
    /// PortOpen opens and closes it, Output sends a string or a byte array.
    /// </summary>
    public class AxMSComm : Control, ISupportInitialize
    {
        private short _commPort = 1;
        private string _settings = "9600,n,8,1";
        private SerialPort _port;

        /// <summary>
        /// The saved ActiveX state of the designer; the stand-in keeps nothing in it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// Port number: COMn on Windows, /dev/ttyS(n-1) elsewhere.
        /// </summary>
        public short CommPort
        {
            get { return _commPort; }
            set
            {
                if (PortOpen)
                    throw new InvalidOperationException("Port already open");
                _commPort = value;
            }
        }

        /// <summary>
        /// "baud,parity,data bits,stop bits", e.g. "9600,n,8,1".
        /// </summary>
        public string Settings
        {
            get { return _settings; }
            set
            {
                ParseSettings(value);
                _settings = value;
                if (_port != null)
                    ApplySettings(_port);
            }
        }

        public bool PortOpen
        {
            get { return _port != null && _port.IsOpen; }
            set
            {
                if (value == PortOpen)
                    return;
                if (value)
                {
                    SerialPort port = new SerialPort(PortName());
                    ApplySettings(port);
                    port.Open();
                    _port = port;
                }
                else
                {
                    _port.Close();
                    _port.Dispose();
                    _port = null;
                }
            }
        }

        /// <summary>
        /// Writes a string or a byte array to the open port.
        /// </summary>
        public object Output
        {
            get { return null; }
            set
            {
                if (!PortOpen)
                    throw new InvalidOperationException("Port is closed");
                byte[] bytes = value as byte[];
                if (bytes != null)
                    _port.Write(bytes, 0, bytes.Length);
                else
                {
                    // MSComm sends a string as ANSI bytes, one byte per character below 256.
                    string text = Convert.ToString(value);
                    byte[] data = System.Text.Encoding.Default.GetBytes(text);
                    _port.Write(data, 0, data.Length);
                }
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private string PortName()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return "COM" + _commPort;
            return "/dev/ttyS" + (_commPort - 1);
        }

        private static string[] ParseSettings(string settings)
        {
            string[] parts = (settings ?? string.Empty).Split(',');
            if (parts.Length != 4)
                throw new ArgumentException("Invalid Settings: " + settings);
            return parts;
        }

        private void ApplySettings(SerialPort port)
        {
            string[] parts = ParseSettings(_settings);
            port.BaudRate = int.Parse(parts[0].Trim());
            switch (parts[1].Trim().ToLower())
            {
                case "e": port.Parity = Parity.Even; break;
                case "o": port.Parity = Parity.Odd; break;
                case "m": port.Parity = Parity.Mark; break;
                case "s": port.Parity = Parity.Space; break;
                default: port.Parity = Parity.None; break;
            }
            port.DataBits = int.Parse(parts[2].Trim());
            switch (parts[3].Trim())
            {
                case "2": port.StopBits = StopBits.Two; break;
                case "1.5": port.StopBits = StopBits.OnePointFive; break;
                default: port.StopBits = StopBits.One; break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _port != null)
            {
                _port.Dispose();
                _port = null;
            }
            base.Dispose(disposing);
        }
    }
}
