// Stand-in for the label printer maker's SDK (a native DLL on Windows). It has the PTK_* calls the
// two demo windows make and talks a plain text command language of its own: each drawing or
// setting call becomes one line, "name<TAB>arg<TAB>arg...", sent to the open port (a TCP
// connection to the printer, a USB printer from PTK_USB_PRINTERS, or a text file). Barcodes and
// fonts are only named in the command: the printer renders them. Replies come back one line each.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

namespace prntTestDemo
{
    public enum PrinterSWError { OPOS_SUCCESS = 0 }

    public enum ErrorNumber { TPCL_E_PRINTER_NO_RESPONSE = 7 }

    public class PrintLab
    {
        public enum PTK_Err
        {
            ERROR_NONE = 0,
            ERROR_CONNECT = 1,
            ERROR_NO_USB_PRINTER = 2,
            ERROR_FILE = 3,
            ERROR_PICTURE = 4,
            ERROR_NOT_OPEN = 5,
            ERROR_NO_REPLY = (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE,
        }

        static readonly Dictionary<int, string> Messages = new Dictionary<int, string>
        {
            { (int)PTK_Err.ERROR_CONNECT, "Cannot connect to the printer: the connection was refused or timed out" },
            { (int)PTK_Err.ERROR_NO_USB_PRINTER, "No such USB printer is attached" },
            { (int)PTK_Err.ERROR_FILE, "The file cannot be opened" },
            { (int)PTK_Err.ERROR_PICTURE, "The picture cannot be loaded" },
            { (int)PTK_Err.ERROR_NOT_OPEN, "No port is open, or the printer closed it" },
            { (int)PTK_Err.ERROR_NO_REPLY, "The printer did not reply" },
        };

        static TcpClient client;
        static Stream port;
        static StreamReader replies;
        static int lastError;

        static int Fail(PTK_Err error) => lastError = (int)error;

        // ---- ports ----

        public static int PTK_Connect_Timer(string IPAddr, uint netPort, int time)
        {
            Close();
            client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(IPAddr, (int)netPort).Wait(time * 1000))
                    throw new SocketException();
            }
            catch (Exception)
            {
                Close();
                return Fail(PTK_Err.ERROR_CONNECT);
            }
            port = client.GetStream();
            client.ReceiveTimeout = 3000;
            replies = new StreamReader(port, new UTF8Encoding(false));
            return 0;
        }

        public static int PTK_CloseConnect() => Close();

        /// <summary>USB printer n is entry n (1-based) of PTK_USB_PRINTERS ("name=host:port,..."); 255 is the only (first) one.</summary>
        public static int PTK_OpenUSBPort(int usbPort)
        {
            string[] printers = UsbPrinters();
            int index = usbPort == 255 ? 0 : usbPort - 1;
            if (index < 0 || index >= printers.Length)
            {
                Close();
                return Fail(PTK_Err.ERROR_NO_USB_PRINTER);
            }
            string[] address = printers[index].Split('=')[1].Split(':');
            // Opening a USB port here makes a TCP connection to the host and port of the chosen
            // PTK_USB_PRINTERS entry, with a two-second timeout, so an unreachable entry returns
            // ERROR_CONNECT; the SDK itself opens a printer attached over USB.
            return PTK_Connect_Timer(address[0], uint.Parse(address[1]), 2);
        }

        public static int PTK_CloseUSBPort() => Close();

        public static int PTK_GetAllPrinterUSBInfo(byte[] printerInfo, int infoSize)
        {
            // The names come only from the PTK_USB_PRINTERS entries, each given the suffix "-USB"
            // and its 1-based position (an entry "Lab=host:9100" first in the list gives
            // "Lab-USB1"); the SDK itself lists the printers actually attached over USB.
            string[] printers = UsbPrinters();
            return Fill(printerInfo, infoSize, string.Join(",", printers.Select((p, i) => p.Split('=')[0] + "-USB" + (i + 1))));
        }

