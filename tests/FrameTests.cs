/*
 * Checks the frames that Connection's builders leave in its buffer, read with getData as hex
 * bytes: CC, the ID from Form1.form1comboBoxID, 00, 57 or 52, a command, four data bytes and FE.
 */
using System;
using Xunit;

// Form1's static fields are shared by every test, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace L814.Tests
{
    /// <summary>
    /// The frames that the builders leave in the buffer, read with getData() as Form1 reads them.
    /// </summary>
    public class FrameTests
    {
        private readonly Connection conn;

        /// <summary>
        /// xUnit builds a new instance for each test, so the static ID is reset to 01 every time,
        /// undoing the ZZ that ErrorsReachTheCaller leaves behind.
        /// </summary>
        public FrameTests()
        {
            Form1.form1comboBoxID = "01";
            conn = new Connection();
        }

        [Fact]
        public void Channel()
        {
            conn.Power(0, "05");
            Assert.Equal("CC-01-00-57-01-05-00-00-01-FE", conn.getData());
            // Status 3 turns the 57 into 52 and drops the value 05 from the frame.
            conn.Power(3, "05");
            Assert.Equal("CC-01-00-52-01-05-00-00-00-FE", conn.getData());
        }

        /// <summary>
        /// Statuses 0, 1 and 2 set the last two data bytes to 01-00, 00-01 and 01-01, and status 3
        /// sets them to 00-00, while 0A fills the first data byte.
        /// </summary>
        [Theory]
        [InlineData(0, "CC-01-00-57-22-0A-00-01-00-FE")]
        [InlineData(1, "CC-01-00-57-22-0A-00-00-01-FE")]
        [InlineData(2, "CC-01-00-57-22-0A-00-01-01-FE")]
        [InlineData(3, "CC-01-00-57-22-0A-00-00-00-FE")]
        public void Brightness(int status, string frame)
        {
            conn.AutoBrightMix(status, "0A");
            Assert.Equal(frame, conn.getData());
        }

        [Fact]
        public void Timing()
        {
            // Each character of "3C" becomes its own byte, 03 and 0C, so the value needs two
            // characters.
            conn.setInterval(1, "3C");
            Assert.Equal("CC-01-00-57-11-00-00-03-0C-FE", conn.getData());
            conn.Fade(1, "A");
            Assert.Equal("CC-01-00-57-11-00-00-00-0A-FE", conn.getData());
        }

        [Fact]
        public void Restoration()
        {
            // Status 0 sends command 13 with 01 last and ignores the value, while status 1 makes
            // the value itself the command byte.
            conn.setRestoration(0, "");
            Assert.Equal("CC-01-00-57-13-00-00-00-01-FE", conn.getData());
            conn.setRestoration(1, "1E");
            Assert.Equal("CC-01-00-57-1E-00-00-00-00-FE", conn.getData());
            conn.setDIControl(2, "05");
            Assert.Equal("CC-01-00-52-1F-00-00-00-00-FE", conn.getData());
        }

        [Fact]
        public void MultiAndMemory()
        {
            // multiControl keeps only its second and fourth values, in alternating data bytes,
            // while MemorySet keeps all four.
            conn.multiControl(0, "11", "22", "33", "44");
            Assert.Equal("CC-01-00-57-03-00-22-00-44-FE", conn.getData());
            conn.MemorySet(0, "11", "22", "33", "44");
            Assert.Equal("CC-01-00-57-03-11-22-33-44-FE", conn.getData());
        }

        [Fact]
        public void Scene()
        {
            conn.setScene(0, "03");
            Assert.Equal("CC-01-00-57-21-03-00-01-10-FE", conn.getData());
            conn.setScene("03", "05", "06");
            Assert.Equal("CC-01-00-57-21-03-00-01-00-FE", conn.getData());
        }

        [Fact]
        public void SetId()
        {
            conn.setID("01", "1", "A");
            Assert.Equal("CC-01-00-57-1D-00-00-01-0A-FE", conn.getData());
        }

        [Fact]
        public void ErrorsReachTheCaller()
        {
            Assert.Throws<FormatException>(() => conn.idBtnControl(0, "ZZ"));
            Assert.Throws<ArgumentOutOfRangeException>(() => conn.setInterval(1, "3"));
            Form1.form1comboBoxID = "ZZ";
            Assert.Throws<FormatException>(() => conn.Fade(1, "A"));
        }
    }
}
