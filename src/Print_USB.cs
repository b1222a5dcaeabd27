/*
 * Windows Forms window that finds USB-connected label printers through the prntTestDemo.PrintLab
 * library and prints fixed sample labels on them. At construction ScanPrinter_USB reads a
 * comma-separated printer list into the shared PrinterList_data array and fills the printer combo
 * box and port box; PrinterName_SelectedIndexChanged and refresh_Click reuse and rebuild that
 * array. Each print handler follows one order: open the USB port, in most handlers check the
 * status report, clear the buffer, set darkness, speed, direction, label height and width, issue
 * drawing calls, print, then close the port. A failing library call after the port opens goes
 * through showError, which closes the port before showing the library's message.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace PrintTestDemo
{
    public partial class Print_USB : Form
    {
        /// <summary>
        /// Items are added in the same order as the entries of PrinterList_data, so SelectedIndex
        /// doubles as an index into that array.
        /// </summary>
        private System.Windows.Forms.ComboBox PrinterName;
        /// <summary>
        /// Receives the port text with "USB" removed; none of the print handlers here read it, as
        /// they all open the port with the fixed argument 255.
        /// </summary>
        private System.Windows.Forms.TextBox USBPort;
        private System.Windows.Forms.Label PrinterList;
        private System.Windows.Forms.Label USBPortLabel;
        private System.Windows.Forms.Button refresh;
        private System.Windows.Forms.Button PrintToFile;
        private System.Windows.Forms.Button PrinterStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button EndcodeHFRFID_ReturnRFIDData;
        private System.Windows.Forms.Button ReadFirst_EncodeRFID_Print_job;
        private System.Windows.Forms.Button Medical_sign;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button Wristband_RFID;
        private System.Windows.Forms.Button Jewelry_Tag_RFID;
        private System.Windows.Forms.Button Clothing_Tag_RFID;
        private System.Windows.Forms.Button Fixed_Assets_RFID;
        private System.Windows.Forms.Button Pass;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button NameplateLabelWithForm;
        private System.Windows.Forms.Button Electronic_Product_Box_Label;
        private System.Windows.Forms.Button Electronic_Product_body_label;
        private System.Windows.Forms.Button Price_Tag;
        private System.Windows.Forms.Button Clothing_tag;
        private System.Windows.Forms.Button Fixed_Assets;
        private System.Windows.Forms.Button WashLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button Print_ResturnRFIDData;
        private System.Windows.Forms.Button EncodeRFID_Read_Print_job;
        private System.Windows.Forms.Button ReadRFID_Print_job;
        private System.Windows.Forms.Button EncodeRFID_Print_Job;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button PrintLabels_MultiCol;
        private System.Windows.Forms.Button PrintAJob;
        private System.Windows.Forms.Button PrintOneLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Print_printers;
        private System.Windows.Forms.Button ReadHFRFIDData;
        private System.Windows.Forms.Button EncodeHFRFID;
        private System.Windows.Forms.Button Unlock_Encode_Lock_UHF;
        private System.Windows.Forms.Button EncodeAndlock_UHF;
        private System.Windows.Forms.Button ReadUHFRFIDData;
        private System.Windows.Forms.Button EncodeUHFRFID;
        private System.Windows.Forms.Button PrintGraphics_base64;
        private System.Windows.Forms.Button PrintGraphics;
        private System.Windows.Forms.Button PrintBarcode;
        private System.Windows.Forms.Button PrintText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label GeneralLabel;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox1;

        #region structure
        /// <summary>
        /// Captured once in the constructor; PrintOneLabel builds its logo path from it, so a later
        /// change of the process working directory does not move where the logo is looked up.
        /// </summary>
        string CurrentDirectory = "";
        /// <summary>
        /// One "name-port" entry per printer from the last scan; null before the first scan and
        /// after refresh_Click clears it, and left that way when a scan finds nothing.
        /// </summary>
        string[] PrinterList_data = null;
        /// <summary>
        /// Raw comma-separated text from the library with trailing NUL characters removed; it is
        /// only kept to be split into PrinterList_data.
        /// </summary>
        string Printers = "";
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Init
        /// <summary>
        /// CurrentDirectory is read before anything else, and ScanPrinter_USB runs after
        /// InitializeComponent because it fills the PrinterName and USBPort controls.
        /// </summary>
        public Print_USB()
        {
            CurrentDirectory = Directory.GetCurrentDirectory();
            InitializeComponent();
            ScanPrinter_USB();
        }
        #endregion

        /// <summary>
        /// Font names and printed text go through this conversion before reaching the library,
        /// while image paths and barcode type strings are passed as plain strings.
        /// </summary>
        private byte[] E_UTF8(string data)
        {
            byte[] TrueTypeBytes = System.Text.Encoding.UTF8.GetBytes(data);
            return TrueTypeBytes;
        }

        #region USB
        // retrieve all information of the printer connected to PC via USB
        private void ScanPrinter_USB()
        {
            // The library writes into this 1024-byte buffer given its size; unused bytes stay
            // zero, and the Trim('\0') below removes them so an empty result becomes an empty
            // string.
            byte[] printer_name = new byte[1024];
            prntTestDemo.PrintLab.PTK_GetAllPrinterUSBInfo(printer_name, 1024);
            Printers = System.Text.Encoding.Default.GetString(printer_name).Trim('\0');
            // With no printers found the method returns early, leaving the combo box empty and the
            // port box holding whatever it had.
            if (Printers.Length > 0)
            {
                // Example: "A-USB001,B-USB002" splits into two entries, and the loop below adds
                // "A" and "B" to the combo box, keeping only the text before each entry's first
                // dash.
                PrinterList_data = Printers.Split(',');

                foreach (string PrinterList_temp in PrinterList_data)
                {
                    PrinterName.Items.Add(PrinterList_temp.Split('-')[0]);
                }

                // Selecting the first item keeps the combo box in step with the port filled in
                // below, which is also taken from entry 0.
                PrinterName.SelectedIndex = 0;
            }
            else
            {
                return;
            }

            // The port box is filled with the first entry's port, also for a single printer, so no
            // port from an earlier scan is left in it.
            if (PrinterList_data.Length > 0)
            {
                // Example: "A-USB001" splits to "USB001" as the second part, and Replace leaves
                // "001"; only the text between the first and second dash is used.
                USBPort.Text = PrinterList_data[0].Split('-')[1].Replace("USB", "");
            }
        }

        // return the USB port number of the echo printer
        private void PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With a single entry the box keeps what the scan set; with more, the selected index
            // picks the matching entry because items were added in array order.
            if (PrinterList_data.Length > 1)
            {
                USBPort.Text = PrinterList_data[PrinterName.SelectedIndex].Split('-')[1].Replace("USB", "");
            }
        }

        /// <summary>
        /// Array and items are both cleared before rescanning so the same names are not appended a
        /// second time; if the rescan finds nothing, both stay empty.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            PrinterList_data = null;
            PrinterName.Items.Clear();
            ScanPrinter_USB();
        }

        /// <summary>
        /// The library writes the text for error_code into a 1024-byte buffer, which is decoded and
        /// stripped of trailing NULs into message; the returned Result is always 0, so callers that
        /// assign it back to ErrorCode end with 0.
        /// </summary>
        public int getErrorInformation(int error_code, out string message)
        {
            int Result = 0;
            byte[] error_message = new byte[1024];

            prntTestDemo.PrintLab.PTK_GetErrorInfo(error_code, error_message, error_message.Length);
            message = System.Text.Encoding.Default.GetString(error_message).Trim('\0');
            return Result;
        }

        /// <summary>
        /// The port is closed first so that every failure after a successful open leaves it closed;
        /// the dialog text is the function name, a colon, then the library's message.
        /// </summary>
        private void showError(string FunctionName, int error_code)
        {
            //close usb port
            prntTestDemo.PrintLab.PTK_CloseUSBPort();

            string error_message_temp = "";
            getErrorInformation(error_code, out error_message_temp);
            MessageBox.Show(FunctionName + ":" + error_message_temp);
        }

        // get the printer status
        private void button1_Click(object sender, EventArgs e)
        {
            // resolution scales the sizes below: label height 75 * 12 = 900, label width 104 * 12
            // = 1248 and text height 4 * 12 = 48.
            uint resolution = 12;

            int ErrorCode = 0;
            string ErrorMessage = "";
            //open USB port
            ErrorCode = prntTestDemo.PrintLab.PTK_OpenUSBPort(255);
            // Opening accepts only 0, unlike the later calls, and since the port did not open
            // there is nothing to close before returning.
            if (ErrorCode != 0)
            {
                ErrorCode = this.getErrorInformation(ErrorCode, out ErrorMessage);
                MessageBox.Show(ErrorMessage);
                return;
            }

            //positioning the label
            int W_Offset = 0;
            // Every x and y below adds these offsets, so changing them shifts the whole layout at
            // once.
            int H_Offset = 0;

            // Four ints are provided for the report, but only element 0 is read.
            int[] error_report = new int[4];
            string status = "";


            //check the printer status
            ErrorCode = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(error_report);
            // From here on every library call treats both 0 and 7 as not failing; any other code
            // goes to showError and ends the handler.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ErrorCode);
                return;
            }

            status = error_report[0].ToString();
            // The status is compared as a string against "0", "4" and "7"; any other value closes
            // the port directly, not through showError, because it is a report value rather than a
            // library error code, and Status_Explain turns it into text for the dialog.
            if ((!status.Equals("0")) && (!status.Equals("4")) && (!status.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
                return;
            }

            //Clear buffer
            ErrorCode = prntTestDemo.PrintLab.PTK_ClearBuffer();
            // Clearing comes before the settings and drawing calls, so the label is built only
            // from what this handler sends.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ClearBuffer", ErrorCode);
                return;
            }

            //Set the concentration(0-20)
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDarkness", ErrorCode);
                return;
            }

            //set the printing speed
            ErrorCode = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetPrintSpeed", ErrorCode);
                return;
            }

            //set the printing direction
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDirection", ErrorCode);
                return;
            }

            //set the label height and gap space
            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelHeight(75 * resolution, 24, 0, false);
            // Height 75 * 12 = 900 is sent with the fixed values 24, 0 and false; label size is
            // set before any drawing call.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelHeight", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelWidth(104 * resolution);    //set the width of label
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelWidth", ErrorCode);
                return;
            }

            //draw TTF
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(80 + W_Offset), (uint)(180 + H_Offset), (uint)(4 * resolution), 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Contoso Label Systems Inc."));
            // Text starts at (80, 180) with height 4 * 12 = 48; both the font name and the text go
            // through E_UTF8.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawText_TrueType", ErrorCode);
                return;
            }

            //print the label
            ErrorCode = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            // Printing comes after all drawing calls, and the port is closed only on this success
            // path or inside showError.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_PrintLabel", ErrorCode);
                return;
            }

            //close USB port
            prntTestDemo.PrintLab.PTK_CloseUSBPort();

            // The success message appears only after the port has been closed.
            MessageBox.Show("Operation successful!");
        }

        // print a label
        private void PrintOneLabel_Click(object sender, EventArgs e)
        {
            // Unlike the other print handlers, this one skips the status report check and goes
            // straight from opening the port to clearing the buffer; the label is 30 * 12 = 360
            // high and 50 * 12 = 600 wide.
            uint resolution = 12;

            int ErrorCode = 0;
            string ErrorMessage = "";

            //open USB port
            ErrorCode = prntTestDemo.PrintLab.PTK_OpenUSBPort(255);
            if (ErrorCode != 0)
            {
                ErrorCode = this.getErrorInformation(ErrorCode, out ErrorMessage);
                MessageBox.Show(ErrorMessage);
                return;
            }

            //positioning the label
            int W_Offset = 0;
            // Offsets are added to every coordinate so the whole layout can be moved together.
            int H_Offset = 0;

            //Clear buffer
            ErrorCode = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ClearBuffer", ErrorCode);
                return;
            }

            //Set the concentration(0-20)
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDarkness", ErrorCode);
                return;
            }

            //set the printing speed
            ErrorCode = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetPrintSpeed", ErrorCode);
                return;
            }

            //set the printing direction
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDirection", ErrorCode);
                return;
            }

            //set the label height and gap space
            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelHeight(30 * resolution, 24, 0, false);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelHeight", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelWidth(50 * resolution);    //set the width of label
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelWidth", ErrorCode);
                return;
            }

            //AnyGraphicsPrint
            ErrorCode = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(413 + W_Offset), (uint)(135 + H_Offset), "picture", CurrentDirectory + @"\logo\logo.jpg", 0.6f, 0, 0, 0);
            // The image path joins CurrentDirectory with a logo subfolder, and the image is scaled
            // by 0.6.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_AnyGraphicsPrint", ErrorCode);
                return;
            }

            //draw rectangle graphics
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawRectangle((uint)(18 + W_Offset), (uint)(12 + H_Offset), 4, 585, 343);
            // Drawn from (18, 12); its last two values 585 and 343 reappear as the end point of
            // the second PTK_DrawDiagonal call.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawRectangle", ErrorCode);
                return;
            }

            //draw barcode graphics
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(30 + W_Offset), (uint)(99 + H_Offset), 0, "1", 2, 6, 40, 'N', E_UTF8("12345678"));
            // The caption below is placed at y 143, which is 99 + 40 + 4: the barcode's y plus its
            // 40 height plus a 4 gap.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawBarcode", ErrorCode);
                return;
            }

            //draw TTF
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(30 + W_Offset), (uint)(143 + H_Offset), (uint)(2 * resolution), 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("12345678"));
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawText_TrueType", ErrorCode);
                return;
            }

            //draw barcode graphics
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(213 + W_Offset), (uint)(98 + H_Offset), 0, "UE0", 2, 6, 47, 'N', E_UTF8("234567"));
            // Same placement rule as the first barcode: caption y 149 = 98 + 47 + 4, sharing x 213
            // with this barcode.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawBarcode", ErrorCode);
                return;
            }

            //draw TTF
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(213 + W_Offset), (uint)(149 + H_Offset), (uint)(2 * resolution), 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("234567"));
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawText_TrueType", ErrorCode);
                return;
            }

            // QR, HANXIN and DATAMATRIX codes share y 182 at x 30, 155 and 272, and the Pdf417
            // code sits lower at y 288; all four encode the same UTF-8 text.
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawBar2D_QR((uint)(30 + W_Offset), (uint)(182 + H_Offset), 0, 0, 0, 3, 4, 1, 8, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawBar2D_QR", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_DrawBar2D_DATAMATRIX((uint)(272 + W_Offset), (uint)(182 + H_Offset), 0, 0, 0, 5, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawBar2D_DATAMATRIX", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_DrawBar2D_Pdf417((uint)(25 + W_Offset), (uint)(288 + H_Offset), 240, 38, 3, 0, 2, 2, 10, 6, 0, 0, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawBar2D_Pdf417", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_DrawBar2D_HANXIN((uint)(155 + W_Offset), (uint)(182 + H_Offset), 0, 0, 0, 3, 3, 0, 0, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawBar2D_HANXIN", ErrorCode);
                return;
            }
            //draw diagonal graphics
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawDiagonal((uint)(374 + W_Offset), (uint)(343 + H_Offset), 4, 478, 222);
            // The first diagonal ends at (478, 222), exactly where the second starts, so the two
            // meet in one point.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawDiagonal", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_DrawDiagonal((uint)(478 + W_Offset), (uint)(222 + H_Offset), 4, 585, 343);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawDiagonal", ErrorCode);
                return;
            }

            // Both lines start at y 90; the first starts at x 20 and the second at x 374, the same
            // x where the first diagonal starts, and their paired values 562,4 and 4,252 appear in
            // swapped order.
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(20 + W_Offset), (uint)(90 + H_Offset), 562, 4);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawLineOr", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(374 + W_Offset), (uint)(90 + H_Offset), 4, 252);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawLineOr", ErrorCode);
                return;
            }

            //draw TTF
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(112 + W_Offset), (uint)(21 + H_Offset), 28, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Riverside Contoso Label Systems Inc."));
            // The two heading texts use the literal heights 28 and 23 rather than multiples of
            // resolution, so changing resolution does not rescale them.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawText_TrueType", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(125 + W_Offset), (uint)(53 + H_Offset), 23, 0, E_UTF8("Magneto"), 1, 400, false, false, false, E_UTF8("Contoso Devices Inc."));
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawText_TrueType", ErrorCode);
                return;
            }

            //print the label
            ErrorCode = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            // Printing one copy happens only after every drawing call has succeeded.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_PrintLabel", ErrorCode);
                return;
            }

            //close USB port
            prntTestDemo.PrintLab.PTK_CloseUSBPort();

            MessageBox.Show("Operation successful!");
        }

        // print the barcode
        private void PrintBarcode_Click(object sender, EventArgs e)
        {
            // Barcode height is 4 * 12 = 48, so the caption sits at y 40 + 48 + 4 = 92 with text
            // height 3 * 12 = 36.
            uint resolution = 12;

            int ErrorCode = 0;
            string ErrorMessage = "";

            //open USB port
            ErrorCode = prntTestDemo.PrintLab.PTK_OpenUSBPort(255);
            if (ErrorCode != 0)
            {
                ErrorCode = this.getErrorInformation(ErrorCode, out ErrorMessage);
                MessageBox.Show(ErrorMessage);
                return;
            }

            //positioning the label            
            int W_Offset = 0;
            int H_Offset = 0;

            int[] error_report = new int[4];
            string status = "";


            //check the printer status
            ErrorCode = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(error_report);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ErrorCode);
                return;
            }

            status = error_report[0].ToString();
            // Same status rule as the other handlers: only 0, 4 and 7 let printing continue.
            if ((!status.Equals("0")) && (!status.Equals("4")) && (!status.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
                return;
            }

            //Clear buffer
            ErrorCode = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ClearBuffer", ErrorCode);
                return;
            }

            //Set the concentration(0-20)
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDarkness", ErrorCode);
                return;
            }

            //set the printing speed
            ErrorCode = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetPrintSpeed", ErrorCode);
                return;
            }

            //set the printing direction
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDirection", ErrorCode);
                return;
            }

            //set the label height and gap space
            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelHeight(75 * resolution, 24, 0, false);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelHeight", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelWidth(104 * resolution);    //set the width of label
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelWidth", ErrorCode);
                return;
            }

            //draw barcode graphics
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(40 + W_Offset), (uint)(40 + H_Offset), 0, "1", 2, 2, 4 * resolution, 'N', E_UTF8("123456789"));
            // The barcode height is derived from resolution, and the caption's y below reuses the
            // same 4 * resolution term so it stays beneath the bars if resolution changes.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawBarcode", ErrorCode);
                return;
            }

            //draw TTF
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)((40 + W_Offset)), (uint)(40 + 4 * resolution + 4 + H_Offset), (uint)(3 * resolution), 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("123456789"));
            // Caption x matches the barcode's x, and its y adds a 4 gap below the barcode bottom.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_DrawText_TrueType", ErrorCode);
                return;
            }

            //print the label
            ErrorCode = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_PrintLabel", ErrorCode);
                return;
            }

            //close USB port
            prntTestDemo.PrintLab.PTK_CloseUSBPort();

            MessageBox.Show("Operation successful!");
        }

        // printf the graphics
        private void PrintGraphics_Click(object sender, EventArgs e)
        {
            // The setup matches PrintBarcode's, with a single image drawn instead of a barcode.
            uint resolution = 12;

            int ErrorCode = 0;
            string ErrorMessage = "";

            //open USB port
            ErrorCode = prntTestDemo.PrintLab.PTK_OpenUSBPort(255);
            if (ErrorCode != 0)
            {
                ErrorCode = this.getErrorInformation(ErrorCode, out ErrorMessage);
                MessageBox.Show(ErrorMessage);
                return;
            }

            //positioning the label            
            int W_Offset = 0;
            int H_Offset = 0;

            int[] error_report = new int[4];
            string status = "";


            //check the printer status
            ErrorCode = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(error_report);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ErrorCode);
                return;
            }

            status = error_report[0].ToString();
            if ((!status.Equals("0")) && (!status.Equals("4")) && (!status.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
                return;
            }

            //Clear buffer
            ErrorCode = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ClearBuffer", ErrorCode);
                return;
            }

            //Set the concentration(0-20)
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDarkness", ErrorCode);
                return;
            }

            //set the printing speed
            ErrorCode = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetPrintSpeed", ErrorCode);
                return;
            }

            //set the printing direction
            ErrorCode = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetDirection", ErrorCode);
                return;
            }

            //set the label height and gap space
            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelHeight(75 * resolution, 24, 0, false);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelHeight", ErrorCode);
                return;
            }

            ErrorCode = prntTestDemo.PrintLab.PTK_SetLabelWidth(104 * resolution);    //set the width of label
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_SetLabelWidth", ErrorCode);
                return;
            }

            //AnyGraphicsPrint
            ErrorCode = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(200 + W_Offset), (uint)(20 + H_Offset), "picture", "https://www.labelmaker.example/print/logo.png", 1f, 0, 0, 0);
            // The image source here is a web location rather than a file under CurrentDirectory,
            // drawn at (200, 20) with scale 1.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_AnyGraphicsPrint", ErrorCode);
                return;
            }

            //print the label
            ErrorCode = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_PrintLabel", ErrorCode);
                return;
            }

            //close USB port
            prntTestDemo.PrintLab.PTK_CloseUSBPort();

            // Reached only when every call succeeded and the port has been closed.
            MessageBox.Show("Operation successful!");
        }
        #endregion
    }
}
