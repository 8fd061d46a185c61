/*
 * Builds 10-byte command frames in a shared buffer and sends them to a device over a 9600-baud,
 * 8N1 serial port, then reads back a 10-byte reply. Most builder methods (Power, Fade, setScene
 * and the like) start from initialData's template, fill bytes 3 to 8 and never touch the port. The
 * send methods (Write, ResWrite, SetWrite, WriteId, WriteByIdBtn, PostStop) select the port
 * through setPort, open it, patch byte 1 and write the buffer, leaving the port open. receiveData
 * then reads from that open port, so the working order is: a builder, then a send method, then
 * receiveData. The device ID comes from the static Form1.form1comboBoxID, and many failures end in
 * a message box or a status-strip hint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;


using L814.Properties;

namespace L814
{
    /// <summary>
    /// The port and both buffers are plain fields that every method shares, so a builder call made
    /// between two sends changes what the second send writes.
    /// </summary>
    public class Connection
    {
        /// <summary>
        /// The port chosen by setPort, setPort2 or portopen. It is null until then, after
        /// connclose, or after the INTERRUPTION entry is chosen. Send methods leave it open so
        /// receiveData can read the reply.
        /// </summary>
        private SerialPort port;
        /// <summary>
        /// Hyphenated hex text of the last reply, refreshed on every receiveData call whether or
        /// not the reply is accepted.
        /// </summary>
        private string receiveString;
        /// <summary>
        /// Names of the ports that opened and closed without an exception when the object was
        /// built. The list is sorted once and is not refreshed afterwards.
        /// </summary>
        private ArrayList COMPorts = new ArrayList();
        /// <summary>
        /// Outgoing frame. Byte 0 is CC and byte 9 is FE. Byte 1 holds the device address. Byte 3
        /// is 57 for a write or 52 for a read, as the status comments label them. Byte 4 is the
        /// command code and bytes 5 to 8 are its parameters. Byte 2 stays 00 in all the code here.
        /// </summary>
        private byte[] data = new byte[10];
        /// <summary>
        /// Reply buffer. It is cleared before each read so that bytes from an earlier, longer reply
        /// never appear in a shorter one.
        /// </summary>
        private byte[] data_receiver = new byte[10];
        /// <summary>
        /// Two hex digits parsed into frame byte 1. It keeps the last non-null value taken from
        /// Form1.form1comboBoxID, or one set by readID.
        /// </summary>
        private string id = "00";
        /// <summary>
        /// Probes every port the system lists by opening and closing it at 9600 baud. A port whose
        /// Open throws, for example one held by another program, is left out of the list.
        /// </summary>
        public Connection()
        {
            
            foreach (string s in SerialPort.GetPortNames()) {
                port = new SerialPort(s, 9600, Parity.None, 8, StopBits.One);
                try {
                    port.Open();
                    port.Close();
                    COMPorts.Add(s);
                } catch (Exception) {
                }
            }
            // The loop leaves the last probe object in port, so it is reset here. No port counts
            // as selected until setPort, setPort2 or portopen runs.
            port = null;
            // ArrayList.Sort compares the names as strings, so COM10 sorts before COM2.
            COMPorts.Sort();
            // Builds the template frame so getData has something to show before any command is
            // built. This reads Form1.form1comboBoxID, so that static must hold null or valid hex
            // text at construction, or the constructor throws.
            initialData();
        }
        /// <summary>
        /// Closing and nulling port makes the next setPort build a fresh SerialPort, and makes
        /// getCOMport return an empty string meanwhile.
        /// </summary>
        public void connclose() {
            if (port != null ) {
                port.Close();
                port = null;
            }
        }

        /// <summary>
        /// Returns the selected port's name, or an empty string when none is selected.
        /// </summary>
        public String getCOMport() {
            if (port != null)
            {
                return port.PortName;
            }
            return "";
        }

        /// <summary>
        /// Copies the probed names into a new string array, so callers cannot change the internal
        /// list through it.
        /// </summary>
        public string[] getCOMports() {
            return (string[])COMPorts.ToArray(typeof(string));
        }

        /// <summary>
        /// Shows the outgoing frame as hex pairs. Right after initialData with ID 00 it returns
        /// CC-00-00-57-00-00-00-00-00-FE.
        /// </summary>
        public string getData()
        {
            return BitConverter.ToString(data);
        }

        /// <summary>
        /// Returns the cached ID text. initialData refreshes it from the combo box and readID
        /// overwrites it.
        /// </summary>
        public string getID()
        {
            return id;
        }

        /* 初始化data */
        public void initialData()
        {
            // Every builder except readID calls this first, so each frame starts from the same
            // bytes and no parameter from an earlier command survives.
            string comboBoxID = Form1.form1comboBoxID;
            if (comboBoxID != null)
            {
                id = comboBoxID;
            }

            data[0] = byte.Parse("CC", System.Globalization.NumberStyles.AllowHexSpecifier);
            // AllowHexSpecifier parses bare hex without a 0x prefix: "1A" gives 26 and "FF" gives
            // 255, while "100" overflows a byte and "" or non-hex text throws FormatException.
            // Nothing here catches the exception, so it reaches the caller.
            data[1] = byte.Parse(id, System.Globalization.NumberStyles.AllowHexSpecifier);
            data[2] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[4] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[5] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[6] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[9] = byte.Parse("FE", System.Globalization.NumberStyles.AllowHexSpecifier);
        }

         /* 
         * 接收回傳值
         * @Return : string 回傳的10byte值
         */
        public String receiveData()
        {
            // Waits a fixed second so the device's reply can reach the driver's input buffer
            // before reading starts.
            Thread.Sleep(1000);
            Array.Clear(data_receiver, 0, data_receiver.Length);
            
            for (int i = 0; i < data_receiver.Length; i++)
            {
                try
                {
                    // Reads one byte at a time. With the 500 ms ReadTimeout set by the send
                    // methods, a missing byte throws TimeoutException after half a second and the
                    // loop stops, leaving the remaining bytes at 00. A null or closed port also
                    // throws here and ends the loop at once.
                    data_receiver[i] = (byte)port.ReadByte();
                }
                catch (Exception) {
                    break;
                }
                
            }
            
            // If only three bytes arrive, the text is those three pairs followed by seven 00
            // pairs.
            receiveString = BitConverter.ToString(data_receiver);
            // Only the first byte is checked, so a reply is accepted whenever it starts with DC,
            // even if later bytes timed out as 00. Otherwise the user sees a message box and the
            // caller gets an empty string. This also covers the no-reply case, where the first
            // byte stays 00.
            if (receiveString.Split('-')[0].Equals("DC"))
            {
                return receiveString;
            }
            else
            {
                MessageBox.Show("無回傳或回傳錯誤，請檢察硬體與 Com port 連接。");
                return "";
            }
            
        }

        /* 
         * @Function 多合一控制
         * @PARMS 
         * status (int) : 0 -> 寫入 ; 1 -> 讀取;
         */
        public void multiControl(int status, string bit6, string bit7, string bit8, string bit9)
        {
            // Command 03 is the same code MemorySet and AutoBrightCtrl put in byte 4. Those frames
            // differ only in bytes 3 and 5 to 8.
            initialData();
            data[4] = byte.Parse("03", System.Globalization.NumberStyles.AllowHexSpecifier);

            // Status 0 keeps a write frame, forces bytes 5 and 7 to 00, and takes bytes 6 and 8
            // from bit7 and bit9. Status 1 turns the frame into a read with all parameters 00. Any
            // other status sends the write template with command 03 and all parameters 00.
            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[5] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    // Each value must be one or two hex digits, e.g. "0A" sets byte 6 to 10. A bad
                    // value throws out of this method with the buffer partly built.
                    data[6] = byte.Parse(bit7, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse(bit9, System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /// <summary>
        /// Same byte layout and status handling as multiControl, with command 06 in byte 4.
        /// </summary>
        public void multiControl1(int status, string bit6, string bit7, string bit8, string bit9)
        {
            initialData();
            data[4] = byte.Parse("06", System.Globalization.NumberStyles.AllowHexSpecifier);

            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[5] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[6] = byte.Parse(bit7, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse(bit9, System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /// <summary>
        /// Same byte layout and status handling as multiControl, with command 07 in byte 4.
        /// </summary>
        public void multiControl2(int status, string bit6, string bit7, string bit8, string bit9)
        {
            initialData();
            data[4] = byte.Parse("07", System.Globalization.NumberStyles.AllowHexSpecifier);

            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[5] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[6] = byte.Parse(bit7, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse(bit9, System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }

        /* 
        * @PARMS 
        * status (int) : 0 -> 寫入 ; 1 -> 讀取;
        */
        public void Loadset(int status)
        {
            // Command 4A with all parameters 00. Status 1 makes the frame a read; any other status
            // keeps the write byte 57. SetWrite also sends 4A but writes 06 into byte 8 itself.
            initialData();
            data[4] = byte.Parse("4A", System.Globalization.NumberStyles.AllowHexSpecifier);

            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    
                    break;
                case 1:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }

         /* 
         * @PARMS 
         * status (int) : 0 -> 寫入 ; 1 -> 讀取;
         * bit6 ~ bit9 : 寫入時的 bit5 ~ bit8
         */
        public void MemorySet(int status, string bit6, string bit7, string bit8, string bit9)
        {
            // Unlike multiControl, the write case copies all four parameters, bit6 to bit9, into
            // bytes 5 to 8. For example ("01","02","03","04") gives CC-id-00-57-03-01-02-03-04-FE.
            initialData();
            data[4] = byte.Parse("03", System.Globalization.NumberStyles.AllowHexSpecifier);

            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[5] = byte.Parse(bit6, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[6] = byte.Parse(bit7, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse(bit8, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse(bit9, System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /* 
         * 將 id 換掉 
         * _id (String) : Address
         * newid1 (String) : new id 的 bit7
         * newid2 (String) : new id 的 bit8
         */
        public void setID(string _id, string newid1, string newid2) 
        {
            // Byte 1 takes the address passed in rather than the combo value, and the new ID goes
            // into bytes 7 and 8 under command 1D. The send methods that patch byte 1 from the
            // combo box replace this address before writing.
            initialData();
            data[1] = byte.Parse(_id, System.Globalization.NumberStyles.AllowHexSpecifier);
            data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[4] = byte.Parse("1D", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[7] = byte.Parse(newid1, System.Globalization.NumberStyles.AllowHexSpecifier);
            data[8] = byte.Parse(newid2, System.Globalization.NumberStyles.AllowHexSpecifier);
        }
        public void readID(string _id)
        {
            // readID does not call initialData, so every byte other than byte 1 keeps whatever the
            // last builder set.
            data[1] = byte.Parse("7F", System.Globalization.NumberStyles.AllowHexSpecifier);
            this.id = _id;
        }
        /// <summary>
        /// Command 11, the code Fade also uses. Status 0 makes a read. Any other status stays a
        /// write and splits set into two single hex digits, one per byte: "3A" gives byte 7 = 03
        /// and byte 8 = 0A. A set shorter than two characters makes Substring throw, and characters
        /// after the second are ignored.
        /// </summary>
        public void setInterval(int status, string set)
        {
            initialData();
            data[4] = byte.Parse("11", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status == 0)
            {
                data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                data[7] = byte.Parse(set.Substring(0, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse(set.Substring(1, 1), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
        }

        /// <summary>
        /// Only probes the chosen port: it is opened and closed again, so port ends up selected but
        /// closed. On failure it marks Form1.getCOMPORT with "error" and tells the user, while port
        /// still refers to the new object. For the INTERRUPTION entry nothing changes.
        /// </summary>
        public void portopen(string portName)
        {
             /* 按下選擇 port */
            if (portName != Resources.INTERRUPTION)
            {
                // 將 port 設置為指定的port。
                port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                if (port.IsOpen)
                {
                    port.Close();
                }
                try
                {
                    port.Open();
                    port.Close();
                }catch(Exception){
                    Form1.getCOMPORT="error";
                    MessageBox.Show("請檢查硬體或連結方式1");
                }  
            }
        }

        /// <summary>
        /// Every send method calls this first. The close here releases a port left open by the
        /// previous send, so the send can reopen it. The INTERRUPTION entry clears the selection.
        /// </summary>
        public void setPort(string portName)
        {
            if (port != null && portName != null)
            {
                port.Close();
            }
            /* 按下選擇 port */
            if (portName.Equals(Resources.INTERRUPTION))
            {
                port = null;
            }
            else
            {
                // A new SerialPort is built when none exists or the chosen name differs. Otherwise
                // the closed previous object is kept.
                if (port == null || port.PortName != portName)
                {
                    try
                    {
                        port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                        if (port.IsOpen)
                        {
                            port.Close();
                        }
                        // The open-close probe leaves the port closed, and the caller opens it
                        // again.
                        port.Open();
                        port.Close();
                    }
                    catch (Exception)
                    {
                        // On failure the name is removed from the cmb_COMPort combo box of the
                        // active form, but port keeps the object that failed. The caller's own
                        // Open then fails again and shows that caller's message.
                        MessageBox.Show("您切換的 port，目前無法使用，請選擇別的 COM port。");
                        ((ComboBox)Form.ActiveForm.Controls.Find("cmb_COMPort", true)[0]).Items.Remove(port.PortName);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilding even for an unchanged name re-runs the open-close probe, so a port that has
        /// stopped working is noticed and removed from the combo box.
        /// </summary>
        public void setPort2(string portName)
        {
            if (port != null && portName != null)
            {
                port.Close();
            }
            /* 按下選擇 port */
            if (portName.Equals(Resources.INTERRUPTION))
            {
                port = null;
            }
            else
            {
                    // Unlike setPort, a new SerialPort is built here even when the name is
                    // unchanged.
                    try
                    {
                        port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One);
                        if (port.IsOpen)
                        {
                            port.Close();
                        }
                        port.Open();
                        port.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("您切換的 port，目前無法使用，請選擇別的 COM port。");
                        ((ComboBox)Form.ActiveForm.Controls.Find("cmb_COMPort", true)[0]).Items.Remove(port.PortName);
                    }
                }
            }

        /// <summary>
        /// Command 01 with num in byte 5 and byte 7 set to 01. Byte 8 is 01 for status 0, 00 for
        /// status 1, and stays 00 for any other status. Any parse failure, including one from
        /// initialData, is caught and reported with the Checklink text, leaving the buffer partly
        /// built.
        /// </summary>
        public void Coderel(int status, string num)
        {
            try
            {
                initialData();
                data[4] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                switch (status)
                {
                    case 0:
                        data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 1:
                        data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                }
            }
            catch (Exception) {
                MessageBox.Show(Resources.Checklink);
            }
        }

        public void Power(int status, string num)
        {
            try
            {
                initialData();
                // Byte 1 is taken directly from the combo box. A null combo value throws, and the
                // catch turns it into the Checklink message.
                data[1] = byte.Parse(Form1.form1comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                /* 打開有線斷路 Control Command 固定設 01 (bit4)*/
                data[4] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                // Byte 8 encodes the status: 0 gives 01, 1 gives 00, 2 gives 0F. Status 3 makes
                // the frame a read with byte 8 at 00 and byte 1 from id. Reaching the switch means
                // the combo value parsed, so initialData has just set id to that same value.
                switch (status)
                {
                    case 0:
                        data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 1:
                        data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 2:
                        data[8] = byte.Parse("0F", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 3:
                        data[1] = byte.Parse(id, System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                }
            }
            catch (Exception) {
                MessageBox.Show(Resources.Checklink);
            }
        }

        /// <summary>
        /// Command 02. Status 0 and 1 set byte 7 to 01 or 00, while status 2 sets byte 8 to 01 and
        /// leaves byte 7 at 00. Byte 1 comes straight from the combo value, so a null value ends in
        /// the Checklink message.
        /// </summary>
        public void AutoBright(int status, string num)
        {
            try
            {
                initialData();
                data[1] = byte.Parse(Form1.form1comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[4] = byte.Parse("02", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                switch (status)
                {
                    case 0:
                        data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 1:
                        data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 2:
                        data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                }
            }
            catch (Exception) { 
                MessageBox.Show(Resources.Checklink);
            }
        }

        /// <summary>
        /// Command 03. Status 0 reads. Any other status writes set1 and set2 into bytes 7 and 8 and
        /// leaves byte 5 at 00.
        /// </summary>
        public void AutoBrightCtrl(int status, string set1, string set2)
        {
            initialData();
            data[4] = byte.Parse("03", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status == 0)
            {
                data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                data[7] = byte.Parse(set1, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse(set2, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
        }
        /// <summary>
        /// Command 22 as a write, with num in byte 5 for every status. Bytes 7 and 8 form a pair
        /// chosen by status: 0 gives 01,00; 1 gives 00,01; 2 gives 01,01; anything else gives
        /// 00,00. With num "00" and a status above 2, this matches the frame PostStop sends.
        /// </summary>
        public void AutoBrightMix(int status, string num)
        {
            initialData();
            data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[4] = byte.Parse("22", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status == 0)
            {
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else if (status == 1)
            {
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else if (status == 2)
            {
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
        }
        /// <summary>
        /// Command 23. Status 0 reads; any other status writes set1 and set2 into bytes 7 and 8.
        /// </summary>
        public void ManualBrightCtrl(int status, string set1, string set2)
        {
            initialData();
            data[4] = byte.Parse("23", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status == 0)
            {
                data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                data[7] = byte.Parse(set1, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse(set2, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
        }
        /// <summary>
        /// Command 01 with num in byte 5 and byte 7 fixed at 01. Byte 8 is 01 for status 0 and 00
        /// for any other status. Unlike Power and singleControl, byte 1 stays the id from
        /// initialData and parse errors are not caught.
        /// </summary>
        public void ManualBright(int status, string num)
        {
            initialData();
            data[4] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status == 0)
            {
                data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else 
            {
                data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            }
        /// <summary>
        /// Command 12, using the same read/write pattern as ManualBrightCtrl.
        /// </summary>
        public void Delaytime(int status, string set1, string set2)
        {
            initialData();
            data[4] = byte.Parse("12", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status == 0)
            {
                data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                data[7] = byte.Parse(set1, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[8] = byte.Parse(set2, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
        }
        /// <summary>
        /// Command 11 as in setInterval, but the whole value goes into byte 8. PadLeft turns "5"
        /// into "05" (byte value 5) and "A" into "0A" (value 10). PadLeft never shortens, so "1FF"
        /// parses as 0x1FF and overflows a byte.
        /// </summary>
        public void Fade(int status, string set)
        {
            initialData();
            data[4] = byte.Parse("11", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status == 0)
            {
                data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                data[8] = byte.Parse(set.PadLeft(2, '0'), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
        }

        /// <summary>
        /// A non-empty status2 replaces the command code, while an empty one selects 13. Status 0
        /// and 1 write 01 or 00 into byte 8, status 2 reads, and other statuses keep the write
        /// template. A null status2 is not equal to the empty string, so it reaches byte.Parse and
        /// throws.
        /// </summary>
        public void setRestoration(int status, String status2)
        {
            initialData();
            if (status2 == "")
            {
                data[4] = byte.Parse("13", System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            else
            {
                data[4] = byte.Parse(status2, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 2:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /// <summary>
        /// Command 1F, and a non-empty status2 becomes byte 8. Status 0 and 1 produce the same
        /// write frame. Status 2 turns the frame into a read and sets byte 8 back to 00, so status2
        /// has no effect there.
        /// </summary>
        public void setDIControl(int status, String status2)
        {
            initialData();
            data[4] = byte.Parse("1F", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status2 != "")
            {
                data[8] = byte.Parse(status2, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 2:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /// <summary>
        /// Same pattern as setDIControl, with command 0F.
        /// </summary>
        public void setRestoration1(int status, String status2)
        {
            initialData();
            data[4] = byte.Parse("0F", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status2 != "")
            {
                data[8] = byte.Parse(status2, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 2:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /// <summary>
        /// Builds exactly the frame setDIControl builds for the same arguments, command 1F
        /// included.
        /// </summary>
        public void setRestoration2(int status, String status2)
        {
            initialData();
            data[4] = byte.Parse("1F", System.Globalization.NumberStyles.AllowHexSpecifier);
            if (status2 != "")
            {
                data[8] = byte.Parse(status2, System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            switch (status)
            {
                case 0:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 2:
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /*以此宣告會抓 comboBoxID 所取到的id 值*/
        public void setScene(int status, string set)
        {
            initialData();
            data[4] = byte.Parse("21", System.Globalization.NumberStyles.AllowHexSpecifier);
            // Command 21 with set in byte 5. Bytes 7 and 8 are 01,10 for status 0, 01,01 for
            // status 1 and 00,01 for status 2. Any other status leaves byte 5 and both bytes at
            // 00.
            switch (status)
            {
                case 0:
                    data[5] = byte.Parse(set, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("10", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[5] = byte.Parse(set, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 2:
                    data[5] = byte.Parse(set, System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }
        /// <summary>
        /// Writes scene into byte 5 with bytes 7 and 8 fixed at 01 and 00, a pair the int overload
        /// does not produce.
        /// </summary>
        public void setScene(String scene, String bit7, string bit8)
        {
            initialData();
            data[4] = byte.Parse("21", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[5] = byte.Parse(scene, System.Globalization.NumberStyles.AllowHexSpecifier);
            data[7] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
        }
        /// <summary>
        /// Builds the same bytes as Power for the same arguments; only the failure message differs.
        /// </summary>
        public void singleControl(int status, string num)
        {
            try
            {
                initialData();
                data[1] = byte.Parse(Form1.form1comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                data[4] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
                switch (status)
                {
                    case 0:
                        data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 1:
                        data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 2:
                        data[8] = byte.Parse("0F", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                    case 3:
                        data[1] = byte.Parse(id, System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        break;
                }
            }
            catch (Exception) {
                MessageBox.Show("請檢查ID或連結方式");
            }
        }

        /// <summary>
        /// Command 01 like singleControl, but byte 1 stays the id from initialData and nothing is
        /// caught. Status 3 rewrites the frame into a read addressed to 7F with command 1D, keeping
        /// num in byte 5. WriteByIdBtn sends such a frame with the same 7F and 52 bytes.
        /// </summary>
        public void idBtnControl(int status, string num)
        {
            initialData();
            data[0] = byte.Parse("CC", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[4] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
            data[5] = byte.Parse(num, System.Globalization.NumberStyles.AllowHexSpecifier);
            switch (status)
            {
                case 0:
                    data[8] = byte.Parse("01", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 1:
                    data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 2:
                    data[8] = byte.Parse("0F", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
                case 3:
                    data[1] = byte.Parse("7F", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                    data[4] = byte.Parse("1D", System.Globalization.NumberStyles.AllowHexSpecifier);
                    break;
            }
        }

        /// <summary>
        /// Sends a fixed command-22 write with all parameters 00. It does not call initialData, so
        /// id is not refreshed. A null combo value is sent as address 00.
        /// </summary>
        public void PostStop(string portName)
        {
            if (portName != Resources.INTERRUPTION && portName != null)
            {
                setPort(portName);
                if (port != null)
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                    }
                    port.Encoding = Encoding.ASCII;
                    // These timeouts bound the write below and each ReadByte in receiveData to 500
                    // ms.
                    port.ReadTimeout = port.WriteTimeout = 500;
                    try
                    {
                        string comboBoxID = Form1.form1comboBoxID;
                        if (comboBoxID == null)
                        {
                            comboBoxID = "00";
                        }
                        port.Open();
                        data[0] = byte.Parse("CC", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[1] = byte.Parse(comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[2] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[3] = byte.Parse("57", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[4] = byte.Parse("22", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[5] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[6] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[7] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse("00", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[9] = byte.Parse("FE", System.Globalization.NumberStyles.AllowHexSpecifier);
                        // The port stays open after writing so receiveData can read the answer;
                        // the next setPort closes it.
                        port.Write(data, 0, data.Length);
                    }catch (Exception){
                        MessageBox.Show("請檢查硬體或連結方式2");
                    }
                }
                else
                {
                    // With no port selected, the hint goes to the second item of statusStrip1 on
                    // the active form instead of a message box.
                    StatusStrip statusStrip1 = (StatusStrip)Form.ActiveForm.Controls.Find("statusStrip1", true)[0];
                    statusStrip1.Items[1].Text = "如需執行請先選擇 Com port....";
                }
            }
        }

        /// <summary>
        /// Sends the buffer as the last builder left it. Byte 1 comes from the combo value (00 when
        /// null), and bytes 7 and 8 come from Form1.form1comboBoxID1 and form1comboBoxID2.
        /// </summary>
        public void WriteId(string portName)
        {
            if (portName != Resources.INTERRUPTION && portName != null)
            {
                /* 設定 port */
                setPort(portName);

                if (port != null)
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                    }
                    port.Encoding = Encoding.ASCII;
                    /* 宣告設定等待回應時間 */
                    port.ReadTimeout = port.WriteTimeout = 500;
                    try
                    {

                        /* 宣告得到 id (如果沒有 id 為 00 寫入)*/
                        string comboBoxID = Form1.form1comboBoxID;
                        if (comboBoxID == null)
                        {
                            comboBoxID = "00";
                        }
                        /* 打開 port */
                        port.Open();
                        data[1] = byte.Parse(comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                        // These two values must be hex text. A null or bad value throws after the
                        // port is opened, so the catch shows the message while the port stays open
                        // and nothing is sent.
                        data[7] = byte.Parse(Form1.form1comboBoxID1, System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse(Form1.form1comboBoxID2, System.Globalization.NumberStyles.AllowHexSpecifier);
                        port.Write(data, 0, data.Length);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("請檢查硬體或連結方式2");
                    }
                }
                else
                {
                    StatusStrip statusStrip1 = (StatusStrip)Form.ActiveForm.Controls.Find("statusStrip1", true)[0];
                    statusStrip1.Items[1].Text = "如需執行請先選擇 Com port....";
                }
            }
        }
        /// <summary>
        /// Same steps as Write apart from its failure message; it patches only byte 1.
        /// </summary>
        public void ResWrite(string portName)
        {
            if (portName != Resources.INTERRUPTION && portName != null)
            {
                /* 設定 port */
                setPort(portName);

                if (port != null)
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                    }
                    port.Encoding = Encoding.ASCII;
                    /* 宣告設定等待回應時間 */
                    port.ReadTimeout = port.WriteTimeout = 500;
                    try
                    {

                        /* 宣告得到 id (如果沒有 id 為 00 寫入)*/
                        string comboBoxID = Form1.form1comboBoxID;
                        if (comboBoxID == null)
                        {
                            comboBoxID = "00";
                        }
                        /* 打開 port */
                        port.Open();
                        data[1] = byte.Parse(comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                        port.Write(data, 0, data.Length);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("請檢查硬體或連結方式3");
                    }
                }
                else
                {
                    StatusStrip statusStrip1 = (StatusStrip)Form.ActiveForm.Controls.Find("statusStrip1", true)[0];
                    statusStrip1.Items[1].Text = "如需執行請先選擇 Com port....";
                }
            }
        }
        /* 
         * 最終實際與硬體溝通並屆時下發訊息
         * @PARMS portName : com port Name.
         */
        public void Write(string portName)
        {
            // Sends whatever the last builder put in data. This method, ResWrite, SetWrite,
            // WriteId and PostStop all write the combo address, or 00 when it is null, into byte 1
            // just before sending. That replaces an address chosen by setID or idBtnControl.
            // WriteByIdBtn puts 7F there instead.
            if (portName != Resources.INTERRUPTION && portName != null)
            {
                /* 設定 port */
                setPort(portName);
                if (port != null)
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                    }
                    port.Encoding = Encoding.ASCII;
                    /* 宣告設定等待回應時間 */
                    port.ReadTimeout = port.WriteTimeout = 500;
                    try
                    {
                        /* 宣告得到 id (如果沒有 id 為 00 寫入)*/
                        string comboBoxID = Form1.form1comboBoxID;
                        if (comboBoxID == null)
                        {
                            comboBoxID = "00";
                        }
                        /* 打開 port */
                        port.Open();
                        // Byte 1 is taken from Form1.form1comboBoxID, the ID that initialData
                        // also reads.
                        data[1] = byte.Parse(comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                        // The port is not closed after writing, so receiveData can read the reply
                        // from it.
                        port.Write(data, 0, data.Length);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("請檢查硬體或連結方式4");
                    }
                }
                else
                {
                    StatusStrip statusStrip1 = (StatusStrip)Form.ActiveForm.Controls.Find("statusStrip1", true)[0];
                    statusStrip1.Items[1].Text = "如需執行請先選擇 Com port....";
                }
            }
        }
        /// <summary>
        /// Patches command 4A and byte 8 = 06 on top of the current buffer and keeps the other
        /// bytes. After Loadset(0) it sends CC-id-00-57-4A-00-00-00-06-FE.
        /// </summary>
        public void SetWrite(string portName)
        {
            if (portName != Resources.INTERRUPTION && portName != null)
            {
                /* 設定 port */
                setPort(portName);
                if (port != null)
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                    }
                    port.Encoding = Encoding.ASCII;
                    /* 宣告設定等待回應時間 */
                    port.ReadTimeout = port.WriteTimeout = 500;
                    try
                    {

                        /* 宣告得到 id (如果沒有 id 為 00 寫入)*/
                        string comboBoxID = Form1.form1comboBoxID;
                        if (comboBoxID == null)
                        {
                            comboBoxID = "00";
                        }
                        /* 打開 port */
                        port.Open();
                        data[1] = byte.Parse(comboBoxID, System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[4] = byte.Parse("4A", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[8] = byte.Parse("06", System.Globalization.NumberStyles.AllowHexSpecifier);
                        port.Write(data, 0, data.Length);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("請檢查硬體或連結方式5");
                    }
                }
                else
                {
                    StatusStrip statusStrip1 = (StatusStrip)Form.ActiveForm.Controls.Find("statusStrip1", true)[0];
                    statusStrip1.Items[1].Text = "如需執行請先選擇 Com port....";
                }
            }
        }

        /// <summary>
        /// Sends the buffer as a read addressed to 7F without reading the combo box. After
        /// idBtnControl with status 3 it sends CC-7F-00-52-1D-num-00-00-00-FE.
        /// </summary>
        public void WriteByIdBtn(string portName)
        {
            if (portName != Resources.INTERRUPTION && portName != null)
            {
                /* 設定 port */
                setPort(portName);

                if (port != null)
                {
                    if (port.IsOpen)
                    {
                        port.Close();
                    }
                    port.Encoding = Encoding.ASCII;
                    /* 宣告設定等待回應時間 */
                    port.ReadTimeout = port.WriteTimeout = 500;
                    try
                    {
                        /* 打開 port */
                        port.Open();
                        data[1] = byte.Parse("7F", System.Globalization.NumberStyles.AllowHexSpecifier);
                        data[3] = byte.Parse("52", System.Globalization.NumberStyles.AllowHexSpecifier);
                        port.Write(data, 0, data.Length);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("請檢查硬體或連結方式6");
                    }
                }
                else
                {
                    StatusStrip statusStrip1 = (StatusStrip)Form.ActiveForm.Controls.Find("statusStrip1", true)[0];
                    statusStrip1.Items[1].Text = "如需執行請先選擇 Com port....";
                }
            }
        }
    }
}
