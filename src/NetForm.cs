using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using prntTestDemo;
using System.Runtime.CompilerServices;

namespace PrintTestDemo
{
    public partial class NetForm : Form
    {
        private String CurrentDirectory;

        private Button PrintToFile;
        private Button PrinterStatus;
        private Label label3;
        private Button EndcodeHFRFID_ReturnRFIDData;
        private Button ReadFirst_EncodeRFID_Print_job;
        private Button Medical_sign;
        private Label label8;
        private Button Wristband_RFID;
        private Button Jewelry_Tag_RFID;
        private Button Clothing_Tag_RFID;
        private Button Fixed_Assets_RFID;
        private Button Pass;
        private Label label7;
        private Button NameplateLabelWithForm;
        private Button Electronic_Product_Box_Label;
        private Button Electronic_Product_body_label;
        private Button Price_Tag;
        private Button Clothing_tag;
        private Button Fixed_Assets;
        private Button WashLabel;
        private Label label6;
        private Button Print_ResturnRFIDData;
        private Button EncodeRFID_Read_Print_job;
        private Button ReadRFID_Print_job;
        private Button EncodeRFID_Print_Job;
        private Label label5;
        private Button PrintLabels_MultiCol;
        private Button PrintAJob;
        private Button PrintOneLabel;
        private Label label4;
        private Button ReadHFRFIDData;
        private Button EncodeHFRFID;
        private Button Unlock_Encode_Lock_UHF;
        private Button EncodeAndlock_UHF;
        private Button ReadUHFRFIDData;
        private Button EncodeUHFRFID;
        private Button PrintGraphics_base64;
        private Button PrintGraphics;
        private Button PrintBarcode;
        private Button PrintText;
        private Label label2;
        private Label label1;
        private Label GeneralLabel;
        private PictureBox pictureBox4;
        private PictureBox pictureBox1;
        private Label Notice;
        private Button PrintGS1Barcode;

        /// <summary>
        /// Every handler connects to this address and port; each click opens its own connection and
        /// closes it again.
        /// </summary>
        String IPAddress = Environment.GetEnvironmentVariable("PRINTER_IP") ?? "203.0.113.10"; //Printer IP address
        UInt32 port = 9100;                //Printer port number

        private IContainer components = null;

        public NetForm()
        {
            // The working directory is captured once, when the form is created. PrintOneLabel
            // builds its logo path from this value, so a later change of working directory does
            // not move that path.
            this.CurrentDirectory = System.IO.Directory.GetCurrentDirectory();
            InitializeComponent();
        }

        /// <summary>
        /// Get the error prompt information corresponding to the printer return error code
        /// </summary>
        /// <param name="error_code"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public int getErrorInformation(int error_code, out string message)
        {
            // nRet is never changed, so this method always returns 0, whatever PTK_GetErrorInfo
            // reports.
            int nRet = 0;
            // A 1024-byte buffer holds the error text. Its length is passed with it, so the
            // library is told how much room it has.
            byte[] message_temp = new byte[1024];
            // The result of PTK_GetErrorInfo is not checked. If it writes nothing, the buffer
            // stays all zeros and the trimmed message is empty.
            PrintLab.PTK_GetErrorInfo(error_code, message_temp, message_temp.Length);
            // Encoding.Default is the system ANSI code page, not UTF-8, so the message text is
            // decoded with the machine's regional code page. Trim('\0') removes the zero padding
            // left in the unused part of the 1024-byte buffer. If the trim were dropped, the
            // message box would show trailing null characters.
            message = Encoding.Default.GetString(message_temp).Trim('\0');
            return nRet;
        }
        /// <summary>
        /// When the function returns an error, call this function to shut down the printer connection and pop up a message box to explain the error code.
        /// </summary>
        /// <param name="FunctionName"></param>
        /// <param name="error_code"></param>
        private void showError(String FunctionName, int error_code)
        {
            // The connection is closed before the message box is shown, so every failed step
            // leaves no open connection behind. Callers therefore never call PTK_CloseConnect
            // themselves after showError.
            PrintLab.PTK_CloseConnect();
            String message = "";
            // The return value of getErrorInformation is always 0 and is not used here. Only the
            // out message matters.
            getErrorInformation(error_code, out message);
            MessageBox.Show(FunctionName + ":" + message);
        }

        /// <summary>
        /// Encode a string as UTF-8 bytes
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] E_UTF8(string data)
        {
            // The PTK drawing calls in this file take their text as UTF-8 bytes built by this
            // method. A null argument makes Encoding.UTF8.GetBytes throw ArgumentNullException.
            return Encoding.UTF8.GetBytes(data);
        }

