/*
 * Sends frames built by Connection over the serial port named by L814_PORT and checks the
 * controller's answers, which repeat the frame with DC in place of CC. Each test writes with one
 * of the Write methods and reads with receiveData, and Dispose closes the connection afterwards.
 */
using System;
using Xunit;

namespace L814.Tests
{
    /// <summary>
    /// Frames sent to the stand-in controller (stubs/device.py) on the port named by L814_PORT,
    /// the calls joined as Form1 joins them.
    /// </summary>
    public class RoundTripTests : IDisposable
    {
        /// <summary>
        /// Null when L814_PORT is unset.
        /// </summary>
        private readonly string port = Environment.GetEnvironmentVariable("L814_PORT");
        private readonly Connection conn;

        public RoundTripTests()
        {
            Form1.form1comboBoxID = "01";
            conn = new Connection();
        }

        public void Dispose()
        {
            conn.connclose();
        }

        [Fact]
        public void WriteIsAnswered()
        {
            conn.Power(0, "05");
            conn.Write(port);
            Assert.Equal("DC-01-00-57-01-05-00-00-01-FE", conn.receiveData());
        }

        [Fact]
        public void WriteGoesToANewlyChosenPort()
        {
            // The port passed to Write, not the one given to setPort, carries the frame, as the
            // answer shows.
            conn.setPort("/dev/ptmx");
            conn.Power(0, "05");
            conn.Write(port);
            Assert.Equal("DC-01-00-57-01-05-00-00-01-FE", conn.receiveData());
        }

        [Fact]
        public void SetWriteForcesItsCommand()
        {
            conn.Loadset(0);
            conn.SetWrite(port);
            Assert.Equal("DC-01-00-57-4A-00-00-00-06-FE", conn.receiveData());
        }

        [Fact]
        public void ReadReturnsWhatWasWritten()
        {
            conn.Delaytime(1, "02", "03");
            conn.Write(port);
            // Consumes the write's answer so that the next receiveData returns the read's answer.
            conn.receiveData();
            // Status 0 reads the delay back, and the answer carries the 02 and 03 written above.
            conn.Delaytime(0, "", "");
            conn.Write(port);
            Assert.Equal("DC-01-00-52-12-00-00-02-03-FE", conn.receiveData());
        }

        [Fact]
        public void ReadIdFindsTheController()
        {
            conn.idBtnControl(3, "00");
            conn.WriteByIdBtn(port);
            // The second field of the answer is the ID that readID stores and getID returns.
            conn.readID(conn.receiveData().Split('-')[1]);
            Assert.Equal("01", conn.getID());
        }

        [Fact]
        public void WriteIdChangesTheId()
        {
            SetId("01", "1", "A");
            Form1.form1comboBoxID = "1A";
            conn.Power(0, "05");
            conn.Write(port);
            Assert.Equal("DC-1A-00-57-01-05-00-00-01-FE", conn.receiveData());
            // Sets the ID back to 01 so that later tests, which build frames for 01, still get
            // answers.
            SetId("1A", "0", "1");
        }

        private void SetId(string id, string newid1, string newid2)
        {
            Form1.form1comboBoxID = id;
            Form1.form1comboBoxID1 = newid1;
            Form1.form1comboBoxID2 = newid2;
            conn.setID(id, newid1, newid2);
            conn.WriteId(port);
            Assert.StartsWith("DC-", conn.receiveData());
        }
    }
}
