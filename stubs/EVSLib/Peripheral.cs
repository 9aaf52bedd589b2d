// Stand-in for the vision engine's serial-port helper (SysaLix.EVSLib.Peripheral), over System.IO.Ports.
using System;
using System.IO.Ports;

namespace SysaLix.EVSLib.Peripheral
{
    public class COMCommication
    {
        private SerialPort _port;

        public string LastError { get; private set; } = string.Empty;

        public bool OpenComPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            try
            {
                CloseComPort();
                _port = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
                _port.Open();
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                _port = null;
                return false;
            }
        }

        public bool SendData(string data)
        {
            if (_port == null || !_port.IsOpen)
            {
                LastError = "COM port is not open";
                return false;
            }
            try
            {
                _port.Write(data);
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        public void CloseComPort()
        {
            _port?.Close();
            _port = null;
        }
    }
}
