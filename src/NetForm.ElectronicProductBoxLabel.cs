/*
 * Handles one button click by connecting to a printer at the form's IPAddress and port, checking
 * that it reports a ready state, setting print parameters, building a fixed box-label layout in
 * printer dots and printing it. Control runs strictly in order: connect, status query, buffer
 * clear, darkness, speed, direction, label height and width, then 27 ruled lines, three barcodes
 * with their text, a block of field labels and values, and the print call. After connecting, every
 * setup, drawing and print call has its return code checked, and only 0 or 7 let the sequence
 * continue. The setup steps nest in else branches while the drawing steps return early, but in
 * both cases the print call is reached only when every earlier call succeeded.
 */
using System;
using System.Windows.Forms;
using prntTestDemo;

namespace PrintTestDemo
{
    public partial class NetForm : Form
    {
        /// <summary>
        /// The printer calls run synchronously inside this click handler, and it keeps no state
        /// between clicks. Each click opens its own connection, and every coordinate, size and
        /// string in the layout is a literal, so changing the label means editing the values in the
        /// calls below.
        /// </summary>
        private void Electronic_Product_Box_Label_Click(object sender, EventArgs e)
        {
            // Only the two label-size calls scale with this value: height is 102 * 12 = 1224 dots
            // and width 106 * 12 = 1272 dots. The line, barcode and text positions are fixed dot
            // values. With 8 dpmm the label would become 816 by 848 dots, but the grid would still
            // reach x 1220 and y 1137.
            uint _dpmm = 12; // 8dot - 203DPI - 8 dpmm; 12dot - 300DPI - 12 dpmm; 24dot - 600DPI - 24 dpmm
            int result = 0;
            string errmsg = "";
            // The third argument, 2, is passed as is. Unlike every later check, only 0 counts as
            // success here, so a 7 from this call is treated as a failure and nothing else is
            // sent.
            result = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);

            if (result != 0)
            {
                // getErrorInformation turns the connect code into errmsg for the message box. The
                // handler then returns before any other printer call.
                result = getErrorInformation(result, out errmsg);
                MessageBox.Show(errmsg);
                return;
            }

            // status is reused for the return code of every call from here to the print.
            // statusData has 4 elements to match the count passed to PTK_ReadData.
            int status;
            int offsetX, offsetY;
            int[] statusData = new int[4];
            string statusText = "";

            // PTK_FeedBack runs first and its code is checked on its own. The status array is read
            // only when this call returns 0 or 7.
            status = prntTestDemo.PrintLab.PTK_FeedBack();
            // Throughout the handler, 0 and 7 are the two accepted return codes. Any other value
            // is passed with the name of the failing call to showError, and the rest of the nested
            // chain is skipped.
            if (status != 0 && status != 7)
                showError("PTK_FeedBack", status);

