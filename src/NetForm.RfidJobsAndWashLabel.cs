/*
 * Three button handlers each connect to a label printer over the network through the PrintLab
 * wrapper, check that the printer reports a usable status, and then build and print one label. The
 * first two queue the same hex payload for an RFID tag with PTK_RWRFIDLabel and draw nearly the
 * same text line and QR code on a small label. They differ at the last step: one reads back tag
 * data and printer status, the other only tag data. The third handler lays out a tall care label
 * of text lines, a barcode and bitmap icons, with no RFID step. Each follows the same order:
 * connect, a FeedBack plus ReadData status query, ClearBuffer, darkness, speed, direction, height
 * and width, drawing, print, then close.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace PrintTestDemo
{
    public partial class NetForm : Form
    {
        /// <summary>
        /// Writes the tag, prints the label, and shows both the tag data and the printer status
        /// that the final call returns. The setting and drawing calls all sit between ClearBuffer
        /// and PTK_RFIDEndPrintLabelFeedBack, and only that last call fills rfidData and
        /// printerStatus.
        /// </summary>
        private void EncodeRFID_Read_Print_job_Click(object sender, EventArgs e)
        {
            // Label sizes are written as multiples of this factor, so the printer receives a
            // height of 19 * 12 = 228 and a width of 80 * 12 = 960.
            uint sizeMultiplier = 12;
            int ret = 0;
            string errorInfo = "";

            // A nonzero result here goes to getErrorInformation, which writes the text into
            // errorInfo. Unlike later failures, this one is not passed to showError, and no close
            // is attempted.
            ret = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out errorInfo);
                MessageBox.Show(errorInfo);
                return;
            }

            // These are output buffers for the end-of-job call. Their lengths, 10240 and 48, are
            // passed again at that call, so changing an array size means changing the matching
            // argument too.
            byte[] rfidData = new byte[10240];
            byte[] printerStatus = new byte[48];
            // printerResult is reused. It first holds the status number read below and later the
            // decoded status bytes returned by the print call.
            string rfidResult = "";
            string printerResult = "";

            // These offsets are added to every drawing coordinate, so the whole layout shifts by
            // changing these two values. The sum is cast to uint, so a negative total would wrap
            // to a very large coordinate instead of failing.
            int offsetX = 0;
            int offsetY = 0;
            // PTK_ReadData fills four ints here, but only element 0, the status code, is examined.
            int[] pData = new int[4];

            // The status query is two calls in this order: request feedback, then read into pData.
            // In this file a result of 0 or 7 counts as success after every call checked this way.
            // Any other value goes to showError with the call's name, and the handler returns.
            ret = prntTestDemo.PrintLab.PTK_FeedBack();
            if (ret != 0 && ret != 7)
            {
                showError("PTK_FeedBack", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_ReadData(pData, 4);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_ReadData", ret);
                return;
            }
            // The status number is compared as text. For example, pData[0] = 4 becomes "4" and
            // passes. Only 0, 4 and 7 let the job continue. Any other value closes the connection
            // first and then shows Status_Explain's text with the raw number in parentheses.
            printerResult = pData[0].ToString();
            if (!printerResult.Equals("0") && !printerResult.Equals("4") && !printerResult.Equals("7"))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(printerResult) + " (" + printerResult + ")");
                return;
            }

            // The loop runs exactly once, with i = 0, so the text and QR content below become
            // "SAS7953893020000000140". Raising the bound repeats the whole setup and print for
            // each pass, giving each label its own index suffix. rfidResult and printerResult
            // would then keep only the last pass.
            for (int i = 0; i < 1; i++)
            {
                //clear 緩衝記憶體
                ret = prntTestDemo.PrintLab.PTK_ClearBuffer();
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_ClearBuffer", ret);
                    return;
                }
                //設置列印黑度
                ret = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetDarkness", ret);
                    return;
                }
                //設置列印速度
                ret = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetPrintSpeed", ret);
                    return;
                }
                //設置標簽走紙方向
                ret = prntTestDemo.PrintLab.PTK_SetDirection('B');
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetDirection", ret);
                    return;
                }
                //標簽規格
                //高度
                ret = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * sizeMultiplier, 24, 0, false);
                // The height sent is 228 from 19 * 12. The second argument is 24 here, while
                // WashLabel_Click passes 0.
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetLabelHeight", ret);
                    return;
                }
                //寬度
                ret = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * sizeMultiplier);
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetLabelWidth", ret);
                    return;
                }
                //設置RFID相關參數
                ret = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
                // The RFID setup gets five zeros here; Print_ResturnRFIDData_Click passes 2 in the
                // fourth position instead.
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_SetRFID", ret);
                    return;
                }
                //RFID數據寫入功能
                //以十六進制字符串形式，每2個字符對應內存中的一個字節
                ret = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 0, 16, 1,
                    "4C14F7E75CF8E73C32C30C30C30C31D2"
                    );
                // The tag write above takes a fixed 32-character hex string, which is 16 bytes at
                // two characters per byte. Its fourth argument is also 16.
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_RWRFIDLabel", ret);
                    return;
                }

                //TrueType文字描述
                ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType(
                    (uint)(93 + offsetX), //坐標X
                    (uint)(65 + offsetY), //坐標Y
                    53,//字體高度
                    0,//橫向放大倍數（大於等於0)(可不設置直接設置下一項的參數，實際傳的是orientation字符可傳空)
                    E_UTF8("Arial"),//字體名稱 這個參數不知道可以看DLL包或者幫助指南的字體列表
                    1,//字體描邊大小（大於等於0）
                    400,//字體描邊
                    false,//是否斜體（true:纖體，false:不然不纖體）
                    false,//是否下劃線（true:下劃線，false:不然不下劃線）
                    false,//是否反白（true:反白，false:不然不反白） 這三個參數只能有一個為ture其他兩個只能false
                    E_UTF8("SAS795389302000000014" + (i)));//正文內容
                // The text goes at (93, 65) plus the offsets, with a height of 53. It uses the
                // same string as the QR code below, so the printed text and the encoded QR content
                // match in every pass.
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawText_TrueType", ret);
                    return;
                }


                //QR Code二維碼描述
                ret = prntTestDemo.PrintLab.PTK_DrawBar2D_QR(
                     (uint)(23 + offsetX), //坐標X
                     (uint)(61 + offsetY), //坐標Y
                     0,//旋轉角度
                     0,//水平放大倍數
                     0,//垂直放大倍數
                     3,//QRCode的據形
                     4, //QRCode錯誤檢測等級
                     1,//mask 類型
                     8,//QRCode類型 版本
                     E_UTF8("SAS795389302000000014" + (i)));//正文內容
                // The QR code sits at (23, 61), to the left of the text, which starts at x = 93.
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_DrawBar2D_QR", ret);
                    return;
                }

                //打印標簽信息
                ret = prntTestDemo.PrintLab.PTK_RFIDEndPrintLabelFeedBack(2, rfidData, 10240, printerStatus, 48);//執行打印任務
                // This call ends the job and fills rfidData and printerStatus. The lengths 10240
                // and 48 passed here must stay equal to the array sizes declared above.
                if (ret != 0 && ret != 7)
                {
                    showError("PTK_RFIDEndPrintLabelFeedBack", ret);
                    return;
                }
                // Encoding.Default decodes the whole buffer, including unused trailing zero bytes,
                // and Trim('\0') strips them. If nothing was written, the result is an empty
                // string.
                rfidResult = Encoding.Default.GetString(rfidData).Trim('\0');
                printerResult = Encoding.Default.GetString(printerStatus).Trim('\0');
                // Each pass writes its results to the console, but only the final pass's values
                // reach the message box.
                Console.WriteLine(rfidResult + printerResult);
            }

            // The connection is closed before the summary, which shows the decoded tag data and
            // printer status on separate lines.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful!\r\nRFIDData:" + rfidResult + "\r\nPrinterStatus:" + printerResult);
        }
        /// <summary>
        /// Builds the same tag write, text and QR label as the handler above, but without the loop,
        /// so the content is fixed as "SAS795389302000000014". It ends with PTK_RFIDEndPrintLabel,
        /// which fills only a 1024-byte tag buffer.
        /// </summary>
        private void Print_ResturnRFIDData_Click(object sender, EventArgs e)
        {
            uint sizeMultiplier = 12;
            int ret = 0;
            string errorInfo = "";

            ret = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out errorInfo);
                MessageBox.Show(errorInfo);
                return;
            }

            // The 1024 is repeated at the end call, and the two values must stay equal.
            byte[] rfidBackData = new byte[1024];
            string rfidResult = "";

            int offsetX = 0;
            int offsetY = 0;
            int[] pData = new int[4];
            string printerResult = "";

            ret = prntTestDemo.PrintLab.PTK_FeedBack();
            if (ret != 0 && ret != 7)
            {
                showError("PTK_FeedBack", ret);
                return;
            }

            ret = prntTestDemo.PrintLab.PTK_ReadData(pData, 4);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_ReadData", ret);
                return;
            }

            // This is the same readiness gate as in the first handler: only status "0", "4" or "7"
            // continues, and any other value closes the connection before the message.
            printerResult = pData[0].ToString();
            if (!printerResult.Equals("0") && !printerResult.Equals("4") && !printerResult.Equals("7"))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(printerResult) + " (" + printerResult + ")");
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
            ret = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * sizeMultiplier, 24, 0, false);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * sizeMultiplier);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }
            // The fourth argument is 2 here, while the first handler passes 0. All other arguments
            // are the same.
            ret = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 2, 0);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetRFID", ret);
                return;
            }

            // This queues the same fixed 16-byte hex payload, with the same leading arguments, as
            // the first handler.
            ret = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 0, 16, 1,
                "4C14F7E75CF8E73C32C30C30C30C31D2"
                );
            if (ret != 0 && ret != 7)
            {
                showError("PTK_RWRFIDLabel", ret);
                return;
            }
            // Position (93, 65), height 53 and font match the first handler, but the content has
            // no index suffix.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType(
                (uint)(93 + offsetX),
                (uint)(65 + offsetY),
                53, 0,
                E_UTF8("Arial"), 1, 400,
                false, false, false,
                E_UTF8("SAS795389302000000014"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }

            ret = prntTestDemo.PrintLab.PTK_DrawBar2D_QR((uint)(23 + offsetX), (uint)(61 + offsetY), 0, 0, 0,
                3, 4, 1, 8, E_UTF8("SAS795389302000000014"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBar2D_QR", ret);
                return;
            }

            // The first argument, 2, matches the first handler's end call. The buffer and its
            // length, 1024, are passed together.
            ret = prntTestDemo.PrintLab.PTK_RFIDEndPrintLabel(2, rfidBackData, 1024);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_RFIDEndPrintLabel", ret);
                return;
            }

            // Trailing zero bytes are stripped after decoding, so a buffer the call left untouched
            // shows as an empty result in the message.
            rfidResult = Encoding.Default.GetString(rfidBackData).Trim('\0');

            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful. Returned RFID data: " + rfidResult);
        }

        // 打印清洗唛
        private void WashLabel_Click(object sender, EventArgs e)
        {
            // Here the factor gives a tall, narrow label: a height of 90 * 12 = 1080 and a width
            // of 30 * 12 = 360.
            uint sizeMultiplier = 12;
            int ret = 0;
            string errorInfo = "";

            ret = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (ret != 0)
            {
                ret = getErrorInformation(ret, out errorInfo);
                MessageBox.Show(errorInfo);
                return;
            }

            int offsetX = 0;
            int offsetY = 0;
            // As in the other handlers, only pData[0] is examined after the status query.
            int[] pData = new int[4];
            string printerResult = "";

            // 教學清單1.4 狀態檢查（Feedback + ReadData） 
            ret = prntTestDemo.PrintLab.PTK_FeedBack();
            if (ret != 0 && ret != 7)
            {
                showError("PTK_FeedBack", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_ReadData(pData, 4);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_ReadData", ret);
                return;
            }

            printerResult = pData[0].ToString();
            // Only status "0", "4" or "7" lets the care label be built. Any other value closes the
            // connection and shows Status_Explain's text.
            if (!printerResult.Equals("0") && !printerResult.Equals("4") && !printerResult.Equals("7"))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(printerResult) + " (" + printerResult + ")");
                return;
            }

            // 教學清單列印基本流程（ClearBuffer → 設定參數 →（若有 RFID 再設定/寫入）→ 繪圖 → 列印）

            ret = prntTestDemo.PrintLab.PTK_ClearBuffer();
            // This handler has no RFID setup or write. After ClearBuffer and the settings, it goes
            // straight to drawing.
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
            // 标签高度、间隔、偏移
            ret = prntTestDemo.PrintLab.PTK_SetLabelHeight(90 * sizeMultiplier, 0, 0, false);
            // The second argument is 0 here, where both RFID handlers pass 24.
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelHeight", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_SetLabelWidth(30 * sizeMultiplier);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_SetLabelWidth", ret);
                return;
            }
            // E30 條碼
            ret = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(21 + offsetX), (uint)(827 + offsetY), 0, "E30", 3, 9, 81, 'N', E_UTF8("694773135006"));
            // The call above queues an "E30" barcode of the 12 digits 694773135006 at (21, 827),
            // near the bottom of the 1080-high label. The next call prints the same digits as text
            // at y = 912, under the bars.
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawBarcode", ret);
                return;
            }
            // 纯文本
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(21 + offsetX), (uint)(912 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("694773135006"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }

            // 2) 文字内容
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(102 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Brand: POSTEK"));
            // The header lines use x = 19, with y rising 34 to 39 between rows from 102 to 464.
            // Font sizes switch between 29 and 33.
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(137 + offsetY), 33, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Product: Short-sleeve shirt"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(175 + offsetY), 33, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Grade: First class"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(214 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Inspector: 008"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(248 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Standard: GB/T2660-2008"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(283 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Item No.: X112920392-B3"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(317 + offsetY), 33, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Size: 180/96A(52)"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(356 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Color: Black"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(391 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Fabric: 100% Cotton"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(425 + offsetY), 33, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Safety category: Class B (direct skin contact)"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(19 + offsetX), (uint)(464 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Care instructions:"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // The care lines are indented to x = 119. This leaves room for the icons drawn later
            // at x 32 to 42 on nearby rows: the wash icon at y 510 sits beside this line at 503,
            // and the bleach icon at 588 beside the line at 591.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + offsetX), (uint)(503 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Max wash temperature 30C"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + offsetX), (uint)(533 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Gentle cycle"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + offsetX), (uint)(591 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Do not bleach"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // The origin line uses the largest size here, 44, at y = 939, below the barcode digits
            // at 912.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(85 + offsetX), (uint)(939 + offsetY), 44, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Origin: Guangzhou"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            // These calls are not in top-to-bottom order (y values 774, 699, 651, then 730).
            // Position comes only from the coordinates each call receives.
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + offsetX), (uint)(774 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Normal dry clean"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + offsetX), (uint)(699 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Iron soleplate"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + offsetX), (uint)(651 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Hang to dry"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }
            ret = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(119 + offsetX), (uint)(730 + offsetY), 29, 0,
                E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Max temperature 150C"));
            if (ret != 0 && ret != 7)
            {
                showError("PTK_DrawText_TrueType", ret);
                return;
            }

            // Any result other than 0 or 7 from a graphic call stops the handler before
            // PTK_PrintLabel, so nothing is printed. This first path is relative,
            // "./logo/WT30.bmp", while the later ones are built from this.CurrentDirectory with
            // backslashes.
            ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(32 + offsetX), (uint)(510 + offsetY), "WT30",
                "./logo/WT30.bmp", 0.2f, 82, 49, 0);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_AnyGraphicsPrint", ret);
                return;
            }
            // The bleach icon at (32, 588) lines up with the "Do not bleach" text at y = 591.
            ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(32 + offsetX), (uint)(588 + offsetY), "DoNotBleach",
                this.CurrentDirectory + "\\logo\\DoNotBleach.bmp", 0.17f, 92, 74, 0);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_AnyGraphicsPrint", ret);
                return;
            }
            // The hang-dry icon at (42, 646) lines up with the "Hang to dry" text at y = 651.
            ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(42 + offsetX), (uint)(646 + offsetY), "HangToDry",
                this.CurrentDirectory + "\\logo\\HangToDry.bmp", 0.15f, 82, 49, 0);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_AnyGraphicsPrint", ret);
                return;
            }
            // The iron icon at (37, 710) falls between the "Iron soleplate" text at 699 and the
            // "Max temperature 150C" text at 730.
            ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(37 + offsetX), (uint)(710 + offsetY), "hot150",
                this.CurrentDirectory + "\\logo\\hot150.bmp", 0.19f, 92, 74, 0);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_AnyGraphicsPrint", ret);
                return;
            }
            // The dry-clean icon at (42, 759) sits just above the "Normal dry clean" text at y =
            // 774.
            ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(42 + offsetX), (uint)(759 + offsetY), "DryCleaning",
                this.CurrentDirectory + "\\logo\\DryCleaning.bmp", 0.14f, 92, 74, 0);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_AnyGraphicsPrint", ret);
                return;
            }
            // The logo is the only JPEG file. It goes at (16, 33), above the first text row at y =
            // 102.
            ret = prntTestDemo.PrintLab.PTK_AnyGraphicsPrint((uint)(16 + offsetX), (uint)(33 + offsetY), "logo",
                this.CurrentDirectory + "\\logo\\logo.jpg", 0.8f, 92, 74, 0);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_AnyGraphicsPrint", ret);
                return;
            }

            // PTK_PrintLabel(1, 1) ends the job. Unlike the RFID handlers, nothing is read back
            // after printing.
            ret = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if (ret != 0 && ret != 7)
            {
                showError("PTK_PrintLabel", ret);
                return;
            }

            // The connection is closed before the success message is shown.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful!");
        }
    }
}
