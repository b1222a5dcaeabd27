/*
 * Prints one fixed clothing certificate label on a USB label printer when the button's click
 * handler runs. The handler opens the port and reads the printer's status report, then clears the
 * buffer. It then sets darkness, speed, direction and label size, and sends a barcode, a series of
 * TrueType text items and two bitmap graphics before issuing the print command and closing the
 * port. Each library call returns an int that is checked in place: 0 or 7 lets the sequence go on,
 * and any other value stops the handler at that step.
 */
using System;
using System.Windows.Forms;
using prntTestDemo;

namespace PrintTestDemo
{
    public partial class Print_USB : Form
    {
        private void Clothing_tag_Click(object sender, EventArgs e)
        {
            // dotsPerMm is the scale for label size only. Text, barcode and graphic coordinates are
            // given directly and do not use it, so changing it alters the label size but does not
            // move any content.
            uint dotsPerMm = 12;
            // iRetVal is reused for every library call, so each check reads the result of the call
            // just above it; strRetVal is only filled when opening the port fails.
            int iRetVal = 0;
            string strRetVal = "";
            // Open device
            iRetVal = PrintLab.PTK_OpenUSBPort(255);
            // A nonzero result is turned into text by getErrorInformation, which also overwrites
            // iRetVal; the message is shown and the handler returns before any other call is made.
            if (iRetVal != 0)
            {
                iRetVal = getErrorInformation(iRetVal, out strRetVal);
                MessageBox.Show(strRetVal);
                return;
            }
            // 定义x,y坐表自定义调整量
            int changeValue_x = 0;
            // Both offsets are added to every text, barcode and graphic coordinate, so setting
            // them shifts the whole layout at once. The sums are cast to uint, so an offset that
            // drives a sum below zero wraps to a huge value in unchecked code: 46 + (-50) = -4
            // becomes 4294967292.
            int changeValue_y = 0;
            //判断打印机是否空闲
            const int iReportCount = 4; // 返回报告数据位数
            // The buffer holds four ints for the library to fill, but only the first element is
            // read below.
            int[] pReport = new int[iReportCount]; // 返回的报告数据
            string sStatus = "";
            iRetVal = PrintLab.PTK_ErrorReport_USBInterrupt(pReport);
            // Here and after every later call, a result of 7 is accepted the same as 0, and any
            // other code goes to showError with the call's name.
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_ErrorReport_USBInterrupt", iRetVal);
                return;
            }
            // The first report entry is compared as text, so a status of 0 becomes "0" and passes
            // the test below.
            sStatus = pReport[0].ToString();
            // Only status values 0, 4 and 7 let printing continue; any other value, for example 3,
            // closes the port and shows Status_Explain's text followed by the raw number.
            if (!(sStatus.Equals("0")) && !(sStatus.Equals("4")) && !(sStatus.Equals("7")))
            {
                PrintLab.PTK_CloseUSBPort();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(sStatus) + " (" + sStatus + ")");
                return;
            }
            // 清除缓存
            iRetVal = PrintLab.PTK_ClearBuffer();
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_ClearBuffer", iRetVal);
                return;
            }
            //加热能量
            iRetVal = PrintLab.PTK_SetDarkness(10);
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_SetDarkness", iRetVal);
                return;
            }
            //打印速度
            iRetVal = PrintLab.PTK_SetPrintSpeed(4);
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_SetPrintSpeed", iRetVal);
                return;
            }
            // 设置打印方向
            iRetVal = PrintLab.PTK_SetDirection('B');
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_SetDirection", iRetVal);
                return;
            }
            // 定义标签纸信息 高度
            iRetVal = PrintLab.PTK_SetLabelHeight(80 * dotsPerMm, 24, 0, false);
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_SetLabelHeight", iRetVal);
                return;
            }
            // 宽度
            iRetVal = PrintLab.PTK_SetLabelWidth(40 * dotsPerMm);
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_SetLabelWidth", iRetVal);
                return;
            }

            //条形码 位置
            iRetVal = PrintLab.PTK_DrawBarcode((uint)(46 + changeValue_x), (uint)(712 + changeValue_y), 0, "1A", 3, 9, 94, 'N', E_UTF8("T6225560"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawBarcode", iRetVal);
                return;
            }
            //单号
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(162 + changeValue_x), (uint)(818 + changeValue_y), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("T6225560"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 质量保证任务书
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(164 + changeValue_x), (uint)(40 + changeValue_y), 48, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Certificate of Conformity"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 货号
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(47 + changeValue_x), (uint)(139 + changeValue_y), 42, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Item No.:"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // The item number sits to the right of the "Item No.:" caption at x 47, with its y of
            // 121 placed 18 dots above the caption's 139.
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(174 + changeValue_x), (uint)(121 + changeValue_y), 63, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("T6225560"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 品名
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(50 + changeValue_x), (uint)(204 + changeValue_y), 42, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Product:"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 颜色
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(53 + changeValue_x), (uint)(279 + changeValue_y), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Color:"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 规格
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(50 + changeValue_x), (uint)(346 + changeValue_y), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Specification:"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 等级
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(50 + changeValue_x), (uint)(407 + changeValue_y), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Grade:"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 检验员
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(58 + changeValue_x), (uint)(461 + changeValue_y), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("QC Inspector:  01"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 安全类别
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(48 + changeValue_x), (uint)(512 + changeValue_y), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Safety Category:    Class B"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 执行标准
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(49 + changeValue_x), (uint)(564 + changeValue_y), 33, 21, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Standard: FZ/T73008-2002"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 品名
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(167 + changeValue_x), (uint)(210 + changeValue_y), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Women's Round-neck T-shirt with Lace Trim, Knit"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 品项
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(167 + changeValue_x), (uint)(235 + changeValue_y), 25, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Slim-fit Jumpsuit"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 颜色
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(206 + changeValue_x), (uint)(277 + changeValue_y), 54, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Red"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 型号
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(195 + changeValue_x), (uint)(340 + changeValue_y), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("110/52"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }

            //配比备注
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(47 + changeValue_x), (uint)(608 + changeValue_y), 25, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Wool Spandex Fabric  65% Cotton  30%"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // The composition text is split over two lines, at y 608 and 633, both starting at x
            // 47.
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(47 + changeValue_x), (uint)(633 + changeValue_y), 25, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Polyester  5% Spandex"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 检验结果
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(206 + changeValue_x), (uint)(402 + changeValue_y), 25, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Pass"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 质保任务书号
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(39 + changeValue_x), (uint)(666 + changeValue_y), 42, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("JA12001532"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // 零售价
            iRetVal = PrintLab.PTK_DrawText_TrueType((uint)(54 + changeValue_x), (uint)(862 + changeValue_y), 46, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Retail Price: $59.00"));
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_DrawText_TrueType", iRetVal);
                return;
            }
            // logo
            iRetVal = PrintLab.PTK_AnyGraphicsPrint((uint)(355 + changeValue_x), (uint)(292 + changeValue_y), "hot200", (CurrentDirectory + "\\logo\\hot200.bmp"), 0.0f, 82, 49, 0);
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_AnyGraphicsPrint", iRetVal);
                return;
            }
            // 洗涤符号
            iRetVal = PrintLab.PTK_AnyGraphicsPrint((uint)(347 + changeValue_x), (uint)(409 + changeValue_y), "DoNotWash", (CurrentDirectory + "\\logo\\DoNotWash.bmp"), 0.3f, 92, 74, 0);
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_AnyGraphicsPrint", iRetVal);
                return;
            }
            // 开始打印
            iRetVal = PrintLab.PTK_PrintLabel(1, 1);
            if ((iRetVal != 0) && (iRetVal != 7))
            {
                showError("PTK_PrintLabel", iRetVal);
                return;
            }
            // The port is closed and the success message shown only when every call above passed
            // its check.
            PrintLab.PTK_CloseUSBPort();
            MessageBox.Show("Operation successful!");
        }
    }
}
