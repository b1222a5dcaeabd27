/*
 * Three button handlers each print one sample RFID label on a USB printer through PrintLab calls:
 * a clothing tag, a jewelry tag and a wristband. Each runs the same fixed sequence: open the port,
 * read the printer status, clear the buffer, set darkness, speed, direction and label size, queue
 * text, graphics and barcodes, write the RFID data, print one label and close the port. All three
 * use the form's helpers getErrorInformation, showError, Status_Explain, E_UTF8 and
 * CurrentDirectory. A step that returns an unaccepted code ends the handler at that point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using prntTestDemo;

namespace PrintTestDemo
{
    public partial class Print_USB : Form
    {
         /// <summary>
         /// Lays out a conformity tag with product lines, a standard number, a grade line and three
         /// care rows, then writes RFID data and prints one copy. Each care row pairs a bitmap from
         /// the logo folder with text at nearly the same y.
         /// </summary>
         private void Clothing_Tag_RFID_Click(object sender, EventArgs e)
        {
            // Label sizes below are millimetres times ratio; for this tag the height is 85 * 12 =
            // 1020 dots and the width 40 * 12 = 480 dots. Element coordinates further down are
            // literal dot values, so they do not scale if ratio changes.
            UInt32 ratio = 12;//dpm(12点每毫米)这个数值是300dpi给的，其他分辨率可能不一样.

            int nRet = 0;
            string strErr = "";

            // A nonzero result means the port did not open. The error text comes from
            // getErrorInformation through its out parameter, and the handler returns without
            // calling PTK_CloseUSBPort.
            nRet = PrintLab.PTK_OpenUSBPort(255);
            if (nRet != 0)
            {
                nRet = getErrorInformation(nRet, out strErr);
                MessageBox.Show(strErr);
                return;
            }

            // Zero offsets are added to every x and y below, so changing them moves the whole
            // layout together without editing each call.
            int locationX = 0;
            int locationY = 0;

            // PTK_ErrorReport_USBInterrupt fills this array, and only element 0 is read
            // afterwards.
            int[] psErrorNumber = new int[4] { 0, 0, 0, 0 };
            string strResult = "";
            nRet = PrintLab.PTK_ErrorReport_USBInterrupt(psErrorNumber);
            // Every check in this handler accepts two codes, OPOS_SUCCESS and
            // TPCL_E_PRINTER_NO_RESPONSE, and carries on after either one. Any other code goes to
            // showError with the name of the call, and the handler returns.
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ErrorReport_USBInterrupt", nRet); return;
            }
            else
            {
                strResult = psErrorNumber[0].ToString();
                // The status is compared as text. The values 0, 4 and 7 let the job continue. Any
                // other value, for example 3, closes the port and shows Status_Explain's wording
                // followed by the raw number in brackets.
                if (!strResult.Equals("0") && !strResult.Equals("4") && !strResult.Equals("7"))
                {
                    PrintLab.PTK_CloseUSBPort();
                    MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strResult) + " (" + strResult + ")");
                    return;
                }
            }
            //清除缓冲区
            nRet = PrintLab.PTK_ClearBuffer();
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ClearBuffer", nRet); return;
            }

            // 设置打印浓度
            nRet = PrintLab.PTK_SetDarkness(10);
            // The darkness 10, speed 4 and direction 'B' are the same in all three handlers, as
            // are the 24, 0 and false passed after the height.
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDarkness", nRet); return;
            }

            // 设置打印速度
            nRet = PrintLab.PTK_SetPrintSpeed(4);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetPrintSpeed", nRet); return;
            }

            // 设置打印方向
            nRet = PrintLab.PTK_SetDirection('B');
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDirection", nRet); return;
            }

            // 设置标签高度及间距
            nRet = PrintLab.PTK_SetLabelHeight(85 * ratio, 24, 0, false);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelHeight", nRet); return;
            }

            // 设置标签宽度
            nRet = PrintLab.PTK_SetLabelWidth(40 * ratio);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelWidth", nRet); return;
            }

            // The three care icons are loaded from the logo folder under CurrentDirectory, so
            // DoNotBleach.bmp, DFITS.bmp and VW30.bmp must exist there. Each icon sits at x 44,
            // and its y (670, 730, 799) lies within a few dots of the care text drawn later at
            // 668, 730 and 805.
            nRet = PrintLab.PTK_AnyGraphicsPrint((UInt32)(locationX + 44), (UInt32)(locationY + 670), "DoNotBleach", CurrentDirectory + "\\logo\\" + "DoNotBleach.bmp", 0.160f, 92, 74, 0);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet); return;
            }
            nRet = PrintLab.PTK_AnyGraphicsPrint((UInt32)(locationX + 44), (UInt32)(locationY + 730), "DFITS", CurrentDirectory + "\\logo\\" + "DFITS.bmp", 0.160f, 92, 74, 0);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet); return;
            }

            // This icon passes 0.180 where the other two pass 0.160. The 92 and 74 that follow are
            // the same for all three icons.
            nRet = PrintLab.PTK_AnyGraphicsPrint((UInt32)(locationX + 44), (UInt32)(locationY + 799), "VW30", CurrentDirectory + "\\logo\\" + "VW30.bmp", 0.180f, 92, 74, 0);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet); return;
            }

            // The title passes 44 as the third argument, against 38 or 40 for the body lines. The
            // font name and the text both go through E_UTF8 before the call.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 168), (UInt32)(locationY + 25), 44, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Certificate of Conformity"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Body lines run down the tag in steps of about 52 to 55 dots (81, 133, 187, 241,
            // 296). Keep that spacing when adding or removing a line.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 39), (UInt32)(locationY + 81), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product: Women" + "'s T"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 39), (UInt32)(locationY + 133), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Color: Light Blue"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 36), (UInt32)(locationY + 187), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Size: S"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 39), (UInt32)(locationY + 241), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Material: 100% Cotton"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 38), (UInt32)(locationY + 296), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Standard:"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // The standard number sits only 38 dots below its heading at 296, closer than the
            // spacing between the other body lines.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 38), (UInt32)(locationY + 334), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("GB/T22849-2212"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Grade and inspector are joined into one string, so they print as a single line at y
            // 536.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 34), (UInt32)(locationY + 536), 40, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Grade: First Class" + "  Inspector: 01"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 35), (UInt32)(locationY + 602), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Washing" + " Method:"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // This text is drawn before the two rows above it. Position comes only from the
            // coordinates, so y 805 puts it in the bottom care row beside the VW30 icon.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 107), (UInt32)(locationY + 805), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Machine" + " wash below 30°C"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 112), (UInt32)(locationY + 668), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Do Not" + " Bleach"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 114), (UInt32)(locationY + 730), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Dry flat in the shade"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // This call is issued between the last drawing call and PTK_PrintLabel. The last
            // argument is the data string written to the tag.
            nRet = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 4, 1, "20160830");
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_RWRFIDLabel", nRet);
                return;
            }

            // Each handler prints with the arguments 1, 1. The port is closed and the success box
            // shown only after this call passes its check.
            nRet = PrintLab.PTK_PrintLabel(1, 1);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_PrintLabel", nRet); return;
            }
            PrintLab.PTK_CloseUSBPort();
            MessageBox.Show("Operation successful!");

        }
         /// <summary>
         /// Lays out a small jewelry tag with a barcode, a certificate line, a serial number, the
         /// item name, a weight line and a price, then writes the barcode's code to the RFID tag
         /// and prints one copy. The start-up steps match the clothing handler; only the label size
         /// and the content differ.
         /// </summary>
         private void Jewelry_Tag_RFID_Click(object sender, EventArgs e)
        {
            // Here the tag is 28 * 12 = 336 dots high and 76 * 12 = 912 dots wide, the only label
            // of the three that is wider than it is high.
            UInt32 ratio = 12;//dpm(12点每毫米)这个数值是300dpi给的，其他分辨率可能不一样.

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

            int[] psErrorNumber = new int[4] { 0, 0, 0, 0 };
            string strResult = "";
            nRet = PrintLab.PTK_ErrorReport_USBInterrupt(psErrorNumber);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ErrorReport_USBInterrupt", nRet); return;
            }
            else
            {
                strResult = psErrorNumber[0].ToString();
                // This is the same status gate as in the clothing handler: element 0 must read 0,
                // 4 or 7, or the port is closed and the job stops.
                if (!strResult.Equals("0") && !strResult.Equals("4") && !strResult.Equals("7"))
                {
                    PrintLab.PTK_CloseUSBPort();
                    MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strResult) + " (" + strResult + ")");
                    return;
                }
            }
            //清除缓冲区
            nRet = PrintLab.PTK_ClearBuffer();
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ClearBuffer", nRet); return;
            }

            // 设置打印浓度
            nRet = PrintLab.PTK_SetDarkness(10);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDarkness", nRet); return;
            }

            // 设置打印速度
            nRet = PrintLab.PTK_SetPrintSpeed(4);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetPrintSpeed", nRet); return;
            }

            // 设置打印方向
            nRet = PrintLab.PTK_SetDirection('B');
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDirection", nRet); return;
            }

            // 设置标签高度及间距
            nRet = PrintLab.PTK_SetLabelHeight(28 * ratio, 24, 0, false);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelHeight", nRet); return;
            }

            // 设置标签宽度
            nRet = PrintLab.PTK_SetLabelWidth(76 * ratio);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelWidth", nRet); return;
            }
            // The string TKFPAE039 appears here, in the certificate text and in the RFID data.
            // Editing one of them leaves the other two unchanged.
            nRet = PrintLab.PTK_DrawBarcode((UInt32)(locationX + 319), (UInt32)(locationY + 31), 1, "1", 2, 6, 68, 'N', E_UTF8("TKFPAE039"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawBarcode", nRet);
                return;
            }

            // The text calls in this handler pass 2 as the sixth argument where the clothing tag
            // passes 1. Their third argument ranges from 17 to 38.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 347), (UInt32)(locationY + 67), 21, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Certificate No.: TKFPAE039"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 243), (UInt32)(locationY + 118), 25, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("00000018"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Calls here are not in line order: this one at y 50 comes after calls at y 67 and
            // 118, and x varies from 87 to 347. Each element is placed only by its own numbers.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 176), (UInt32)(locationY + 50), 38, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("18K Gold Diamond Ring"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 125), (UInt32)(locationY + 57), 17, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Gold: 3.56g" + "    Stone: 0.01ct   WS 12#"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 87), (UInt32)(locationY + 96), 33, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("$:5623.00"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // Unlike the other two handlers, this call passes 1 as the second argument and 9 as
            // the fourth. The data is the same TKFPAE039 string given to the barcode.
            nRet = PrintLab.PTK_RWRFIDLabel(1, 1, 0, 9, 1, "TKFPAE039");
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_RWRFIDLabel", nRet);
                return;
            }

            nRet = PrintLab.PTK_PrintLabel(1, 1);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_PrintLabel", nRet); return;
            }
            PrintLab.PTK_CloseUSBPort();
            MessageBox.Show("Operation successful!");

        }

        /// <summary>
        /// Prints a long wristband with a barcode, a QR code, a header and three text lines, then
        /// writes the admission number to the RFID tag and prints one copy. Start-up matches the
        /// other two handlers.
        /// </summary>
        private void Wristband_RFID_Click(object sender, EventArgs e)
        {
            // The height is 295 * 12 = 3540 dots and the width 32 * 12 = 384 dots. Every element
            // is placed between y 2290 and 3015, all inside the 3540-dot length.
            UInt32 ratio = 12;//dpm(12点每毫米)这个数值是300dpi给的，其他分辨率可能不一样.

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

            int[] psErrorNumber = new int[4] { 0, 0, 0, 0 };
            string strResult = "";
            nRet = PrintLab.PTK_ErrorReport_USBInterrupt(psErrorNumber);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ErrorReport_USBInterrupt", nRet); return;
            }
            else
            {
                strResult = psErrorNumber[0].ToString();
                if (!strResult.Equals("0") && !strResult.Equals("4") && !strResult.Equals("7"))
                {
                    PrintLab.PTK_CloseUSBPort();
                    MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strResult) + " (" + strResult + ")");
                    return;
                }
            }
            //清除缓冲区
            nRet = PrintLab.PTK_ClearBuffer();
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ClearBuffer", nRet); return;
            }

            // 设置打印浓度
            nRet = PrintLab.PTK_SetDarkness(10);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDarkness", nRet); return;
            }

            // 设置打印速度
            nRet = PrintLab.PTK_SetPrintSpeed(4);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetPrintSpeed", nRet); return;
            }

            // 设置打印方向
            nRet = PrintLab.PTK_SetDirection('B');
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDirection", nRet); return;
            }

            // 设置标签高度及间距
            nRet = PrintLab.PTK_SetLabelHeight(295 * ratio, 24, 0, false);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelHeight", nRet); return;
            }

            // 设置标签宽度
            nRet = PrintLab.PTK_SetLabelWidth(32 * ratio);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelWidth", nRet); return;
            }
            // The string 130673 is used for this barcode, inside the QR text, in the admission
            // line and as the RFID data, so these four must be edited together to stay matched.
            nRet = PrintLab.PTK_DrawBarcode((UInt32)(locationX + 252), (UInt32)(locationY + 2302), 1, "1", 4, 12, 118, 'N', E_UTF8("130673"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawBarcode", nRet);
                return;
            }
            // At y 3015 the QR code lies beyond all the other elements, which end at 2598. Its
            // text repeats the content of the three text lines below.
            nRet = PrintLab.PTK_DrawBar2D_QR((UInt32)(locationX + 98), (UInt32)(locationY + 3015), 0, 0, 0, 6, 4, 1, 8, E_UTF8("Wei Zhang  Male  Age 58  Neurology: Bed 16  Admission No.:  130673"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawBar2D_QR", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 332), (UInt32)(locationY + 2290), 57, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Riverside Medical" + " Center"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // The three text lines share y 2598 and step down in x by 75 dots (269, 194, 119), so
            // they are laid out across the 384-dot width rather than down the length.
            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 269), (UInt32)(locationY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Wei Zhang" + "  Male  Age 58"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 194), (UInt32)(locationY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Neurology: Bed 16"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            nRet = PrintLab.PTK_DrawText_TrueType((UInt32)(locationX + 119), (UInt32)(locationY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Admission No.:  130673"));
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Writes 130673, the value already in the barcode and admission text. This is the last
            // call before the single print call.
            nRet = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 3, 1, "130673");
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_RWRFIDLabel", nRet);
                return;
            }

            nRet = PrintLab.PTK_PrintLabel(1, 1);
            if (nRet != (int)PrinterSWError.OPOS_SUCCESS && nRet != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_PrintLabel", nRet); return;
            }
            // Reached only when every call in the handler returned OPOS_SUCCESS or
            // TPCL_E_PRINTER_NO_RESPONSE.
            PrintLab.PTK_CloseUSBPort();
            MessageBox.Show("Operation successful!");

        }
    }
}
