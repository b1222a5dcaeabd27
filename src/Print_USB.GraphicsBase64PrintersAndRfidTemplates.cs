/*
 * The same label jobs for Print_USB, sent over a USB port instead of the network. Each handler
 * opens a port with PTK_OpenUSBPort (255, or the number typed into USBPort for the printer-list
 * button). It then fills a four-int report with PTK_ErrorReport_USBInterrupt and goes on only when
 * element 0 is 0, 4 or 7. The steps then follow a fixed order: clear buffer, darkness 10, speed 4,
 * direction 'B', height and width, drawing or tag calls, then print. Any return other than 0 or 7
 * (or their named constants) goes to showError and ends the handler. PTK_CloseUSBPort and a
 * message box finish a successful run.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using prntTestDemo;

namespace PrintTestDemo
{
    public partial class Print_USB : Form
    {
        // print the graphics held in the program as a Base64 string
        private void PrintGraphics_base64_Click(object sender, EventArgs e)
        {
            // Dots per millimetre: 75 mm of height is 900 dots and 104 mm of width 1248 dots. The
            // gap is given directly as 24 dots, which is 2 mm.
            uint resolution = 12;

            int ErrorCode = 0;
            string ErrorMessage = "";
            //The picture (PNG, 8 x 8) as a Base64 string
            string picture_base64 = "iVBORw0KGgoAAAANSUhEUgAAAAgAAAAIAQAAAADsdIMmAAAADElEQVQI12P4z4ACAT/QB/mI84VSAAAAAElFTkSuQmCC";
            // Same temp file name as the network handler, so the two forms overwrite each other's
            // file.
            string picture_path = Path.Combine(Path.GetTempPath(), "picture_base64.png");

            //open USB port
            ErrorCode = prntTestDemo.PrintLab.PTK_OpenUSBPort(255);
            // Port 255 is fixed here, while Print_printers_Click uses the number typed by the
            // user. A nonzero result ends the handler with getErrorInformation's text.
            if (ErrorCode != 0)
            {
                ErrorCode = this.getErrorInformation(ErrorCode, out ErrorMessage);
                MessageBox.Show(ErrorMessage);
                return;
            }

            //positioning the label            
            int W_Offset = 0;
            int H_Offset = 0;

            // PTK_ErrorReport_USBInterrupt fills this array in one call, where the network
            // handlers use PTK_FeedBack followed by PTK_ReadData.
            int[] error_report = new int[4];
            string status = "";

            //check the printer status
            ErrorCode = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(error_report);
            // Here and at every later step, only 0 and 7 pass; any other code goes to showError
            // and the handler returns.
            if ((ErrorCode != 0) && (ErrorCode != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ErrorCode);
                return;
            }

            status = error_report[0].ToString();
            // For example, a report of 4 goes on, while a report of 2 closes the USB port and
            // shows Status_Explain's text followed by " (2)".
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

            //decode the Base64 string into a picture file, then AnyGraphicsPrint
            File.WriteAllBytes(picture_path, Convert.FromBase64String(picture_base64));
            // The file is written just before this call because the picture is passed by path. An
            // invalid Base64 string throws FormatException first. 10f is a float literal, where
            // the network version passes the integer 10.
            ErrorCode = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(200 + W_Offset), (uint)(20 + H_Offset), "picture_base64", picture_path, 10f, 0, 0, 0);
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

            // Reached only when every checked step returned 0 or 7.
            MessageBox.Show("Operation successful!");
        }

        // print the sample text label on the printer picked in the printer list
        private void Print_printers_Click(object sender, EventArgs e)
        {
            // Dots per millimetre: used for the label size and for the text's 4 * 12 = 48.
            uint resolution = 12;

            int ErrorCode = 0;
            string ErrorMessage = "";
            //open the USB port of the picked printer
            ErrorCode = prntTestDemo.PrintLab.PTK_OpenUSBPort(int.Parse(USBPort.Text));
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
            // The status rule is the same as in the picture handler; only the port differs.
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

            //draw TTF
            ErrorCode = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(80 + W_Offset), (uint)(180 + H_Offset), (uint)(4 * resolution), 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Contoso Label Systems Inc."));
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

        // medical sign for a patient: the wristband's layout without the RFID step
        private void Medical_sign_Click(object sender, EventArgs e)
        {
            // Dots per millimetre: 295 * 12 = 3540 dots of height and 32 * 12 = 384 dots of width.
            UInt32 ratio = 12;

            int nRet = 0;
            string strErr = "";

            nRet = PrintLab.PTK_OpenUSBPort(255);
            if (nRet != 0)
            {
                nRet = getErrorInformation(nRet, out strErr);
                MessageBox.Show(strErr);
                return;
            }

            int locationX = 0;
            int locationY = 0;

            // Explicitly zeroed, which is the same as new int[4]. PTK_ErrorReport_USBInterrupt
            // fills it.
            int[] psErrorNumber = new int[4] { 0, 0, 0, 0 };
            string strResult = "";
            nRet = PrintLab.PTK_ErrorReport_USBInterrupt(psErrorNumber);
            // The checks here use the names PrinterSWError.OPOS_SUCCESS and
            // ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE, where the neighbouring USB handlers write 0
            // and 7.
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ErrorReport_USBInterrupt", nRet); return;
            }
            strResult = psErrorNumber[0].ToString();
            if (!strResult.Equals("0") && !strResult.Equals("4") && !strResult.Equals("7"))
            {
                PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strResult) + " (" + strResult + ")");
                return;
            }
            nRet = PrintLab.PTK_ClearBuffer();
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ClearBuffer", nRet); return;
            }
            nRet = PrintLab.PTK_SetDarkness(10);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDarkness", nRet); return;
            }
            nRet = PrintLab.PTK_SetPrintSpeed(4);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetPrintSpeed", nRet); return;
            }
            nRet = PrintLab.PTK_SetDirection('B');
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDirection", nRet); return;
            }
            nRet = PrintLab.PTK_SetLabelHeight(295 * ratio, 24, 0, false);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelHeight", nRet); return;
            }
            nRet = PrintLab.PTK_SetLabelWidth(32 * ratio);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelWidth", nRet); return;
            }
            // The barcode encodes the admission number of the last text line.
            nRet = PrintLab.PTK_DrawBarcode((UInt32)(locationX + 252), (UInt32)(locationY + 2302), 1, "1", 4, 12, 118, 'N', E_UTF8("130688"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawBarcode", nRet);
                return;
            }
            // The name line passes 57 as its third argument; the three patient lines below pass
            // 42.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 332), (UInt32)(locationY + 2290), 57, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Riverside Medical Center"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The patient lines share y 2598 and step x down by 75 dots (269, 194, 119), so only x
            // separates them.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 269), (UInt32)(locationY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Lin Ruoxi  Female  Age 34"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 194), (UInt32)(locationY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Cardiology: Bed 8"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 119), (UInt32)(locationY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Admission No.:  130688"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // All the barcode and text calls above take effect only when this call succeeds.
            nRet = PrintLab.PTK_PrintLabel(1, 1);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_PrintLabel", nRet); return;
            }
            PrintLab.PTK_CloseUSBPort();
            MessageBox.Show("Operation successful!");
        }

        // read the tag first, then encode it, print one label and show the data read
        private void ReadFirst_EncodeRFID_Print_job_Click(object sender, EventArgs e)
        {
            // Dots per millimetre: 19 * 12 = 228 dots of height, against 18 mm in the network
            // version, and 80 * 12 = 960 dots of width.
            uint uDpi = 12;
            int ret = 0;
            string strerror = "";
            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(255);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }
            // Filled by the tag read; 1024 is passed as its length.
            byte[] rfidData = new byte[1024];
            int[] ReportCode = new int[4];
            string errorReportCode = "";
            string rfidDataStr = "";
            // These offsets are uint, so the text and QR positions need no cast.
            uint x = 0, y = 0;

            ret = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret);
                return;
            }
            errorReportCode = ReportCode[0].ToString();
            if ((!errorReportCode.Equals("0")) &&
                (!errorReportCode.Equals("4")) &&
                (!errorReportCode.Equals("7")))
            {
                PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: "
                    + Status_Explain(errorReportCode) + " (" + errorReportCode + ")");
                return;
            }

            //Clean printer buffer
            ret = PrintLab.PTK_ClearBuffer();
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_ClearBuffer", ret);
                return;
            }
            //read the EPC memory area first
            ret = PrintLab.PTK_ReadRFIDLabelData(2, 0, 1, rfidData, 1024);//region EPC
            // The third argument is 1 here and 0 in the network version of this handler. On
            // failure, PTK_GetLastError is added to the message name.
            if ((ret != 0) && (ret != 7))
            {
                int printerError = PrintLab.PTK_GetLastError();
                showError("PTK_ReadRFIDLabelData:" + printerError, ret);
                return;
            }
            // Decoded with Encoding.Default and trimmed of NULs at both ends, so an empty read
            // yields an empty string.
            rfidDataStr = Encoding.Default.GetString(rfidData).Trim('\0');

            //Clean printer buffer
            ret = PrintLab.PTK_ClearBuffer();
            // The second clear comes after the read and before the label setup, which starts from
            // an empty buffer.
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_ClearBuffer", ret);
                return;
            }
            ret = PrintLab.PTK_SetDarkness(10);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDarkness", ret);
                return;
            }
            ret = PrintLab.PTK_SetPrintSpeed(4);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }
            ret = PrintLab.PTK_SetDirection('B');
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDirection", ret);
                return;
            }
            ret = PrintLab.PTK_SetLabelHeight(19 * uDpi, 24, 0, false);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }
            ret = PrintLab.PTK_SetLabelWidth(80 * uDpi);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }
            //then encode the new data
            ret = PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetRFID", ret);
                return;
            }
            // Follows PTK_SetRFID. The fourth argument is the literal 16, where the network
            // version writes 2 * 8, and the data is a fixed 32-character hex string.
            ret = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 16, 1, "4C14F7E75CF8E73C32C30C30C30C31D3");
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_RWRFIDLabel", ret);
                return;
            }
            // The same string is used for the text at (93, 65) and for the QR code at (23, 61)
            // below.
            ret = PrintLab.PTK_DrawText_TrueType(93 + x, 65 + y, 53, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SAS795389302000000015"));
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = PrintLab.PTK_DrawBar2D_QR(23 + x, 61 + y, 0, 0, 0, 3, 4, 1, 8, E_UTF8("SAS795389302000000015"));
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_DrawBar2D_QR", ret);
                return;
            }
            ret = PrintLab.PTK_PrintLabel(1, 1);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_PrintLabel", ret);
                return;
            }

            PrintLab.PTK_CloseUSBPort();
            // The data read before printing is shown only if every later step passed.
            MessageBox.Show("Operation successful!\r\nRFID data read: " + rfidDataStr);
        }

        // encode the HF tag, print with PTK_RFIDEndPrintLabel and show the tag data returned
        private void EndcodeHFRFID_ReturnRFIDData_Click(object sender, EventArgs e)
        {
            // Dots per millimetre: 29 * 12 = 348 dots high, 59 * 12 = 708 dots wide, and 4 * 12 =
            // 48 for the text's third argument.
            uint dotMultiple = 12;
            int ret = 0;
            string strerror = "";
            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(255);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }
            // Receives the tag data from PTK_RFIDEndPrintLabel; 1024 is passed as its size.
            byte[] rfidData = new byte[1024];
            string rfidDataStr = "";
            // These are int offsets, so the text position is cast to uint after adding them.
            int offsetX = 0;
            int offsetY = 0;
            int[] ReportCode = new int[4];
            string errorReportCode = "";

            ret = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret);
                return;
            }
            errorReportCode = ReportCode[0].ToString();
            if ((!errorReportCode.Equals("0")) &&
                (!errorReportCode.Equals("4")) &&
                (!errorReportCode.Equals("7")))
            {
                PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: "
                    + Status_Explain(errorReportCode) + " (" + errorReportCode + ")");
                return;
            }

            ret = PrintLab.PTK_ClearBuffer();
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_ClearBuffer", ret);
                return;
            }
            ret = PrintLab.PTK_SetDarkness(10);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDarkness", ret);
                return;
            }
            ret = PrintLab.PTK_SetPrintSpeed(4);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }
            ret = PrintLab.PTK_SetDirection('B');
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDirection", ret);
                return;
            }
            ret = PrintLab.PTK_SetLabelHeight(29 * dotMultiple, 24, 0, false);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }
            ret = PrintLab.PTK_SetLabelWidth(59 * dotMultiple);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }
            // HF setup with mode 'H' before the HF write
            ret = PrintLab.PTK_SetHFRFID('H', 0, 0);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetHFRFID", ret);
                return;
            }
            // 'W' with 4, 8 and a fixed 64-character hex payload, sent after PTK_SetHFRFID and
            // before the text.
            ret = PrintLab.PTK_RWHFLabel('W', 4, 8, "41414141395542687474703A2F2F7777772E62616964752E636F6D3F3D344544", false);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_RWHFLabel", ret);
                return;
            }
            // Text at (80, 10) with 48 as the third argument.
            ret = PrintLab.PTK_DrawText_TrueType((uint)(80 + offsetX), (uint)(10 + offsetY), 4 * dotMultiple, 0,
                E_UTF8("Arial"), 1, 400, false, false, false,
                E_UTF8("Contoso Print Systems"));
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // PTK_RFIDEndPrintLabel prints the label and returns the tag data in rfidData.
            ret = PrintLab.PTK_RFIDEndPrintLabel(2, rfidData, 1024);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_RFIDEndPrintLabel", ret);
                return;
            }
            // NUL characters are trimmed from both ends, so any unused part of the zero-filled
            // buffer is dropped from the message.
            rfidDataStr = Encoding.Default.GetString(rfidData).Trim('\0');

            PrintLab.PTK_CloseUSBPort();
            // PTK_PrintLabel is never called in this handler; the message is shown only after
            // PTK_RFIDEndPrintLabel returned 0 or 7.
            MessageBox.Show("Operation successful, RFID data returned: " + rfidDataStr);
        }
    }
}
