// The Ethernet window's jobs, clicked on the real NetForm against the printer stand-in.
using System;
using System.IO;
using System.Linq;
using prntTestDemo;
using Xunit;

namespace PrintTestDemo.Tests
{
    public class NetFormTests : IDisposable
    {
        const string Ok = "Operation successful!";
        readonly PrinterStandIn.Printer printer;

        public NetFormTests()
        {
            // Environment variables are process-wide, and this one is set before Click creates any
            // NetForm.
            Environment.SetEnvironmentVariable("PRINTER_IP", "127.0.0.1");
            printer = Ui.StartPrinter(9100);
        }

        public void Dispose() => printer.Stop();

        /// <summary>
        /// Each call builds a fresh NetForm on its own STA thread and returns the text of every
        /// message box it showed, in the order the 50 ms timer closed them. An empty array means no
        /// box appeared.
        /// </summary>
        static string[] Click(string button) => Ui.Click(() => new NetForm(), button).ToArray();

        [Theory]
        [InlineData("PrintText", Ok, 1, "\tSOLMENIX Technology Development Co., Ltd.")]
        [InlineData("PrintOneLabel", Ok, 1, "PTK_DrawBarcode\t30\t99\t0\t1\t2\t6\t40\tN\t12345678")]
        [InlineData("PrintBarcode", Ok, 1, "\t123456789\n")]
        [InlineData("PrintGS1Barcode", Ok, 1, "PTK_DrawBarcode_GS1_128\t20\t400\t0\t3\t100\tB\t(01)26937161200049(15)121212")]
        [InlineData("PrintGraphics_base64", Ok, 1, "PTK_AnyGraphicsPrint\t200\t20\tpicture_base64\t80\t80\t0\t000000")]
        [InlineData("EncodeUHFRFID", Ok, 1, "PTK_RWRFIDLabel\t1\t0\t2\t4\t1\t12345678")]
        [InlineData("EncodeAndlock_UHF", Ok, 1, "PTK_SetRFLabelPWAndLockRFLabel\t1\t4\t00000000")]
        [InlineData("Unlock_Encode_Lock_UHF", Ok, 1, "PTK_SetRFLabelPWAndLockRFLabel\t0\t4\t00000000\nPTK_RWRFIDLabel\t1\t0\t2\t4\t1\t12345678\nPTK_SetRFLabelPWAndLockRFLabel\t1\t4\t00000000\n")]
        [InlineData("EncodeHFRFID", Ok, 1, "PTK_RWHFLabel\tW\t4\t8\t41414141395542687474703A2F2F7777772E62616964752E636F6D3F3D344544")]
        [InlineData("PrintLabels_MultiCol", Ok, 3, "Row 3 Column")]
        [InlineData("EncodeRFID_Print_Job", Ok, 4, "\tSAS7953893020000000143")]
        [InlineData("ReadRFID_Print_job", "Operation successful!\r\n", 4, "\tSAS7953893020000000143")]
        [InlineData("EncodeRFID_Read_Print_job", "Operation successful!\r\nRFIDData:4C14F7E75CF8E73C32C30C30C30C31D2\r\nPrinterStatus:W1000", 1, "\tSAS7953893020000000140")]
        [InlineData("Print_ResturnRFIDData", "Operation successful. Returned RFID data: 4C14F7E75CF8E73C32C30C30C30C31D2", 1, "\tSAS795389302000000014")]
        [InlineData("WashLabel", Ok, 1, "\tProduct: Short-sleeve shirt")]
        [InlineData("Fixed_Assets", Ok, 1, "\tXXXX Bank      Archive Asset Management")]
        [InlineData("Clothing_tag", Ok, 1, "\tT6225560")]
        [InlineData("Electronic_Product_Box_Label", Ok, 1, "\t13E1028BTS0002649")]
        [InlineData("Electronic_Product_body_label", Ok, 1, "\tS35962050897902")]
        [InlineData("Price_Tag", Ok, 1, "\tPremium Shanghai Bok Choy")]
        [InlineData("NameplateLabelWithForm", Ok, 1, "\tRIVERTON")]
        [InlineData("Pass", Ok, 1, "PTK_RWRFIDLabel\t1\t0\t0\t4\t1\t20210818")]
        [InlineData("Fixed_Assets_RFID", Ok, 1, "PTK_RWRFIDLabel\t1\t0\t0\t4\t1\t12345706")]
        [InlineData("Clothing_Tag_RFID", Ok, 1, "PTK_RWRFIDLabel\t1\t0\t0\t4\t1\t20160830")]
        [InlineData("Jewelry_Tag_RFID", Ok, 1, "PTK_RWRFIDLabel\t1\t1\t0\t9\t1\tTKFPAE039")]
        [InlineData("Wristband_RFID", Ok, 1, "PTK_RWRFIDLabel\t1\t0\t0\t3\t1\t130673")]
        [InlineData("Medical_sign", Ok, 1, "PTK_DrawBarcode\t252\t2302\t1\t1\t4\t12\t118\tN\t130688")]
        [InlineData("EndcodeHFRFID_ReturnRFIDData", "Operation successful. Returned RFID data: 41414141395542687474703A2F2F7777772E62616964752E636F6D3F3D344544", 1, "PTK_SetHFRFID\tH")]
        public void Job_prints_its_label(string button, string message, int labels, string printed)
        {
            // Comparing whole arrays also fails if a job shows a second box or none.
            Assert.Equal(new[] { message }, Click(button));
            // Only the last label is searched, so for EncodeRFID_Print_Job's 4 labels the fragment
            // must be in the fourth.
            Ui.AssertPrinted(printer, labels, printed);
        }