        /// <summary>
        /// About general label, use the PTK_DrawText_TrueType function to print TrueType font
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {


            uint DOT = 12;                 //The printer is a 300DPI printer, 1 mm = 12 dots
            int nRet = 0;                  //Define return value for connecting printer function 
            String message = "";           //Print error prompts
            // This handler passes 5 as the last argument of PTK_Connect_Timer, while the other
            // handlers pass 2.
            nRet = PrintLab.PTK_Connect_Timer(IPAddress, port, 5); //Connect to printer
            // The connect result accepts only 0, unlike the later calls, which also accept 7. On
            // failure no connection is open, so this path shows the message directly and does not
            // call showError, which would close the connection.
            if (nRet != 0)
            {
                //Connection failed, call getErrorInformation function output error description
                nRet = getErrorInformation(nRet, out message);
                MessageBox.Show(message);
            }
            else
            {
                //Define start x and start y offsets
                int offsetX = 0, offsetY = 0;
                // Four slots are given to PTK_ReadData, and its length argument below is also 4;
                // keep the two in step if the array size changes. Only slot 0 is read afterwards.
                int[] RealTimeStatus = new int[4];
                string Status = "";
                // PTK_FeedBack runs before PTK_ReadData so that the status read afterwards is a
                // fresh reply, not data left over from earlier.
                nRet = PrintLab.PTK_FeedBack();    // Clear the printer's echo buffer
                // Every PrintLab call in this file treats a return of 7 as success, the same as 0.
                // Only other nonzero values take the error path. The connect call is the
                // exception: it accepts 0 alone.
                if (nRet != 0 && nRet != 7)
                {
                    showError("PTK_FeedBack", nRet);
                }
                else
                {
                    // Real-time return to printer status, that is, printer status before printing check
                    nRet = PrintLab.PTK_ReadData(RealTimeStatus, 4);
                    if (nRet != 0 && nRet != 7)
                    {
                        showError("PTK_ReadData", nRet);
                    }
                    else
                    {
                        //The return situation is divided into 1, 2, 4 and 7 bytes,
                        //1, 2, 4 bytes are the status in the original status query mode,
                        //7 bytes is different from the original status query mode, not shown here.
                        Status = RealTimeStatus[0].ToString();
                        // Only status values 0, 4 and 7 let printing go on; any other value in the
                        // first status slot stops the job before the buffer is cleared or any
                        // settings are sent. The value is turned into a string and compared as
                        // text, so Status_Explain gets the same string form.
                        if (!Status.Equals("0") && !Status.Equals("4") && !Status.Equals("7"))
                        {
                            PrintLab.PTK_CloseConnect();
                            MessageBox.Show("Printer not ready. Current error report: "
                                + Status_Explain(Status) + " (" + Status + ")");
                        }
                        else
                        {
                            //Clear the printer buffer, this function is mainly used to clear the print task from the printer buffer, 
                            //but does not clear the set style, and re set the style. 
                            //Before printing, when you do not know whether there are other print tasks in the printer buffer, you can first execute this function.
                            nRet = PrintLab.PTK_ClearBuffer();
                            if (nRet != 0 && nRet != 7)
                            {
                                //If the function returns error, call the showError function
                                showError("PTK_ClearBuffer", nRet);
                            }
                            else
                            {
                                //Set specific parameters, power level value ranges from 0-20, the smaller the digit, the lighter the printing. 
                                //Printing start offset position, feed meters /min, do not exceed 8, the slower the more 
                                //stable , will affect the printing effect.
                                nRet = PrintLab.PTK_SetDarkness(10);
                                if (nRet != 0 && nRet != 7)
                                {
                                    showError("PTK_SetDarkness", nRet);
                                }
                                else
                                {
                                    nRet = PrintLab.PTK_SetPrintSpeed(4);
                                    if (nRet != 0 && nRet != 7)
                                    {
                                        showError("PTK_SetPrintSpeed", nRet);
                                    }
                                    else
                                    {
                                        //Set printing direction
                                        //Set to 'B' print head down.
                                        nRet = PrintLab.PTK_SetDirection('B');
                                        if (nRet != 0 && nRet != 7)
                                        {
                                            showError("PTK_SetDirection", nRet);
                                        }
                                        else
                                        {
                                            //Set the label height, single label height is 75mm, 
                                            //and the gap between two labels is 2mm, 
                                            //Label gap is perforated paper, bar marked paper is 3 .
                                            nRet = PrintLab.PTK_SetLabelHeight(75 * DOT, 2 * DOT, 0, false);
                                            if (nRet != 0 && nRet != 7)
                                            {
                                                showError("PTK_SetLabelHeight", nRet);
                                            }
                                            else
                                            {
                                                // 104 mm * 12 = 1248 dots wide. Every X position
                                                // drawn below must stay under this width.
                                                nRet = PrintLab.PTK_SetLabelWidth(104 * DOT);
                                                if (nRet != 0 && nRet != 7)
                                                {
                                                    showError("PTK_SetLabelWidth", nRet);
                                                }
                                                else
                                                {
                                                    //Draw text -Font name is "Arial", height is 4mm, width is default
                                                    nRet = PrintLab.PTK_DrawText_TrueType((uint)(80 + offsetX), (uint)(180 + offsetY), 4 * DOT, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SOLMENIX Technology Development Co., Ltd."));
                                                    if (nRet != 0 && nRet != 7)
                                                    {
                                                        showError("PTK_DrawText_TrueType", nRet);
                                                    }
                                                    else
                                                    {
                                                        //Print 1 single - label
                                                        //If the HidePrint parameter is set to a value other than 0, 
                                                        //the print stylesheets will not be output. 
                                                        //This is influenced by the last PTK_SetHidePrint function setting.
                                                        //Sometimes the function needs to be set to 0 and used again.
                                                        nRet = PrintLab.PTK_PrintLabel(1, 1);
                                                        if (nRet != 0 && nRet != 7)
                                                        {
                                                            showError("PTK_PrintLabel", nRet);
                                                        }
                                                        else
                                                        {
                                                            // Success path: the connection is closed before the
                                                            // message box, so every path through this handler
                                                            // ends with the connection closed.
                                                            PrintLab.PTK_CloseConnect();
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

        /// <summary>
        ///About generic label, use PTK_DrawBarcode function to Print graphic codes, 
        ///such as Code128 , QRCode bidimensional code, use PTK_DrawText_TrueType function to print TrueType font, 
        ///Use PTK_DrawRectangle function to draw rectangle,
        ///Use PTK_DrawDiagonal function to draw oblique,
        ///Use PTK_DrawLineOr to draw line, 
        ///Use PTK_AnyGraphicsPrint function to print a graphic, for common label plastron design, 
        ///quickly and precisely produce product specifications of the introduction , 
        ///product packaging, barcode content list of goods and other commonly used label types 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintOneLabel_Click(object sender, EventArgs e)
        {
            uint DOT = 12;                 //The printer is a 300DPI printer, 1 mm = 12 dots
            int nRet = 0;                  //Define return value for connecting printer function 
            String message = "";           //Print error prompts
            // This handler skips PTK_FeedBack and the status check. It goes straight to clearing
            // the buffer, so a printer that is not ready is reported only by a failing call later
            // on.
            nRet = PrintLab.PTK_Connect_Timer(IPAddress, port, 2); //Connect to printer
            if (nRet != 0)
            {
                //Connection failed, call getErrorInformation function output error description
                nRet = getErrorInformation(nRet, out message);
                MessageBox.Show(message);
            }
            else
            {
                //Define start x and start y offsets
                int offsetX = 0, offsetY = 0;

                //Clear the printer buffer, this function is mainly used to clear the print task from the printer buffer, 
                //but does not clear the set style, and re set the style. 
                //Before printing, when you do not know whether there are other print tasks in the printer buffer, you can first execute this function.
                nRet = PrintLab.PTK_ClearBuffer();
                if (nRet != 0 && nRet != 7)
                {
                    //If the function returns error, call the showError function
                    showError("PTK_ClearBuffer", nRet);
                }
                else
                {
                    //Set specific parameters, power level value ranges from 0-20, the smaller the digit, the lighter the printing. 
                    //Printing start offset position, feed meters /min, do not exceed 8, the slower the more 
                    //stable , will affect the printing effect.
                    nRet = PrintLab.PTK_SetDarkness(10);
                    if (nRet != 0 && nRet != 7)
                    {
                        showError("PTK_SetDarkness", nRet);
                    }
                    else
                    {
                        nRet = PrintLab.PTK_SetPrintSpeed(4);
                        if (nRet != 0 && nRet != 7)
                        {
                            showError("PTK_SetPrintSpeed", nRet);
                        }
                        else
                        {
                            //Set printing direction
                            //Set to 'B' print head down.
                            nRet = PrintLab.PTK_SetDirection('B');
                            if (nRet != 0 && nRet != 7)
                            {
                                showError("PTK_SetDirection", nRet);
                            }
                            else
                            {
                                //Set the label height, single label height is 30mm, 
                                //and the gap between two labels is 2mm, 
                                //Label gap is perforated paper, bar marked paper is 3 .
                                nRet = PrintLab.PTK_SetLabelHeight(30 * DOT, 2 * DOT, 0, false);
                                if (nRet != 0 && nRet != 7)
                                {
                                    showError("PTK_SetLabelHeight", nRet);
                                }
                                else
                                {
                                    // 50 mm * 12 = 600 dots wide. The rectangle's right edge at X
                                    // = 585 and the diagonals ending at 585 fit inside this width.
                                    nRet = PrintLab.PTK_SetLabelWidth(50 * DOT);
                                    if (nRet != 0 && nRet != 7)
                                    {
                                        showError("PTK_SetLabelWidth", nRet);
                                    }
                                    else
                                    {
                                        //Draw a rectangle with a line width of 4 dots
                                        // from X = 18, Y = 12 to X = 585, Y = 343
                                        nRet = PrintLab.PTK_DrawRectangle((uint)(18 + offsetX), (uint)(12 + offsetY), 4, 585, 343);
                                        if (nRet != 0 && nRet != 7)
                                        {
                                            showError("PTK_DrawRectangle", nRet);
                                        }
                                        else
                                        {
                                            //Print barcode type "1" at X = 30, Y = 99, 
                                            //height 40 dots, text "12345678"
                                            nRet = PrintLab.PTK_DrawBarcode((uint)(30 + offsetX), (uint)(99 + offsetY), 0, "1", 2, 6, 40, 'N', E_UTF8("12345678"));
                                            if (nRet != 0 && nRet != 7)
                                            {
                                                showError("PTK_DrawBarcode", nRet);
                                            }
                                            else
                                            {
                                                //Print "logo.jpg" from the logo folder in the current directory,
                                                //you can modify the file name and path as needed,
                                                // X = 413, Y = 135, scaled to 0.6
                                                nRet = PrintLab.PTK_AnyGraphicsPrint((uint)(413 + offsetX), (uint)(135 + offsetY), "picture", CurrentDirectory + "\\logo\\logo.jpg", 0.6f, 0, 0, 0);
                                                if (nRet != 0 && nRet != 7)
                                                {
                                                    showError("PTK_AnyGraphicsPrint", nRet);
                                                }
                                                else
                                                {
                                                    //Print barcode type "UE0" at X = 213, Y = 98, 
                                                    //height 47 dots, text "234567"                                            
                                                    nRet = PrintLab.PTK_DrawBarcode((uint)(213 + offsetX), (uint)(98 + offsetY), 0, "UE0", 2, 6, 47, 'N', E_UTF8("234567"));
                                                    if (nRet != 0 && nRet != 7)
                                                    {
                                                        showError("PTK_DrawBarcode", nRet);
                                                    }
                                                    else
                                                    {
                                                        //Draw text -Font name is "Arial", height is 2mm, width is default
                                                        // "234567" Level angle is 0
                                                        // X = 213, Y = 149
                                                        nRet = PrintLab.PTK_DrawText_TrueType((uint)(213 + offsetX), (uint)(149 + offsetY), 2 * DOT, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("234567"));
                                                        if (nRet != 0 && nRet != 7)
                                                        {
                                                            showError("PTK_DrawText_TrueType", nRet);
                                                        }
                                                        else
                                                        {
                                                            //Print a QR code at X = 30, Y = 182
                                                            nRet = PrintLab.PTK_DrawBar2D_QR((uint)(30 + offsetX), (uint)(182 + offsetY), 0, 0, 0, 3, 4, 1, 8, E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
                                                            if (nRet != 0 && nRet != 7)
                                                            {
                                                                showError("PTK_DrawBar2D_QR", nRet);
                                                            }
                                                            else
                                                            {
                                                                //Print a Data Matrix 2D code at X = 272, Y = 182
                                                                nRet = PrintLab.PTK_DrawBar2D_DATAMATRIX((uint)(272 + offsetX), (uint)(182 + offsetY), 0, 0, 0, 5, E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
                                                                if (nRet != 0 && nRet != 7)
                                                                {
                                                                    showError("PTK_DrawBar2D_DATAMATRIX", nRet);
                                                                }
                                                                else
                                                                {
                                                                    //Print a PDF417 2D code at X = 25, Y = 288,
                                                                    //in a rectangle 240 dots wide and 38 dots high

                                                                    nRet = PrintLab.PTK_DrawBar2D_Pdf417((uint)(25 + offsetX), (uint)(288 + offsetY), 240, 38, 3, 0, 2, 2, 10, 6, 0, 0, E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
                                                                    if (nRet != 0 && nRet != 7)
                                                                    {
                                                                        showError("PTK_DrawBar2D_Pdf417", nRet);
                                                                    }
                                                                    else
                                                                    {
                                                                        //Print a Han Xin 2D code at X = 155, Y = 182
                                                                        nRet = PrintLab.PTK_DrawBar2D_HANXIN((uint)(155 + offsetX), (uint)(182 + offsetY), 0, 0, 0, 3, 3, 0, 0, E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
                                                                        if (nRet != 0 && nRet != 7)
                                                                        {
                                                                            showError("PTK_DrawBar2D_HANXIN", nRet);
                                                                        }
                                                                        else
                                                                        {
                                                                            //print the diagonal from ( x = 374, y = 343 ) to ( x = 478, y = 222)
                                                                            nRet = PrintLab.PTK_DrawDiagonal((uint)(374 + offsetX), (uint)(343 + offsetY), 4, 478, 222);
                                                                            if (nRet != 0 && nRet != 7)
                                                                            {
                                                                                showError("PTK_DrawDiagonal", nRet);
                                                                            }
                                                                            else
                                                                            {
                                                                                //print the diagonal from ( x = 478, y = 222 ) to ( x = 585, y = 343)
                                                                                nRet = PrintLab.PTK_DrawDiagonal((uint)(478 + offsetX), (uint)(222 + offsetY), 4, 585, 343);
                                                                                if (nRet != 0 && nRet != 7)
                                                                                {
                                                                                    showError("PTK_DrawDiagonal", nRet);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // A horizontal rule from X = 20, 562 dots long and 4
                                                                                    // dots thick. It ends at X = 582, inside the
                                                                                    // rectangle edge at 585.
                                                                                    nRet = PrintLab.PTK_DrawLineOr((uint)(20 + offsetX), (uint)(90 + offsetY), 562, 4);
                                                                                    if (nRet != 0 && nRet != 7)
                                                                                    {
                                                                                        showError("PTK_DrawLineOr", nRet);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // A vertical rule at X = 374, 4 dots wide and 252
                                                                                        // dots tall: 90 + 252 = 342, which ends just inside
                                                                                        // the bottom edge at 343.
                                                                                        nRet = PrintLab.PTK_DrawLineOr((uint)(374 + offsetX), (uint)(90 + offsetY), 4, 252);
                                                                                        if (nRet != 0 && nRet != 7)
                                                                                        {
                                                                                            showError("PTK_DrawLineOr", nRet);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            //Draw text -Font name is "Arial", height is 28 dots, width is default
                                                                                            // Level angle is 0
                                                                                            // from X = 112, Y = 21
                                                                                            nRet = PrintLab.PTK_DrawText_TrueType((uint)(112 + offsetX), (uint)(21 + offsetY), 28, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Shenzhen SOLMENIX Technology Development Co., Ltd."));
                                                                                            if (nRet != 0 && nRet != 7)
                                                                                            {
                                                                                                showError("PTK_DrawText_TrueType", nRet);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                //Draw text -Font name is "Magneto", height is 23 dots, width is default
                                                                                                // Level angle is 0
                                                                                                // from X = 125, Y = 53
                                                                                                nRet = PrintLab.PTK_DrawText_TrueType((uint)(125 + offsetX), (uint)(53 + offsetY), 23, 0, E_UTF8("Magneto"), 1, 400, false, false, false, E_UTF8("Solmenix Electronics Co., Ltd."));
                                                                                                if (nRet != 0 && nRet != 7)
                                                                                                {
                                                                                                    showError("PTK_DrawText_TrueType", nRet);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    //Print 1 single-label 
                                                                                                    //If the HidePrint parameter is set to a value other than 0, 
                                                                                                    //the print stylesheets will not be output. 
                                                                                                    //This is influenced by the last PTK_SetHidePrint function setting.
                                                                                                    //Sometimes the function needs to be set to 0 and used again.
                                                                                                    nRet = PrintLab.PTK_PrintLabel(1, 1);
                                                                                                    if (nRet != 0 && nRet != 7)
                                                                                                    {
                                                                                                        showError("PTK_PrintLabel", nRet);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // Every success path closes the connection before
                                                                                                        // the message box, matching showError on the failure
                                                                                                        // paths.
                                                                                                        PrintLab.PTK_CloseConnect();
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

        /// <summary>
        /// About generic label, use PTK_DrawBarcode function to Print graphic codes, such as Code128,
        /// use PTK_DrawText_TrueType function to print TrueType font
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintBarcode_Click(object sender, EventArgs e)
        {
            uint DOT = 12;                 //The printer is a 300DPI printer, 1 mm = 12 dots
            int nRet = 0;                  //Define return value for connecting printer function 
            String message = "";           //Print error prompts
            nRet = PrintLab.PTK_Connect_Timer(IPAddress, port, 2); //Connect to printer
            if (nRet != 0)
            {
                //Connection failed, call getErrorInformation function output error description
                nRet = getErrorInformation(nRet, out message);
                MessageBox.Show(message);
            }
            else
            {
                //Define start x and start y offsets
                int offsetX = 0, offsetY = 0;
                int[] RealTimeStatus = new int[4];
                string Status = "";
                nRet = PrintLab.PTK_FeedBack();    // Clear the printer's echo buffer
                if (nRet != 0 && nRet != 7)
                {
                    showError("PTK_FeedBack", nRet);
                }
                else
                {
                    // Real-time return to printer status, that is, printer status before printing check
                    nRet = PrintLab.PTK_ReadData(RealTimeStatus, 4);
                    if (nRet != 0 && nRet != 7)
                    {
                        showError("PTK_ReadData", nRet);
                    }
                    else
                    {
                        //The return situation is divided into 1, 2, 4 and 7 bytes,
                        //1, 2, 4 bytes are the status in the original status query mode,
                        //7 bytes is different from the original status query mode, not shown here.
                        Status = RealTimeStatus[0].ToString();
                        // Same ready rule as the text demo: only first-slot status values 0, 4 and
                        // 7 continue. Any other value closes the connection and reports the value
                        // through Status_Explain.
                        if (!Status.Equals("0") && !Status.Equals("4") && !Status.Equals("7"))
                        {
                            PrintLab.PTK_CloseConnect();
                            MessageBox.Show("Printer not ready. Current error report: "
                                + Status_Explain(Status) + " (" + Status + ")");
                        }
                        else
                        {
                            //Clear the printer buffer, this function is mainly used to clear the print task from the printer buffer, 
                            //but does not clear the set style, and re set the style. 
                            //Before printing, when you do not know whether there are other print tasks in the printer buffer, you can first execute this function.
                            nRet = PrintLab.PTK_ClearBuffer();
                            if (nRet != 0 && nRet != 7)
                            {
                                //If the function returns error, call the showError function
                                showError("PTK_ClearBuffer", nRet);
                            }
                            else
                            {
                                //Set specific parameters, power level value ranges from 0-20, the smaller the digit, the lighter the printing. 
                                //Printing start offset position, feed meters /min, do not exceed 8, the slower the more 
                                //stable , will affect the printing effect.
                                nRet = PrintLab.PTK_SetDarkness(10);
                                if (nRet != 0 && nRet != 7)
                                {
                                    showError("PTK_SetDarkness", nRet);
                                }
                                else
                                {
                                    nRet = PrintLab.PTK_SetPrintSpeed(4);
                                    if (nRet != 0 && nRet != 7)
                                    {
                                        showError("PTK_SetPrintSpeed", nRet);
                                    }
                                    else
                                    {
                                        //Set printing direction
                                        //Set to 'B' print head down.
                                        nRet = PrintLab.PTK_SetDirection('B');
                                        if (nRet != 0 && nRet != 7)
                                        {
                                            showError("PTK_SetDirection", nRet);
                                        }
                                        else
                                        {
                                            //Set the label height, single label height is 75mm, 
                                            //and the gap between two labels is 2mm, 
                                            //Label gap is perforated paper, bar marked paper is 3 .
                                            nRet = PrintLab.PTK_SetLabelHeight(75 * DOT, 2 * DOT, 0, false);
                                            if (nRet != 0 && nRet != 7)
                                            {
                                                showError("PTK_SetLabelHeight", nRet);
                                            }
                                            else
                                            {
                                                nRet = PrintLab.PTK_SetLabelWidth(104 * DOT);
                                                if (nRet != 0 && nRet != 7)
                                                {
                                                    showError("PTK_SetLabelWidth", nRet);
                                                }
                                                else
                                                {
                                                    //Print barcode type "1" at X = 40, Y = 40, 
                                                    //height 4mm, rotate = 0, text "123456789"
                                                    nRet = PrintLab.PTK_DrawBarcode((uint)(40 + offsetX), (uint)(40 + offsetY), 0, "1", 2, 2, 4 * DOT, 'N', E_UTF8("123456789"));
                                                    if (nRet != 0 && nRet != 7)
                                                    {
                                                        showError("PTK_DrawBarcode", nRet);
                                                    }
                                                    else
                                                    {
                                                        //Draw text -font name "Arial", height 3mm, width is default
                                                        // "123456789" Level angle is 0, drawn as human-readable characters below the barcode.
                                                        // X = 40, Y = 40 + barcode height + 4 dots
                                                        nRet = PrintLab.PTK_DrawText_TrueType((uint)(40 + offsetX), (uint)(40 + 4 * DOT + 4 + offsetY), 3 * DOT, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("123456789"));
                                                        if (nRet != 0 && nRet != 7)
                                                        {
                                                            showError("PTK_DrawText_TrueType", nRet);
                                                        }
                                                        else
                                                        {
                                                            //Print 1 single-label 
                                                            //If the HidePrint parameter is set to a value other than 0, 
                                                            //the print stylesheets will not be output. 
                                                            //This is influenced by the last PTK_SetHidePrint function setting.
                                                            //Sometimes the function needs to be set to 0 and used again.
                                                            nRet = PrintLab.PTK_PrintLabel(1, 1);
                                                            if (nRet != 0 && nRet != 7)
                                                            {
                                                                showError("PTK_PrintLabel", nRet);
                                                            }
                                                            else
                                                            {
                                                                PrintLab.PTK_CloseConnect();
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
        }

        /// <summary>
        /// GS1 barcodes are stable, easier to read, and compatible with machines, 
        /// and optimize the supply chain identification and tracking of goods, 
        /// fundamentally reducing human error, improving inventory visibility, 
        /// accurate billing and credit, and remote payment authentication, 
        /// avoiding excess inventory and loss of income, providing accurate merchandising, 
        /// and automated retailing for retail point of sale systems.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintGS1Barcode_Click(object sender, EventArgs e)
        {
            // This handler uses 24 dots per mm, unlike the 12 used elsewhere, so all mm sizes
            // below double in dots and fixed dot positions shrink on paper.
            uint DOT = 24;                 //The printer is a 600DPI printer, 1 mm = 24 dots
            int nRet = 0;                  //Define return value for connecting printer function 
            String message = "";           //Print error prompts
            // No FeedBack or status check precedes this job; the buffer is cleared straight after
            // connecting.
            nRet = PrintLab.PTK_Connect_Timer(IPAddress, port, 2); //Connect to printer
            if (nRet != 0)
            {
                //Connection failed, call getErrorInformation function output error description
                nRet = getErrorInformation(nRet, out message);
                MessageBox.Show(message);
            }
            else
            {
                //Define start x and start y offsets
                int offsetX = 0, offsetY = 0;

                //Clear the printer buffer, this function is mainly used to clear the print task from the printer buffer, 
                //but does not clear the set style, and re set the style. 
                //Before printing, when you do not know whether there are other print tasks in the printer buffer, you can first execute this function.
                nRet = PrintLab.PTK_ClearBuffer();
                if (nRet != 0 && nRet != 7)
                {
                    //If the function returns error, call the showError function
                    showError("PTK_ClearBuffer", nRet);
                }
                else
                {
                    //Set specific parameters, power level value ranges from 0-20, the smaller the digit, the lighter the printing. 
                    //Printing start offset position, feed meters /min, do not exceed 8, the slower the more 
                    //stable , will affect the printing effect.
                    nRet = PrintLab.PTK_SetDarkness(10);
                    if (nRet != 0 && nRet != 7)
                    {
                        showError("PTK_SetDarkness", nRet);
                    }
                    else
                    {
                        nRet = PrintLab.PTK_SetPrintSpeed(4);
                        if (nRet != 0 && nRet != 7)
                        {
                            showError("PTK_SetPrintSpeed", nRet);
                        }
                        else
                        {
                            //Set printing direction
                            //Set to 'B' print head down.
                            nRet = PrintLab.PTK_SetDirection('B');
                            if (nRet != 0 && nRet != 7)
                            {
                                showError("PTK_SetDirection", nRet);
                            }
                            else
                            {
                                //Set the label height, single label height is 75mm, 
                                //and the gap between two labels is 1mm, 
                                //Label gap is perforated paper, bar marked paper is 3 .
                                nRet = PrintLab.PTK_SetLabelHeight(75 * DOT, 24, 0, false);
                                if (nRet != 0 && nRet != 7)
                                {
                                    showError("PTK_SetLabelHeight", nRet);
                                }
                                else
                                {
                                    // 104 * 24 = 2496 dots wide.
                                    nRet = PrintLab.PTK_SetLabelWidth(104 * DOT);
                                    if (nRet != 0 && nRet != 7)
                                    {
                                        showError("PTK_SetLabelWidth", nRet);
                                    }
                                    else
                                    {
                                        //Print a GS1 QR code at X = 400, Y = 20,
                                        //data string is"(01)12334454865966(15)121212"

                                        nRet = PrintLab.PTK_DrawBar2D_QR_GS1((uint)(400 + offsetX), (uint)(20 + offsetY), 0, 1, 16, 1, 8, E_UTF8("(01)12334454865966(15)121212"));
                                        if (nRet != 0 && nRet != 7)
                                        {
                                            // The name shown in the error box differs from the
                                            // method called; it is only a label for the message.
                                            showError("PTK_DrawBar2D_GS1_QR", nRet);
                                        }
                                        else
                                        {
                                            //Print a GS1 Data Matrix code at X = 20, Y = 20,
                                            //data string is"(01)10314141999992(17)151231(10)ABCDEF123456(21)35722388370ABCDEF"
                                            nRet = PrintLab.PTK_DrawBar2D_DATAMATRIX_GS1((uint)(20 + offsetX), (uint)(20 + offsetY), 0, 8, 4, E_UTF8("(01)10314141999992(17)151231(10)ABCDEF123456(21)35722388370ABCDEF"));
                                            if (nRet != 0 && nRet != 7)
                                            {
                                                // As above, this label in the message box differs
                                                // from the called method's name.
                                                showError("PTK_DrawBar2D_GS1_DATAMATRIX", nRet);
                                            }
                                            else
                                            {
                                                //Print a GS1-128 barcode at X = 20, Y = 400,
                                                //height 100 dots, human-readable mode 'B'
                                                nRet = PrintLab.PTK_DrawBarcode_GS1_128((uint)(20 + offsetX), (uint)(400 + offsetY), 0, 3, 100, 'B', E_UTF8("(01)26937161200049(15)121212"));
                                                if (nRet != 0 && nRet != 7)
                                                {
                                                    showError("PTK_DrawBarcode_GS1", nRet);
                                                }
                                                else
                                                {

                                                    //Print a GS1-128 barcode at X = 20, Y = 600,
                                                    //height 100 dots, human-readable mode 'N'
                                                    nRet = PrintLab.PTK_DrawBarcode_GS1_128((uint)(20 + offsetX), (uint)(600 + offsetY), 0, 3, 100, 'N', E_UTF8("(01)26937161200049(15)121212"));
                                                    if (nRet != 0 && nRet != 7)
                                                    {
                                                        showError("PTK_DrawBarcode_GS1", nRet);
                                                    }
                                                    else
                                                    {
                                                        //Print 1 single label 
                                                        //If the HidePrint parameter is set to a value other than 0, 
                                                        //the print stylesheets will not be output. 
                                                        //This is influenced by the last PTK_SetHidePrint function setting.
                                                        //Sometimes the function needs to be set to 0 and used again.
                                                        nRet = PrintLab.PTK_PrintLabel(1, 1);
                                                        if (nRet != 0 && nRet != 7)
                                                        {
                                                            showError("PTK_PrintLabel", nRet);
                                                        }
                                                        else
                                                        {
                                                            PrintLab.PTK_CloseConnect();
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

        /// <summary>
        /// About generic label, use PTK_AnyGraphicsPrint function to print graphic
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintGraphics_Click(object sender, EventArgs e)
        {
            uint DOT = 12;                 //The printer is a 300DPI printer, 1 mm = 12 dots
            int nRet = 0;                  //Define return value for connecting printer function 
            String message = "";           //Print error prompts
            nRet = PrintLab.PTK_Connect_Timer(IPAddress, port, 2); //Connect to printer
            if (nRet != 0)
            {
                //Connection failed, call getErrorInformation function output error description
                nRet = getErrorInformation(nRet, out message);
                MessageBox.Show(message);
            }
            else
            {
                //Define start x and start y offsets
                int offsetX = 0, offsetY = 0;
                int[] RealTimeStatus = new int[4];
                string Status = "";
                nRet = PrintLab.PTK_FeedBack();    // Clear the printer's echo buffer
                if (nRet != 0 && nRet != 7)
                {
                    showError("PTK_FeedBack", nRet);
                }
                else
                {
                    // Real-time return to printer status, that is, printer status before printing check
                    nRet = PrintLab.PTK_ReadData(RealTimeStatus, 4);
                    if (nRet != 0 && nRet != 7)
                    {
                        showError("PTK_ReadData", nRet);
                    }
                    else
                    {
                        //The return situation is divided into 1, 2, 4 and 7 bytes,
                        //1, 2, 4 bytes are the status in the original status query mode,
                        //7 bytes is different from the original status query mode, not shown here.
                        Status = RealTimeStatus[0].ToString();
                        // Same ready rule as the other status-checked demos: only 0, 4 and 7 pass.
                        // The check comes before PTK_ClearBuffer, so a printer that is not ready
                        // is left with its buffer untouched.
                        if (!Status.Equals("0") && !Status.Equals("4") && !Status.Equals("7"))
                        {
                            PrintLab.PTK_CloseConnect();
                            MessageBox.Show("Printer not ready. Current error report: "
                                + Status_Explain(Status) + " (" + Status + ")");
                        }
                        else
                        {
                            //Clear the printer buffer, this function is mainly used to clear the print task from the printer buffer, 
                            //but does not clear the set style, and re set the style. 
                            //Before printing, when you do not know whether there are other print tasks in the printer buffer, you can first execute this function.
                            nRet = PrintLab.PTK_ClearBuffer();
                            if (nRet != 0 && nRet != 7)
                            {
                                //If the function returns error, call the showError function
                                showError("PTK_ClearBuffer", nRet);
                            }
                            else
                            {
                                //Set specific parameters, power level value ranges from 0-20, the smaller the digit, the lighter the printing. 
                                //Printing start offset position, feed meters /min, do not exceed 8, the slower the more 
                                //stable , will affect the printing effect.
                                nRet = PrintLab.PTK_SetDarkness(10);
                                if (nRet != 0 && nRet != 7)
                                {
                                    showError("PTK_SetDarkness", nRet);
                                }
                                else
                                {
                                    nRet = PrintLab.PTK_SetPrintSpeed(4);
                                    if (nRet != 0 && nRet != 7)
                                    {
                                        showError("PTK_SetPrintSpeed", nRet);
                                    }
                                    else
                                    {
                                        //Set printing direction
                                        //Set to 'B' print head down.
                                        nRet = PrintLab.PTK_SetDirection('B');
                                        if (nRet != 0 && nRet != 7)
                                        {
                                            showError("PTK_SetDirection", nRet);
                                        }
                                        else
                                        {
                                            //Set the label height, single label height is 75mm, 
                                            //and the gap between two labels is 2mm, 
                                            //Label gap is perforated paper, bar marked paper is 3 .
                                            nRet = PrintLab.PTK_SetLabelHeight(75 * DOT, 2 * DOT, 0, false);
                                            if (nRet != 0 && nRet != 7)
                                            {
                                                showError("PTK_SetLabelHeight", nRet);
                                            }
                                            else
                                            {
                                                // 104 * 12 = 1248 dots wide. The picture starts at X
                                                // = 200 at scale 1, so it must fit within the
                                                // remaining width.
                                                nRet = PrintLab.PTK_SetLabelWidth(104 * DOT);
                                                if (nRet != 0 && nRet != 7)
                                                {
                                                    showError("PTK_SetLabelWidth", nRet);
                                                }
                                                else
                                                {
                                                    //Print the picture from the URL by the  PTK_AnyGraphicsPrint function
                                                    nRet = PrintLab.PTK_AnyGraphicsPrint((uint)(200 + offsetX), (uint)(20 + offsetY), "picture", "https://www.solmenix.example/print/logo.png", 1, 0, 0, 0);
                                                    if (nRet != 0 && nRet != 7)
                                                    {
                                                        showError("PTK_AnyGraphicsPrint", nRet);
                                                    }
                                                    else
                                                    {
                                                        //Print 1 single-label 
                                                        //If the HidePrint parameter is set to a value other than 0, 
                                                        //the print stylesheets will not be output. 
                                                        //This is influenced by the last PTK_SetHidePrint function setting.
                                                        //Sometimes the function needs to be set to 0 and used again.
                                                        nRet = PrintLab.PTK_PrintLabel(1, 1);
                                                        if (nRet != 0 && nRet != 7)
                                                        {
                                                            showError("PTK_PrintLabel", nRet);
                                                        }
                                                        else
                                                        {
                                                            PrintLab.PTK_CloseConnect();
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
    }
}