        static string[] UsbPrinters() =>
            (Environment.GetEnvironmentVariable("PTK_USB_PRINTERS") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        public static int PTK_OpenTextPort(string filename)
        {
            Close();
            try
            {
                string folder = Path.GetDirectoryName(filename);
                if (folder != "")
                    Directory.CreateDirectory(folder);
                port = new FileStream(filename, FileMode.Create);
                return 0;
            }
            catch (Exception)
            {
                return Fail(PTK_Err.ERROR_FILE);
            }
        }

        public static int PTK_CloseTextPort() => Close();

        static int Close()
        {
            port?.Dispose();
            client?.Close();
            port = null;
            client = null;
            replies = null;
            return 0;
        }

        // ---- commands ----

        static int Send(string name, params object[] args)
        {
            if (port == null)
                return Fail(PTK_Err.ERROR_NOT_OPEN);
            var line = new StringBuilder(name);
            foreach (object arg in args)
            {
                line.Append('\t');
                line.Append(arg is byte[] text ? Encoding.UTF8.GetString(text) : Convert.ToString(arg, CultureInfo.InvariantCulture));
            }
            line.Append('\n');
            byte[] bytes = Encoding.UTF8.GetBytes(line.ToString());
            try
            {
                port.Write(bytes, 0, bytes.Length);
                port.Flush();
                return 0;
            }
            catch (IOException)
            {
                return Fail(PTK_Err.ERROR_NOT_OPEN);
            }
        }

        /// <summary>Sends a request and reads the printer's one-line reply into reply.</summary>
        static int Ask(out string reply, string name, params object[] args)
        {
            reply = null;
            int result = Send(name, args);
            if (result != 0)
                return result;
            return Read(out reply);
        }

        static int Read(out string reply)
        {
            reply = null;
            if (replies == null)
                return Fail(PTK_Err.ERROR_NOT_OPEN);
            try
            {
                reply = replies.ReadLine();
            }
            catch (IOException)
            {
            }
            return reply == null ? Fail(PTK_Err.ERROR_NO_REPLY) : 0;
        }

        /// <summary>Copies text into a byte buffer, NUL-padded.</summary>
        static int Fill(byte[] buffer, int size, string text)
        {
            Array.Clear(buffer, 0, buffer.Length);
            byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
            Array.Copy(bytes, buffer, Math.Min(bytes.Length, Math.Min(size, buffer.Length)));
            return 0;
        }

        /// <summary>Status replies are "W10" and two digits; the number goes to status[0].</summary>
        static int ReadStatus(int[] status, int result, string reply)
        {
            if (result == 0)
                status[0] = int.Parse(reply.Replace("W10", ""));
            return result;
        }

        public static int PTK_FeedBack() => Send(nameof(PTK_FeedBack));

        public static int PTK_ReadData(int[] data, int dataSize)
        {
            int result = Read(out string reply);
            return ReadStatus(data, result, reply);
        }

        public static int PTK_ErrorReport_USBInterrupt(int[] status)
        {
            int result = Ask(out string reply, nameof(PTK_FeedBack));
            return ReadStatus(status, result, reply);
        }

        public static int PTK_GetPrinterStatus_Net(IntPtr status)
        {
            int result = Ask(out string reply, nameof(PTK_FeedBack));
            if (result == 0)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(reply + "\0");
                Marshal.Copy(bytes, 0, status, bytes.Length);
            }
            return result;
        }

        public static int PTK_ClearBuffer() => Send(nameof(PTK_ClearBuffer));
        public static int PTK_SetDarkness(uint darkness) => Send(nameof(PTK_SetDarkness), darkness);
        public static int PTK_SetPrintSpeed(uint speed) => Send(nameof(PTK_SetPrintSpeed), speed);
        public static int PTK_SetDirection(char direct) => Send(nameof(PTK_SetDirection), direct);
        public static int PTK_SetLabelHeight(uint lheight, uint gapH, uint gapOffset, bool bGapMode) =>
            Send(nameof(PTK_SetLabelHeight), lheight, gapH, gapOffset, bGapMode);
        public static int PTK_SetLabelWidth(uint lwidth) => Send(nameof(PTK_SetLabelWidth), lwidth);

