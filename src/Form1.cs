using System;
using System.Windows.Forms;
using L814.Properties;

namespace L814
{
    public partial class Form1 : Form
    {
        /* Connection 讀寫的選擇值 */
        public static string getCOMPORT;
        public static string form1comboBoxID;
        public static string form1comboBoxID1;
        public static string form1comboBoxID2;

        private Connection conn = new Connection();

        public Form1()
        {
            InitializeComponent();
            cmb_COMPort.Items.Add(Resources.INTERRUPTION);
            cmb_COMPort.Items.AddRange(conn.getCOMports());
        }
    }
}
