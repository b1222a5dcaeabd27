using System;
using System.Net;
using System.Net.Sockets;

namespace PrintTestDemo
{
    public partial class NetForm : System.Windows.Forms.Form
    {
        #region Business Method

        /// <summary>
        /// Price Tag model printing method
        /// </summary>
        private void Price_Tag_Click(System.Object sender, System.EventArgs e)
        {
            // Label sizes are multiplied by 12. Here that gives 130 * 12 = 1560 for the height and
            // 90 * 12 = 1080 for the width. Every coordinate below must stay inside these bounds:
            // the lowest text sits at y 1447, and the rules are 1063 wide, under 1080.
            uint DOT = 12;
            int ret = 0;
            string error = "";
            // Connection failures go through getErrorInformation instead of showError. Nothing is
            // open yet at this point, so no close call is made here.
            ret = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out error);
                System.Windows.Forms.MessageBox.Show(error);
                return;
            }

            // Every coordinate below adds these offsets, so changing them moves the whole layout
            // at once. Each sum is cast to uint, which means a negative total wraps to a very
            // large value instead of clamping to zero.
            int origin_X = 0;
            int origin_Y = 0;
            int[] status = new int[4];
            string strstatus = "";

            ret = prntTestDemo.PrintLab.PTK_FeedBack();
            // 7 is accepted alongside 0 after every library call from here on, while the connect
            // call above accepts only 0. Treating 7 as an error would abort every label at its
            // first command.
            if (ret != 0 && ret != 7)
            {
                showError("PTK_FeedBack", ret);
                return;
            }