            else
            {
                // Reads up to 4 status values into statusData. Only element 0 is checked
                // afterwards.
                status = prntTestDemo.PrintLab.PTK_ReadData(statusData, 4);
                if (status != 0 && status != 7)
                    showError("PTK_ReadData", status);

                else
                {
                    // The first status value is turned into text so that one string serves both
                    // the comparison and the message. For example, 4 gives "4", which passes,
                    // while 2 gives "2", which stops the print and shows "(2)" at the end of the
                    // message.
                    statusText = statusData[0].ToString();
                    // Only 0, 4 and 7 count as ready here. Any other value closes the connection
                    // and returns before the buffer is cleared, so no setup or drawing is sent.
                    if (!statusText.Equals("0") && !statusText.Equals("4") && !statusText.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseConnect();
                        // Status_Explain gets the same text, and the raw code follows in
                        // parentheses, so the message carries both the explanation and the number.
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(statusText) + " (" + statusText + ")");
                        return;
                    }

                    else
                    {
                        // This is the first configuration step after the ready check. Darkness,
                        // speed, direction, size and all drawing follow it in that order, so the
                        // layout is built only after this call succeeds.
                        status = prntTestDemo.PrintLab.PTK_ClearBuffer();
                        if (status != 0 && status != 7)
                            showError("PTK_ClearBuffer", status);

                        else
                        {
                            // Darkness 10, and below it speed 4 and direction 'B', are fixed
                            // values passed straight through. A failure at any of these stops the
                            // chain before the label size is set.
                            status = prntTestDemo.PrintLab.PTK_SetDarkness(10);

                            if (status != 0 && status != 7)
                                showError("PTK_SetDarkness", status);

                            else
                            {
                                status = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);

                                if (status != 0 && status != 7)
                                    showError("PTK_SetPrintSpeed", status);

                                else
                                {
                                    // Direction is set before the label size. As with the other
                                    // setup steps, a failure here leaves the size unset and
                                    // nothing is drawn.
                                    status = prntTestDemo.PrintLab.PTK_SetDirection('B');

                                    if (status != 0 && status != 7)
                                        showError("PTK_SetDirection", status);

                                    else
                                    {
                                        // Height is 102 * 12 = 1224 dots, and 24, 0 and false are
                                        // passed unchanged. The frame drawn below ends at y 1137,
                                        // which leaves 87 of the 1224 dots below it.
                                        status = prntTestDemo.PrintLab.PTK_SetLabelHeight(102 * _dpmm, 24, 0, false);

                                        if (status != 0 && status != 7)
                                            showError("PTK_SetLabelHeight", status);

                                        else
                                        {
                                            // Width is 106 * 12 = 1272 dots. The right border
                                            // below sits at x 1216 and is 4 dots wide, so the
                                            // frame ends at x 1220, 52 dots inside the label
                                            // width.
                                            status = prntTestDemo.PrintLab.PTK_SetLabelWidth(106 * _dpmm);

                                            if (status != 0 && status != 7)
                                                showError("PTK_SetLabelWidth", status);

                                            else
                                            {
                                                // offsetX and offsetY are offsets added to every x and y below.
                                                // They are both 0 here, but changing them moves the
                                                // whole layout as one block.
                                                offsetX = 0;
                                                // Each sum is computed as int and then cast to uint.
                                                // In the default unchecked context a negative sum
                                                // wraps instead of failing: offsetX = -30 on the
                                                // left border gives -5, which becomes 4294967291.
                                                offsetY = 0;
                                                // Each line call takes x and y, then two sizes. A 4
                                                // in the third argument gives a vertical rule and a
                                                // 4 in the fourth gives a horizontal one. Here 3 +
                                                // 1133 makes the left border run from y 3 to y 1136.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 25), (uint)(offsetY + 3), 4, 1133); //垂直-左边黑色边框竖线
                                                // From here on, a failed drawing call shows the
                                                // error and returns at once instead of nesting
                                                // another else. The next call never runs after a
                                                // failure, and the label is never printed.
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // The rules are not drawn top to bottom. Sorted by
                                                // y, the full-width ones are at 2, 121, 252, 383,
                                                // 589, 639, 688, 759, 852, 943, 1027, 1078 and 1136,
                                                // and each text row below sits between two of them.
                                                // This one spans x 27 to 27 + 1191 = 1218.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 252), 1191, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // The rule at y 383 closes the block that starts at
                                                // 252. The x 304 divider ends here (2 + 382 = 384),
                                                // and the x 417 divider starts at 384.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 383), 1191, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Rule at y 639, between the rows whose labels are
                                                // drawn at y 596 and 645.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 639), 1190, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Rule at y 1027. It separates the two-line headings
                                                // of the small cells at y 953 and 986 from the
                                                // numbers drawn at y 1036 and 1037.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 1027), 1190, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // This is one of three short rules, at y 530 here
                                                // and at 322 and 454 below, that are 859 or 860 dots
                                                // long. Starting near x 27, they end at about x 887,
                                                // where the x 886 vertical stands, so the right
                                                // column from y 252 to 589 stays one undivided cell.
                                                // Moving that vertical means changing these three
                                                // widths with it.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 530), 860, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Starts at x 30 but is 1187 long, so it ends at
                                                // 1217 like most full-width rules. It is the
                                                // boundary between the UPC row and the barcode row.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 30), (uint)(offsetY + 759), 1187, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Rule at y 943, the top of the band of small cells.
                                                // It is 1193 wide, so it runs from x 27 to 1220, the
                                                // outer edge of the right border.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 943), 1193, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Rule at y 1078, the bottom of the small-cell band.
                                                // The short dividers below end inside its 4-dot
                                                // thickness.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 1078), 1189, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Starts at y 945 and is 134 tall, so it ends at
                                                // 1079, inside the y 1078 rule. Together with the
                                                // dividers at x 236, 672 and 912, it splits the band
                                                // from 943 to 1078 into cells for the weight,
                                                // volume, destination and warehouse text.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 456), (uint)(offsetY + 945), 4, 134); //垂直小竖线
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // 947 + 135 = 1082, which is the lower edge of the
                                                // 4-dot rule at y 1078.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 672), (uint)(offsetY + 947), 4, 135); //垂直小竖线
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // 947 + 134 = 1081, ending inside the y 1078 rule
                                                // like the divider at x 456.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 912), (uint)(offsetY + 947), 4, 134); //垂直小竖线
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Top border at y 2, running from x 27 to 1217. Its
                                                // left end overlaps the 4-dot left border drawn at x
                                                // 25.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 2), 1190, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // The divider at x 508 (y 124 to 254) and the one at
                                                // x 755 (y 120 to 254) split the row between the
                                                // rules at 121 and 252 into columns. The two text
                                                // lines at y 149 and 194 fill those columns.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 508), (uint)(offsetY + 124), 4, 130); //垂直小竖线
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // 755 + 4 puts this divider's right edge at x 759.
                                                // The text in the last column starts at x 791 and
                                                // 793, at least 32 dots to the right.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 755), (uint)(offsetY + 120), 4, 134); //垂直小竖线
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Short rule at y 322, one of the three that stop at
                                                // the x 886 vertical. It separates the
                                                // purchase-order line from the packing line.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 26), (uint)(offsetY + 322), 859, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Short rule at y 454, 27 + 860 = 887, ending at the
                                                // x 886 vertical like the others.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 454), 860, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Full-width rule at y 589. It is also where the x
                                                // 886 vertical ends (254 + 334 = 588).
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 28), (uint)(offsetY + 589), 1190, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Vertical at x 886, from y 254 to 588. The three
                                                // short rules end at it, and text in the right
                                                // column starts at x 950 or 985.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 886), (uint)(offsetY + 254), 4, 334);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Rule at y 688, the top of the row with the first
                                                // barcode at y 700.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 688), 1191, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Divider at x 304, from y 2 to 384. It separates
                                                // the left label column from the rest in the title
                                                // rows, the model rows and the order and packing
                                                // rows. The title texts at x 448 and 568 and the
                                                // packing value at x 463 sit to its right.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 304), (uint)(offsetY + 2), 4, 382);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Divider at x 417, from y 384 to 942. It separates
                                                // labels from values in every row between the rules
                                                // at 383 and 943. Values and barcodes in those rows
                                                // all start at x 530 or more.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 417), (uint)(offsetY + 384), 4, 558);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Starts at x 25, like the left border, and is 1192
                                                // long, ending at 1217. It is the rule at y 852
                                                // above the carton row.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 25), (uint)(offsetY + 852), 1192, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Runs from y 947 to 947 + 188 = 1135. It crosses
                                                // both the small-cell band and the remark row, down
                                                // to the bottom rule at 1136.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 236), (uint)(offsetY + 947), 4, 188);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Rule at y 121. It separates the two title lines
                                                // from the model and name rows.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 121), 1190, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Right border at x 1216, from y 4 to 1137. It sits
                                                // one dot lower than the left border's 3 to 1136.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 1216), (uint)(offsetY + 4), 4, 1133);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // Bottom border at y 1136, the last line call. After
                                                // it come only barcodes and text.
                                                status = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(offsetX + 27), (uint)(offsetY + 1136), 1191, 4);
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawLineOr", status);
                                                    return;
                                                }

                                                // The first barcode is placed at x 574, y 867 in the
                                                // carton row. Its data string is drawn again as text
                                                // at x 646, y 907, which is 40 dots below this y.
                                                // The two literals are separate, so both must change
                                                // together to keep the text matching the bars.
                                                status = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(offsetX + 574), (uint)(offsetY + 867), 0, "1", 2, 6, 40, 'N', E_UTF8("13E1028BTS0002649"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawBarcode", status);
                                                    return;
                                                }

                                                // The seventh argument, 45, is the same 45 added to
                                                // y in the text call below. That text starts at 776
                                                // + 45 + 2 = 823, 2 dots past this barcode's 45-dot
                                                // span. The same digits are passed as data here and
                                                // as text there.
                                                status = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(offsetX + 649), (uint)(offsetY + 776), 0, "E30", 3, 9, 45, 'N', E_UTF8("693303722555"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawBarcode", status);
                                                    return;
                                                }

                                                // Text x matches the barcode x of 649, and y is
                                                // derived from the barcode's y. Moving the barcode
                                                // means changing the 776 here as well.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 649), (uint)(offsetY + 776 + 45 + 2), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("693303722555"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // The barcode at y 700 passes 40 as its seventh
                                                // argument, between the rules at 688 and 759. Its
                                                // text below starts at 700 + 40 = 740, with no gap
                                                // added, unlike the 2-dot gap before y 823.
                                                status = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(offsetX + 638), (uint)(offsetY + 700), 0, "UA0", 3, 9, 40, 'N', E_UTF8("19028010145"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawBarcode", status);
                                                    return;
                                                }

                                                // The third argument is 25 here, smaller than the 30
                                                // used under the other barcode. The x of 638 matches
                                                // the barcode above it.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 638), (uint)(offsetY + 700 + 40), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("19028010145"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Every text call passes x, y, a third size-like
                                                // value, 0, the font name through E_UTF8, then 1,
                                                // 400 and three false flags. Only x, y, the third
                                                // argument and the string change between calls. This
                                                // label and the one at y 194 form the two lines left
                                                // of the x 304 divider.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 107), (uint)(offsetY + 149), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Model"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 69), (uint)(offsetY + 194), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Code"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // A single value at y 175, between the columns at x
                                                // 304 and 508. It sits vertically between the label
                                                // lines at 149 and 194.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 351), (uint)(offsetY + 175), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("E1088BT"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // The same string is drawn at x 566, y 149 and x
                                                // 535, y 194. Both lines sit between the dividers at
                                                // x 508 and 755.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 566), (uint)(offsetY + 149), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Name"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 535), (uint)(offsetY + 194), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Name"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // The strings at x 791, y 149 and x 793, y 194, each
                                                // with a trailing space, fill the column right of
                                                // the x 755 divider.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 791), (uint)(offsetY + 149), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Northbay Sample Bluetooth "));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // "Remark" is drawn twice in the bottom row between
                                                // the rules at 1078 and 1136: with 25 at y 1081 and
                                                // with 33 at y 1104, both left of the x 236 divider.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 103), (uint)(offsetY + 1081), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Remark"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 69), (uint)(offsetY + 1104), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Remark"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Label in the row between y 252 and the short rule
                                                // at 322, left of the x 304 divider.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 59), (uint)(offsetY + 269), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Purchase Order No. / PO"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Packing label at y 332, just under the y 322 rule.
                                                // Its value below is drawn at y 333, right of the x
                                                // 304 divider.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 65), (uint)(offsetY + 332), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Packing Spec / Q'ty"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // The value string starts with two spaces, and x 463
                                                // is given for the start of the string itself.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 463), (uint)(offsetY + 333), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("  60PCS/Carton"));

                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Drawn in the right column past the x 886 divider.
                                                // The same string is drawn again at x 985, y 280.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 950), (uint)(offsetY + 321), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Color"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Label left of the x 417 divider. The string drawn
                                                // at x 539 on the same y of 400 is its value.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 76), (uint)(offsetY + 400), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Part No. / PN"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Label at y 469 in the row between the short rules
                                                // at 454 and 530. Its value is at x 530, y 476, and
                                                // the right-column text at x 950, y 477 shares the
                                                // row.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 469), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Outer Size(cm*cm*cm)"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Label at y 540, under the short rule at 530. The
                                                // name string at x 552, y 542 is drawn for this row.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 55), (uint)(offsetY + 540), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Inspector"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }
                                                // Label for the row between the rules at 589 and
                                                // 639.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 58), (uint)(offsetY + 596), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Lot No."));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Label for the row between the rules at 639 and
                                                // 688.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 47), (uint)(offsetY + 645), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Ex-factory Date"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Label at y 702 for the row whose barcode starts at
                                                // x 638, y 700.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 146), (uint)(offsetY + 702), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("UPC code"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // This label at y 767 and the one at y 804 are two
                                                // lines left of the barcode drawn at x 649, y 776.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 153), (uint)(offsetY + 767), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Barcode"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 94), (uint)(offsetY + 804), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Commercial Code"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // This label at y 862 and the one at y 903 share the
                                                // row between 852 and 943 with the barcode at y 867
                                                // and its text at y 907.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 185), (uint)(offsetY + 862), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Carton No."));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 94), (uint)(offsetY + 903), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Commodity Code"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Heading pair for the first small cell, from x 27
                                                // to the x 236 divider: one line at y 953 and one at
                                                // y 986.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 65), (uint)(offsetY + 953), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Gross Weight (Kg)"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 96), (uint)(offsetY + 986), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("G.W"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Heading pair for the cell between x 236 and 456.
                                                // Its second line is drawn further down, after the
                                                // volume pair.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 278), (uint)(offsetY + 953), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Net Weight (Kg)"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Heading pair for the cell between x 456 and 672,
                                                // at y 953 and 986.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 495), (uint)(offsetY + 953), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Volume (m3)"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 535), (uint)(offsetY + 986), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Bulk"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 324), (uint)(offsetY + 986), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("N.W."));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Heading pair for the cell between x 672 and 912.
                                                // The second string has a trailing space.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 748), (uint)(offsetY + 950), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Destination"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 714), (uint)(offsetY + 986), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Destination "));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Heading pair for the last cell, between x 912 and
                                                // the right border at 1216.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 1026), (uint)(offsetY + 950), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Warehouse"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 977), (uint)(offsetY + 986), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Warehouse"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // The two title lines sit in the top row between y 2
                                                // and 121, right of the x 304 divider. They use 42
                                                // and 38, the largest third arguments in the layout,
                                                // and their y positions are 62 - 14 = 48 dots apart.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 568), (uint)(offsetY + 14), 42, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Northbay Audio Co., Ltd."));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 448), (uint)(offsetY + 62), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("NORTHBAY Audio Limited"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Value for the part-number row, at the same y of
                                                // 400 as its label.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 539), (uint)(offsetY + 400), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("9900100514-1"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Value for the outer-size row, at y 476, 7 dots
                                                // lower than its label at 469.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 530), (uint)(offsetY + 476), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("51.5*36.0*43.5cm"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // The same string as the first barcode's data, drawn
                                                // 40 dots below that barcode's y of 867. The third
                                                // argument is 29 rather than 30.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 646), (uint)(offsetY + 907), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("13E1028BTS0002649"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }


                                                // Second line of the last column in the model rows,
                                                // under the string at y 149.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 793), (uint)(offsetY + 194), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("In-ear Headphones "));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Number under the volume heading, in the row
                                                // between the rules at 1027 and 1078.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 540), (uint)(offsetY + 1037), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("0.08"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Value in the right column of the outer-size row,
                                                // past the x 886 divider.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 950), (uint)(offsetY + 477), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Titanium"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 552), (uint)(offsetY + 542), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Alex Moreno"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Second copy of this label, 41 dots above the one
                                                // at y 321, in the same right column.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 985), (uint)(offsetY + 280), 30, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product Color"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // This number at x 81 and the one at x 311 sit under
                                                // the gross and net weight headings, in the row
                                                // between 1027 and 1078.
                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 81), (uint)(offsetY + 1036), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("12.00"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                status = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 311), (uint)(offsetY + 1036), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("10.65"));
                                                if (status != 0 && status != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", status);
                                                    return;
                                                }

                                                // Reached only after every setup and drawing call
                                                // returned 0 or 7. The arguments 1 and 1 are passed
                                                // as is.
                                                status = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                                                if (status != 0 && status != 7)
                                                    showError("PTK_PrintLabel", status);

                                                else
                                                {
                                                    // The connection is closed before the success
                                                    // message, because MessageBox.Show blocks until it
                                                    // is dismissed.
                                                    prntTestDemo.PrintLab.PTK_CloseConnect();
                                                    MessageBox.Show("Operation successful!");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

    }
}
