using System;
using System.Windows.Forms;
using prntTestDemo;
using System.Runtime.InteropServices;

namespace PrintTestDemo
{
    public partial class NetForm : System.Windows.Forms.Form
    {
    // Methods
    private void NameplateLabelWithForm_Click(object sender, System.EventArgs e)
    {
        // Pass_Click and Fixed_Assets_RFID_Click repeat this same sequence: connect, check printer
        // status, clear the buffer, set print options, set label size, draw, then print. A change
        // to one flow, such as the accepted status codes or the close-on-failure behaviour, has to
        // be copied to the other two by hand.
        uint num1;
            int num2 = 0;
            string text1 = "";
            // num1 multiplies every label size in this method, so a size written as 30 becomes 30
            // * 12 = 360 and 90 becomes 1080. The drawing offsets below are written directly in
            // that scaled unit and are not multiplied by num1.
            num1 = 12;
            // The last argument 2 is a timeout passed to the connect call. Any nonzero result is
            // treated as a failure, and its text is looked up through getErrorInformation before
            // returning.
            num2 = PrintLab.PTK_Connect_Timer(this.IPAddress, this.port, 2);
            if (num2 != 0)
            {
                // The code returned by getErrorInformation is written back into num2 but never
                // read again; only text1 reaches the user.
                num2 = this.getErrorInformation(num2, out text1);
                System.Windows.Forms.MessageBox.Show(text1);
                return;
            }
            // num4 and num5 are the x and y origin for every element drawn below. Both stay 0, so
            // changing them moves the whole layout as one block.
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int[] numArray1 = new int[4];
            string text2 = "";
            // Each step from here on treats both 0 and 7 as success. Any other value makes the
            // method report the error through showError, naming the step, and return at once.
            // showError closes the connection, and the not-ready branch closes it itself.
            num3 = PrintLab.PTK_FeedBack();
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_FeedBack", num3);
                return;
            }
            // The status request has to be sent by PTK_FeedBack before PTK_ReadData can return
            // anything. Only numArray1[0] is inspected, even though four ints are read.
            num3 = PrintLab.PTK_ReadData(numArray1, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_ReadData", num3);
                return;
            }
            // The status is turned into a string so it can be matched against "0", "4" and "7" and
            // passed to Status_Explain. Any other value stops the job, closes the connection
            // first, and shows the value together with its explanation.
            text2 = numArray1[0].ToString();
            if (!((text2.Equals("0") || text2.Equals("4")) || text2.Equals("7")))
            {
                PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(text2) + " (" + text2 + ")");
                return;
            }
            // The buffer is cleared before any settings or drawing, so that nothing queued earlier
            // on the printer gets mixed into this label.
            num3 = PrintLab.PTK_ClearBuffer();
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_ClearBuffer", num3);
                return;
            }
            num3 = PrintLab.PTK_SetDarkness(10);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetDarkness", num3);
                return;
            }
            num3 = PrintLab.PTK_SetPrintSpeed(4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetPrintSpeed", num3);
                return;
            }
            num3 = PrintLab.PTK_SetDirection('B');
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetDirection", num3);
                return;
            }
            // The label height and width must be set before any drawing call, because every
            // coordinate below is measured within this label. Here the height is 30 * 12 = 360 and
            // the width is 90 * 12 = 1080.
            num3 = PrintLab.PTK_SetLabelHeight(30 * num1, 24, 0, false);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetLabelHeight", num3);
                return;
            }
            num3 = PrintLab.PTK_SetLabelWidth(90 * num1);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetLabelWidth", num3);
                return;
            }
            // For PTK_DrawLineOr, a wide short pair such as 0x402 by 4 gives a horizontal rule,
            // and a pair such as 4 by 0xd8 gives a vertical one. The first call therefore draws a
            // 1026-unit-long rule at y = 0x60 (96).
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 20), (uint) (num5 + 0x60), 0x402, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 20), (uint) (num5 + 170), 0x401, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            // The three tall 4-wide lines at x = 0x213, 0x414 and 0x12 run 0xd8 (216) or 0xd9
            // (217) down from y = 0x62 (98). They enclose the lower table between the rules at y =
            // 96 and y = 312.
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x213), (uint) (num5 + 0x62), 4, 0xd8);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x16), (uint) (num5 + 0xf2), 0x402, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x15), (uint) (num5 + 0x138), 0x402, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0xf4), (uint) (num5 + 0xab), 4, 0x8f);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x414), (uint) (num5 + 0x62), 4, 0xd8);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x12), (uint) (num5 + 0x62), 4, 0xd9);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            // In each text call the third argument differs with the text's role: 0x4b (75) for the
            // heading and 0x21 (33) for the field values. The 800 passed after the font name is
            // the same on every text call in this method.
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x161), (uint) (num5 + 12), 0x4b, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("RIVERTON"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x23e), (uint) (num5 + 0xbf), 0x21, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("ISO9001-2019"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x20), (uint) (num5 + 0xbb), 0x21, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("Pn: 1.8kW"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x12a), (uint) (num5 + 0xb8), 0x21, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("Tn: 6N.m"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x23c), (uint) (num5 + 0x73), 0x2c, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("AC SERVO MOTOR"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x20), (uint) (num5 + 0x101), 0x21, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("Un: 220V"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x132), (uint) (num5 + 0xfe), 0x21, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("In: 7A"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x23f), (uint) (num5 + 0x100), 0x21, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("S/N:W112012161251"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x1d), (uint) (num5 + 0x73), 0x2a, 0, this.E_UTF8("Arial"), 1, 800, false, false, false, this.E_UTF8("TYPE: 110ST-M04030D0"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            // Nothing is output until this call. Every element drawn above is sent as a single
            // label.
            num3 = PrintLab.PTK_PrintLabel(1, 1);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_PrintLabel", num3);
                return;
            }
            // The connection is closed here on success. When a step fails, showError closes it.
            PrintLab.PTK_CloseConnect();
            System.Windows.Forms.MessageBox.Show("Operation successful!");
    }

    /// <summary>
    /// This method follows the same connect, status and setup sequence as
    /// NameplateLabelWithForm_Click. It differs in the label size, in adding a QR code and an RFID
    /// write, and in using 400 instead of 800 in the text calls.
    /// </summary>
    private void Pass_Click(object sender, System.EventArgs e)
    {
        uint num1;
            int num2 = 0;
            string text1 = "";
            num1 = 12;
            num2 = PrintLab.PTK_Connect_Timer(this.IPAddress, this.port, 2);
            if (num2 != 0)
            {
                num2 = this.getErrorInformation(num2, out text1);
                System.Windows.Forms.MessageBox.Show(text1);
                return;
            }

            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int[] numArray1 = new int[4];
            string text2 = "";
            num3 = PrintLab.PTK_FeedBack();
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_FeedBack", num3);
                return;
            }
            num3 = PrintLab.PTK_ReadData(numArray1, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_ReadData", num3);
                return;
            }
            text2 = numArray1[0].ToString();
            if (!((text2.Equals("0") || text2.Equals("4")) || text2.Equals("7")))
            {
                PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(text2) + " (" + text2 + ")");
                return;
            }
            num3 = PrintLab.PTK_ClearBuffer();
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_ClearBuffer", num3);
                return;
            }
            num3 = PrintLab.PTK_SetDarkness(10);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetDarkness", num3);
                return;
            }
            num3 = PrintLab.PTK_SetPrintSpeed(4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetPrintSpeed", num3);
                return;
            }
            num3 = PrintLab.PTK_SetDirection('B');
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetDirection", num3);
                return;
            }
            // The size here is tall rather than wide: height 88 * 12 = 1056 and width 60 * 12 =
            // 720.
            num3 = PrintLab.PTK_SetLabelHeight(88 * num1, 24, 0, false);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetLabelHeight", num3);
                return;
            }
            num3 = PrintLab.PTK_SetLabelWidth(60 * num1);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetLabelWidth", num3);
                return;
            }
            // The QR content repeats the visible text lines drawn below. Any change to the printed
            // text must be made in both places if the two are to stay matched.
            num3 = PrintLab.PTK_DrawBar2D_QR((uint) (num4 + 0xd8), (uint) (num5 + 0x191), 0, 0, 0, 5, 4, 1, 8, this.E_UTF8("IOTE 2021 16th International IoT Exhibition   .  Shenzhen August 18-20 Shenzhen Convention and Exhibition Center (Futian) Attendee: Zhou Lan Exhibitor: Harborline Label Works Inc."));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawBar2D_QR", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x102), (uint) (num5 + 0x135), 0x43, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Attendee Pass"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 90), (uint) (num5 + 0xbc), 50, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("International IoT Exhibition   .  Shenzhen"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x55), (uint) (num5 + 0x4e), 0x53, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("IOTE 2021"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x1e6), (uint) (num5 + 0x70), 0x26, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("16th"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            // 838 is written in decimal, unlike the hex offsets around it. It places this line at
            // y = 838, which is between the QR origin at y = 0x191 (401) and the attendee line at
            // y = 0x2c7 (711).
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x36), (uint) (num5 + 838), 0x2e, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("August 18-20 Shenzhen Convention and Exhibition Center (Futian)"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x36), (uint) (num5 + 0x2c7), 0x21, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Attendee: Zhou Lan"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x36), (uint) (num5 + 0x301), 0x21, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Exhibitor: Harborline Label Works Inc."));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            // The RFID write is queued after all the drawing and before PTK_PrintLabel, so it goes
            // out as part of the same label job. The data is the literal string "20210818".
            num3 = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 4, 1, "20210818");
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_RWRFIDLabel", num3);
                return;
            }
            num3 = PrintLab.PTK_PrintLabel(1, 1);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_PrintLabel", num3);
                return;
            }
            PrintLab.PTK_CloseConnect();
            System.Windows.Forms.MessageBox.Show("Operation successful!");
    }

    /// <summary>
    /// This method follows the same connect, status and setup sequence as the other two click
    /// handlers. It draws a boxed table and finishes with an RFID write of "12345706".
    /// </summary>
    private void Fixed_Assets_RFID_Click(object sender, System.EventArgs e)
    {
        uint num1;
            int num2 = 0;
            string text1 = "";
            num1 = 12;
            num2 = PrintLab.PTK_Connect_Timer(this.IPAddress, this.port, 2);
            if (num2 != 0)
            {
                num2 = this.getErrorInformation(num2, out text1);
                System.Windows.Forms.MessageBox.Show(text1);
                return;
            }
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            int[] numArray1 = new int[4];
            string text2 = "";
            num3 = PrintLab.PTK_FeedBack();
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_FeedBack", num3);
                return;
            }
            num3 = PrintLab.PTK_ReadData(numArray1, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_ReadData", num3);
                return;
            }
            text2 = numArray1[0].ToString();
            if (!((text2.Equals("0") || text2.Equals("4")) || text2.Equals("7")))
            {
                PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(text2) + " (" + text2 + ")");
                return;
            }
            num3 = PrintLab.PTK_ClearBuffer();
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_ClearBuffer", num3);
                return;
            }
            num3 = PrintLab.PTK_SetDarkness(10);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetDarkness", num3);
                return;
            }
            num3 = PrintLab.PTK_SetPrintSpeed(4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetPrintSpeed", num3);
                return;
            }
            num3 = PrintLab.PTK_SetDirection('B');
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetDirection", num3);
                return;
            }
            // This is the smallest label of the three: height 18 * 12 = 216 and width 70 * 12 =
            // 840.
            num3 = PrintLab.PTK_SetLabelHeight(18 * num1, 24, 0, false);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetLabelHeight", num3);
                return;
            }
            num3 = PrintLab.PTK_SetLabelWidth(70 * num1);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_SetLabelWidth", num3);
                return;
            }
            // The rectangle starts at (0x17, 5), which is (23, 5), with a line thickness of 4. It
            // reaches to 0x331 (817) across and 0xcc (204) down, and frames all the rows and
            // columns drawn after it.
            num3 = PrintLab.PTK_DrawRectangle((uint) (num4 + 0x17), (uint) (num5 + 5), 4, 0x331, 0xcc);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawRectangle", num3);
                return;
            }
            // The row rules at y = 0x33, 0x57 and 0x7e (51, 87 and 126) span 0x317 (791). The rule
            // at y = 0xa3 (163) spans only 0x167 (359), so the user line at x = 0x1ad can run
            // across the lower right cell.
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x18), (uint) (num5 + 0x33), 0x317, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x19), (uint) (num5 + 0x57), 0x317, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x18), (uint) (num5 + 0x7e), 0x317, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x18), (uint) (num5 + 0xa3), 0x167, 4);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            // The vertical dividers start at y = 0x33 (51) and split the table into columns at x =
            // 0xab, 0x17d and 0x23d (171, 381 and 573). The one at 0x23d is only 0x4d (77) long,
            // so it divides just the top two rows.
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x17d), (uint) (num5 + 0x33), 4, 0x97);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0x23d), (uint) (num5 + 0x34), 4, 0x4d);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawLineOr((uint) (num4 + 0xab), (uint) (num5 + 0x35), 4, 150);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawLineOr", num3);
                return;
            }
            // Every text call in this method uses size 0x19 (25) except the title, which uses 0x2c
            // (44). Labels sit at x = 0x36 (54) and their values start near x = 0xd2 to 0xe3, to
            // the right of the divider at 0xab.
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x11e), (uint) (num5 + 6), 0x2c, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset Management Center"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x36), (uint) (num5 + 0x39), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Department"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0xe3), (uint) (num5 + 0x39), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Finance Department"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x36), (uint) (num5 + 0x5e), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset No."));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x36), (uint) (num5 + 0x85), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Purchase Date"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x36), (uint) (num5 + 0xa8), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("In-service Date"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x1aa), (uint) (num5 + 0x3d), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset Type"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0xd9), (uint) (num5 + 0x61), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("A01252951"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x1af), (uint) (num5 + 0x61), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Asset Name"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x270), (uint) (num5 + 0x5f), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Color Printer"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 210), (uint) (num5 + 0x85), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("2021-07-22"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 210), (uint) (num5 + 170), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("2021-07-29"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x270), (uint) (num5 + 0x39), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Office Supplies"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_DrawText_TrueType((uint) (num4 + 0x1ad), (uint) (num5 + 0x94), 0x19, 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("User and Custodian: Qian Bo"));
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_DrawText_TrueType", num3);
                return;
            }
            num3 = PrintLab.PTK_RWRFIDLabel(1, 0, 0, 4, 1, "12345706");
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_RWRFIDLabel", num3);
                return;
            }
            num3 = PrintLab.PTK_PrintLabel(1, 1);
            if ((num3 != 0) && (num3 != 7))
            {
                this.showError("PTK_PrintLabel", num3);
                return;
            }
            PrintLab.PTK_CloseConnect();
            System.Windows.Forms.MessageBox.Show("Operation successful!");
        }
    }
}