        public static int PTK_DrawText_TrueType(uint x, uint y, uint FHeight, uint FWidth, byte[] FType, uint Fspin, uint FWeight,
            bool bItalic, bool bUnderline, bool bDeleteline, byte[] data) =>
            Send(nameof(PTK_DrawText_TrueType), x, y, FHeight, FWidth, FType, Fspin, FWeight, bItalic, bUnderline, bDeleteline, data);
        public static int PTK_DrawText(uint px, uint py, uint pdirec, uint pFont, uint pHorizontal, uint pVertical, char ptext, byte[] pstr) =>
            Send(nameof(PTK_DrawText), px, py, pdirec, pFont, pHorizontal, pVertical, ptext, pstr);
        public static int PTK_DrawBarcode(uint px, uint py, uint pdirec, string pCode, uint NarrowWidth, uint pHorizontal, uint pVertical, char ptext, byte[] pstr) =>
            Send(nameof(PTK_DrawBarcode), px, py, pdirec, pCode, NarrowWidth, pHorizontal, pVertical, ptext, pstr);
        public static int PTK_DrawBarcode_GS1_128(uint px, uint py, uint pdirec, uint NarrowWidth, uint pVertical, char ptext, byte[] pstr) =>
            Send(nameof(PTK_DrawBarcode_GS1_128), px, py, pdirec, NarrowWidth, pVertical, ptext, pstr);
        public static int PTK_DrawBar2D_QR(uint x, uint y, uint w, uint v, uint o, uint r, uint m, uint g, uint s, byte[] pstr) =>
            Send(nameof(PTK_DrawBar2D_QR), x, y, w, v, o, r, m, g, s, pstr);
        public static int PTK_DrawBar2D_QREx(uint x, uint y, uint o, uint r, uint g, uint v, uint s, string id, byte[] pstr) =>
            Send(nameof(PTK_DrawBar2D_QREx), x, y, o, r, g, v, s, id, pstr);
        public static int PTK_DrawBar2D_QR_GS1(uint x, uint y, uint o, uint r, uint m, uint g, uint s, byte[] pstr) =>
            Send(nameof(PTK_DrawBar2D_QR_GS1), x, y, o, r, m, g, s, pstr);
        public static int PTK_DrawBar2D_DATAMATRIX(uint x, uint y, uint w, uint h, uint o, uint m, byte[] pstr) =>
            Send(nameof(PTK_DrawBar2D_DATAMATRIX), x, y, w, h, o, m, pstr);
        public static int PTK_DrawBar2D_DATAMATRIX_GS1(uint x, uint y, uint o, uint m, uint n, byte[] pstr) =>
            Send(nameof(PTK_DrawBar2D_DATAMATRIX_GS1), x, y, o, m, n, pstr);
        public static int PTK_DrawBar2D_HANXIN(uint x, uint y, uint w, uint v, uint o, uint r, uint m, uint g, uint s, byte[] pstr) =>
            Send(nameof(PTK_DrawBar2D_HANXIN), x, y, w, v, o, r, m, g, s, pstr);
        public static int PTK_DrawBar2D_Pdf417(uint x, uint y, uint w, uint v, uint s, uint c, uint px, uint py, uint r, uint l, uint t, uint o, byte[] pstr) =>
            Send(nameof(PTK_DrawBar2D_Pdf417), x, y, w, v, s, c, px, py, r, l, t, o, pstr);
        public static int PTK_DrawLineOr(uint px, uint py, uint pLength, uint pH) => Send(nameof(PTK_DrawLineOr), px, py, pLength, pH);
        public static int PTK_DrawRectangle(uint px, uint py, uint thickness, uint pEx, uint pEy) =>
            Send(nameof(PTK_DrawRectangle), px, py, thickness, pEx, pEy);
        public static int PTK_DrawDiagonal(uint px, uint py, uint thickness, uint pEx, uint pEy) =>
            Send(nameof(PTK_DrawDiagonal), px, py, thickness, pEx, pEy);

        /// <summary>
        /// Loads the picture (a file, Windows backslashes taken as '/', or an http(s) URL), scales it by
        /// ratio (or to width x height when ratio is 0) and sends its size and 1-bit pixels as hex.
        /// </summary>
        public static int PTK_AnyGraphicsPrint(uint px, uint py, string pcxname, string pcxpath, float ratio, uint width, uint height, uint iDire)
        {
            if (port == null)
                return Fail(PTK_Err.ERROR_NOT_OPEN);
            Bitmap picture;
            try
            {
                using (Stream file = pcxpath.StartsWith("http://") || pcxpath.StartsWith("https://")
                    ? (Stream)new MemoryStream(new WebClient().DownloadData(pcxpath))
                    : File.OpenRead(pcxpath.Replace('\\', '/')))
                using (var original = new Bitmap(file))
                {
                    var size = ratio > 0
                        ? new Size((int)Math.Max(1, original.Width * ratio), (int)Math.Max(1, original.Height * ratio))
                        : new Size((int)Math.Max(1, width), (int)Math.Max(1, height));
                    picture = new Bitmap(original, size);
                }
            }
            catch (Exception)
            {
                return Fail(PTK_Err.ERROR_PICTURE);
            }
            var pixels = new StringBuilder();
            for (int y = 0; y < picture.Height; y++)
                for (int x = 0; x < picture.Width; x += 8)
                {
                    int bits = 0;
                    for (int bit = 0; bit < 8; bit++)
                        if (x + bit < picture.Width && picture.GetPixel(x + bit, y).GetBrightness() < 0.5f)
                            bits |= 0x80 >> bit;
                    pixels.Append(bits.ToString("X2"));
                }
            using (picture)
                return Send(nameof(PTK_AnyGraphicsPrint), px, py, pcxname, picture.Width, picture.Height, iDire, pixels);
        }

