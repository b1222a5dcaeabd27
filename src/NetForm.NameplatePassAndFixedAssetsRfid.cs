/*
 * Three button handlers on NetForm each send one fixed label design to a network label printer
 * through the PrintLab calls and report the outcome in a message box. All three share the same
 * sequence: connect to the form's IPAddress and port, request and read the printer status, clear
 * the buffer, apply darkness, speed and direction, set the label size, draw the layout, and print
 * one label. Two of them also write a fixed data string to the label's RFID tag before printing.
 * They depend on shared form members for the address, error text, status explanation and UTF-8
 * encoding, and every drawn value is hard-coded.
 */
using System;
using System.Windows.Forms;
using prntTestDemo;
using System.Runtime.InteropServices;

namespace PrintTestDemo
{
    public partial class NetForm : System.Windows.Forms.Form
    {
    /// <summary>
    /// Prints a motor nameplate: a heading over a three-row ruled table of type and rating fields.
    /// The order of calls here is the pattern the other two handlers repeat.
    /// </summary>
    private void NameplateLabelWithForm_Click(object sender, System.EventArgs e)
    {
        uint DOT;
            int nRetNetConnect = 0;
            string message = "";
            // DOT multiplies every label size in this method, so a size written as 30 becomes 30
            // * 12 = 360 and 90 becomes 1080. The drawing offsets below are written directly in
            // that scaled unit and are not multiplied by DOT.
            DOT = 12;
            // Every later PrintLab call needs this connection. Any nonzero result is a failure,
            // and the method returns before it calls PTK_CloseConnect, so that call is skipped on
            // this path.
            nRetNetConnect = PrintLab.PTK_Connect_Timer(this.IPAddress, this.port, 2);
            if (nRetNetConnect != 0)
            {
                // The code returned by getErrorInformation is written back into nRetNetConnect but never
                // read again; only message reaches the user.
                nRetNetConnect = this.getErrorInformation(nRetNetConnect, out message);
                System.Windows.Forms.MessageBox.Show(message);
                return;
            }
            // offsetX and offsetY are the x and y origin for every element drawn below. Both stay 0, so
            // changing them moves the whole layout as one block.
            int nRet = 0;
            int offsetX = 0;
            int offsetY = 0;
            // The array length and the count later passed to PTK_ReadData are both 4, so the read
            // fits the buffer.
            int[] RealTimeStatus = new int[4];
            string Status = "";
            // Each step from here on treats both 0 and 7 as success. Any other value makes the
            // method report the error through showError, naming the step, and return at once.
            // showError closes the connection, and the not-ready branch closes it itself.
            nRet = PrintLab.PTK_FeedBack();
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_FeedBack", nRet);
                return;
            }
            // The status request has to be sent by PTK_FeedBack before PTK_ReadData can return
            // anything. Only RealTimeStatus[0] is inspected, even though four ints are read.
            nRet = PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_ReadData", nRet);
                return;
            }
            // The status is compared as text. For example, a first value of 4 becomes "4" and
            // passes, while 2 becomes "2" and leads to a message built from Status_Explain("2")
            // followed by "(2)".
            Status = RealTimeStatus[0].ToString();
            if (!((Status.Equals("0") || Status.Equals("4")) || Status.Equals("7")))
            {
                PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(Status) + " (" + Status + ")");
                return;
            }
            // The clear comes after the status check and before every setting and drawing call, so
            // nothing this method sends later is cleared.
            nRet = PrintLab.PTK_ClearBuffer();
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_ClearBuffer", nRet);
                return;
            }
            // Darkness 10, speed 4 and direction 'B' are the same in all three handlers; only the
            // label size and the drawn content differ between them.
            nRet = PrintLab.PTK_SetDarkness(10);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetDarkness", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetPrintSpeed", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetDirection('B');
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetDirection", nRet);
                return;
            }
            // All coordinates drawn below fit inside the scaled size. The widest reach is the line
            // at x = 1044 plus its width of 4, which gives 1048 out of 1080. The lowest is the
            // rule at y = 312 plus 4, which gives 316 out of 360.
            nRet = PrintLab.PTK_SetLabelHeight(30 * DOT, 24, 0, false);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetLabelHeight", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetLabelWidth(90 * DOT);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetLabelWidth", nRet);
                return;
            }
            // For PTK_DrawLineOr, a wide short pair such as 1026 by 4 gives a horizontal rule,
            // and a pair such as 4 by 216 gives a vertical one. The first call therefore draws a
            // 1026-unit-long rule at y = 96.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 20), (uint)(offsetY + 96), 1026, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // The horizontal rules at y = 96, 170, 242 and 312 give three table rows, about 74, 72
            // and 70 high. The heading sits above the first of them.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 20), (uint)(offsetY + 170), 1025, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // The three tall 4-wide lines at x = 531, 1044 and 18 run 216 or 217
            // down from y = 98. They enclose the lower table between the rules at y =
            // 96 and y = 312.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 531), (uint)(offsetY + 98), 4, 216);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 22), (uint)(offsetY + 242), 1026, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 21), (uint)(offsetY + 312), 1026, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // This divider starts at y = 171, under the second rule, and its 143 length ends at
            // 314. It splits only the lower two rows. With the line at x = 531, those rows each
            // get three cells, while the top row gets two.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 244), (uint)(offsetY + 171), 4, 143);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 1044), (uint)(offsetY + 98), 4, 216);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 18), (uint)(offsetY + 98), 4, 217);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // In each text call the third argument differs with the text's role: 75 for the
            // heading and 33 for the field values. The 800 passed after the font name is
            // the same on every text call in this method.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 353), (uint)(offsetY + 12), 75, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("RIVERTON"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 574), (uint)(offsetY + 191), 33, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("ISO9001-2019"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 32), (uint)(offsetY + 187), 33, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("Pn: 1.8kW"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 298), (uint)(offsetY + 184), 33, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("Tn: 6N.m"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The two texts in the top table row use sizes 44 and 42, between the heading and
            // field sizes. This one starts at x = 572, just right of the divider at 531, and the
            // type text starts at x = 29, just inside the left edge at 18.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 572), (uint)(offsetY + 115), 44, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("AC SERVO MOTOR"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The bottom row holds three values at x = 32, 306 and 575, one in each cell between
            // the lines at 18, 244, 531 and 1044. The middle row has the same layout one row up.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 32), (uint)(offsetY + 257), 33, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("Un: 220V"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 306), (uint)(offsetY + 254), 33, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("In: 7A"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 575), (uint)(offsetY + 256), 33, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("S/N:W112012161251"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 29), (uint)(offsetY + 115), 42, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("TYPE: 110ST-M04030D0"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // This runs only when every drawing call has succeeded, because any failed step
            // returns earlier, so this method never prints a partial layout.
            nRet = PrintLab.PTK_PrintLabel(1, 1);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_PrintLabel", nRet);
                return;
            }
            // The connection is closed here on success. When a step fails, showError closes it.
            PrintLab.PTK_CloseConnect();
            // Success is reported only after the connection has been closed.
            System.Windows.Forms.MessageBox.Show("Operation successful!");
    }

    /// <summary>
    /// Prints an event attendee pass on a label taller than it is wide. It places a QR code and
    /// several text lines, writes a fixed RFID value, and then prints, using the same connect,
    /// status and setup steps as the nameplate handler.
    /// </summary>
    private void Pass_Click(object sender, System.EventArgs e)
    {
        uint DOT;
            int nRetNetConnect = 0;
            string message = "";
            DOT = 12;
            // The connection and its failure handling match the nameplate handler: the message
            // comes from getErrorInformation, and no PrintLab call follows.
            nRetNetConnect = PrintLab.PTK_Connect_Timer(this.IPAddress, this.port, 2);
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = this.getErrorInformation(nRetNetConnect, out message);
                System.Windows.Forms.MessageBox.Show(message);
                return;
            }

            int nRet = 0;
            int offsetX = 0;
            int offsetY = 0;
            int[] RealTimeStatus = new int[4];
            string Status = "";
            // As in the nameplate handler, the printer must report 0, 4 or 7 in the first status
            // value, or the method closes the connection and stops before clearing or drawing.
            nRet = PrintLab.PTK_FeedBack();
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_ReadData", nRet);
                return;
            }
            Status = RealTimeStatus[0].ToString();
            if (!((Status.Equals("0") || Status.Equals("4")) || Status.Equals("7")))
            {
                PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(Status) + " (" + Status + ")");
                return;
            }
            nRet = PrintLab.PTK_ClearBuffer();
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_ClearBuffer", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetDarkness(10);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetDarkness", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetPrintSpeed", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetDirection('B');
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetDirection", nRet);
                return;
            }
            // The height is 88 * 12 = 1056 and the width is 60 * 12 = 720. The lowest drawn
            // element starts at y = 838, which leaves room below it inside the 1056 height.
            nRet = PrintLab.PTK_SetLabelHeight(88 * DOT, 24, 0, false);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetLabelHeight", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetLabelWidth(60 * DOT);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetLabelWidth", nRet);
                return;
            }
            // The QR text repeats the content of several lines drawn separately below. Editing one
            // of those lines does not change the QR content, and editing the QR content does not
            // change the lines.
            nRet = PrintLab.PTK_DrawBar2D_QR((uint)(offsetX + 216), (uint)(offsetY + 401), 0, 0, 0, 5, 4, 1, 8, this.E_UTF8("IOTE 2021 16th International IoT Exhibition   .  Shenzhen August 18-20 Shenzhen Convention and Exhibition Center (Futian) Attendee: Zhou Lan Exhibitor: Harborline Label Works Inc."));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawBar2D_QR", nRet);
                return;
            }
            // Text in this handler passes 400 where the nameplate passes 800. Apart from
            // coordinates, size and the text itself, every other text argument is the same in all
            // three handlers.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 258), (uint)(offsetY + 309), 67, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Attendee Pass"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 90), (uint)(offsetY + 188), 50, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("International IoT Exhibition   .  Shenzhen"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The drawing order does not follow position on the label, because each element is
            // placed by its own coordinates. From top to bottom the starting y values are 78, 112,
            // 188, 309, 401 for the QR code, then 711, 769 and 838.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 85), (uint)(offsetY + 78), 83, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("IOTE 2021"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // This short text at x = 486, y = 112 is smaller than the title and is placed to the
            // right of the title's starting x of 85.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 486), (uint)(offsetY + 112), 38, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("16th"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // 838 is written in decimal, unlike the hex offsets around it. It places this line at
            // y = 838, which is between the QR origin at y = 401 and the attendee line at
            // y = 711.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 838), 46, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("August 18-20 Shenzhen Convention and Exhibition Center (Futian)"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The attendee and exhibitor lines share x = 54 and size 33 and are 58 apart
            // vertically, at y = 711 and 769.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 711), 33, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Attendee: Zhou Lan"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 769), 33, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Exhibitor: Harborline Label Works Inc."));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The RFID write comes after all drawing and before printing. If it fails, the method
            // returns through showError and nothing is printed. The first five arguments match the
            // RFID call in the fixed-asset handler; only the data string differs.
            nRet = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 4, 1, "20210818");
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_RWRFIDLabel", nRet);
                return;
            }
            nRet = PrintLab.PTK_PrintLabel(1, 1);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_PrintLabel", nRet);
                return;
            }
            // The connection is closed only on the success path, after printing, as in the other
            // two handlers.
            PrintLab.PTK_CloseConnect();
            System.Windows.Forms.MessageBox.Show("Operation successful!");
    }

    /// <summary>
    /// Prints a fixed-asset label: a framed table of department, asset number, asset type, asset
    /// name, dates and user fields, followed by an RFID write and one printed label. The
    /// connection, status and setup steps are the same as in the other handlers.
    /// </summary>
    private void Fixed_Assets_RFID_Click(object sender, System.EventArgs e)
    {
        uint DOT;
            int nRetNetConnect = 0;
            string message = "";
            DOT = 12;
            nRetNetConnect = PrintLab.PTK_Connect_Timer(this.IPAddress, this.port, 2);
            if (nRetNetConnect != 0)
            {
                // As in the other handlers, a connection failure is reported only through the
                // message text, and the method ends before the status request.
                nRetNetConnect = this.getErrorInformation(nRetNetConnect, out message);
                System.Windows.Forms.MessageBox.Show(message);
                return;
            }
            int nRet = 0;
            int offsetX = 0;
            int offsetY = 0;
            int[] RealTimeStatus = new int[4];
            string Status = "";
            // The status request and read must come before the readiness check below, which tests
            // only the first of the four values read.
            nRet = PrintLab.PTK_FeedBack();
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_ReadData", nRet);
                return;
            }
            Status = RealTimeStatus[0].ToString();
            if (!((Status.Equals("0") || Status.Equals("4")) || Status.Equals("7")))
            {
                PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(Status) + " (" + Status + ")");
                return;
            }
            nRet = PrintLab.PTK_ClearBuffer();
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_ClearBuffer", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetDarkness(10);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetDarkness", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetPrintSpeed", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetDirection('B');
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetDirection", nRet);
                return;
            }
            // The height is 18 * 12 = 216 and the width is 70 * 12 = 840. The frame ends at 204
            // down and 817 across, so it fits inside both with a margin.
            nRet = PrintLab.PTK_SetLabelHeight(18 * DOT, 24, 0, false);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetLabelHeight", nRet);
                return;
            }
            nRet = PrintLab.PTK_SetLabelWidth(70 * DOT);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_SetLabelWidth", nRet);
                return;
            }
            // The rectangle starts at (23, 5), with a line thickness of 4. It
            // reaches to 817 across and 204 down, and frames all the rows and
            // columns drawn after it.
            nRet = PrintLab.PTK_DrawRectangle((uint)(offsetX + 23), (uint)(offsetY + 5), 4, 817, 204);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawRectangle", nRet);
                return;
            }
            // The row rules at y = 51, 87 and 126 span 791. The rule
            // at y = 163 spans only 359, so the user line at x = 429 can run
            // across the lower right cell.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 24), (uint)(offsetY + 51), 791, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // This rule starts at x = 25 rather than 24. With the rules at y = 51 and 126, it
            // gives the table rows starting at 51, 87, 126 and 163.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 25), (uint)(offsetY + 87), 791, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 24), (uint)(offsetY + 126), 791, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 24), (uint)(offsetY + 163), 359, 4);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // The vertical dividers start at y = 51 and split the table into columns at x =
            // 171, 381 and 573. The one at 573 is only 77 long,
            // so it divides just the top two rows.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 381), (uint)(offsetY + 51), 4, 151);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // This divider runs from y = 52 for 77, to 129. That is just past the rule at 126, so
            // it covers the rows that start at 51 and 87 and no more.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 573), (uint)(offsetY + 52), 4, 77);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // This line and the one at x = 381 run about 150 down from y = 51 to 53, reaching
            // about 202 or 203. That is close to the frame's bottom at 204, so they split every
            // row.
            nRet = PrintLab.PTK_DrawLineOr((uint)(offsetX + 171), (uint)(offsetY + 53), 4, 150);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawLineOr", nRet);
                return;
            }
            // Every text call in this method uses size 25 except the title, which uses 44.
            // Labels sit at x = 54 and their values start near x = 210 to 227, to
            // the right of the divider at 171.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 286), (uint)(offsetY + 6), 44, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset Management Center"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The left-column labels sit at y = 57, 94, 133 and 168, one inside each row that
            // starts at 51, 87, 126 and 163. Each label's value uses nearly the same y, at an x
            // right of the divider at 171.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 57), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Department"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 227), (uint)(offsetY + 57), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Finance Department"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 94), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset No."));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 133), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Purchase Date"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 168), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("In-service Date"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The right half uses the same label and value pattern. Labels start near x = 426 to
            // 431, right of the divider at 381. Values start at x = 624, right of the short
            // divider at 573, which is why only the top two rows there have a value column.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 426), (uint)(offsetY + 61), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset Type"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 217), (uint)(offsetY + 97), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("A01252951"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 431), (uint)(offsetY + 97), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset Name"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 624), (uint)(offsetY + 95), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Color Printer"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // Both date values start at x = 210, a little left of the other values at 217 and 227,
            // but still right of the divider at 171.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 210), (uint)(offsetY + 133), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("2021-07-22"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 210), (uint)(offsetY + 170), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("2021-07-29"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 624), (uint)(offsetY + 57), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Office Supplies"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // This text starts at y = 148, which is above the left column's last rule at 163. It
            // can only sit there because that rule stops at x = 383 and does not reach this cell.
            nRet = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 429), (uint)(offsetY + 148), 25, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("User and Custodian: Qian Bo"));
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // The RFID write follows the same rule as in the pass handler: it runs after all
            // drawing, and a failure stops the method before PTK_PrintLabel.
            nRet = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 4, 1, "12345706");
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_RWRFIDLabel", nRet);
                return;
            }
            nRet = PrintLab.PTK_PrintLabel(1, 1);
            if ((nRet != 0) && (nRet != 7))
            {
                this.showError("PTK_PrintLabel", nRet);
                return;
            }
            // On success the connection is closed before the message box, as in the other two
            // handlers.
            PrintLab.PTK_CloseConnect();
            System.Windows.Forms.MessageBox.Show("Operation successful!");
        }
    }
}
