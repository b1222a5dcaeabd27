/*
 * Button handlers on NetForm that drive a label printer through PrintLab over the network, using
 * the form's IPAddress and port. Each one connects with PTK_Connect_Timer and reads a status word
 * with PTK_FeedBack and then PTK_ReadData. It goes on only if element 0 of that word is 0, 4 or 7,
 * then clears the buffer, sets darkness, speed, direction, label height and width, sends the label
 * content and prints. Each checked step passes only when it returns 0 or 7 (named constants in the
 * read-first handler); any other code goes to showError and ends the handler. Two handlers write a
 * tag before printing, and those same two report tag data in the closing success message.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using prntTestDemo;

namespace PrintTestDemo
{
    public partial class NetForm : Form
    {
        /// <summary>
        /// About generic label, print a picture held in the program as a Base64 string: it is decoded
        /// into a file whose path goes to PTK_AnyGraphicsPrint
        /// </summary>
        private void PrintGraphics_base64_Click(object sender, EventArgs e)
        {
            // Converts the millimetre sizes to dots: a 75 mm height gives 900 dots, the 2 mm gap
            // 24 dots, and the 104 mm width 1248 dots.
            uint DOT = 12;                 //The printer is a 300DPI printer, 1 mm = 12 dots
            // One variable holds every step's return code in turn; after a failed connect it is
            // overwritten by getErrorInformation's result, which is not checked.
            int nRet = 0;                  //Define return value for connecting printer function 
            String message = "";           //Print error prompts
            //The picture (PNG, 8 x 8) as a Base64 string
            String picture_base64 = "iVBORw0KGgoAAAANSUhEUgAAAAgAAAAIAQAAAADsdIMmAAAADElEQVQI12P4z4ACAT/QB/mI84VSAAAAAElFTkSuQmCC";
            // The decoded picture is written to a fixed name in the current user's temp folder, so
            // each click overwrites the file left by the last one. The USB form's handler writes
            // to the same name.
            String picture_path = Path.Combine(Path.GetTempPath(), "picture_base64.png");
            // Any nonzero result means no connection was made: getErrorInformation turns the code
            // into text for the message box, and no later call runs.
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
                // PTK_ReadData fills these four ints, but only element 0 is examined below.
                int[] RealTimeStatus = new int[4];
                string Status = "";
                nRet = PrintLab.PTK_FeedBack();    // Clear the printer's echo buffer
                // From here on, a step passes on 0 or 7 and anything else stops the job. This
                // method nests one else deeper per step instead of returning early, so only the
                // innermost success branch prints the label.
                if (nRet != 0 && nRet != 7)
                {
                    // showError gets the failing function's name and its code, so the message
                    // names the step that stopped the job.
                    showError("PTK_FeedBack", nRet);
                }
                else
                {
                    // Real-time return to printer status, that is, printer status before printing check
                    nRet = PrintLab.PTK_ReadData(RealTimeStatus, 4);
                    // Only runs after PTK_FeedBack passed, so the status it reads follows the echo
                    // clear.
                    if (nRet != 0 && nRet != 7)
                    {
                        showError("PTK_ReadData", nRet);
                    }
                    else
                    {
                        // Element 0 becomes a string and is compared with "0", "4" and "7". A
                        // status of 4 passes, while 1, 2, 3, 5, 6 or any other value stops the
                        // job.
                        Status = RealTimeStatus[0].ToString();
                        if (!Status.Equals("0") && !Status.Equals("4") && !Status.Equals("7"))
                        {
                            // The not-ready branch closes the connection itself, then shows
                            // Status_Explain's text followed by the raw code in brackets. For
                            // example, a status of 3 shows the explanation and then " (3)".
                            PrintLab.PTK_CloseConnect();
                            MessageBox.Show("Printer not ready. Current error report: "
                                + Status_Explain(Status) + " (" + Status + ")");
                        }
                        else
                        {
                            //Clear the printer buffer
                            nRet = PrintLab.PTK_ClearBuffer();
                            // The buffer is cleared only after the status check, so a printer
                            // reported as not ready gets no clear.
                            if (nRet != 0 && nRet != 7)
                            {
                                showError("PTK_ClearBuffer", nRet);
                            }
                            else
                            {
                                // Darkness 10 and speed 4 are fixed values. Each setting call must
                                // succeed before the next one is sent.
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
                                        //Set to 'B' print head down.
                                        nRet = PrintLab.PTK_SetDirection('B');
                                        if (nRet != 0 && nRet != 7)
                                        {
                                            showError("PTK_SetDirection", nRet);
                                        }
                                        else
                                        {
                                            //Label height 75mm, gap 2mm
                                            nRet = PrintLab.PTK_SetLabelHeight(75 * DOT, 2 * DOT, 0, false);
                                            if (nRet != 0 && nRet != 7)
                                            {
                                                showError("PTK_SetLabelHeight", nRet);
                                            }
                                            else
                                            {
                                                // 104 * 12 = 1248 dots of width. The picture's x of
                                                // 200 below falls inside it.
                                                nRet = PrintLab.PTK_SetLabelWidth(104 * DOT);
                                                if (nRet != 0 && nRet != 7)
                                                {
                                                    showError("PTK_SetLabelWidth", nRet);
                                                }
                                                else
                                                {
                                                    //Decode the Base64 string into a picture file and print it by the PTK_AnyGraphicsPrint function
                                                    File.WriteAllBytes(picture_path, Convert.FromBase64String(picture_base64));
                                                    // The picture is passed by path under the name
                                                    // "picture_base64", at x = 200 + offsetX and y = 20
                                                    // + offsetY. With both offsets 0 that is (200, 20),
                                                    // and changing an offset moves the picture by that
                                                    // many dots. The file must exist before this call,
                                                    // which is why WriteAllBytes runs first. An invalid
                                                    // Base64 string makes Convert.FromBase64String throw
                                                    // FormatException before anything is drawn.
                                                    nRet = PrintLab.PTK_AnyGraphicsPrint((uint)(200 + offsetX), (uint)(20 + offsetY), "picture_base64", picture_path, 10, 0, 0, 0);
                                                    if (nRet != 0 && nRet != 7)
                                                    {
                                                        showError("PTK_AnyGraphicsPrint", nRet);
                                                    }
                                                    else
                                                    {
                                                        //Print 1 single-label 
                                                        nRet = PrintLab.PTK_PrintLabel(1, 1);
                                                        if (nRet != 0 && nRet != 7)
                                                        {
                                                            showError("PTK_PrintLabel", nRet);
                                                        }
                                                        else
                                                        {
                                                            // Closing and the success box are reached only after
                                                            // PTK_PrintLabel returned 0 or 7.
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
        /// Medical sign for a patient: the wristband's layout (name, sex and age, ward and bed,
        /// admission number and its barcode) without the RFID step.
        /// </summary>
        private void Medical_sign_Click(object sender, EventArgs e)
        {
            // Dots per millimetre: 295 mm of height becomes 3540 dots and 32 mm of width 384 dots,
            // a long and narrow label.
            uint uiDotsPerMm = 12;
            int iRtn = 0;
            string sInformation = "";

            // Unlike the picture handler, this one returns after each failed step instead of
            // nesting, but it runs the same steps in the same order.
            iRtn = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (iRtn != 0)
            {
                iRtn = getErrorInformation(iRtn, out sInformation);
                MessageBox.Show(sInformation);
                return;
            }

            // These offsets are added to every drawn position. Both are 0, so the coordinates
            // below are absolute dots.
            int iCenterX = 0, iCenterY = 0;
            int[] lReadData = new int[4];
            string status = "";

            iRtn = prntTestDemo.PrintLab.PTK_FeedBack();
            if (iRtn != 0 && iRtn != 7)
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
            // Same readiness rule as the other handlers: only statuses 0, 4 and 7 let the job
            // continue.
            status = lReadData[0].ToString();
            if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7"))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(status) + " (" + status + ")");
                return;
            }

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
            // The gap is passed as 24 dots directly, which at 12 dots per mm is the same 2 mm the
            // picture handler writes as 2 * DOT.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelHeight(295 * uiDotsPerMm, 24, 0, false);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelHeight", iRtn);
                return;
            }
            // 32 * 12 = 384 dots, far narrower than the 3540-dot height. All drawing below uses x
            // values under 384.
            iRtn = prntTestDemo.PrintLab.PTK_SetLabelWidth(32 * uiDotsPerMm);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_SetLabelWidth", iRtn);
                return;
            }

            // The barcode value is the admission number of the text below.
            iRtn = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(iCenterX + 252), (uint)(iCenterY + 2302), 1, "1", 4, 12, 118, 'N', E_UTF8("130688"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawBarcode", iRtn);
                return;
            }
            // The name line passes 57 as its third argument, where the three patient lines pass
            // 42. All four use "Arial", 2, 400 and three false flags.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 332), (uint)(iCenterY + 2290), 57, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Eastbrook Medical Center"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // The three patient lines share y 2598 and differ only in x (269, 194, 119), 75 dots
            // apart. Moving one line means changing only its x.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 269), (uint)(iCenterY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Lin Ruoxi  Female  34 yrs"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 194), (uint)(iCenterY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Cardiology: 8  Bed"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }
            // The number here repeats the value the barcode above encodes, so a change to one
            // needs the same change to the other.
            iRtn = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(iCenterX + 119), (uint)(iCenterY + 2598), 42, 0, E_UTF8("Arial"), 2, 400, false, false, false, E_UTF8("Admission No.:  130688"));
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_DrawText_TrueType", iRtn);
                return;
            }

            // Nothing reaches the label until this call; the barcode and text calls above only
            // build its content.
            iRtn = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if (iRtn != 0 && iRtn != 7)
            {
                showError("PTK_PrintLabel", iRtn);
                return;
            }

            // The connection is closed only on the success path and on the not-ready status
            // branch.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful!");
        }

        /// <summary>
        /// Reads the UHF tag first, then writes new data to it, prints one label and shows the data
        /// that was read.
        /// </summary>
        private void ReadFirst_EncodeRFID_Print_job_Click(object sender, System.EventArgs e)
        {
            // Dots per millimetre: the height is 18 * 12 = 216 dots and the width 80 * 12 = 960
            // dots. The gap is written as 3 * 8 = 24 dots.
            uint ucLengthMultiplier = 12;
            int refValue = 0;
            string errorMsg = "";

            // Success is tested against PrinterSWError.OPOS_SUCCESS rather than a literal 0. Later
            // steps also accept ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE, in the place where the
            // other handlers accept 7.
            refValue = PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (refValue != (int)PrinterSWError.OPOS_SUCCESS)
            {
                refValue = getErrorInformation(refValue, out errorMsg);
                MessageBox.Show(errorMsg);
                return;
            }

            // A 1024-byte buffer that PTK_ReadRFIDLabelData fills with the tag contents. The same
            // length, 1024, is passed with it.
            byte[] languageBuffer = new byte[1024];
            string nReadReadLanguageValue = "";
            int backValue = 0;
            int py = 0; //(the shift for all Y)
            int px = 0; //(the shift for all X)
            int[] nReadData = new int[4];
            string nReadDataValue = "";

            backValue = PrintLab.PTK_FeedBack();
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_FeedBack", backValue);
                return;
            }
            backValue = PrintLab.PTK_ReadData(nReadData, 4);
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ReadData", backValue);
                return;
            }
            // Concatenating with "" gives the same string as ToString, so the 0, 4 and 7 test
            // works as in the other handlers.
            nReadDataValue = nReadData[0] + "";
            if (!nReadDataValue.Equals("0") && !nReadDataValue.Equals("4") && !nReadDataValue.Equals("7"))
            {
                PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(nReadDataValue) + " (" + nReadDataValue + ")");
                return;
            }

            // The first of two clears: this one runs before the tag read, and the second runs
            // after it.
            backValue = PrintLab.PTK_ClearBuffer();
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ClearBuffer", backValue);
                return;
            }
            //Read the tag first
            backValue = PrintLab.PTK_ReadRFIDLabelData(2, 0, 0, languageBuffer, 1024);
            // On a failed read, PTK_GetLastError is fetched and appended to the function name. The
            // message then shows "PTK_ReadRFIDLabelData:" and that number, as well as the return
            // code.
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                int last_error = PrintLab.PTK_GetLastError();
                showError("PTK_ReadRFIDLabelData:" + last_error, backValue);
                return;
            }
            // The bytes are decoded with Encoding.Default, and NUL characters are trimmed from
            // both ends. The unused zero-filled tail of the buffer decodes to NULs, so a short
            // read gives just its text and an empty read gives an empty string.
            nReadReadLanguageValue = Encoding.Default.GetString(languageBuffer).Trim('\0');

            // The second clear comes after the read, so the label setup and drawing start from an
            // empty buffer whatever the read left behind.
            backValue = PrintLab.PTK_ClearBuffer();
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_ClearBuffer", backValue);
                return;
            }
            backValue = PrintLab.PTK_SetDarkness(10);
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDarkness", backValue);
                return;
            }
            backValue = PrintLab.PTK_SetPrintSpeed(4);
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetPrintSpeed", backValue);
                return;
            }
            backValue = PrintLab.PTK_SetDirection('B');
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetDirection", backValue);
                return;
            }
            backValue = PrintLab.PTK_SetLabelHeight(18 * ucLengthMultiplier, (uint)(3 * 8), 0, false);
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelHeight", backValue);
                return;
            }
            backValue = PrintLab.PTK_SetLabelWidth((uint)(80 * ucLengthMultiplier));
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetLabelWidth", backValue);
                return;
            }
            // PTK_SetRFID runs before the write call, and both must pass before any text or code
            // is drawn.
            backValue = PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_SetRFID", backValue);
                return;
            }
            //Then write the new data
            backValue = PrintLab.PTK_RWRFIDLabel(1, 0, 0, (uint)(2 * 8), 1, "4C14F7E75CF8E73C32C30C30C30C31D3");
            // The written data is a fixed 32-character hex string that does not depend on what was
            // just read.
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_RWRFIDLabel", backValue);
                return;
            }
            // The text and the QR code below carry the same string, so the printed line repeats
            // what the code holds.
            backValue = PrintLab.PTK_DrawText_TrueType((uint)(93 + px), (uint)(65 + py), (uint)(53), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("SAS795389302000000015"));
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawText_TrueType", backValue);
                return;
            }
            // The QR code at (23, 61) sits left of the text at (93, 65). px and py shift both
            // together.
            backValue = PrintLab.PTK_DrawBar2D_QR((uint)(23 + px), (uint)(61 + py), 0, 0, 0, 3, 4, 1, 8, this.E_UTF8("SAS795389302000000015"));
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_DrawBar2D_QR", backValue);
                return;
            }
            backValue = PrintLab.PTK_PrintLabel(1, 1);
            if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
            {
                showError("PTK_PrintLabel", backValue);
                return;
            }
            PrintLab.PTK_CloseConnect();
            // The data read earlier is shown only after the label prints. Any earlier failure
            // returns without showing it.
            MessageBox.Show("Operation successful!\r\nRFID data read: " + nReadReadLanguageValue);
        }

        /// <summary>
        /// Writes the HF tag as EncodeHFRFID does, then prints with PTK_RFIDEndPrintLabel and shows
        /// the tag data that comes back.
        /// </summary>
        private void EndcodeHFRFID_ReturnRFIDData_Click(object sender, EventArgs e)
        {
            // Dots per millimetre: 29 * 12 = 348 dots high, 59 * 12 = 708 dots wide, and the
            // text's third argument is 4 * 12 = 48.
            uint h = 12;
            int nRetNetConnect = 0;
            string sError = "";
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            // These offsets are uint, so adding them to the text position needs no cast. Both are
            // 0.
            uint nBitIndx = 0;
            uint nBitIndy = 0;
            // Receives the tag data from PTK_RFIDEndPrintLabel, which is passed 1024 as the
            // buffer's size.
            byte[] rfidBackData = new byte[1024];
            string rfidResult = "";

            int nRet = 0;
            int[] s = new int[4];
            string sRetValues = "";
            nRet = prntTestDemo.PrintLab.PTK_FeedBack();
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_ReadData(s, 4);
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_ReadData", nRet);
                return;
            }
            // Written as !(a || b || c), which accepts exactly the same 0, 4 and 7 as the other
            // handlers' form.
            sRetValues = s[0].ToString();
            //Check the printer status is ready or not .Ready or Printing or Sleeping
            if (!(sRetValues.Equals("0") || sRetValues.Equals("4") ||
                sRetValues.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(sRetValues) + " (" + sRetValues + ")");
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_ClearBuffer();
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_ClearBuffer", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetDarkness", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetPrintSpeed", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetDirection", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_SetLabelHeight(29 * h, 24, 0, false);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelHeight", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_SetLabelWidth(59 * h);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelWidth", nRet);
                return;
            }
            // Set HF RFID parameters
            nRet = prntTestDemo.PrintLab.PTK_SetHFRFID('H', 0, 0);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetHFRFID", nRet);
                return;
            }
            // Write data into the HF label
            nRet = prntTestDemo.PrintLab.PTK_RWHFLabel('W', 4, 8, "41414141395542687474703A2F2F7777772E62616964752E636F6D3F3D344544", false);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_RWHFLabel", nRet);
                return;
            }
            // The text is placed at (80, 10) plus the zero offsets.
            nRet = prntTestDemo.PrintLab.PTK_DrawText_TrueType(80 + nBitIndx, 10 + nBitIndy, 4 * h, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SOLMENIX Technology Development Co., Ltd."));
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }
            // No PTK_PrintLabel is called in this handler; this call is the last one sent before
            // the connection closes.
            nRet = prntTestDemo.PrintLab.PTK_RFIDEndPrintLabel(2, rfidBackData, 1024);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_RFIDEndPrintLabel", nRet);
                return;
            }
            // Decoded and NUL-trimmed in the same way as the UHF read, so a reply that leaves the
            // buffer untouched shows as an empty string.
            rfidResult = Encoding.Default.GetString(rfidBackData).Trim('\0');
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("Operation successful. Returned RFID data: " + rfidResult);
        }
    }
}