        public static int PTK_PrintLabel(uint number, uint cpnumber) => Send(nameof(PTK_PrintLabel), number, cpnumber);

        /// <summary>Prints the label; the printer replies with its status.</summary>
        public static int PTK_PrintLabelFeedback(byte[] data, int dataSize)
        {
            int result = Ask(out string reply, nameof(PTK_PrintLabelFeedback));
            return result == 0 ? Fill(data, dataSize, reply) : result;
        }

        // ---- RFID ----

        public static int PTK_SetRFID(int nReservationParameters, int nReadWriteLocation, int ReadWriteArea, int nMaxErrNum, int nErrProcessingMethod) =>
            Send(nameof(PTK_SetRFID), nReservationParameters, nReadWriteLocation, ReadWriteArea, nMaxErrNum, nErrProcessingMethod);
        public static int PTK_RWRFIDLabel(uint nRWMode, uint nWForm, uint nStartBlock, uint nWDataNum, uint nWArea, string pstr) =>
            Send(nameof(PTK_RWRFIDLabel), nRWMode, nWForm, nStartBlock, nWDataNum, nWArea, pstr);
        public static int PTK_RWRFIDLabel_MultiChip(int nRWMode, int nWForm, int nStartBlock, uint nWDataNum, int nWArea, int nChip, string pstr) =>
            Send(nameof(PTK_RWRFIDLabel_MultiChip), nRWMode, nWForm, nStartBlock, nWDataNum, nWArea, nChip, pstr);
        public static int PTK_SetRFLabelPWAndLockRFLabel(int nOperationMode, int nArea, string pPassword) =>
            Send(nameof(PTK_SetRFLabelPWAndLockRFLabel), nOperationMode, nArea, pPassword);
        public static int PTK_SetHFRFID(char pWForm, int nProtocolType, int nMaxErrNum) =>
            Send(nameof(PTK_SetHFRFID), pWForm, nProtocolType, nMaxErrNum);
        public static int PTK_RWHFLabel(char pRWMode, int nStartBlock, int nBlockNum, string pWData, bool bFeed) =>
            Send(nameof(PTK_RWHFLabel), pRWMode, nStartBlock, nBlockNum, pWData, bFeed);

        /// <summary>Reads a UHF tag area now (2 is the EPC area); the data comes back as text.</summary>
        public static int PTK_ReadRFIDLabelData(int nDataBlock, int nRFPower, int bFeed, byte[] data, int dataSize)
        {
            int result = Ask(out string reply, nameof(PTK_ReadRFIDLabelData), nDataBlock, nRFPower, bFeed);
            return result == 0 ? Fill(data, dataSize, reply) : result;
        }

        public static int PTK_ReadHFLabeUID(char pWForm, byte[] data, int dataSize)
        {
            int result = Ask(out string reply, nameof(PTK_ReadHFLabeUID), pWForm);
            return result == 0 ? Fill(data, dataSize, reply) : result;
        }

        /// <summary>Prints the label and returns the tag's data (area nDataBlock) as it is after printing.</summary>
        public static int PTK_RFIDEndPrintLabel(int nDataBlock, byte[] data, int dataSize)
        {
            int result = Ask(out string reply, nameof(PTK_RFIDEndPrintLabel), nDataBlock);
            return result == 0 ? Fill(data, dataSize, reply.Split('\t')[0]) : result;
        }

        /// <summary>As PTK_RFIDEndPrintLabel, and also returns the printer's status.</summary>
        public static int PTK_RFIDEndPrintLabelFeedBack(int nDataBlock, byte[] data, int dataSize, byte[] printStatus, int statusSize)
        {
            int result = Ask(out string reply, nameof(PTK_RFIDEndPrintLabel), nDataBlock);
            if (result != 0)
                return result;
            string[] fields = reply.Split('\t');
            Fill(data, dataSize, fields[0]);
            return Fill(printStatus, statusSize, fields[1]);
        }

        // ---- errors ----

        public static int PTK_GetErrorInfo(int error_n, byte[] errorInfo, int infoSize) =>
            Fill(errorInfo, infoSize, Messages.TryGetValue(error_n, out string message) ? message : "Error code " + error_n);

        public static int PTK_GetLastError() => lastError;
    }
}
