/*
 * Opens, writes to and reads from one of three links, chosen by the strings "SERIAL", "USB" or
 * "ETHERNET". OpenComLink opens the link and records its type, and Transmitter trims each
 * fixed-size frame to its end byte with LocateEndOfCommand before writing. Serial and USB replies
 * are pulled by calling Receiver, which checks the start byte and checksum in MessageIntegrity and
 * unwraps the payload with StripCommand. Ethernet replies are pushed instead by receiveThread on
 * its own thread, which feeds a Buffer and passes each stripped payload straight to
 * MainForm.ParseCommand, using the type recorded by OpenComLink.
 */
namespace EVA_GUI
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.IO.Ports;
    using System.Net;
    using System.Net.Sockets;
    using LEDLight;
    using System.Threading;
    using System.Text;

    class Communications
    {
        #region Fields
        SerialPort serialPort1;
        UsbPort usbComms;

        ErrorLogger errorlogger;
        System.Windows.Forms.Timer Poller;
        Socket m_socClient;

        TabControl Tabs;

        Thread recThread;

        MainForm mForm;
        #endregion

        #region Private Constants
        public readonly int NoDataTimeoutCycles = 16;
        #endregion

        #region Private Members
        string m_hardwareType = "";
        /// <summary>
        /// Set by OpenComLink after a failed serial open; while it is true, Transmitter drops
        /// serial writes instead of raising an error on each call.
        /// </summary>
        bool serialOpenFailed = false;

        ASCIIEncoding comsencoder = new ASCIIEncoding();

        DialogResult messageboxresult;
        #endregion

        #region Instantiation
        public Communications(ErrorLogger comerrors, System.Windows.Forms.Timer iPoller, TabControl iTabs, MainForm iMain)
        {
            errorlogger = comerrors;
            Poller = iPoller;
            Tabs = iTabs;
            mForm = iMain;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Closes only one link: the socket if one was ever created, otherwise the serial port. The
        /// receive thread exists only after a successful connect and is aborted before the socket
        /// is closed.
        /// </summary>
        public void closeConnection()
        {
            if (m_socClient != null)
            {
                if (m_socClient.Connected)
                {
                    recThread.Abort();
                }
                m_socClient.Close();
            }
            else if (serialPort1 != null)
            {
                serialPort1.Close();
            }
            else if (usbComms != null)
            {
                // doesn't really have a disconnect method...closes when app closes
            }
        }

        public void OpenComLink(string HardwareType, string baud, string portname, string parity, string stopBits, string DataBits, string IPAddress)
        {
            m_hardwareType = HardwareType;
            if (HardwareType == "SERIAL")
            {
                // An existing port is reused but closed first, since SerialPort does not allow
                // PortName to be changed while the port is open.
                if (serialPort1 == null)
                {
                    serialPort1 = new SerialPort();
                }
                else if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                serialPort1.PortName = portname;
                // int.Parse throws on non-numeric text before the try below, so a bad baud or
                // data-bits string reaches the caller as an exception.
                serialPort1.DataBits = int.Parse(DataBits);
                serialPort1.BaudRate = int.Parse(baud);
                // Matching is exact and case-sensitive; an unrecognised parity or stop-bits string
                // leaves the port's previous or default setting in place.
                if (parity == "EVEN")
                    serialPort1.Parity = Parity.Even;
                else if (parity == "ODD")
                    serialPort1.Parity = Parity.Odd;
                else if (parity == "NONE")
                    serialPort1.Parity = Parity.None;
                else if (parity == "SPACE")
                    serialPort1.Parity = Parity.Space;
                else if (parity == "MARK")
                    serialPort1.Parity = Parity.Mark;
                if (stopBits == "One")
                    serialPort1.StopBits = StopBits.One;
                else if (stopBits == "OnePointFive")
                    serialPort1.StopBits = StopBits.OnePointFive;
                else if (stopBits == "Two")
                    serialPort1.StopBits = StopBits.Two;
                try
                {
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Close();
                    }
                    serialPort1.Open();
                    serialOpenFailed = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to open serial port.");
                    serialOpenFailed = true;
                }

            }
            if (HardwareType == "USB")
            {
                usbComms = new UsbPort();
                usbComms.usbConnect();
            }
            if (HardwareType == "ETHERNET")
            {
                // Replacing a socket first closes the old one and aborts its receive thread.
                if (m_socClient != null)
                    closeConnection();
                m_socClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                System.Net.IPAddress ipAddress = System.Net.IPAddress.Parse(IPAddress);
                IPEndPoint remoteEndPoint = new IPEndPoint(ipAddress, int.Parse(portname));

                try
                {
                    // Connect blocks the calling thread; the receive thread starts only when it
                    // succeeds, and a failure only shows a message box.
                    m_socClient.Connect(remoteEndPoint);
                    if (m_socClient.Connected)
                    {
                        recThread = new Thread(new ThreadStart(receiveThread));
                        recThread.Start();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        public void Transmitter(string HardwareUsed, byte[] command)
        {
            ushort numBytes;
            if (HardwareUsed == "SERIAL" && !serialOpenFailed)
            {
                // Only the bytes up to and including the end byte are written, not the whole
                // 60-byte array.
                numBytes = LocateEndOfCommand(command);

                try
                {
                    serialPort1.Write(command, 0, numBytes);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to write to serial port.");
                }
            }
            if (HardwareUsed == "USB")
            {
                numBytes = LocateEndOfCommand(command);
                usbComms.Write(command, 0, numBytes);
            }
            if (HardwareUsed == "ETHERNET")
            {

                try
                {
                    if (m_socClient.Connected)
                    {
                        numBytes = LocateEndOfCommand(command);
                        m_socClient.Send(command, numBytes, SocketFlags.Partial);
                    }
                }
                catch (SocketException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }
        /// <summary>
        /// Scans all OutBufferSize bytes without stopping and returns one past the last EndChar,
        /// which is the frame length. For the frame 02 32 32 2C 70 03 it returns 6; with no end
        /// byte it returns 0, so nothing is written. The array must hold at least OutBufferSize
        /// bytes.
        /// </summary>
        public ushort LocateEndOfCommand(byte[] cmdbyte)
        {
            ushort found = 0;

            for (ushort i = 0; i < PowerSupply.ProtocolType.OutBufferSize; i++)
            {
                if (cmdbyte[i] == PowerSupply.ProtocolType.EndChar)
                {
                    found = i;
                    found++;
                }
            }

            return found;
        }
        public string Receiver(string HardwareUsed)
        {
            int endcmd = 0;

            byte[] ReceiveData = new byte[PowerSupply.ProtocolType.InBufferSize];
            char[] BufferReceiveData;

            int i;

            if (HardwareUsed == "SERIAL")
            {
                // A 1 ms read timeout makes ReadByte throw as soon as the line goes quiet, and the
                // exception ends the loop through the catch below.
                serialPort1.ReadTimeout = 1;
                i = 0;

                try
                {
                    do
                    {
                        ReceiveData[i] = (byte)serialPort1.ReadByte();
                        // endcmd records the checksum position, one before the end byte; for 02 32
                        // 32 2C 70 03 the end byte is at 5, so endcmd is 4.
                        if (ReceiveData[i] == PowerSupply.ProtocolType.EndChar)
                            endcmd = i - 1;
                    } while (ReceiveData[i++] != PowerSupply.ProtocolType.EndChar);
                   
                }
                catch 
                {
                    ReceptionErrorDetected(ReceiveData);
                }
                
            }
            else if (HardwareUsed == "USB")
            {
                i = 0;

                try
                {
                    usbComms.Read(ReceiveData);
                    do
                    {
                        if (ReceiveData[i] == PowerSupply.ProtocolType.EndChar)
                            endcmd = i - 1;
                    } while (ReceiveData[i++] != PowerSupply.ProtocolType.EndChar && i < PowerSupply.ProtocolType.InBufferSize);
                }
                catch
                {
                    ReceptionErrorDetected(ReceiveData);
                }
            }
            else if (HardwareUsed == "ETHERNET")
            {
                // handled in receiveThread function
            }

            // ASCIIEncoding turns each byte into one char, so indices stay the same; bytes above
            // 0x7F become '?'.
            BufferReceiveData = comsencoder.GetChars(ReceiveData);
            // A zero first char means nothing was read into the still zero-filled buffer, and the
            // empty string is returned.
            if (BufferReceiveData[0] != 0)
            {
                // endcmd stays 0 when no end byte was seen, and in that case the checksum test is
                // skipped and the data goes straight to StripCommand.
                if (MessageIntegrity(BufferReceiveData, endcmd) || endcmd == 0)
                {
                    return StripCommand(BufferReceiveData, HardwareUsed);
                }
            }

            
            return "";
            
        }
        public void ReceptionErrorDetected(byte[] recievedData)
        {
            string recommand="";

            try
            {
                switch (recommand)
                {
                    case "NULL":
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Requires the start byte at index 0, then recomputes the sender's checksum over indices 1
        /// to checksumlocation - 1 and compares it with the char at checksumlocation. Working in
        /// int instead of byte gives the same result: 256 - sum can go negative, but its low six
        /// bits equal those of the byte-wrapped value because 64 divides 256.
        /// </summary>
        public bool MessageIntegrity(char[] Data, int checksumlocation)
        {
            int i = 0;
            int savedcheck = 0;

            if (Data[i++] != PowerSupply.ProtocolType.StartChar)
                return false;


            for (i = 1; i < checksumlocation; i++)
            {
                savedcheck = savedcheck + Data[i];

                if (i >= PowerSupply.ProtocolType.InBufferSize)
                    return false;
            }

            int checksum = Data[checksumlocation];

            savedcheck = (256 - savedcheck);
            savedcheck = savedcheck & 0x3F;
            savedcheck = savedcheck | 0x40;
            if (savedcheck != checksum)
                return false;

            return true;
        }
        /// <summary>
        /// Finds the last end byte among the first InBufferSize chars, shifts the array one place
        /// left in place to drop the start byte, then copies the payload. Serial and USB get strip
        /// - 2 chars, leaving out the checksum and end byte: 02 32 32 2C 70 03 has strip 5 and
        /// yields "22,". Ethernet gets one char more. With no end byte strip is 0 and the result is
        /// empty; DataToStrip must hold at least InBufferSize chars.
        /// </summary>
        public string StripCommand(char[] DataToStrip, string HardwareType)
        {
            string newdata = "";
            int strip = 0;//the location of the end char ofter the strip offset
            int i = 0;

            for (i = 0; i < PowerSupply.ProtocolType.InBufferSize; i++)
            {
                if (DataToStrip[i] == PowerSupply.ProtocolType.EndChar)
                {
                    strip = i;
                }
            }

            for (i = 1; i <= PowerSupply.ProtocolType.InBufferSize - 1; i++)
            {
                DataToStrip[i - 1] = DataToStrip[i];
            }
            if (HardwareType == "SERIAL" || HardwareType == "USB")
            {
                for (i = 0; i < strip - 2; i++)
                {
                    newdata += DataToStrip[i];
                }
            }
            else if (HardwareType == "ETHERNET")
            {
                for (i = 0; i < strip - 1; i++)
                {
                    newdata += DataToStrip[i];
                }
            }
            return newdata;
        }

        /// <summary>
        /// Runs on its own thread for the socket's lifetime. It blocks in Receive, appends each
        /// chunk to the Buffer, then drains every item that remove returns until it returns null.
        /// </summary>
        public void receiveThread()
        {
            byte[] InputBytes = new byte[PowerSupply.ProtocolType.InBufferSize];
            char[] BufferReceiveData;
            string stripdata;

            try
            {
                Buffer interpBuff = new Buffer();
                while (true)
                {
                    if (m_socClient.Connected)
                    {

                        int numBytes = m_socClient.Receive(InputBytes);
                        if (numBytes == 0)
                            break; // the supply has closed the link

                        // Only the first numBytes of the reused InputBytes array are new, so that
                        // count is passed along.
                        interpBuff.add(InputBytes, numBytes);

                        byte[] tempBytes;
                        while ((tempBytes = interpBuff.remove()) != null)
                        {
                            if(interpBuff.testData(tempBytes))
                            {
                                BufferReceiveData = comsencoder.GetChars(tempBytes);

                                stripdata = StripCommand(BufferReceiveData, m_hardwareType);

                                if (stripdata != "")
                                {
                                    // ParseCommand is called directly on this background thread,
                                    // not marshalled to the UI thread.
                                    mForm.ParseCommand(stripdata);
                                }
                            }
                            else
                            {
                                // Bad packet
                            }
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(50);
                    }
                }
            }
            catch (SocketException ex)
            {
                // Only socket errors are caught here; they end the thread after a message box.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
