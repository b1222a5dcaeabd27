/*
 * Six button handlers each run one complete label job on a printer through the PrintLab USB
 * functions, from opening the port to closing it. Most follow the same order: open the port, read
 * a status code with PTK_ErrorReport_USBInterrupt and stop unless ReportCode[0] is 0, 4 or 7,
 * clear the buffer, set darkness, speed, direction, label height and width, issue draw calls, then
 * finish the label and close the port. After each later library call a return of 0 or 7 lets the
 * job go on, and any other value goes to showError with the call's name and code before the
 * handler returns. The handlers differ in what they draw and in how a label is finished: plain
 * PTK_PrintLabel, a multi-column layout, RFID encoding with PTK_SetRFID and PTK_RWRFIDLabel before
 * drawing, or RFID calls that fill byte buffers, which are read back through Encoding.Default.
 * They share no fields and work only on their own locals.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using System.IO.Ports;
using System.Drawing;
using prntTestDemo;

namespace PrintTestDemo
{
    public partial class Print_USB : Form
    {
        /// <summary>
        /// Prints five labels in a row, each with a logo, frame, text, a linear barcode in two
        /// forms, QR, DataMatrix, PDF417 and HanXin codes, diagonals and lines. Each label differs
        /// from the others only by the loop index appended to the encoded data.
        /// </summary>
        private void PrintAJob_Click(object sender, EventArgs e)
        {
            // Scale factor for sizes: label height 30 * uDpi = 360, width 50 * uDpi = 600, and
            // text height 2 * uDpi = 24.
            uint uDpi = 12;
            int ret = 0;
            string strerror = "";
            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(0xFF);
            // Only 0 counts as success when opening the port; the later calls also accept 7.
            if (ret != 0)
            {
                // getErrorInformation turns the failing code into the message text through its out
                // parameter; its return value overwrites ret but is not read afterwards.
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }
            //if opened,label should be printed.
            //Get Printer Status
            int ret_ErrorReport = 0;
            // Buffer filled by PTK_ErrorReport_USBInterrupt; only element 0 is inspected below.
            int[] ReportCode = new int[4];
            string errorReportCode = "";

            ret_ErrorReport = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            // A return of 7 is accepted here as well as 0, the same test every later call in this
            // method uses.
            if ((ret_ErrorReport != 0) && (ret_ErrorReport != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret_ErrorReport);
                return;
            }
            // The status is compared as a string, so a ReportCode[0] of 4 becomes "4" and passes,
            // while 3 becomes "3" and stops the job.
            errorReportCode = ReportCode[0].ToString();
            // Any status other than 0, 4 or 7 closes the port before the message box appears, so
            // the printer is released even though no job was sent.
            if ((!errorReportCode.Equals("0")) &&
                (!errorReportCode.Equals("4")) &&
                (!errorReportCode.Equals("7")))
            {
                // The port was opened above, so this path closes it itself before returning.
                PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: "
                    + Status_Explain(errorReportCode) + " (" + errorReportCode + ")");
                return;
            }
            //Clean printer buffer
            ret = PrintLab.PTK_ClearBuffer();
            // Clearing the buffer comes before the settings and draw calls, so nothing left over
            // from an earlier job is printed with this one.
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_ClearBuffer", ret);
                return;
            }

        
            //Set printing parameters

            //darkness
            ret = PrintLab.PTK_SetDarkness(10);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDarkness", ret);
                return;
            }

            //print speed
            ret = PrintLab.PTK_SetPrintSpeed(4);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }

            //print direction and offset to x,y
            ret = PrintLab.PTK_SetDirection('B');
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDirection", ret);
                return;
            }

            //print label height and gap,the offsetY to next label start printing
            ret = PrintLab.PTK_SetLabelHeight(30 * uDpi, 24, 0, false);
            // The height is 30 * 12 = 360, and 24 and 0 are passed with it; the comment above
            // describes the gap and the offset to the next label.
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }

            //print label width,the offsetX to next label start printing
            ret = PrintLab.PTK_SetLabelWidth(50 * uDpi);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }
            //Draw Graphics and Text
            uint x, y;
            // x and y are added to the start position of every item in the loop; both stay 0, so
            // all five labels share one layout.
            x = 0;
            y = 0;
            // Five passes, i = 0 to 4, each ending in PTK_PrintLabel(1, 1), so five separate
            // labels come out.
            for (int i = 0; i < 5; i++)
            {
                //draw log

                ret = PrintLab.PTK_AnyGraphicsPrint(413 + x, 135 + y, "logo", "https://www.labelprinter.example/print/logo.png", 0.6f, 92, 74, 0);
                // The graphic is passed by name and location together with a scale of 0.6f and
                // further numbers; its origin 413,135 is shifted by x and y like the other items.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_AnyGraphicsPrint", ret);
                    return;
                }

                //draw rectangle
                ret = PrintLab.PTK_DrawRectangle(18 + x, 12 + y, 4, 585, 343);
                // The frame starts at 18 + x, 12 + y with 4 as the third argument; the last pair
                // 585,343 is not shifted by x or y, so a nonzero offset would move only the first
                // corner.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawRectangle", ret);
                    return;
                }

                //draw code128
                ret = PrintLab.PTK_DrawBarcode(30 + x, 99 + y, 0, "1", 2, 6, 40, 'N', E_UTF8("12345678" + i));
                // The data is "12345678" followed by the index, e.g. "123456780" on the first pass
                // and "123456784" on the last; the type "1" is passed without E_UTF8.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBarcode", ret);
                    return;
                }

                // Prints the same string as the barcode just drawn, 44 dots below it at y = 143,
                // in Arial at height 2 * uDpi = 24.
                ret = PrintLab.PTK_DrawText_TrueType(30 + x, 143 + y, 2 * uDpi, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("12345678" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                //draw barcode
                ret = PrintLab.PTK_DrawBarcode(213 + x, 98 + y, 0, "UE0", 2, 6, 47, 'B', E_UTF8("234567" + i));
                // The second barcode takes type "UE0", 'B' in place of 'N', and data "234567" plus
                // the index, e.g. "2345670".
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBarcode", ret);
                    return;
                }

                // This text repeats the barcode above it, index included.
                ret = PrintLab.PTK_DrawText_TrueType(213 + x, 149 + y, 2 * uDpi, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("234567" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                //draw QR
                ret = PrintLab.PTK_DrawBar2D_QR(30 + x, 182 + y, 0, 0, 0, 3, 4, 1, 8, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$" + i));
                // QR code at 30,182 whose data ends with the index, so each of the five labels
                // encodes a different string.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_QR", ret);
                    return;
                }

                //draw DataMatrix
                ret = PrintLab.PTK_DrawBar2D_DATAMATRIX(272 + x, 182 + y, 0, 0, 0, 5, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$" + i));
                // DataMatrix at 272,182 with the same data string as the QR code.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_DATAMATRIX", ret);
                    return;
                }

                //draw Pdf417
                ret = PrintLab.PTK_DrawBar2D_Pdf417(25 + x, 288 + y, 240, 38, 3, 0, 2, 2, 10, 6, 0, 0, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$" + i));
                // PDF417 at 25,288 below the QR code, again with the same data string.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_Pdf417", ret);
                    return;
                }

                //draw HanXing code
                ret = PrintLab.PTK_DrawBar2D_HANXIN(155 + x, 182 + y, 0, 0, 0, 3, 3, 0, 0, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$" + i));
                // HanXin code at 155,182, between the QR code and the DataMatrix, with the same
                // data string.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_HANXIN", ret);
                    return;
                }

                //Draw a oblique line
                ret = PrintLab.PTK_DrawDiagonal(374 + x, 343 + y, 4, 478, 222);
                // This and the next call draw two joined segments, 374,343 to 478,222 and 478,222
                // to 585,343; as with the frame, only the start point of each gets x and y added.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawDiagonal", ret);
                    return;
                }

                // Starts where the previous segment ended, 478,222, and ends at 585,343, the same
                // point passed last to PTK_DrawRectangle.
                ret = PrintLab.PTK_DrawDiagonal(478 + x, 222 + y, 4, 585, 343);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawDiagonal", ret);
                    return;
                }
				
				//Draw a line(horizontal or vertical)
                ret = PrintLab.PTK_DrawLineOr(20 + x, 90 + y, 562, 4);
                // The two PTK_DrawLineOr calls differ in which of the last two arguments is 4:
                // 562,4 here and 4,252 in the next call.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // Starts at 374,90, the x of the first diagonal and the y of the line above.
                ret = PrintLab.PTK_DrawLineOr(374 + x, 90 + y, 4, 252);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }
				
				//Draw a simple text string using scalable truetype fonts
                ret = PrintLab.PTK_DrawText_TrueType(112 + x, 21 + y, 28, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Shenzhen SOLMENIX Technology Development Co., Ltd."));
                // Header text at 112,21 with height 28 passed directly rather than derived from
                // uDpi.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // Second header line in the "Magneto" face with height 23, just below the first at
                // y = 53.
                ret = PrintLab.PTK_DrawText_TrueType(125 + x, 53 + y, 23, 0, E_UTF8("Magneto"), 1, 400, false, false, false, E_UTF8("Solmenix Electronics Co., Ltd."));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                //End
                ret = PrintLab.PTK_PrintLabel(1, 1);
                // Sends the label built in this pass with arguments 1, 1; a failure here returns
                // with the labels from earlier passes already printed.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_PrintLabel", ret);
                    return;
                }
            }

            // The port is closed here on success. An early return after a failed call closes it
            // through showError.
            PrintLab.PTK_CloseUSBPort();
            // Reached only after all five passes succeed and the port is closed.
            MessageBox.Show("Operation successful!");
        }

        /// <summary>
        /// Prints uiNumTotal items laid out uiNumOfCols across a label, issuing the draw calls for
        /// up to five items and then one PTK_PrintLabel for them together. With 11 items and 5
        /// columns, PTK_PrintLabel runs at i = 5, 10 and 11, giving two full labels and a last
        /// label with one item.
        /// </summary>
        private void PrintLabels_MultiCol_Click(object sender, EventArgs e)
        {
            // Same scale as the other handlers; here it sets the column step 20 * 12 = 240 and the
            // width 104 * 12 = 1248.
            uint uDpi = 12;
            int ret = 0;
            string strerror = "";
            // Column count used both for the row and column arithmetic and for deciding when a
            // label is full.
            uint uiNumOfCols = 5;
            /* total number to print */
            uint uiNumTotal = 11;
            /* offset to next column */
            uint uiOffsetX = 20 * uDpi;

            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(0xFF);
            // As in the other handlers, only 0 is success for opening the port.
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }

            //Get Printer Status
            int ret_ErrorReport = 0;
            int[] ReportCode = new int[4];
            string errorReportCode = "";
            ret_ErrorReport = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            if ((ret_ErrorReport != 0) && (ret_ErrorReport != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret_ErrorReport);
                return;
            }
            errorReportCode = ReportCode[0].ToString();
            // Status check identical to the other handlers: anything other than 0, 4 or 7 closes
            // the port and stops.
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

            //Set printing parameters
            //darkness
            ret = PrintLab.PTK_SetDarkness(10);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDarkness", ret);
                return;
            }

            //print speed
            ret = PrintLab.PTK_SetPrintSpeed(4);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }

            //print direction and offset to x,y
            ret = PrintLab.PTK_SetDirection('B');
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDirection", ret);
                return;
            }

            //print label height and gap,the offsetY to next label start printing
            ret = PrintLab.PTK_SetLabelHeight(30 * uDpi, 24, 0, false);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }

            //print label width,the offsetX to next label start printing
            ret = PrintLab.PTK_SetLabelWidth(104 * uDpi);
            // The width 1248 fits five columns: the last column starts at 4 * 240 + 80 = 1040.
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }

            // i counts from 1 to uiNumTotal inclusive; starting at 1 keeps the modulo below
            // aligned so a full row ends on a multiple of uiNumOfCols.
            for (uint i = 1; i < uiNumTotal + 1; i++)
            {
                //calculate the row number and column number
                long nRow = i / uiNumOfCols;
                // For i = 7: nRow = 7 / 5 = 1 and nCol = 7 % 5 = 2, so this item is in row 2,
                // column 2.
                long nCol = i % uiNumOfCols;
                // When nCol is 0 the item is the last one of a full row, and i / uiNumOfCols
                // already gives its row; for i = 5, nRow = 1 and the row stays 1.
                long nLastRow = nCol == 0 ? nRow : (nRow + 1);
                // A remainder of 0 maps to the last column, so i = 5 and i = 10 land in column 5
                // rather than column 0.
                long nLastCol = nCol == 0 ? uiNumOfCols : nCol;
                //draw text
                ret = PrintLab.PTK_DrawText_TrueType((uint)((nLastCol - 1) * uiOffsetX + 80), 160, 2 * uDpi, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Row " + nLastRow + ", Column " + nLastCol));
                // Text x is (nLastCol - 1) * 240 + 80, e.g. 80 for column 1 and 560 for column 3;
                // y is fixed at 160 for every column.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // QR code drawn at the same x as the text and y = 10, so it sits above the text in
                // every column; the type argument "ss" is passed without E_UTF8.
                ret = PrintLab.PTK_DrawBar2D_QREx((uint)((nLastCol - 1) * uiOffsetX + 80), 10, 0, 5, 1, 0, 8, "ss", E_UTF8("SOLMENIX Technology Development Co., Ltd."));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_QREx", ret);
                    return;
                }
                // Writes each placed item to the console for tracing; it has no effect on the
                // printer.
                Console.WriteLine("-------Printing Row " + nLastRow + ", Column " + nLastCol);

                //Push the printing to printer engine
                if (nCol == 0 || i == uiNumTotal)
                {
                    // Runs only when a row is full (nCol == 0) or the last item is reached, so a
                    // partial final row such as item 11 is still printed.
                    ret = PrintLab.PTK_PrintLabel(1, 1);
                    if ((ret != 0) && (ret != 7))
                    {
                        showError("PTK_PrintLabel", ret);
                        return;
                    }
                }
            }
            //End
            PrintLab.PTK_CloseUSBPort();
            // The port is closed only after the loop finishes; early returns leave through
            // showError.
            MessageBox.Show("Operation successful!");
        }

        /// <summary>
        /// Prints four RFID labels, encoding tag data with PTK_SetRFID and PTK_RWRFIDLabel before
        /// drawing text and a QR code on each. Each label's text carries its index, while the hex
        /// string passed to PTK_RWRFIDLabel is the same on every pass.
        /// </summary>
        private void EncodeRFID_Print_Job_Click(object sender, EventArgs e)
        {
            uint uDpi = 12;
            int ret = 0;
            string strerror = "";
            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(0xFF);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }
            //if opened,label should be printed.
            //Get Printer Status
            int ret_ErrorReport = 0;
            int[] ReportCode = new int[4];
            string errorReportCode = "";

            ret_ErrorReport = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            if ((ret_ErrorReport != 0) && (ret_ErrorReport != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret_ErrorReport);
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

            //Set printing parameters
            //darkness
            ret = PrintLab.PTK_SetDarkness(10);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDarkness", ret);
                return;
            }

            //print speed
            ret = PrintLab.PTK_SetPrintSpeed(4);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }

            //print direction and offset to x,y
            ret = PrintLab.PTK_SetDirection('B');
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDirection", ret);
                return;
            }

            //print label height and gap,the offsetY to next label start printing
            ret = PrintLab.PTK_SetLabelHeight(19 * uDpi, 24, 0, false);
            // Height 19 * 12 = 228 and width 80 * 12 = 960, shared by all four RFID handlers.
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }

            //print label width,the offsetX to next label start printing
            ret = PrintLab.PTK_SetLabelWidth(80 * uDpi);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }

            //Draw Graphics and Text
            uint x, y;
            x = 0;
            y = 0;

            // Four passes, i = 0 to 3, each encoding a tag and ending with its own PTK_PrintLabel.
            for (int i = 0; i < 4; i++)
            {
                //Encode the EPC Data firstly, before start printing
                //Set parameter for encode 
                ret = PrintLab.PTK_SetRFID(0, 0, 0, 2, 0);//default parameter, do not so frequently
                // Called inside the loop, so the RFID parameters are set again before every label
                // rather than once per job.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetRFID", ret);
                    return;
                }
                //Encode the EPC memory data
                ret = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 16, 1, "4C14F7E75CF8E73C32C30C30C30C31D2");//unknow region tag, before encode, you'd better know the tag type and its memory region size, like EPC....
                // The same literal is written on every pass; only the printed text and QR data
                // change with i.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_RWRFIDLabel", ret);
                    return;
                }

                // Text at 93,65 with height 53; for i = 0 it reads "SAS7953893020000000140".
                ret = PrintLab.PTK_DrawText_TrueType(93 + x, 65 + y, 53, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SAS795389302000000014" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // QR code to the left of the text at 23,61, encoding the same string as the text.
                ret = PrintLab.PTK_DrawBar2D_QR(23 + x, 61 + y, 0, 0, 0, 3, 4, 1, 8, E_UTF8("SAS795389302000000014" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_QR", ret);
                    return;
                }
                //End
                ret = PrintLab.PTK_PrintLabel(1, 1);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_PrintLabel", ret);
                    return;
                }
            }
            // Closes the port after all four labels; any failing call above returns before this.
            PrintLab.PTK_CloseUSBPort();
            MessageBox.Show("Operation successful!");
        }

        /// <summary>
        /// Runs two passes, each reading tag data with PTK_ReadRFIDLabelData, clearing the buffer,
        /// setting the label up again, encoding a tag and drawing. Each pass then asks for feedback
        /// with PTK_PrintLabelFeedback and converts it into the status code that the next pass
        /// checks before doing anything.
        /// </summary>
        private void ReadRFID_Print_job_Click(object sender, EventArgs e)
        {
            uint uDpi = 12;
            int ret = 0;
            string strerror = "";
            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(0xFF);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }
            //if opened,label should be printed.
            //Declare
            byte[] rfidData = new byte[1024];
            // Receives the reply of PTK_PrintLabelFeedback; 10 bytes are allocated and 8 is passed
            // as the length.
            byte[] EndPrintDataBuf = new byte[10];
            int[] ReportCode = new int[4];
            string errorReportCode = "";
            string rfidDataStr = "";
			
			
            //Draw Graphics and Text
            uint x, y;
            x = 0;
            y = 0;
            // Buffer of 1024 bytes into which PTK_ReadRFIDLabelData writes the tag data, decoded
            // into rfidDataStr below.
            byte[] printerErrorCode = new byte[1024];
            //Get Printer Status
            int ret_ErrorReport = 0;
			
            // Read once before the loop; this value is what the first pass checks, and the
            // feedback at the end of each pass replaces it for the next.
            ret_ErrorReport = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            if ((ret_ErrorReport != 0) && (ret_ErrorReport != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret_ErrorReport);
                return;
            }
            // Stored as a string so the same "0", "4", "7" test works for this value and for the
            // number parsed from the feedback later.
            errorReportCode = ReportCode[0].ToString();

            //it will jump to the same process to regist data read, if you want to read other tag type,just change the tag type
            for (int i = 0; i < 2; i++)
            {
                // On the second pass this tests the status parsed from the previous pass's
                // feedback, so a printer error after the first label stops the job here.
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
                // Buffer clearing happens at the start of every pass, before the tag read.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_ClearBuffer", ret);
                    return;
                }

                //read the EPC memory area,  the reading operation do not need to set darkness and speed and , so we set it simple

                ret = PrintLab.PTK_ReadRFIDLabelData(2, 0, 1, printerErrorCode, 1024);//region EPC
                // On failure the library's last error is added to the call name, so the message
                // shows both that value and ret.
                if ((ret != 0) && (ret != 7))
                {
                    // Fetched right after the failing call, before any other library call can
                    // change it.
                    int printerError = PrintLab.PTK_GetLastError();
                    showError("PTK_ReadRFIDLabelData:" + printerError, ret);
                    return;
                }

                // Trim('\0') removes only NUL bytes at either end; a buffer that came back all
                // zeros gives an empty string.
                rfidDataStr = Encoding.Default.GetString(printerErrorCode).Trim('\0');

                //Clean printer buffer
                ret = PrintLab.PTK_ClearBuffer();
                // Cleared again after the read, so the settings and drawing that follow begin from
                // an empty buffer.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_ClearBuffer", ret);
                    return;
                }
				
                //Set parameter
                //Set parameter for encode 
                ret = PrintLab.PTK_SetDarkness(10);
                // Darkness, speed, direction, height and width are sent again on each pass because
                // the buffer was cleared.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetDarkness", ret);
                    return;
                }

                //print speed
                ret = PrintLab.PTK_SetPrintSpeed(4);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetPrintSpeed", ret);
                    return;
                }

                //print direction and offset to x,y
                ret = PrintLab.PTK_SetDirection('B');
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetDirection", ret);
                    return;
                }

                //print label height and gap,the offsetY to next label start printing
                ret = PrintLab.PTK_SetLabelHeight(19 * uDpi, 24, 0, false);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetLabelHeight", ret);
                    return;
                }

                //print label width,the offsetX to next label start printing
                ret = PrintLab.PTK_SetLabelWidth(80 * uDpi);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetLabelWidth", ret);
                    return;
                }

                //Encode the rfid tag, the printer will retu the encoded data
                ret = PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);//default parameter, do not so frequently
                // The fourth argument is 0 here, where EncodeRFID_Print_Job_Click and
                // Print_ResturnRFIDData_Click pass 2.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetRFID", ret);
                    return;
                }

                // The same hex string is encoded on both passes.
                ret = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 16, 1, "4C14F7E75CF8E73C32C30C30C30C31D2");//unknow region tag, before encode, you'd better know the tag type and its memory region size, like EPC....
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_RWRFIDLabel", ret);
                    return;
                }

                //Draw
                ret = PrintLab.PTK_DrawText_TrueType(93 + x, 65 + y, 53, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SAS795389302000000014" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                ret = PrintLab.PTK_DrawBar2D_QR(23 + x, 61 + y, 0, 0, 0, 3, 4, 1, 8, E_UTF8("SAS795389302000000014" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_QR", ret);
                    return;
                }

                //Ask printer for last print error and printer status   
                ret = PrintLab.PTK_PrintLabelFeedback(EndPrintDataBuf, 8);
                // Requests feedback for this label; a failing return stops the loop before the
                // status is updated.
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_PrintLabelFeedback", ret);
                    return;
                }
                // Decodes the reply, drops NULs, removes "W1" and parses the rest: "W14" becomes
                // "4", and "W100" becomes "00", which Int32.Parse turns into 0 and then "0". A
                // reply that is not digits once "W1" is removed makes Int32.Parse throw
                // FormatException out of this handler.
                errorReportCode = ((Int32.Parse(Encoding.Default.GetString(EndPrintDataBuf).Trim('\0').Replace("W1", ""))).ToString());
            }
            //End
            PrintLab.PTK_CloseUSBPort();
            // Shown once both passes have finished.
            MessageBox.Show("Operation successful!\r\n");
        }

        /// <summary>
        /// Encodes one tag, draws text and a QR code, then ends the label with
        /// PTK_RFIDEndPrintLabelFeedBack, which fills one buffer with tag data and another with
        /// printer status. Both are decoded and shown in the final message box.
        /// </summary>
        private void EncodeRFID_Read_Print_job_Click(object sender, EventArgs e)
        {
            uint uDpi = 12;
            int ret = 0;
            string strerror = "";
            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(0xFF);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }
            //if opened,label should be printed.
            //Declare
            byte[] rfidData = new byte[1024];
            // 48 bytes, matching the length passed to PTK_RFIDEndPrintLabelFeedBack.
            byte[] EndPrintDataBuf = new byte[48];
            string rfidDataStr = "";
            // Declared outside the loop so the last decoded status is still available for the
            // final message box.
            string EndPrintDataStr = "";
            //Draw Graphics and Text
            uint x, y;
            x = 0;
            y = 0;

            //Get Printer Status
            int ret_ErrorReport = 0;
            int[] ReportCode = new int[4];
            string errorReportCode = "";
            ret_ErrorReport = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            if ((ret_ErrorReport != 0) && (ret_ErrorReport != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret_ErrorReport);
                return;
            }
            errorReportCode = ReportCode[0].ToString();
            // Runs once with i = 0, so the printed text ends in "0".
            for (int i = 0; i < 1; i++)
            {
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
				
                //Set parameter
                //Set parameter for encode 
                ret = PrintLab.PTK_SetDarkness(10);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetDarkness", ret);
                    return;
                }

                //print speed
                ret = PrintLab.PTK_SetPrintSpeed(4);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetPrintSpeed", ret);
                    return;
                }

                //print direction and offset to x,y
                ret = PrintLab.PTK_SetDirection('B');
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetDirection", ret);
                    return;
                }

                //print label height and gap,the offsetY to next label start printing
                ret = PrintLab.PTK_SetLabelHeight(19 * uDpi, 24, 0, false);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetLabelHeight", ret);
                    return;
                }

                //print label width,the offsetX to next label start printing
                ret = PrintLab.PTK_SetLabelWidth(80 * uDpi);
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetLabelWidth", ret);
                    return;
                }

                //Encode the EPC Data, read data and endprint
                //Set parameter for encode 
                ret = PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);//default parameter, do not so frequently
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_SetRFID", ret);
                    return;
                }

                ret = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 16, 1, "4C14F7E75CF8E73C32C30C30C30C31D2");//unknow region tag, before encode, you'd better know the tag type and its memory region size, like EPC....
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_RWRFIDLabel", ret);
                    return;
                }

                //Draw
                ret = PrintLab.PTK_DrawText_TrueType(93 + x, 65 + y, 53, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SAS795389302000000014" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }


                ret = PrintLab.PTK_DrawBar2D_QR(23 + x, 61 + y, 0, 0, 0, 3, 4, 1, 8, E_UTF8("SAS795389302000000014" + i));
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_DrawBar2D_QR", ret);
                    return;
                }

                // The second argument receives the tag data, up to 1024 bytes, and the fourth
                // receives the status reply, up to 48 bytes.
                ret = PrintLab.PTK_RFIDEndPrintLabelFeedBack(2, rfidData, 1024, EndPrintDataBuf, 48);//region EPC
                if ((ret != 0) && (ret != 7))
                {
                    showError("PTK_RFIDEndPrintLabelFeedBack", ret);
                    return;
                }

                // Encoding.Default depends on the runtime and system code page, so the same bytes
                // can decode differently on another machine.
                rfidDataStr = Encoding.Default.GetString(rfidData).Trim('\0');
                // Trailing NUL padding from the 48-byte buffer is removed so the message box shows
                // only the reply text.
                EndPrintDataStr = Encoding.Default.GetString(EndPrintDataBuf).Trim('\0');

                // The two strings are written with no separator between them.
                Console.WriteLine(rfidDataStr + EndPrintDataStr);
            }
            //End
            PrintLab.PTK_CloseUSBPort();
            // Shows both decoded buffers on separate lines after the port is closed.
            MessageBox.Show("Operation successful!" + "\r\n"
                + "RFIDData:" + rfidDataStr + "\r\n"
                + "PrinterStatus:" + EndPrintDataStr);
        }

        /// <summary>
        /// Prints one RFID label without a loop, encoding the tag and then ending the label with
        /// PTK_RFIDEndPrintLabel, which returns tag data in a 1024-byte buffer that is shown to the
        /// user.
        /// </summary>
        private void Print_ResturnRFIDData_Click(object sender, EventArgs e)
        {
            uint uDpi = 12;
            int ret = 0;
            string strerror = "";
            //Open the port
            ret = PrintLab.PTK_OpenUSBPort(0xFF);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out strerror);
                MessageBox.Show(strerror);
                return;
            }
            //Declare:
            byte[] rfidData = new byte[1024];
            string rfidDataStr = "";
            //Draw Graphics and Text
            uint x, y;
            x = 0;
            y = 0;
            //Get Printer Status
            int ret_ErrorReport = 0;
            int[] ReportCode = new int[4];
            string errorReportCode = "";
            ret_ErrorReport = PrintLab.PTK_ErrorReport_USBInterrupt(ReportCode);
            if ((ret_ErrorReport != 0) && (ret_ErrorReport != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", ret_ErrorReport);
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

            //Set printing parameters
            //darkness
            ret = PrintLab.PTK_SetDarkness(10);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDarkness", ret);
                return;
            }

            //print speed
            ret = PrintLab.PTK_SetPrintSpeed(4);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }

            //print direction and offset to x,y
            ret = PrintLab.PTK_SetDirection('B');
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetDirection", ret);
                return;
            }

            //print label height and gap,the offsetY to next label start printing
            ret = PrintLab.PTK_SetLabelHeight(19 * uDpi, 24, 0, false);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }

            //print label width,the offsetX to next label start printing
            ret = PrintLab.PTK_SetLabelWidth(80 * uDpi);
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }

            //Encode the EPC Data, read data and endprint
            //Set parameter for encode 
            ret = PrintLab.PTK_SetRFID(0, 0, 0, 2, 0);//default parameter, do not so frequently
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_SetRFID", ret);
                return;
            }

            ret = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 16, 1, "4C14F7E75CF8E73C32C30C30C30C31D2");//unknow region tag, before encode, you'd better know the tag type and its memory region size, like EPC....
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_RWRFIDLabel", ret);
                return;
            }

            //Draw
            ret = PrintLab.PTK_DrawText_TrueType(93 + x, 65 + y, 53, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SAS795389302000000014"));
            // No index is appended here, so the text is exactly "SAS795389302000000014".
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }

            ret = PrintLab.PTK_DrawBar2D_QR(23 + x, 61 + y, 0, 0, 0, 3, 4, 1, 8, E_UTF8("SAS795389302000000014"));
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_DrawBar2D_QR", ret);
                return;
            }

            // This call is passed only the tag data buffer and its length; unlike the feedback
            // variant, no status buffer is filled.
            ret = PrintLab.PTK_RFIDEndPrintLabel(2, rfidData, 1024);//region EPC
            if ((ret != 0) && (ret != 7))
            {
                showError("PTK_RFIDEndPrintLabel", ret);
                return;
            }

            // Decoded the same way as in the other RFID handlers: Encoding.Default, then NULs
            // trimmed from both ends.
            rfidDataStr = Encoding.Default.GetString(rfidData).Trim('\0');

            // The port is closed before the message box, so the dialog does not hold the printer
            // open.
            PrintLab.PTK_CloseUSBPort();
            // An empty tag reply still reports success, with nothing after the colon.
            MessageBox.Show("Operation successful, RFID data returned: " + rfidDataStr);
        }
    }
}
