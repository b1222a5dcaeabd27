/*
 * Sends one fixed box label to a USB-connected printer through the prntTestDemo.PrintLab calls and
 * reports the outcome in message boxes. The click handler opens the port and reads an error report
 * to check that the printer is ready. It then clears the buffer, applies darkness, speed,
 * direction and label size, and queues rules, barcodes and TrueType text before a single print
 * call. Each call result goes through the same 0-or-7 test, so the order of the calls is also the
 * order in which a failure can end the handler. Every drawing position is a fixed dot value added
 * to the shared offsetX and offsetY.
 */
using System;
using System.Windows.Forms;

namespace PrintTestDemo;

public partial class Print_USB : Form
{
    /// <summary>
    /// Builds and prints one fixed sample box label, stopping at the first step whose result is
    /// neither 0 nor 7. Each step runs only after the previous one accepted, so a failure leaves
    /// later settings and drawing unsent. The not-ready check and the success path call
    /// PTK_CloseUSBPort, and showError closes the port on every other failure.
    /// </summary>
    private void Electronic_Product_Box_Label_Click(object sender, EventArgs e)
    {
        // Used only to turn the millimetre label size into dots for the two size calls: 102 * 12 =
        // 1224 for the height and 106 * 12 = 1272 for the width.
        uint dotsPerMm = 12;
        int openResult = 0;
        // The argument is byte.MaxValue, which is 255. This is the only check in the handler that
        // rejects every nonzero result; each later step also accepts 7. This path returns without
        // calling PTK_CloseUSBPort.
        openResult = prntTestDemo.PrintLab.PTK_OpenUSBPort(byte.MaxValue);
        if (openResult != 0)
        {
            // The translated message from getErrorInformation goes straight to the user; its
            // return value is stored in openResult but not read again.
            openResult = getErrorInformation(openResult, out var errorMessage);
            MessageBox.Show(errorMessage);
            return;
        }

        // offsetX and offsetY stay 0 and act as a common offset added to every X and Y below. Setting
        // them to other values would shift the whole drawing at once without touching each call.
        int result = 0;
        int offsetX = 0;
        int offsetY = 0;
        // Four ints are passed to the error-report call, but only element 0 is read afterwards.
        int[] ErrorReport = new int[4];
        result = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(ErrorReport);
        if (result != 0 && result != 7)
        {
            // A failing error-report call ends the handler before element 0 is read, so the array
            // contents are used only when the call returned 0 or 7.
            showError("PTK_ErrorReport_USBInterrupt", result);
            return;
        }

        // Comparing the text form against "0", "4" and "7" gives the same result as comparing the
        // int. For example, a report of 4 lets the handler continue and a report of 3 stops it
        // here. Status_Explain receives this same string.
        string status = ErrorReport[0].ToString();
        if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7"))
        {
            // This failure path closes the port itself before returning, since the printer
            // answered but is not in a usable state.
            prntTestDemo.PrintLab.PTK_CloseUSBPort();
            // The raw code is appended in parentheses after the explanation. The port has already
            // been closed on the line before, so it is released before the dialog blocks.
            MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
            return;
        }

        // This call follows the readiness check and comes before every setting, so the buffer is
        // never touched when the printer is found not ready.
        result = prntTestDemo.PrintLab.PTK_ClearBuffer();
        if (result != 0 && result != 7)
        {
            showError("PTK_ClearBuffer", result);
            return;
        }

        // Darkness 10, speed 4 and direction 'B' are fixed values. Each is sent as its own call
        // with its own check, so showError can name the exact setting that was refused.
        result = prntTestDemo.PrintLab.PTK_SetDarkness(10);
        if (result != 0 && result != 7)
        {
            showError("PTK_SetDarkness", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
        if (result != 0 && result != 7)
        {
            showError("PTK_SetPrintSpeed", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_SetDirection('B');
        if (result != 0 && result != 7)
        {
            showError("PTK_SetDirection", result);
            return;
        }

        // The height is 1224 dots. The 24, the 0 and bGapMode false are passed as fixed literals.
        result = prntTestDemo.PrintLab.PTK_SetLabelHeight(102 * dotsPerMm, 24, 0, bGapMode: false);
        if (result != 0 && result != 7)
        {
            showError("PTK_SetLabelHeight", result);
            return;
        }

        // The width is 1272 dots. No drawing call below uses an x above 1216 or a y above 1136, so
        // every start point lies inside 1272 by 1224.
        result = prntTestDemo.PrintLab.PTK_SetLabelWidth(106 * dotsPerMm);
        if (result != 0 && result != 7)
        {
            showError("PTK_SetLabelWidth", result);
            return;
        }

        // This call starts at (25, 3) with the pair 4 and 1133. That puts its lower end at 3 +
        // 1133 = 1136, the same y as the bottom rule queued near the end of the rules.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 25), (uint)(offsetY + 3), 4, 1133);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // Rules whose fourth argument is 4 run across the frame at y 121, 252, 383, 589, 639, 688,
        // 759, 852, 943, 1027 and 1078. Most of them span about 1190 dots from x 27, which brings
        // them to the right side at x 1216.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 252), 1191, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 383), 1191, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 639), 1190, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 1027), 1190, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // This rule and the ones at y 322 and 454 span only 859 or 860 dots, so starting from x
        // 26–28 they stop near 886. The vertical at x 886 runs from y 254 to 254 + 334 = 588, so
        // the rows these rules separate stay left of it.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 530), 860, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 30), (uint)(offsetY + 759), 1187, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 943), 1193, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 1078), 1189, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // The verticals at x 456, 672 and 912 start at y 945 or 947, just under the rule at y 943.
        // With extents of 134 or 135 they stop near y 1080, around the rule at 1078. The one at x
        // 236 uses 188, which takes it to 1135, next to the bottom rule at 1136.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 456), (uint)(offsetY + 945), 4, 134);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 672), (uint)(offsetY + 947), 4, 135);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 912), (uint)(offsetY + 947), 4, 134);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // This second top rule at (27, 2) sits one dot above where the left side starts at y 3.
        // Together with the two sides and the bottom rule at y 1136 it closes the outer frame.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 2), 1190, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // The verticals at x 508 and 755 start at y 124 and 120, just under the rule at y 121.
        // Both end at y 254 (124 + 130 and 120 + 134), which is at the rule at y 252, so they
        // split only the row holding the model and name captions and values.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 508), (uint)(offsetY + 124), 4, 130);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 755), (uint)(offsetY + 120), 4, 134);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 26), (uint)(offsetY + 322), 859, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 454), 860, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 589), 1190, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // This divider at x 886 is the vertical that the shortened rules stop at. The colour
        // caption and value at x 950 and 985 sit to its right and span those rows.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 886), (uint)(offsetY + 254), 4, 334);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 688), 1191, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // The vertical at x 304 runs from y 2 to 2 + 382 = 384, reaching the rule at y 383. The
        // next vertical, at x 417, continues from 384 to 384 + 558 = 942, reaching the rule at y
        // 943. Between them they mark a left column from the top of the frame down to the weight
        // row.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 304), (uint)(offsetY + 2), 4, 382);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 417), (uint)(offsetY + 384), 4, 558);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 25), (uint)(offsetY + 852), 1192, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 236), (uint)(offsetY + 947), 4, 188);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // The rule at y 121 closes the header band that holds the two large text lines at y 14 and
        // 62.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 121), 1190, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // The right side starts at (1216, 4) and its extent of 1133 ends it at 1137, one dot below
        // the left side's end. The bottom rule at y 1136 joins the two sides.
        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 1216), (uint)(offsetY + 4), 4, 1133);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 1136), 1191, 4);
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawLineOr", result);
            return;
        }

