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
        // Scale factor applied to the label size in millimetres, so the size calls below get 102 *
        // 12 = 1224 and 106 * 12 = 1272. The drawing coordinates are raw values in the same units
        // and are not multiplied by it, so changing it resizes the label without moving any line
        // or field.
        uint num = 12;
        int num2 = 0;
        // The port is opened first because every later PTK_ call talks to the printer through it.
        // Here only 0 is taken as success, unlike the later calls, which also accept 7.
        num2 = (prntTestDemo.PrintLab.PTK_OpenUSBPort(byte.MaxValue));
        if (num2 != 0)
        {
            // The translated message from getErrorInformation goes straight to the user; its
            // return value is stored in num2 but not read again.
            num2 = getErrorInformation(num2, out var Status);
            MessageBox.Show(Status);
            return;
        }

        // width and height stay 0 and act as a common offset added to every X and Y below. Setting
        // them to other values would shift the whole drawing at once without touching each call.
        int num3 = 0;
        int width = 0;
        int height = 0;
        // Four-element buffer filled by the interrupt status query; only element 0 is read here.
        int[] ErrorReport = new int[4];
        // From here on a result of 0 or 7 counts as success, and any other value ends the click
        // through showError.
        num3 = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(ErrorReport);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_ErrorReport_USBInterrupt", num3);
            return;
        }

        // The status is compared as text so the same string can be passed to Status_Explain and
        // shown in the message. Only statuses 0, 4 and 7 let printing go on.
        string text = ErrorReport[0].ToString();
        if (!text.Equals("0") && !text.Equals("4") && !text.Equals("7"))
        {
            // This failure path closes the port itself before returning, since the printer
            // answered but is not in a usable state.
            prntTestDemo.PrintLab.PTK_CloseUSBPort();
            MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(text) + " (" + text + ")");
            return;
        }

        // The buffer is cleared before any setting or drawing, so nothing left from an earlier job
        // ends up on this label.
        num3 = prntTestDemo.PrintLab.PTK_ClearBuffer();
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_ClearBuffer", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_SetDarkness(10u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_SetDarkness", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_SetPrintSpeed", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_SetDirection('B');
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_SetDirection", num3);
            return;
        }

        // Label height is 102 * 12 = 1224, with 24 and 0 as the next two arguments. bGapMode is
        // false, so this layout does not use gap mode.
        num3 = prntTestDemo.PrintLab.PTK_SetLabelHeight(102 * num, 24u, 0u, bGapMode: false);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_SetLabelHeight", num3);
            return;
        }

        // Label width is 106 * 12 = 1272. The widest box line starts at X 27 and is 1191 long, so
        // it ends at 1218, and the right border at X 1216 is 4 wide and ends at 1220. Both stay
        // inside this width.
        num3 = prntTestDemo.PrintLab.PTK_SetLabelWidth(106 * num);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_SetLabelWidth", num3);
            return;
        }

        // Box grid. Each call passes X, Y, then the horizontal and vertical size. A size of 4 in
        // one direction gives a line 4 thick. This one is the left border, 1133 tall, and it
        // roughly matches the right border drawn later at X 1216.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x19), (uint)(height + 3), 4u, 1133u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // The full-width horizontal rules are drawn in no set order. Only their coordinates decide
        // the layout, so calls can be reordered, but moving a rule also means moving the text
        // placed between rules.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 252), 1191u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 383), 1191u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 639), 1190u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1C), (uint)(height + 1027), 1190u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // Rules 860 or 859 wide stop short of the full width and end at X 888 or 885. This lines
        // up with the vertical divider at X 886 that starts at Y 254, which separates a right-hand
        // column on those rows.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1C), (uint)(height + 530), 860u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1E), (uint)(height + 759), 1187u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 943), 1193u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1C), (uint)(height + 1078), 1189u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // The vertical dividers starting near Y 945 split the weight, volume, destination and
        // warehouse row. Their 134 or 135 height ends just before the rule at Y 1078.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1C8), (uint)(height + 945), 4u, 134u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x2A0), (uint)(height + 947), 4u, 135u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x390), (uint)(height + 947), 4u, 134u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // Top border at Y 2, drawn next to the left border, which starts at Y 3. The 1 unit
        // overlap avoids a gap at the corner.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 2), 1190u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1FC), (uint)(height + 0x7C), 4u, 130u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x2F3), (uint)(height + 0x78), 4u, 134u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1A), (uint)(height + 322), 859u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 454), 860u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1C), (uint)(height + 589), 1190u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 886), (uint)(height + 254), 4u, 334u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 688), 1191u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // Divider at X 304 from Y 2, 382 tall, ending near the rule at Y 383. It separates the
        // label column from the value column in the upper rows.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x130), (uint)(height + 2), 4u, 382u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // Divider at X 417 from Y 384, 558 tall, ending near Y 942. It sets the label column width
        // for the middle rows.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1A1), (uint)(height + 384), 4u, 558u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x19), (uint)(height + 852), 1192u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 236), (uint)(height + 947), 4u, 188u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 121), 1190u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // Right border at X 1216, the same 1133 height as the left border.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 1216), (uint)(height + 4), 4u, 1133u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // Bottom border at Y 1136. The left and right borders run from Y 3 or 4 plus 1133, so they
        // end at 1136 or 1137 and meet this line.
        num3 = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(width + 0x1B), (uint)(height + 1136), 1191u, 4u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawLineOr", num3);
            return;
        }

        // Box number barcode, type "1", narrow 2, wide 6, height 40, with no human-readable line
        // ('N'). The same text is printed separately below it at Y 907, about 867 + 40.
        num3 = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(width + 574), (uint)(height + 867), 0u, "1", 2u, 6u, 40u,
            'N', E_UTF8("13E1028BTS0002649"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawBarcode", num3);
            return;
        }

        // Product barcode, type "E30", height 45. Its caption below is placed from these values,
        // so a change to Y or height must be copied there.
        num3 = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(width + 649), (uint)(height + 776), 0u, "E30", 3u, 9u, 45u,
            'N', E_UTF8("693303722555"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawBarcode", num3);
            return;
        }

        // Y is the barcode's Y 776 plus its height 45 plus a 2 unit gap, 823, so the digits sit
        // just under the bars.
        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 649), (uint)(height + 776 + 45 + 2), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("693303722555"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        // UPC barcode, type "UA0", height 40. As with the barcode above, its caption depends on
        // these coordinates.
        num3 = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(width + 638), (uint)(height + 700), 0u, "UA0", 3u, 9u, 40u,
            'N', E_UTF8("19028010145"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawBarcode", num3);
            return;
        }

        // Y is 700 + 40 = 740, directly under the barcode with no gap, in a smaller 25 size.
        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 638), (uint)(height + 700 + 40), 25u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("19028010145"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        // Text calls all use Arial, weight 400 and no styling, with only position, height and
        // string changing. A font name that differs in case or spelling from an installed font may
        // not render as intended. Strings go through E_UTF8 in the same way as the barcode data.
        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 107), (uint)(height + 149), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Model"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 69), (uint)(height + 194), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Code"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 351), (uint)(height + 175), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("E1088BT"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 566), (uint)(height + 149), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Name"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 535), (uint)(height + 194), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Name"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        // Trailing spaces in this and some other strings are sent as they are, and they count
        // toward the printed width of the text.
        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 791), (uint)(height + 149), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("MIDANOR Piston Fit Bluetooth "));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 103), (uint)(height + 1081), 25u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Remark"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 69), (uint)(height + 1104), 33u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Remark"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 59), (uint)(height + 269), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Purchase Order No. / PO"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 65), (uint)(height + 332), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Package Spec / Q'ty"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 463), (uint)(height + 333), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("  60PCS/Box"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 950), (uint)(height + 321), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Color"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 76), (uint)(height + 400), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Part No. / PN"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 54), (uint)(height + 469), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("External Size(cm*cm*cm)"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 55), (uint)(height + 540), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Inspector / Inspector"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 58), (uint)(height + 596), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Inspection Lot / Lot NO."));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 47), (uint)(height + 645), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Ex-factory Date / Ex-factory Date"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 146), (uint)(height + 702), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("UPC code"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 153), (uint)(height + 767), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Barcode"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 94), (uint)(height + 804), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Commercial Code"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 185), (uint)(height + 862), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Box No."));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 94), (uint)(height + 903), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Commodity Code"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 65), (uint)(height + 953), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Gross Weight (Kg)"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 96), (uint)(height + 986), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("G.W"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 278), (uint)(height + 953), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Net Weight (Kg)"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 495), (uint)(height + 953), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Volume (m3)"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 535), (uint)(height + 986), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Bulk"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 324), (uint)(height + 986), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("N.W."));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 748), (uint)(height + 950), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Destination"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 714), (uint)(height + 986), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Destination "));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 1026), (uint)(height + 950), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Warehouse"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 977), (uint)(height + 986), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("Warehouse"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        // Header lines sit between the top border at Y 2 and the rule at Y 121. The sizes 42 and
        // 38 are larger than the 30 used for body text.
        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 568), (uint)(height + 14), 42u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("TEST Acoustic Technology Co., Ltd."));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 448), (uint)(height + 62), 38u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("TEST Acoustic Technology Limited"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 539), (uint)(height + 400), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("9900100514-1"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 530), (uint)(height + 476), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("51.5*36.0*43.5cm"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        // This caption is drawn at 29 to fit under the box number barcode above it.
        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 646), (uint)(height + 907), 29u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("13E1028BTS0002649"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 793), (uint)(height + 194), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("In-ear Headphones "));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 540), (uint)(height + 1037), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("0.08"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 950), (uint)(height + 477), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Titanium / Titanium"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 552), (uint)(height + 542), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Jane Doe"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 985), (uint)(height + 280), 30u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false,
            E_UTF8("Product Color"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 81), (uint)(height + 1036), 29u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("12.00"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        num3 = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(width + 311), (uint)(height + 1036), 29u, 0u,
            E_UTF8("Arial"), 1u, 400u, bItalic: false, bUnderline: false, bDeleteline: false, E_UTF8("10.65"));
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_DrawText_TrueType", num3);
            return;
        }

        // The next two arguments are both 1, and a single label is printed. The buffer built above
        // is sent only at this step, so an error before it leaves nothing printed.
        num3 = prntTestDemo.PrintLab.PTK_PrintLabel(1u, 1u);
        if (num3 != 0 && num3 != 7)
        {
            showError("PTK_PrintLabel", num3);
            return;
        }

        // The port closes only after the print succeeds, and success is reported only after that.
        prntTestDemo.PrintLab.PTK_CloseUSBPort();
        MessageBox.Show("Operation successful!");
    }
}