            // The status array holds four ints, and the count passed here must match its length.
            // Only status[0] is inspected.
            ret = prntTestDemo.PrintLab.PTK_ReadData(status, 4);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_ReadData", ret);
                return;
            }
            strstatus = status[0].ToString();
            // Printing goes ahead only when the first status word is 0, 4 or 7. Any other value
            // closes the connection before the message is shown, so the next click can connect
            // again. The string compare behaves like comparing the integer directly.
            if (!strstatus.Equals("0") && !strstatus.Equals("4") && !strstatus.Equals("7"))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strstatus) + " (" + strstatus + ")");
                return;
            }
            // The buffer is cleared only after the status check passes, so a printer that is not
            // ready never receives layout commands.
            ret = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if (ret != 0 && ret != 7)
            {
                showError("PTK_ClearBuffer", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetDarkness", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetDirection", ret);
                return;
            }
            // Height and width must be set before any element is drawn, because the coordinates
            // that follow assume this 1560 x 1080 area.
            ret = prntTestDemo.PrintLab.PTK_SetLabelHeight(130 * DOT, 24, 0, false);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetLabelWidth(90 * DOT);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }
            // There are three full-width horizontal rules, at y 496, 899 and 1226, each 12 thick.
            // Moving one means moving the text bands between them as well.
            ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(0 + origin_X), (uint)(0 + origin_Y + 496), 1063, 12);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawLineOr", ret);
                return;
            }
            // This vertical divider starts at y 499 and runs 403 long, ending at 902. That
            // overlaps the rule at 899 to 911, so the two join without a gap. Keep 499 + 403
            // inside that rule if either one moves.
            ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(0 + origin_X + 647), (uint)(0 + origin_Y + 499), 12, 403);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawLineOr", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(0 + origin_X), (uint)(0 + origin_Y + 899), 1063, 12);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawLineOr", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(0 + origin_X), (uint)(0 + origin_Y + 1226), 1063, 12);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawLineOr", ret);
                return;
            }
            // This starts at x 653, just right of the divider at 647 + 12 = 659 minus its overlap.
            // It is the frame for the retail price block drawn at x 655 and 742.
            ret = prntTestDemo.PrintLab.PTK_DrawRectangle((uint)(0 + origin_X + 653), (uint)(0 + origin_Y + 503), 4, 1063, 623);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawRectangle", ret);
                return;
            }
            // The barcode payload is repeated as plain text at y 1127 below it. Both strings must
            // be edited together, or the printed number will not match what scans.
            ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(0 + origin_X + 137), (uint)(0 + origin_Y + 939), 0, "1", 5, 15, 188, 'N', E_UTF8("23883106000260001840"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBarcode", ret);
                return;
            }
            // All text content passes through E_UTF8 before it reaches the library. New elements
            // should do the same, or non-ASCII characters will not match the existing encoding.
            ret = prntTestDemo.PrintLab.PTK_DrawBar2D_QR((uint)(0 + origin_X + 804), (uint)(0 + origin_Y + 168), 0, 0, 0, 7, 0, 0, 8, E_UTF8("Origin: Yunnan Seller: Shenzhen SOLMENIX Technology Development Co., Ltd."));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBar2D_QR", ret);
                return;
            }
            // Captions use weight 800 and values use 400 throughout, with the font fixed to Arial.
            // New entries should follow the same pairing to match the layout.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 326), (uint)(0 + origin_Y + 17), 58, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Premium Shanghai Bok Choy"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 95), (uint)(0 + origin_Y + 90), 58, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SELECTED  GREEN  BRASSICA"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 10), (uint)(0 + origin_Y + 216), 58, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Shanghai Bok Choy, room temperature"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 8), (uint)(0 + origin_Y + 308), 55, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("CEYLON SPINACH AMBIENT"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 414), 58, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Production date:"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 721), (uint)(0 + origin_Y + 411), 57, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("2012-03-23"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 518), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Best before this date"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 402), (uint)(0 + origin_Y + 519), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("2012-03-23"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 577), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Use by"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 633), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Unit price per jin"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 681), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("$/"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 109), (uint)(0 + origin_Y + 678), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("500g"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 734), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Net weight / Quantity"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 306), (uint)(0 + origin_Y + 679), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("6.98"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 284), (uint)(0 + origin_Y + 735), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("0.184"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 785), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Net WT/Quantity"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // This is the only element drawn with the built-in text call instead of TrueType. Its
            // arguments follow a different order from the TrueType calls around it.
            ret = prntTestDemo.PrintLab.PTK_DrawText((uint)(0 + origin_X + 655), (uint)(0 + origin_Y + 514), 0, 54, 2, 4, 'R', E_UTF8("Retail price:Total Price($)"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText", ret);
                return;
            }
            // The total price is drawn at size 146, far larger than anything else. It starts at y
            // 645, inside the frame that begins at 503.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 742), (uint)(0 + origin_Y + 645), 146, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("2.60"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // This must be the same digits as the barcode at y 939.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 249), (uint)(0 + origin_Y + 1127), 50, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("23883106000260001840"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 1254), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Price clerk: "));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 153), (uint)(0 + origin_Y + 1254), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Chen Lan"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 503), (uint)(0 + origin_Y + 1251), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Origin: "));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 685), (uint)(0 + origin_Y + 1247), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Yunnan"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 503), (uint)(0 + origin_Y + 1301), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Origin:"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 696), (uint)(0 + origin_Y + 1301), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("YN"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 1302), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Pricing by:"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 1345), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Sell by:"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 245), (uint)(0 + origin_Y + 1347), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("SOLMENIX"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 7), (uint)(0 + origin_Y + 1393), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Tel:"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 188), (uint)(0 + origin_Y + 1389), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("000-555-0100"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 9), (uint)(0 + origin_Y + 1447), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Address:"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 237), (uint)(0 + origin_Y + 1446), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("No. 100 Sample Road, Example District, Example City"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // This is sent last, after every element has been drawn, so it goes out only once the
            // whole layout has been accepted.
            ret = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_PrintLabel", ret);
                return;
            }
            // The connection is closed on success so the next click can reconnect.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            System.Windows.Forms.MessageBox.Show("Operation successful!");
        }

        /// <summary>
        /// Electronic Product body label model printing method
        /// </summary>
        private void Electronic_Product_body_label_Click(System.Object sender, System.EventArgs e)
        {
            // Same multiplier as the price tag. Here it gives 19 * 12 = 228 high and 28 * 12 = 336
            // wide. The lowest element starts at y 195, so the 16-point line there has little room
            // before the bottom edge.
            uint DOT = 12;
            int ret = 0;
            string error = "";
            ret = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out error);
                System.Windows.Forms.MessageBox.Show(error);
                return;
            }

            // These offsets shift the entire body label in the same way as on the price tag.
            // Negative totals also wrap when they are cast to uint.
            int origin_X = 0;
            int origin_Y = 0;
            int[] status = new int[4];
            string strstatus = "";

            ret = prntTestDemo.PrintLab.PTK_FeedBack();
            if (ret != 0 && ret != 7)
            {
                showError("PTK_FeedBack", ret);
                return;
            }

            ret = prntTestDemo.PrintLab.PTK_ReadData(status, 4);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_ReadData", ret);
                return;
            }
            strstatus = status[0].ToString();
            if (!strstatus.Equals("0") && !strstatus.Equals("4") && !strstatus.Equals("7"))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                System.Windows.Forms.MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strstatus) + " (" + strstatus + ")");
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if (ret != 0 && ret != 7)
            {
                showError("PTK_ClearBuffer", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetDarkness", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetPrintSpeed", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetDirection", ret);
                return;
            }
            // This must come before any drawing, so that the coordinates below fit the 228 x 336
            // area.
            ret = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * DOT, 24, 0, false);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetLabelWidth(28 * DOT);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }
            // The IMEI barcodes at y 104 and 145 sit under their text lines at y 86 and 128. The
            // payloads must stay identical to the digits in those text strings.
            ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 104), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897892"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBarcode", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 145), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897902"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBarcode", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 104), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897892"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBarcode", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 145), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897902"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBarcode", ret);
                return;
            }
            // This uses barcode type "0", unlike the IMEI codes, which use "1". Its payload must
            // match the "S/N: LM172070" text drawn at y 45 above it.
            ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 62), 0, "0", 2, 6, 21, 'N', E_UTF8("LM172070"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBarcode", ret);
                return;
            }
            // The IMEI1 digits here must match the barcode payload at y 104.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 86), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI1: S35962050897892"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 57), (uint)(0 + origin_Y + 25), 17, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Model:LM-754 S"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // The IMEI2 digits here must match the barcode payload at y 145.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 128), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI2: S35962050897902"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 99), (uint)(0 + origin_Y + 175), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Fabricante:Northwind Devices"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 57), (uint)(0 + origin_Y + 2), 21, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Sensi 2"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 170), (uint)(0 + origin_Y + 6), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Anatel: 05588-16-03242"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 86), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI1: S35962050897892"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 57), (uint)(0 + origin_Y + 25), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Model:LM-754 S"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 128), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI2: S35962050897902"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 99), (uint)(0 + origin_Y + 175), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Fabricante:Northwind Devices"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 57), (uint)(0 + origin_Y + 2), 21, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Sensi 2"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 98), (uint)(0 + origin_Y + 195), 16, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Northwind Devices Technology Co.,Ltd."));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // The serial text sits at y 45, directly above the serial barcode at y 62.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 80), (uint)(0 + origin_Y + 45), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("S/N: LM172070"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // This call alone passes 4 instead of 1 in the fifth argument. Copying it to other
            // text changes how that text prints.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(0 + origin_X + 42), (uint)(0 + origin_Y + 164), 17, 0, E_UTF8("Arial"), 4, 400, false, false, false, E_UTF8("Made in China"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // Everything is drawn before this call. Nothing that comes after it is part of this
            // label.
            ret = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_PrintLabel", ret);
                return;
            }
            // Closed only on the success path here. The not-ready branch above also closes it
            // before returning.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            System.Windows.Forms.MessageBox.Show("Operation successful!");
        }

        #endregion
    }
}