        [Fact]
        public void ReadUHFRFIDData_reads_back_what_EncodeUHFRFID_wrote()
        {
            Assert.Equal(new[] { "RFID data read successfully: 000000000000000000000000" }, Click("ReadUHFRFIDData"));
            Click("EncodeUHFRFID");
            Assert.Equal(new[] { "RFID data read successfully: 12345678" }, Click("ReadUHFRFIDData"));
        }

        [Fact]
        public void ReadFirst_EncodeRFID_Print_job_shows_the_data_read_before_its_write()
        {
            Assert.Equal(new[] { "Operation successful!\r\nRFID data read: 000000000000000000000000" }, Click("ReadFirst_EncodeRFID_Print_job"));
            Assert.Equal(new[] { "Operation successful!\r\nRFID data read: 4C14F7E75CF8E73C32C30C30C30C31D3" }, Click("ReadFirst_EncodeRFID_Print_job"));
        }

        [Fact]
        public void ReadHFRFIDData_shows_the_tag_UID()
        {
            Assert.Equal(new[] { "HF RFID data read successfully: " + printer.HfUid }, Click("ReadHFRFIDData"));
            Assert.Empty(Ui.Labels(printer));
        }

        [Fact]
        public void PrinterStatus_writes_the_status_to_the_console()
        {
            // Console.Out is process-wide, so this swap also catches writes from the form's STA
            // thread. Restoring it in finally keeps later output out of this writer even if Click
            // throws.
            var console = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(console);
            try
            {
                Assert.Empty(Click("PrinterStatus"));
            }
            finally
            {
                Console.SetOut(original);
            }
            Assert.Contains("Printer status: W100", console.ToString());
        }

        [Fact]
        public void PrintToFile_writes_the_label_to_the_text_file()
        {
            Assert.Empty(Click("PrintToFile"));
            string written = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "D:", "printingData.txt"));
            Assert.StartsWith("PTK_ClearBuffer\n", written);
            Assert.EndsWith("Solmenix Electronics Co., Ltd.\nPTK_PrintLabel\t1\t1\n", written);
            Assert.Empty(Ui.Labels(printer));
        }

        [Theory]
        [InlineData("PrintGraphics")]
        [InlineData("PrintAJob")]
        public void A_picture_from_a_URL_stops_the_job_at_PTK_AnyGraphicsPrint(string button)
        {
            // Both jobs are expected to stop with one message naming PTK_AnyGraphicsPrint before
            // any label is printed.
            Assert.Equal(new[] { "PTK_AnyGraphicsPrint:The picture cannot be loaded" }, Click(button));
            Assert.Empty(Ui.Labels(printer));
            // A direct PTK_ClearBuffer call from the test thread must return ERROR_NOT_OPEN,
            // showing that the failed job left no connection open.
            Assert.Equal((int)PrintLab.PTK_Err.ERROR_NOT_OPEN, PrintLab.PTK_ClearBuffer());
        }

        [Theory]
        [InlineData("PrintText")]
        [InlineData("EncodeUHFRFID")]
        [InlineData("ReadRFID_Print_job")]
        public void A_printer_not_ready_stops_the_job_and_closes_the_connection(string button)
        {
            printer.Status = 87;
            Assert.Equal(new[] { "Printer not ready. Current error report: Print head open (87)" }, Click(button));
            Assert.Empty(Ui.Labels(printer));
            Assert.Equal((int)PrintLab.PTK_Err.ERROR_NOT_OPEN, PrintLab.PTK_ClearBuffer());
        }

        [Fact]
        public void Nothing_listening_at_the_address_shows_the_connect_error()
        {
            // Stopping first leaves nothing listening on port 9100, so the job's connect step is
            // expected to fail with this message. Dispose then calls Stop a second time.
            printer.Stop();
            Assert.Equal(new[] { "Cannot connect to the printer: the connection was refused or timed out" }, Click("PrintText"));
        }
    }
}
