//------------------------------------------------------------------------------
//文件说明：
//      本代码程序为示例代码
//备注：
//      1、仅仅作为设计参考，
//------------------------------------------------------------------------------

using System;
using System.Windows.Forms;

namespace PrintTestDemo
{
    /// <summary>
    /// 以太网打印样例
    /// </summary>
    public partial class NetForm : Form
    {
        private void Clothing_Tag_RFID_Click(object sender, EventArgs e)
        {
            // Sizes given in millimetres to the label height and width calls are turned into
            // printer dots by multiplying by this factor of 12 dots per millimetre. The drawing
            // coordinates below are already in dots and do not use it.
            uint uiDotsPerMm = 12;
            int iRtn = 0;
            string sInformation = "";


            // A nonzero result means there is no usable connection. The code turns the code into
            // text with getErrorInformation and stops before any printer command is sent. Unlike
            // the later checks, 7 is not accepted here.
            iRtn = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (iRtn != 0)
            {
                iRtn = getErrorInformation(iRtn, out sInformation);
                MessageBox.Show(sInformation);
                return;
            }


            // Every drawing position below is this origin plus a fixed dot offset, so changing
            // these two values shifts the whole layout. Each sum is cast to uint, so it must stay
            // non-negative or the cast wraps to a very large coordinate.
            int iCenterX, iCenterY;
            iCenterX = 0;
            iCenterY = 0;


            // Receives the status values read back from the printer. Only element 0 is inspected
            // below.
            int[] lReadData = new int[4];
            string status = "";

            #region 打印机状态检测


            // From here on, a call counts as failed only when its result is neither 0 nor 7. A
            // failure is reported through showError with the call's name and ends the handler.
            iRtn = prntTestDemo.PrintLab.PTK_FeedBack();
            if (iRtn != 0 && iRtn != 7) //若无buffered数据情况下，查询0与7都可以
            {
                showError("PTK_FeedBack", iRtn);
                return;
            }


            // Runs after PTK_FeedBack, in that order, and fills lReadData with up to 4 values. Its
            // first value decides whether printing may go ahead.
            iRtn = prntTestDemo.PrintLab.PTK_ReadData(lReadData, 4);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_ReadData", iRtn);
                return;
            }


            status = lReadData[0].ToString();

            // The status is compared as text, so only 0, 4 and 7 pass. For example, a value of 5
            // becomes "5", fails all three comparisons, and the dialog shows Status_Explain("5")
            // followed by "(5)". The connection is closed before the dialog appears.
            if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7")) //打印结束，打印机打印头未抬起(4)：正常；打印结束，打印机打印头抬起(5)：提示重新安装打印头，合上打印头后打印头恢复正常；打印结束，降下打印头，继续打印
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
                return;
            }
            #endregion

