/*
 * Two button handlers on the USB print test form each build one fixed label through the PrintLab
 * calls and print it: a clothing wash-care label and a boxed archive-folder label. Both handlers
 * follow the same order. They open the USB port, read the printer's error report and stop unless
 * its first value is 0, 4 or 7. Then they clear the buffer, set darkness, speed, direction, height
 * and width, issue every drawing call, and call PTK_PrintLabel last. Each call after the port
 * opens is checked, and a rejected result ends the handler through showError, while the success
 * path closes the port itself. The handlers keep no shared fields and work only with their own
 * locals, apart from CurrentDirectory, which the wash label's image paths use.
 */
namespace PrintTestDemo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    /// USB打印接口测试类
    /// </summary>
    public partial class Print_USB : System.Windows.Forms.Form
    {

        #region ==洗护标测试DEMO(nmm394L不支持中文)==
        /// <summary>
        /// Label_Click：洗护标测试DEMO
        /// </summary>
        private void WashLabel_Click(System.Object sender, System.EventArgs e)
        {
            // Layout units are the label size in millimetres times dotsPerMm. For example, 90 mm * 12 =
            // 1080 and 30 mm * 12 = 360 for the wash label.
            uint dotsPerMm = 12;
            // One variable holds the result of every PrintLab call in turn and is overwritten at
            // each step, so each check sees only the result of the call just before it.
            int nReturn = 0;
            string strErrorBuffer = "";
            //打印机状态
            int iDiffHeight = 0;    //相对切刀的高度差(单位热敏头点)
            int iDiffLeft = 0;      //相对切刀的水平位置(单位热敏头点)
            getErrorInformation(3002, out strErrorBuffer);
            MessageBox.Show(strErrorBuffer);
            // A nonzero result means the port did not open. That branch reports through
            // getErrorInformation and a MessageBox, not showError, and returns without calling
            // PTK_CloseUSBPort.
            nReturn = prntTestDemo.PrintLab.PTK_OpenUSBPort(255);
            if (0 != nReturn)
            {
                nReturn = getErrorInformation(nReturn, out strErrorBuffer);
                MessageBox.Show(strErrorBuffer);
                return;


            }
            else
            {
                // The four-int buffer is filled by the error-report call, but only its first
                // element is read below.
                int[] lpData = new int[4];
                string strPrinterStatus = "";
                nReturn = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(lpData);
                // Return code 7 is accepted as success throughout this method, as it is after
                // every later call. On any other failure showError closes the port and the
                // method returns.
                if (0 != nReturn && 7 != nReturn)
                {
                    showError("PTK_ErrorReport_USBInterrupt", nReturn);
                    return;
                }
                else
                {
                    // The first value is turned into text so the same string can serve both the
                    // comparison below and the message shown to the user.
                    strPrinterStatus = lpData[0].ToString();

                    // Status 0, 4 or 7 lets printing continue. Any other value, for example 2,
                    // closes the port here directly and shows Status_Explain's text followed by
                    // the raw number in brackets, such as "(2)".
                    if (!strPrinterStatus.Equals("0") && !strPrinterStatus.Equals("4") && !strPrinterStatus.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strPrinterStatus) + " (" + strPrinterStatus + ")");
                        return;
                    }

                    // Clearing the buffer is the first command sent after the status check and
                    // comes before any setting or drawing call.
                    nReturn = prntTestDemo.PrintLab.PTK_ClearBuffer();
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_ClearBuffer", nReturn);
                        return;
                    }

                    //设置打印浓度
                    nReturn = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetDarkness", nReturn);
                        return;
                    }


                    //设置打印速度
                    nReturn = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetPrintSpeed", nReturn);
                        return;
                    }

                    //设置打印方向
                    nReturn = prntTestDemo.PrintLab.PTK_SetDirection('B');
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetDirection", nReturn);
                        return;
                    }

                    //设置标签高度，(此处的高度为标签印刷高度，切刀距离3mm)
                    nReturn = prntTestDemo.PrintLab.PTK_SetLabelHeight(90 * dotsPerMm, 0, 0, false);
                    // Height goes in with 0 and 0 for the next two arguments and false for the
                    // last; the fixed-assets handler passes a nonzero second argument instead.
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetLabelHeight", nReturn);
                        return;
                    }
                    //设置标签宽度
                    nReturn = prntTestDemo.PrintLab.PTK_SetLabelWidth(30 * dotsPerMm);
                    // The width is 360 dots, so every x used below stays under 360; the widest
                    // start is x 119 for the indented care lines.
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetLabelWidth", nReturn);
                        return;
                    }

                    //36，这里跟分辨率有关，300dpi就是48。打印一条一维条码 ，起始点坐标X，Y
                    nReturn = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(21 + iDiffLeft), (uint)(827 + iDiffHeight), 0, "E30", 3, 9, 81, 'N', E_UTF8("694773135006"));
                    // The barcode starts at x 21, y 827, in the lower part of the 1080-dot height,
                    // and the next call prints the same digits as readable text beneath it at y
                    // 912.
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawBarcode", nReturn);
                        return;
                    }
                    // This text repeats the barcode digits exactly, so if the barcode value
                    // changes, this string has to change with it.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(21 + iDiffLeft), (uint)(912 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("694773135006"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // The text block starts at y 102, below the logo drawn at y 33 near the end of
                    // the method. Rows step down by roughly 34 to 39 dots (102, 137, 175, 214,
                    // 248), and the third argument switches between 29 and 33 from row to row.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(102 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Brand: SOLMENIX"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(137 + iDiffHeight), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product: Short-sleeve Shirt"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(175 + iDiffHeight), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Grade: First Class"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }

                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(214 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Inspector: 008"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(248 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Standard: GB/T2660-2008"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }

                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(283 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Item No.: X112920392-B3"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(317 + iDiffHeight), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Size: 180/96A(52)"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }

                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(356 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Color: Black"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(391 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Fabric: 100% Cotton"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(425 + iDiffHeight), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Safety Category: Class B (direct skin contact)"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // This heading stays at x 19, while the care lines that follow move to x 119,
                    // leaving the strip from about x 32 to x 42 free for the care icons drawn
                    // after the text.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + iDiffLeft), (uint)(464 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Washing Instructions:"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }

                    // Each indented care line lines up with one icon drawn later: text at y 503
                    // with the WT30 icon at y 510, and "Do Not Bleach" at y 591 with its icon at y
                    // 588.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + iDiffLeft), (uint)(503 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Max Wash Temperature 30℃"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + iDiffLeft), (uint)(533 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Gentle Cycle"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + iDiffLeft), (uint)(591 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Do Not Bleach"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // This line sits at y 939, below the barcode digits at y 912, and uses a third
                    // argument of 44, the largest value on this label.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(85 + iDiffLeft), (uint)(939 + iDiffHeight), 44, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Made in: Guangzhou"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // These four lines are issued out of y order (774, 699, 651, 730), and each
                    // call carries its own absolute coordinates. "Normal Dry Clean" at y 774 pairs
                    // with the DryCleaning icon at y 759.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + iDiffLeft), (uint)(774 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Normal Dry Clean"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // "Iron Soleplate" at y 699 and "Max Temperature 150℃" at y 730 both lie
                    // beside the hot150 icon drawn at y 710.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + iDiffLeft), (uint)(699 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Iron Soleplate"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // "Hang to Dry" at y 651 pairs with the HangToDry icon at y 646.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + iDiffLeft), (uint)(651 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Hang to Dry"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + iDiffLeft), (uint)(730 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Max Temperature 150℃"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }

                    //打印洗护标
                    nReturn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(32 + iDiffLeft), (uint)(510 + iDiffHeight), "WT30", "./logo/WT30.bmp", 0.2f, 82, 49, 0);
                    // The WT30 image path is relative ("./logo/WT30.bmp") and is passed as is,
                    // while every later image call builds its path from CurrentDirectory with
                    // backslash separators.
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_AnyGraphicsPrint", nReturn);
                        return;
                    }
                    // The DoNotBleach icon at x 32, y 588 sits left of its text at x 119, y 591,
                    // as the other care icons do with theirs.
                    nReturn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(32 + iDiffLeft), (uint)(588 + iDiffHeight), "DoNotBleach", CurrentDirectory + "\\logo\\DoNotBleach.bmp", 0.17f, 92, 74, 0);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_AnyGraphicsPrint", nReturn);
                        return;
                    }
                    // The HangToDry icon starts at x 42 rather than 32, and x values across the
                    // icon calls range from 32 to 42.
                    nReturn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(42 + iDiffLeft), (uint)(646 + iDiffHeight), "HangToDry", CurrentDirectory + "\\logo\\HangToDry.bmp", 0.15f, 82, 49, 0);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_AnyGraphicsPrint", nReturn);
                        return;
                    }
                    // This icon at y 710 falls between the two ironing text lines at y 699 and y
                    // 730.
                    nReturn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(37 + iDiffLeft), (uint)(710 + iDiffHeight), "hot150", CurrentDirectory + "\\logo\\hot150.bmp", 0.19f, 92, 74, 0);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_AnyGraphicsPrint", nReturn);
                        return;
                    }
                    // The DryCleaning icon at y 759 is the lowest icon, placed just above the
                    // barcode at y 827.
                    nReturn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(42 + iDiffLeft), (uint)(759 + iDiffHeight), "DryCleaning", CurrentDirectory + "\\logo\\DryCleaning.bmp", 0.14f, 92, 74, 0);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_AnyGraphicsPrint", nReturn);
                        return;
                    }

                    // The logo is the only image above the text block, at x 16, y 33, and the only
                    // .jpg; it ends before the first text row at y 102.
                    nReturn = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(16 + iDiffLeft), (uint)(33 + iDiffHeight), "logo", CurrentDirectory + "\\logo\\logo.jpg", 0.8f, 92, 74, 0);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_AnyGraphicsPrint", nReturn);
                        return;
                    }

                    // Every drawing call comes before this one, so a failure in any of them
                    // returns before PTK_PrintLabel is ever called.
                    nReturn = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_PrintLabel", nReturn);
                        return;
                    }
                    // The port is closed here after a successful print. Error returns after the
                    // status check close it through showError.
                    prntTestDemo.PrintLab.PTK_CloseUSBPort();
                    // The success message is reached only when every checked call returned 0 or 7.
                    MessageBox.Show("Operation successful!");
                    return;

                }

            }


        }
        #endregion

        #region ==固定资产，档案袋印刷测试DEMO==
        /// <summary>
        /// Label_Click：固定资产档案袋印章打印DEMO
        /// </summary>
        private void Fixed_Assets_Click(System.Object sender, System.EventArgs e)
        {
            // The same 12 dots per millimetre turn this label's 71 by 18 millimetre size into 852
            // by 216 dots.
            uint dotsPerMm = 12;
            int nReturn = 0;
            string strErrorBuffer = "";
            //打印机状态
            int iDiffHeight = 0;    //相对切刀的高度差(单位热敏头点)
            int iDiffLeft = 0;      //相对切刀的水平位置(单位热敏头点)
            // The open failure is handled as in the wash-label handler: the message comes from
            // getErrorInformation, and no close call follows.
            nReturn = prntTestDemo.PrintLab.PTK_OpenUSBPort(255);
            if (0 != nReturn)
            {
                nReturn = getErrorInformation(nReturn, out strErrorBuffer);
                MessageBox.Show(strErrorBuffer);
                return;


            }
            else
            {
                int[] lpData = new int[4];
                string strPrinterStatus = "";
                nReturn = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(lpData);
                // Return code 7 is treated as success here, as it is after every later call. On
                // any other failure showError closes the port and the method returns.
                if (0 != nReturn && 7 != nReturn)
                {
                    showError("PTK_ErrorReport_USBInterrupt", nReturn);
                    return;
                }
                else
                {
                    strPrinterStatus = lpData[0].ToString();

                    // The same readiness rule applies here: first status values 0, 4 and 7 pass,
                    // and any other value closes the port and reports through Status_Explain.
                    if (!strPrinterStatus.Equals("0") && !strPrinterStatus.Equals("4") && !strPrinterStatus.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(strPrinterStatus) + " (" + strPrinterStatus + ")");
                        return;
                    }

                    nReturn = prntTestDemo.PrintLab.PTK_ClearBuffer();
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_ClearBuffer", nReturn);
                        return;
                    }

                    //设置打印浓度
                    nReturn = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetDarkness", nReturn);
                        return;
                    }


                    //设置打印速度
                    nReturn = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetPrintSpeed", nReturn);
                        return;
                    }

                    //设置打印方向
                    nReturn = prntTestDemo.PrintLab.PTK_SetDirection('B');
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetDirection", nReturn);
                        return;
                    }

                    //设置标签高度，(此处的高度为标签印刷高度，切刀距离3mm)
                    var PH = 18;
                    var SH = 24;//第二条码左下角距离顶部24像素，通常设置为0，若该值为0且DF=NO则没有该下边条码
                    // PH is an int and dotsPerMm a uint, so PH * dotsPerMm is a long (18 * 12 =
                    // 216) and must be cast back to uint for the call. SH, 24, goes in as the
                    // second argument, where the wash label passes 0.
                    nReturn = prntTestDemo.PrintLab.PTK_SetLabelHeight((uint)(PH * dotsPerMm), (uint)SH, 0, false);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetLabelHeight", nReturn);
                        return;
                    }
                    //设置标签宽度
                    var PW = 71;
                    // The product 71 * 12 = 852 is a long for the same reason and is cast to uint.
                    nReturn = prntTestDemo.PrintLab.PTK_SetLabelWidth((uint)(PW * dotsPerMm));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_SetLabelWidth", nReturn);
                        return;
                    }

                    //36，这里跟分辨率有关，300dpi就是48。打印一条一维条码 ，起始点坐标X，Y
                    nReturn = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(21 + iDiffLeft), (uint)(827 + iDiffHeight), 0, "E30", 3, 9, 81, 'N', E_UTF8("694773135006"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawBarcode", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(21 + iDiffLeft), (uint)(912 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Brand: SOLMENIX"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // The title row starts at x 165, y 10 with a third argument of 42, above the
                    // first horizontal rule at y 51.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(165 + iDiffLeft), (uint)(10 + iDiffHeight), 42, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("XXXX Bank      Archive Asset Management"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }

                    // The border call gets 23, 5, 4, 817 and 204. Its largest values, 817 and 204,
                    // stay inside the 852 by 216 label, and every grid line below starts at x 24,
                    // one dot inside the border's x 23.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawRectangle((uint)(23 + iDiffLeft), (uint)(05 + iDiffHeight), 4, (uint)(817), (uint)(204));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawRectangle", nReturn);
                        return;
                    }
                    // The horizontal rules at y 51, 87, 126 and 163 each fall just above a text
                    // row (y 56, 94, 132, 168), dividing the box into four rows under the title.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + iDiffLeft), (uint)(51 + iDiffHeight), (791), (uint)(4));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + iDiffLeft), (uint)(87 + iDiffHeight), (791), (uint)(4));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + iDiffLeft), (uint)(126 + iDiffHeight), (791), (uint)(4));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // The last rule spans 541 instead of 791, so it stops at about x 565, where
                    // the vertical line at x 563 begins. This leaves the lower-right cell open for
                    // the barcode at x 602, y 133.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(24 + iDiffLeft), (uint)(163 + iDiffHeight), (541), (uint)(4));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // Row captions sit at x 28 to 45, left of the full-height vertical line at x
                    // 188, and their values start at x 199 to 217, right of it.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(41 + iDiffLeft), (uint)(56 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Storage No."));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(199 + iDiffLeft), (uint)(59 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("02200800201512250185"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(28 + iDiffLeft), (uint)(94 + iDiffHeight), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Archive Seal No."));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(45 + iDiffLeft), (uint)(132 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Archive Owner"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(45 + iDiffLeft), (uint)(168 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Institution Name"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // "Archive Type" at x 503 sits in the top row between the short verticals at x
                    // 501 and x 609, and its value at x 624 lies right of the x 609 line.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(503 + iDiffLeft), (uint)(60 + iDiffHeight), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Archive Type"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // This vertical, from y 88 for 39 dots to y 127, spans the second row between
                    // the rules at y 87 and y 126. It separates the "Customer No." caption at x
                    // 408 from its value at x 597.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(515 + iDiffLeft), (uint)(88 + iDiffHeight), (4), (uint)(39));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // From y 51 for 38 dots reaches y 89, which closes the top row between the
                    // rules at y 51 and y 87, left of "Archive Type".
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(501 + iDiffLeft), (uint)(51 + iDiffHeight), (4), (uint)(38));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // The seal number printed here also feeds the barcode in the lower-right cell,
                    // so the two strings have to match.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(217 + iDiffLeft), (uint)(97 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("A01252951"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(408 + iDiffLeft), (uint)(96 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Customer No."));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(597 + iDiffLeft), (uint)(98 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("2000403916"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(202 + iDiffLeft), (uint)(133 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("XXXX Co., Ltd., Shenzhen, Guangdong"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(202 + iDiffLeft), (uint)(170 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Shenzhen Branch, Guangdong"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(624 + iDiffLeft), (uint)(57 + iDiffHeight), 29, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Real Estate Mortgage Contract"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }
                    // The x 609 divider, from y 53 for 36 dots, sits between "Archive Type" at x
                    // 503 and its value at x 624.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(609 + iDiffLeft), (uint)(53 + iDiffHeight), (4), (uint)(36));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // The main caption divider runs from y 50 for 153 dots to y 203, just inside
                    // the border's 204.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(188 + iDiffLeft), (uint)(50 + iDiffHeight), (4), (uint)(153));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // From y 129 for 75 dots reaches y 204 and fences off the lower-right cell
                    // where the two bottom rows meet the barcode.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(563 + iDiffLeft), (uint)(129 + iDiffHeight), (4), (uint)(75));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // The x 358 divider in the second row separates the seal number value starting
                    // at x 217 from the "Customer No." caption at x 408.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(358 + iDiffLeft), (uint)(89 + iDiffHeight), (4), (uint)(38));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawLineOr", nReturn);
                        return;
                    }
                    // The barcode encodes the seal number from the second row and starts at x 602,
                    // y 133, inside the cell bounded by the x 563 line; its readable text follows
                    // at x 594, y 172.
                    nReturn = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(602 + iDiffLeft), (uint)(133 + iDiffHeight), 0, "1", 1, 3, 39, 'N', E_UTF8("A01252951"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawBarcode", nReturn);
                        return;
                    }
                    nReturn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(594 + iDiffLeft), (uint)(172 + iDiffHeight), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("A01252951"));
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_DrawText_TrueType", nReturn);
                        return;
                    }

                    // All drawing calls have run by this point, and a failure in any of them has
                    // already returned through showError.
                    nReturn = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                    if (0 != nReturn && 7 != nReturn)
                    {
                        showError("PTK_PrintLabel", nReturn);
                        return;
                    }
                    // The port is released here on success; showError releases it on a failure.
                    prntTestDemo.PrintLab.PTK_CloseUSBPort();
                    // The success message is shown only after every checked call returned 0 or 7
                    // and the port has been closed.
                    MessageBox.Show("Operation successful!");
                    return;

                }

            }


        }
        #endregion
    }
}