        // The type string "1", the 2 and 6 pair, the 40 and the 'N' are fixed literals. Changing
        // the 40 also means moving the matching text queued later at (646, 907).
        result = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(offsetX + 574), (uint)(offsetY + 867), 0, "1", 2, 6, 40,
            'N', E_UTF8("13E1028BTS0002649"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawBarcode", result);
            return;
        }

        // The same data is printed as readable text by the next call, which uses the same x of
        // 649.
        result = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(offsetX + 649), (uint)(offsetY + 776), 0, "E30", 3, 9, 45,
            'N', E_UTF8("693303722555"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawBarcode", result);
            return;
        }

        // The text y is 776 + 45 + 2 = 823, which is the barcode's y plus the 45 passed to it plus
        // 2 dots. Moving that barcode or changing its 45 means editing this expression as well.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 649), (uint)(offsetY + 776 + 45 + 2), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("693303722555"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(offsetX + 638), (uint)(offsetY + 700), 0, "UA0", 3, 9, 40,
            'N', E_UTF8("19028010145"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawBarcode", result);
            return;
        }

        // Here the text y is 700 + 40 = 740 with no added gap. It pairs with the barcode above,
        // which was given 40 at the same x of 638.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 638), (uint)(offsetY + 700 + 40), 25, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("19028010145"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // Text calls follow one pattern: Arial through E_UTF8, 0 after the size value, then 1 and
        // 400, with no italic, underline or strike-through. Only the position, the third argument
        // and the string change between calls, so a new caption can be made by copying one of
        // these calls.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 107), (uint)(offsetY + 149), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Model"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 69), (uint)(offsetY + 194), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Code"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The model value at x 351 lies between the caption at x 107 and the vertical at x 508.
        // Its y of 175 falls between the two caption lines at 149 and 194.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 351), (uint)(offsetY + 175), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("E1088BT"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 566), (uint)(offsetY + 149), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Name"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 535), (uint)(offsetY + 194), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Name"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // This value and its second line at (793, 194) lie right of the vertical at x 755. The
        // trailing spaces in both strings are sent exactly as written.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 791), (uint)(offsetY + 149), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("MIDANOR Piston Fit Bluetooth "));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The strip between the rules at y 1078 and 1136 holds two caption lines with sizes 25 and
        // 33 instead of the usual 30.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 103), (uint)(offsetY + 1081), 25, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Remark"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 69), (uint)(offsetY + 1104), 33, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Remark"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The left-column captions from y 269 down to 645 each fall inside one row. For example,
        // 269 is between the rules at 252 and 322, 400 is between 383 and 454, and 645 is between
        // 639 and 688.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 59), (uint)(offsetY + 269), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Purchase Order No. / PO"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 65), (uint)(offsetY + 332), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Package Spec / Q'ty"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 463), (uint)(offsetY + 333), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("  60PCS/Box"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // This caption at x 950 is right of the divider at x 886. A second caption with the same
        // string is queued later at (985, 280).
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 950), (uint)(offsetY + 321), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Color"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 76), (uint)(offsetY + 400), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Part No. / PN"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 469), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("External Size(cm*cm*cm)"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 55), (uint)(offsetY + 540), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Inspector / Inspector"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 58), (uint)(offsetY + 596), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Inspection Lot / Lot NO."));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 47), (uint)(offsetY + 645), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Ex-factory Date / Ex-factory Date"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The captions at y 702, 767, 804, 862 and 903 fill the rows bounded by the rules at 688,
        // 759, 852 and 943. Each row has one or two lines of text.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 146), (uint)(offsetY + 702), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("UPC code"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 153), (uint)(offsetY + 767), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Barcode"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 94), (uint)(offsetY + 804), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Commercial Code"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 185), (uint)(offsetY + 862), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Box No."));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 94), (uint)(offsetY + 903), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Commodity Code"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The weight-row captions start at x 65, 278, 495, 748 and 1026. Each sits just right of
        // the frame's left side or of one of the verticals at 236, 456, 672 and 912, and the
        // second line of each caption is at y 986.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 65), (uint)(offsetY + 953), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Gross Weight (Kg)"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 96), (uint)(offsetY + 986), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("G.W"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 278), (uint)(offsetY + 953), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Net Weight (Kg)"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 495), (uint)(offsetY + 953), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Volume (m3)"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 535), (uint)(offsetY + 986), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Bulk"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 324), (uint)(offsetY + 986), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("N.W."));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 748), (uint)(offsetY + 950), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Destination"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 714), (uint)(offsetY + 986), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Destination "));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 1026), (uint)(offsetY + 950), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Warehouse"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 977), (uint)(offsetY + 986), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Warehouse"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The two header lines use sizes 42 and 38, the largest in the label. Both start below the
        // top rule at y 2 and above the rule at y 121.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 568), (uint)(offsetY + 14), 42, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("TEST Acoustic Technology Co., Ltd."));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 448), (uint)(offsetY + 62), 38, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("TEST Acoustic Technology Limited"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // This value and the other value-column strings at x 530 to 552 lie between the vertical
        // at x 417 and the divider at x 886.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 539), (uint)(offsetY + 400), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("9900100514-1"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 530), (uint)(offsetY + 476), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("51.5*36.0*43.5cm"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // Its y of 907 is the barcode's 867 plus the 40 passed to that barcode, which places this
        // text right under it.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 646), (uint)(offsetY + 907), 29, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("13E1028BTS0002649"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 793), (uint)(offsetY + 194), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("In-ear Headphones "));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The weight-row values are at y 1036 or 1037, under the rule at y 1027. Their x positions
        // of 81, 311 and 540 line up with the captions' columns.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 540), (uint)(offsetY + 1037), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("0.08"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 950), (uint)(offsetY + 477), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Titanium / Titanium"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 552), (uint)(offsetY + 542), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Jane Doe"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 985), (uint)(offsetY + 280), 30, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Color"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The two weight values use size 29, while the value at x 540 uses 30.
        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 81), (uint)(offsetY + 1036), 29, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("12.00"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        result = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 311), (uint)(offsetY + 1036), 29, 0,
            E_UTF8("Arial"), 1, 400, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("10.65"));
        if (result != 0 && result != 7)
        {
            showError("PTK_DrawText_TrueType", result);
            return;
        }

        // The print is issued only after every setting and drawing call has been accepted, and
        // both of its arguments are 1. A failure here still ends the handler through showError, so
        // the success message appears only when this call returns 0 or 7.
        result = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
        if (result != 0 && result != 7)
        {
            showError("PTK_PrintLabel", result);
            return;
        }

        // The port is closed before MessageBox.Show blocks, so it is already released while the
        // dialog waits for the user.
        prntTestDemo.PrintLab.PTK_CloseUSBPort();
        MessageBox.Show("Operation successful!");
    }
}
