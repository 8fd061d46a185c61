/*
 * A WinForms test panel that builds device commands through one Connection instance, sends them
 * over a chosen serial port and shows what went out and what came back. Each button handler first
 * calls a Connection method that stages a frame from the status spinner and the bit text boxes. It
 * then hands one of Connection's write methods to Send, which calls it with the port name in
 * getCOMPORT and copies the sent and received data into the two read-only boxes. Port and ID
 * choices live in static fields that selection handlers update, so a send uses whatever was last
 * chosen, which is null before any choice.
 */
using System;
using System.Windows.Forms;
using L814.Properties;

namespace L814
{
    public partial class Form1 : Form
    {
        /* Connection 讀寫的選擇值 */
        public static string getCOMPORT;
        /// <summary>
        /// Each ID string is copied from its combo box on every selection change; btnSetID_Click
        /// passes all three as they stand, null included if that box was never picked.
        /// </summary>
        public static string form1comboBoxID;
        public static string form1comboBoxID1;
        public static string form1comboBoxID2;

        /// <summary>
        /// One connection is shared by every handler and is closed in Form1_FormClosing.
        /// </summary>
        private Connection conn = new Connection();

        public Form1()
        {
            InitializeComponent();
            // The INTERRUPTION resource entry is listed first, ahead of the port names that
            // getCOMports reports.
            cmb_COMPort.Items.Add(Resources.INTERRUPTION);
            cmb_COMPort.Items.AddRange(conn.getCOMports());
            // IDs are listed as two-digit uppercase hex from 00 to 7E, 127 entries in all; for
            // example 10 shows as "0A".
            for (int i = 0; i <= 0x7E; i++)
            {
                comboBoxID.Items.Add(i.ToString("X2"));
            }
            // The two new-ID boxes each hold a single hex digit, 0 through F.
            for (int i = 0; i <= 0xF; i++)
            {
                comboBoxID1.Items.Add(i.ToString("X"));
                comboBoxID2.Items.Add(i.ToString("X"));
            }
        }

        /* 狀態 0 ~ 3 */
        private int Status
        {
            // numStatus has a maximum of 3 and the default minimum of 0, so the cast always yields
            // 0 to 3.
            get { return (int)numStatus.Value; }
        }

        /*
         * 下發組好的 data，顯示下發與回傳值
         * @Return : string 回傳的10byte值
         */
        private string Send(Action<string> write)
        {
            // getData and receiveData are read only after write has run, so the boxes show the
            // frame and reply of this send.
            write(getCOMPORT);
            txtData.Text = conn.getData();
            txtReceive.Text = conn.receiveData();
            // Returns the reply text itself so btnReadID_Click can parse it.
            return txtReceive.Text;
        }

        private void cmb_COMPort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            getCOMPORT = cmb_COMPort.Text;
            conn.setPort2(getCOMPORT);
            // The status bar shows the port as Connection reports it after setPort2, not the combo
            // text.
            toolStripStatusLabel1.Text = conn.getCOMport();
        }

        private void comboBoxID_SelectedIndexChanged(object sender, EventArgs e)
        {
            form1comboBoxID = comboBoxID.Text;
        }

        private void comboBoxID1_SelectedIndexChanged(object sender, EventArgs e)
        {
            form1comboBoxID1 = comboBoxID1.Text;
        }

        private void comboBoxID2_SelectedIndexChanged(object sender, EventArgs e)
        {
            form1comboBoxID2 = comboBoxID2.Text;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            conn.connclose();
        }

        private void btnPower_Click(object sender, EventArgs e)
        {
            conn.Power(Status, txtBit5.Text);
            Send(conn.Write);
        }

        private void btnSingleControl_Click(object sender, EventArgs e)
        {
            conn.singleControl(Status, txtBit5.Text);
            Send(conn.Write);
        }

        private void btnCoderel_Click(object sender, EventArgs e)
        {
            conn.Coderel(Status, txtBit5.Text);
            Send(conn.Write);
        }

        private void btnManualBright_Click(object sender, EventArgs e)
        {
            conn.ManualBright(Status, txtBit5.Text);
            Send(conn.Write);
        }

