/*
 * Two button handlers print fixed demo labels on a networked label printer through the PrintLab
 * command set: an archive-asset tag with a ruled grid and two barcodes, and a tall clothing tag
 * with text and two bitmaps. Each handler follows the same order: connect, read and check the
 * printer status, clear the buffer, apply darkness, speed, direction and label size, queue the
 * drawing commands, print, then close the connection. Every command's return code is accepted only
 * as 0 or 7. Any other code is passed to showError and the handler returns without sending
 * anything after it. The handlers share the connection settings IPAddress and port, and the
 * clothing handler also uses CurrentDirectory.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrintTestDemo
{
    public partial class NetForm : Form
    {
        /// <summary>
        /// Prints one archive-asset label whose text, barcode data and coordinates are all
        /// literals. Nothing is read from the form, so every click produces the same label.
        /// </summary>
        private void Fixed_Assets_Click(object sender, EventArgs e)
        {
            // Multiplies the label size values only, not the drawing coordinates: height 18 * 12 =
            // 216 and width 71 * 12 = 852.
            uint Scale = 12;
            int result = 0;
            string errorMessage = "";

            // A nonzero result means no connection was made, so the else branch with all printer
            // traffic is skipped and no close call is needed on this path.
            result = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (result != 0)
            {
                // Fills errorMessage through the out parameter for the message box. Its return
                // value overwrites result, and the handler then ends.
                result = getErrorInformation(result, out errorMessage);
                MessageBox.Show(errorMessage);
            }
            else
            {
                int ret = 0;
                // Both start at 0 and are added to every x and y below, so setting them moves the
                // whole layout at once. A sum below zero would wrap to a very large value under
                // the uint cast.
                int Horizontal_Shift_Distance = 0;
                int Longitudinal_Offset = 0;

                // Has room for four values because PTK_ReadData is asked for 4 below, but only
                // iStatus[0] is inspected.
                int[] iStatus = new int[4];
                string printStatus = "";

                // Return the current or latest printer status.
                ret = prntTestDemo.PrintLab.PTK_FeedBack();
                // This check repeats after every command: 0 or 7 lets the sequence continue, and
                // any other code reports the command name and code through showError and stops the
                // handler.
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_FeedBack", ret);
                    return;
                }

                // Runs after PTK_FeedBack and fills iStatus. The count of 4 matches the array
                // length.
                ret = prntTestDemo.PrintLab.PTK_ReadData(iStatus, 4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_ReadData", ret);
                    return;
                }

                // Determine if the current status of printer is normal
                printStatus = iStatus[0].ToString();
                // The status is compared as text. For example, a status of 2 becomes "2", matches
                // none of "0", "4" or "7", and the user sees Status_Explain("2") followed by
                // "(2)".
                if (!(printStatus.Equals("0") || printStatus.Equals("4") || printStatus.Equals("7")))
                {
                    // On this path the handler closes the connection itself before the message
                    // box, so the printer is released while the message is shown.
                    prntTestDemo.PrintLab.PTK_CloseConnect();
                    MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(printStatus) + " (" + printStatus + ")");
                    return;
                }

                // Clear buffer.
                ret = prntTestDemo.PrintLab.PTK_ClearBuffer();
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_ClearBuffer", ret);
                    return;
                }

                // Set the darkness level of printer.
                ret = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetDarkness", ret);
                    return;
                }

                // Set the printing speed of printer.
                ret = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetPrintSpeed", ret);
                    return;
                }

                // Set the label-progress order.
                ret = prntTestDemo.PrintLab.PTK_SetDirection('B');
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetDirection", ret);
                    return;
                }

                // Set the label height.
                ret = prntTestDemo.PrintLab.PTK_SetLabelHeight((uint)(18 * Scale), (uint)(24), 0, false);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetLabelHeight", ret);
                    return;
                }
                // Set the label width.
                ret = prntTestDemo.PrintLab.PTK_SetLabelWidth((uint)(71 * Scale));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetLabelWidth", ret);
                    return;
                }

                // Printing the bar code command by horizontal printing.
                ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(21 + Horizontal_Shift_Distance), (uint)(827 + Longitudinal_Offset), 0, "E30", 3, 9, 81, 'N', E_UTF8("694773135006"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawBarcode", ret);
                    return;
                }

                // Brand.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(21 + Horizontal_Shift_Distance), (uint)(912 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Brand: POSTEK"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // Title.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(165 + Horizontal_Shift_Distance), (uint)(10 + Longitudinal_Offset), 42, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("XXXX Bank      Archive Asset Management"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // Graphic-box-shaped.
                ret = prntTestDemo.PrintLab.PTK_DrawRectangle((uint)(23 + Horizontal_Shift_Distance), (uint)(5 + Longitudinal_Offset), 4, 817, 204);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawRectangle", ret);
                    return;
                }

                // Horizontal Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + Horizontal_Shift_Distance), (uint)(51 + Longitudinal_Offset), 791, 4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }
                // Horizontal Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + Horizontal_Shift_Distance), (uint)(87 + Longitudinal_Offset), 791, 4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }
                // Horizontal Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + Horizontal_Shift_Distance), (uint)(126 + Longitudinal_Offset), 791, 4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }
                // Horizontal Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + Horizontal_Shift_Distance), (uint)(163 + Longitudinal_Offset), 541, 4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(41 + Horizontal_Shift_Distance), (uint)(56 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Storage No."));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(199 + Horizontal_Shift_Distance), (uint)(59 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("02200800201512250185"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(28 + Horizontal_Shift_Distance), (uint)(94 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("File Seal No."));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(45 + Horizontal_Shift_Distance), (uint)(132 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("File Owner"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(45 + Horizontal_Shift_Distance), (uint)(168 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Institution Name"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(503 + Horizontal_Shift_Distance), (uint)(60 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("File Type"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // Vertical Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(515 + Horizontal_Shift_Distance), (uint)(88 + Longitudinal_Offset), 4, 39);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // Vertical Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(501 + Horizontal_Shift_Distance), (uint)(51 + Longitudinal_Offset), 4, 38);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(217 + Horizontal_Shift_Distance), (uint)(97 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("A01252951"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(408 + Horizontal_Shift_Distance), (uint)(96 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Customer No."));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(597 + Horizontal_Shift_Distance), (uint)(98 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("2000403916"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(202 + Horizontal_Shift_Distance), (uint)(133 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("XXXX Co., Ltd., Shenzhen, Guangdong"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(202 + Horizontal_Shift_Distance), (uint)(170 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Shenzhen Branch, Guangdong"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(624 + Horizontal_Shift_Distance), (uint)(57 + Longitudinal_Offset), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Property Mortgage Contract"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // Vertical Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(609 + Horizontal_Shift_Distance), (uint)(53 + Longitudinal_Offset), 4, 36);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // Vertical Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(188 + Horizontal_Shift_Distance), (uint)(50 + Longitudinal_Offset), 4, 153);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // Vertical Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(563 + Horizontal_Shift_Distance), (uint)(129 + Longitudinal_Offset), 4, 75);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // Vertical Line.
                ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(358 + Horizontal_Shift_Distance), (uint)(89 + Longitudinal_Offset), 4, 38);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawLineOr", ret);
                    return;
                }

                // Printing the bar code command by horizontal printing.
                ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(602 + Horizontal_Shift_Distance), (uint)(133 + Longitudinal_Offset), 0, "1", 1, 3, 39, 'N', E_UTF8("A01252951"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawBarcode", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(594 + Horizontal_Shift_Distance), (uint)(172 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("A01252951"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The end of a label page, and performs the process to print the label.
                ret = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_PrintLabel", ret);
                    return;
                }

                // Reached only when every command in the sequence was accepted. Here the
                // connection is closed before the success message.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Operation successful!");
            }
        }

        /// <summary>
        /// Prints one clothing tag with the same connect, status and setup sequence and the same
        /// return-code rule as the handler above. It uses a different label size, text in larger
        /// sizes, and two bitmap images loaded from disk.
        /// </summary>
        private void Clothing_tag_Click(object sender, EventArgs e)
        {
            // Gives height 80 * 12 = 960 and width 40 * 12 = 480, a tall label compared with the
            // 216 by 852 asset tag.
            uint Scale = 12;
            int result = 0;
            string errorMessage = "";

            // Same connection call and failure path as the asset tag. Nothing is sent unless this
            // returns 0.
            result = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (result != 0)
            {
                result = getErrorInformation(result, out errorMessage);
                MessageBox.Show(errorMessage);
            }
            else
            {
                int ret = 0;
                // Both are 0 and added to every coordinate below, as in the other handler, with
                // the same wrap-around under the uint cast if a sum goes negative.
                int Horizontal_Shift_Distance = 0;
                int Longitudinal_Offset = 0;

                int[] iStatus = new int[4];
                string printStatus = "";

                // Return the current or latest printer status.
                ret = prntTestDemo.PrintLab.PTK_FeedBack();
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_FeedBack", ret);
                    return;
                }

                // Reads four values into iStatus, and only iStatus[0] is checked below.
                ret = prntTestDemo.PrintLab.PTK_ReadData(iStatus, 4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_ReadData", ret);
                    return;
                }

                // Determine if the current status of printer is normal
                printStatus = iStatus[0].ToString();
                // Same accepted set "0", "4" and "7". Any other status closes the connection and
                // shows the explained status with its number.
                if (!(printStatus.Equals("0") || printStatus.Equals("4") || printStatus.Equals("7")))
                {
                    prntTestDemo.PrintLab.PTK_CloseConnect();
                    MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(printStatus) + " (" + printStatus + ")");
                    return;
                }

                // Clear buffer.
                ret = prntTestDemo.PrintLab.PTK_ClearBuffer();
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_ClearBuffer", ret);
                    return;
                }

                // Set the darkness level of printer.
                ret = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetDarkness", ret);
                    return;
                }

                // Set the printing speed of printer.
                ret = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetPrintSpeed", ret);
                    return;
                }

                // Set the label-progress order.
                ret = prntTestDemo.PrintLab.PTK_SetDirection('B');
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetDirection", ret);
                    return;
                }

                // Set the label height.
                ret = prntTestDemo.PrintLab.PTK_SetLabelHeight((uint)(80 * Scale), (uint)(24), 0, false);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetLabelHeight", ret);
                    return;
                }
                // Set the label width.
                ret = prntTestDemo.PrintLab.PTK_SetLabelWidth((uint)(40 * Scale));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetLabelWidth", ret);
                    return;
                }

                // Printing the bar code command by horizontal printing.
                ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(46 + Horizontal_Shift_Distance), (uint)(712 + Longitudinal_Offset), 0, "1A", 3, 9, 94, 'N', E_UTF8("T6225560"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawBarcode", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(162 + Horizontal_Shift_Distance), (uint)(818 + Longitudinal_Offset), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("T6225560"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(164 + Horizontal_Shift_Distance), (uint)(40 + Longitudinal_Offset), 48, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Certificate of Conformity"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(47 + Horizontal_Shift_Distance), (uint)(139 + Longitudinal_Offset), 42, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Item No.: "));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(174 + Horizontal_Shift_Distance), (uint)(121 + Longitudinal_Offset), 63, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("T6225560"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(50 + Horizontal_Shift_Distance), (uint)(204 + Longitudinal_Offset), 42, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Product: "));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(53 + Horizontal_Shift_Distance), (uint)(279 + Longitudinal_Offset), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Color: "));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(50 + Horizontal_Shift_Distance), (uint)(346 + Longitudinal_Offset), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Specification: "));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(50 + Horizontal_Shift_Distance), (uint)(407 + Longitudinal_Offset), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Grade: "));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(58 + Horizontal_Shift_Distance), (uint)(461 + Longitudinal_Offset), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("QC Inspector:  01"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(48 + Horizontal_Shift_Distance), (uint)(512 + Longitudinal_Offset), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Safety category:    Class B"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(49 + Horizontal_Shift_Distance), (uint)(564 + Longitudinal_Offset), 33, 21, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Standard: FZ/T73008-2002"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(167 + Horizontal_Shift_Distance), (uint)(210 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Women's crew-neck T-shirt with lace trim, knit"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(167 + Horizontal_Shift_Distance), (uint)(235 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("slim-fit jumpsuit dress"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(206 + Horizontal_Shift_Distance), (uint)(277 + Longitudinal_Offset), 54, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Red"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(195 + Horizontal_Shift_Distance), (uint)(340 + Longitudinal_Offset), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("110/52"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(47 + Horizontal_Shift_Distance), (uint)(608 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Wool spandex fabric  65% Cotton  30%"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(47 + Horizontal_Shift_Distance), (uint)(633 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Polyester  5% Spandex"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(206 + Horizontal_Shift_Distance), (uint)(402 + Longitudinal_Offset), 25, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Pass"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(39 + Horizontal_Shift_Distance), (uint)(666 + Longitudinal_Offset), 42, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("JA12001532"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // The content for printing of character string.
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(54 + Horizontal_Shift_Distance), (uint)(862 + Longitudinal_Offset), 46, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Retail price: $59.00"));
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }

                // Printing image by a specified field.
                ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(355 + Horizontal_Shift_Distance), (uint)(292 + Longitudinal_Offset), "hot200", CurrentDirectory + @"\logo\hot200.bmp", 0, 82, 49, 0);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_AnyGraphicsPrint", ret);
                    return;
                }

                // Printing image by a specified field.
                ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(347 + Horizontal_Shift_Distance), (uint)(409 + Longitudinal_Offset), "DoNotWash", CurrentDirectory + @"\logo\DoNotWash.bmp", .3f, 92, 74, 0);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_AnyGraphicsPrint", ret);
                    return;
                }

                // The end of a label page, and performs the process to print the label.
                ret = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_PrintLabel", ret);
                    return;
                }

                // Only reached when every step above was accepted. The connection is closed before
                // the success message.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Operation successful!");
            }
        }

    }
}