            #region 打印设置
            // Runs before any setting or drawing command, so the label built below is made from
            // the commands this handler sends.
            iRtn = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_ClearBuffer", iRtn);
                return;
            }
            // Darkness, speed and direction are set on every run, not taken from whatever job the
            // printer handled before.
            iRtn = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetDarkness", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetPrintSpeed", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetDirection", iRtn);
                return;
            }
            // Height is 85 × 12 = 1020 dots. The lowest elements, the graphic at y 799 and the
            // text at y 805, must fit inside it.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelHeight(85 * uiDotsPerMm, 24, 0, false);    //应用软件的时候一定要注意，每次都需要正确设置标签高度以及间隙否则，就会出现乱走纸的情况
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelHeight", iRtn);
                return;
            }
            // Width is 40 × 12 = 480 dots. The title, which starts at x 168 in the largest font,
            // is the element closest to the right edge.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelWidth(40 * uiDotsPerMm);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelWidth", iRtn);
                return;
            }
            #endregion

            #region 图形渲染（图形文件目录）
            // Each bitmap is loaded from a logo folder under CurrentDirectory, so all three .bmp
            // files must exist there when the button is pressed. Each icon sits at x 44, and its
            // care text is drawn later at x 107–114 on about the same y (670/668, 730/730,
            // 799/805).
            iRtn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(iCenterX + 44), (uint)(iCenterY + 670), "DoNotBleach", CurrentDirectory + @"\logo\" + "DoNotBleach.bmp", 0.16f, 92, 74, 0);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(iCenterX + 44), (uint)(iCenterY + 730), "DFITS", CurrentDirectory + @"\logo\" + "DFITS.bmp", 0.16f, 92, 74, 0);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }

            iRtn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(iCenterX + 44), (uint)(iCenterY + 799), "VW30", CurrentDirectory + @"\logo\" + "VW30.bmp", 0.18f, 92, 74, 0);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            #endregion

            #region 文本渲染
            // Both the font name and the text pass through E_UTF8 before reaching the library, and
            // every text call in this file follows that pattern. Size 44 makes the title larger
            // than the 38 used for the body lines.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 168), (uint)(iCenterY + 25), 44, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Certificate of Conformity"));

            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 39), (uint)(iCenterY + 81), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product: Women's T-shirt"));      // ASCII can use Unicode encoding
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 39), (uint)(iCenterY + 133), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Color: Light blue"));        //Chinese though must be in UTF-8.
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 36), (uint)(iCenterY + 187), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Size: S"));        //Chinese though must be in UTF-8.
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 39), (uint)(iCenterY + 241), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Composition: 100% Cotton"));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // The standard is split over two lines, label at y 296 and number at y 334. That gap
            // of 38 dots equals the font size, so the lines sit directly under each other.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 38), (uint)(iCenterY + 296), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Standard: "));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 38), (uint)(iCenterY + 334), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("GB/T22849-2212"));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // The jump from y 334 to y 536 leaves an empty band in the middle of the label. This
            // line uses size 40, slightly larger than its neighbours.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 34), (uint)(iCenterY + 536), 40, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Grade: First class  Inspection: 01"));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 35), (uint)(iCenterY + 602), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Wash instructions: "));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // Each text is placed by its own coordinates, so these care lines are listed out of
            // vertical order. The y 805 entry comes before y 668 and y 730.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 107), (uint)(iCenterY + 805), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Machine wash below 30C"));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 112), (uint)(iCenterY + 668), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Do not bleach"));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 114), (uint)(iCenterY + 730), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Lay flat to dry in shade"));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            #endregion

            #region RFID写入
            // The RFID write is queued after all layout commands and before PTK_PrintLabel, so it
            // belongs to the same label job as the printed content.
            iRtn = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 0, 4, 1, "20160830");
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_RWRFIDLabel", iRtn);
                return;
            }
            #endregion

            #region 打印设置
            // Nothing in this handler asks for output before this call. Any failed check above
            // returns before reaching it.
            iRtn = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_PrintLabel", iRtn);
                return;
            }
            #endregion

            // On success, the connection is closed before the confirmation dialog, in the same
            // order as the printer-not-ready path.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful!");

        }


        /*
         * ***************************
         * 
         * 珠宝样例-RFID
         * 
         * **************************
         * 
         */

        private void Jewelry_Tag_RFID_Click(object sender, EventArgs e)
        {
            // The same 12 dots per millimetre factor sizes this 28 mm × 76 mm jewelry tag.
            uint uiDotsPerMm = 12;
            int iRtn = 0;
            string sInformation = "";


            iRtn = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (iRtn != 0)
            {
                iRtn = getErrorInformation(iRtn, out sInformation);
                MessageBox.Show(sInformation);
                return;
            }


            int iCenterX, iCenterY;
            iCenterX = 0;
            iCenterY = 0;

            int[] lReadData = new int[4];
            string status = "";

            #region 打印机状态检测


            // Uses the same status sequence as the clothing handler. Feedback request, then read,
            // then accept only status 0, 4 or 7.
            iRtn = prntTestDemo.PrintLab.PTK_FeedBack();
            if (iRtn != 0 && iRtn != 7) //若无buffered数据情况下，查询0与7都可以
            {
                showError("PTK_FeedBack", iRtn);
                return;
            }


            iRtn = prntTestDemo.PrintLab.PTK_ReadData(lReadData, 4);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_ReadData", iRtn);
                return;
            }


            status = lReadData[0].ToString();

            if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7")) //打印结束，打印机打印头未抬起(4)：正常；打印结束，打印机打印头抬起(5)：提示重新安装打印头，合上打印头后打印头恢复正常；打印结束，降下打印头，继续打印
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
                return;
            }
            #endregion

            #region 打印设置
            // The buffer is cleared before settings and drawing, so leftover commands don't mix
            // into this tag.
            iRtn = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_ClearBuffer", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetDarkness", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetPrintSpeed", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetDirection", iRtn);
                return;
            }
            // Height is 28 × 12 = 336 dots. Every element below is placed between y 31 and y 118,
            // well inside that height.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelHeight(28 * uiDotsPerMm, 24, 0, false);    //应用软件的时候一定要注意，每次都需要正确设置标签高度以及间隙否则，就会出现乱走纸的情况
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelHeight", iRtn);
                return;
            }
            // Width is 76 × 12 = 912 dots. Elements sit between x 87 and x 347, inside that width.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelWidth(76 * uiDotsPerMm);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelWidth", iRtn);
                return;
            }
            #endregion

            #region 条码
            // The barcode data also goes through E_UTF8. The same certificate value appears in the
            // text line and in the RFID data, so all three must be changed together.
            iRtn = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(iCenterX + 319), (uint)(iCenterY + 31), 1, "1", 2, 6, 68, 'N', E_UTF8("TKFPAE039"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawBarcode", iRtn);
                return;
            }
            #endregion

            #region 文本渲染

            // Font sizes on this tag range from 17 to 38 dots, much smaller than on the clothing
            // tag, to suit the 336-dot height.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 347), (uint)(iCenterY + 67), 21, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Certificate No.: TKFPAE039"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 243), (uint)(iCenterY + 118), 25, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("00000018"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // The product name is drawn after the certificate lines even though its x lies between
            // theirs. Placement comes only from each call's coordinates.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 176), (uint)(iCenterY + 50), 38, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("18K Gold Diamond Ring"));
 
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // The smallest font, 17, carries the weight, stone and size details on a single line.
            // Changing this string changes the line's length, which can run into the price line at
            // x 87.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 125), (uint)(iCenterY + 57), 17, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Gold: 3.56g    Stone: 0.01ct   WS 12#"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 87), (uint)(iCenterY + 96), 33, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("$:5623.00"));        //Chinese though must be in UTF-8.
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            #endregion

            #region RFID写入
            // The written RFID value repeats the certificate number from the barcode and text line
            // above.
            iRtn = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 1, 0, 9, 1, "TKFPAE039");
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_RWRFIDLabel", iRtn);
                return;
            }
            #endregion

            #region 打印设置
            // Reached only when every earlier call returned 0 or 7.
            iRtn = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_PrintLabel", iRtn);
                return;  
            }
            #endregion

            // The connection is released only here on success. On the not-ready path it is
            // released earlier, before that dialog.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful!");

        }


        /*
         * ***************************
         * 
         * 医疗手环样例-RFID
         * 
         * **************************
         * 
         */

        private void Wristband_RFID_Click(object sender, EventArgs e)
        {
            // The same factor sizes the 295 mm × 32 mm wristband.
            uint uiDotsPerMm = 12;
            int iRtn = 0;
            string sInformation = "";

            iRtn = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (iRtn != 0)
            {
                iRtn = getErrorInformation(iRtn, out sInformation);
                MessageBox.Show(sInformation);
                return;
            }


            int iCenterX, iCenterY;
            iCenterX = 0;
            iCenterY = 0;

            int[] lReadData = new int[4];
            string status = "";

            #region 打印机状态检测


            // The status check matches the other two handlers. Only 0, 4 or 7 in the first read
            // value lets the wristband print.
            iRtn = prntTestDemo.PrintLab.PTK_FeedBack();
            if (iRtn != 0 && iRtn != 7) //若无buffered数据情况下，查询0与7都可以
            {
                showError("PTK_FeedBack", iRtn);
                return;
            }


            iRtn = prntTestDemo.PrintLab.PTK_ReadData(lReadData, 4);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_ReadData", iRtn);
                return;
            }


            status = lReadData[0].ToString();

            if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7")) //打印结束，打印机打印头未抬起(4)：正常；打印结束，打印机打印头抬起(5)：提示重新安装打印头，合上打印头后打印头恢复正常；打印结束，降下打印头，继续打印
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
                return;
            }
            #endregion

            #region 打印设置
            // Cleared before any setting, so the wristband job starts from an empty command
            // buffer.
            iRtn = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_ClearBuffer", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetDarkness", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetPrintSpeed", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetDirection", iRtn);
                return;
            }
            // Height is 295 × 12 = 3540 dots. All content lies between y 2290 and y 3015, so the
            // long upper part of the band stays blank.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelHeight(295 * uiDotsPerMm, 24, 0, false);    //应用软件的时候一定要注意，每次都需要正确设置标签高度以及间隙否则，就会出现乱走纸的情况
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelHeight", iRtn);
                return;
            }
            // Width is 32 × 12 = 384 dots. Text and barcode start between x 98 and x 332, inside
            // that width.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelWidth(32 * uiDotsPerMm);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelWidth", iRtn);
                return;
            }
            #endregion

            #region 条码
            // The admission number 130673 appears here, in the QR text, in a text line and in the
            // RFID data. All four must be kept in step when it changes.
            iRtn = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(iCenterX + 252), (uint)(iCenterY + 2302), 1, "1", 4, 12, 118, 'N', E_UTF8("130673"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawBarcode", iRtn);
                return;
            }
            #endregion

            #region 二维码
            // At y 3015, the QR code is the lowest element and must stay below 3540 dots. Its text
            // joins the patient line and ward line shown in the text section.
            iRtn = prntTestDemo.PrintLab.PTK_DrawBar2D_QR((uint)(iCenterX + 98), (uint)(iCenterY + 3015), 0, 0, 0, 6, 4, 1, 8, E_UTF8("Chen Mingyu  Male  58 yrs  Neurology: 16  Bed  Admission No.:  130673"));
           
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawBar2D_QR", iRtn);
                return;
            }
            #endregion

            #region 文本渲染

            // Size 57 is the largest font on the band. It starts at x 332, the element furthest
            // from x 0.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 332), (uint)(iCenterY + 2290), 57, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Eastbrook Medical Center"));

            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // This line and the next two share y 2598 and are spaced 75 dots apart in x (269, 194,
            // 119). A further line would need another x step that does not overlap them or the
            // 384-dot width.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 269), (uint)(iCenterY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Chen Mingyu  Male  58 yrs"));        //Chinese though must be in UTF-8.
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 194), (uint)(iCenterY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Neurology: 16  Bed"));        //Chinese though must be in UTF-8.
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 119), (uint)(iCenterY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Admission No.:  130673"));          //参数说明可参考demo帮助文件，
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            #endregion

            #region RFID写入
            // The RFID data repeats the admission number. It is queued after the layout and before
            // printing, in the same job.
            iRtn = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 0, 3, 1, "130673");
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_RWRFIDLabel", iRtn);
                return;
            }
            #endregion

            #region 打印设置
            // The band prints only after every setup, drawing and RFID call has returned 0 or 7.
            iRtn = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_PrintLabel", iRtn);
                return;
            }
            #endregion

            // Closing comes before the dialog, so the printer connection is already released while
            // the message is shown.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful!");
        }


    }
}