        private void btnAutoBright_Click(object sender, EventArgs e)
        {
            conn.AutoBright(Status, txtBit5.Text);
            Send(conn.Write);
        }

        private void btnAutoBrightMix_Click(object sender, EventArgs e)
        {
            conn.AutoBrightMix(Status, txtBit5.Text);
            Send(conn.Write);
        }

        private void btnAutoBrightCtrl_Click(object sender, EventArgs e)
        {
            // These three commands take bit7 and bit8 instead of bit5.
            conn.AutoBrightCtrl(Status, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnManualBrightCtrl_Click(object sender, EventArgs e)
        {
            conn.ManualBrightCtrl(Status, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnDelaytime_Click(object sender, EventArgs e)
        {
            conn.Delaytime(Status, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnFade_Click(object sender, EventArgs e)
        {
            conn.Fade(Status, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnSetInterval_Click(object sender, EventArgs e)
        {
            conn.setInterval(Status, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnSetScene_Click(object sender, EventArgs e)
        {
            conn.setScene(Status, txtBit5.Text);
            Send(conn.Write);
        }

        private void btnSetSceneScene_Click(object sender, EventArgs e)
        {
            conn.setScene(txtBit5.Text, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnMultiControl_Click(object sender, EventArgs e)
        {
            conn.multiControl(Status, txtBit5.Text, txtBit6.Text, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnMultiControl1_Click(object sender, EventArgs e)
        {
            conn.multiControl1(Status, txtBit5.Text, txtBit6.Text, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnMultiControl2_Click(object sender, EventArgs e)
        {
            conn.multiControl2(Status, txtBit5.Text, txtBit6.Text, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnMemorySet_Click(object sender, EventArgs e)
        {
            conn.MemorySet(Status, txtBit5.Text, txtBit6.Text, txtBit7.Text, txtBit8.Text);
            Send(conn.Write);
        }

        private void btnLoadset_Click(object sender, EventArgs e)
        {
            // Loadset stages only the status and is sent with SetWrite rather than Write.
            conn.Loadset(Status);
            Send(conn.SetWrite);
        }

        private void btnSetRestoration_Click(object sender, EventArgs e)
        {
            // The restoration and DI commands are all sent through ResWrite.
            conn.setRestoration(Status, txtCommand.Text);
            Send(conn.ResWrite);
        }

        private void btnSetRestoration1_Click(object sender, EventArgs e)
        {
            conn.setRestoration1(Status, txtBit8.Text);
            Send(conn.ResWrite);
        }

        private void btnSetRestoration2_Click(object sender, EventArgs e)
        {
            conn.setRestoration2(Status, txtBit8.Text);
            Send(conn.ResWrite);
        }

        private void btnSetDIControl_Click(object sender, EventArgs e)
        {
            conn.setDIControl(Status, txtBit8.Text);
            Send(conn.ResWrite);
        }

        private void btnPostStop_Click(object sender, EventArgs e)
        {
            // Nothing is staged first; PostStop is called with the port name alone.
            Send(conn.PostStop);
        }

        private void btnSetID_Click(object sender, EventArgs e)
        {
            conn.setID(form1comboBoxID, form1comboBoxID1, form1comboBoxID2);
            Send(conn.WriteId);
        }

        /* 讀取 ID，並把之後的 data 下發到找到的裝置 */
        private void btnReadID_Click(object sender, EventArgs e)
        {
            // Stages a query with status 3 and "00", then sends it through WriteByIdBtn.
            conn.idBtnControl(3, "00");
            string receive = Send(conn.WriteByIdBtn);
            // An empty reply skips parsing; otherwise the second '-' separated field goes to
            // readID, so a reply "AA-05-1F" passes "05".
            if (receive != "")
            {
                conn.readID(receive.Split('-')[1]);
                // When the returned ID matches a listed item, the selection changes and
                // comboBoxID_SelectedIndexChanged stores it in form1comboBoxID.
                comboBoxID.SelectedItem = conn.getID();
            }
        }
    }
}
