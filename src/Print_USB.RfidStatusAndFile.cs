/*
 * Button handlers that drive a label printer through static calls on prntTestDemo.PrintLab to
 * print labels, write, lock or read RFID tags, and report printer status. Each USB handler opens
 * the port and reads the printer's error report. The encode and read handlers then go on only when
 * the first report entry is 0, 4 or 7, clear the buffer, apply darkness, speed, direction and
 * label size, run their RFID or drawing steps, and finally print or read. Every library call is
 * checked at once: a return value other than 0 or 7 ends the chain at that step through showError
 * with the function name and code, and the handlers close the USB port themselves only on the
 * not-ready and success paths. Status_Explain turns the numeric status into text for both the
 * status button and the not-ready messages. PrintToFile_Click runs the same setup against a
 * text-file port and draws a fuller layout of barcodes, 2D codes, lines and text.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace PrintTestDemo
{
    public partial class Print_USB : Form
    {
        /// <summary>
        /// Writes fixed data to a UHF tag and then prints one label with a single line of text. The
        /// tag settings and write come after the label setup, and the text is drawn after the
        /// write, so PTK_PrintLabel is reached only once every earlier call has returned 0 or 7.
        /// </summary>
        private void EncodeUHFRFID_Click(object sender, EventArgs e)
        {
            // Scale factor for sizes in this handler: 19 * 12 = 228 goes to the label height, 80 *
            // 12 = 960 to the label width and 4 * 12 = 48 to the text call, so changing it
            // rescales all three together.
            uint dotMultiple = 12;
            int res = 0;
            string output_content = "";
            // 0XFF is the port argument used by every USB handler here; any result other than
            // PTK_Err.ERROR_NONE means no port is open, so no further printer call is made in this
            // handler.
            res = prntTestDemo.PrintLab.PTK_OpenUSBPort(0XFF);
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                // getErrorInformation turns the open failure code into text in output_content; the
                // reassigned res is not read after this.
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {
                int returnValue = 0;
                int offsetX = 0;
                int offsetY = 0;
                // Four slots are allocated for the report, but only errorReport[0] decides whether
                // the job goes ahead.
                int[] errorReport = new int[4];
                string error = "";
                returnValue = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
                // 0 and 7 are both taken as success here and after every later call in this file;
                // any other value stops the handler at this step.
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ErrorReport_USBInterrupt", returnValue);
                }
                else
                {
                    // The first entry becomes a string because Status_Explain takes one; for
                    // example an entry of 87 becomes "87" and is shown as "Print head open (87)".
                    error = errorReport[0].ToString();
                    // Only 0, 4 and 7 pass, which Status_Explain shows as Ready, Printing and
                    // Sleeping; any other code, for example 213, ends the handler here without
                    // sending a job.
                    if (!error.Equals("0") && !error.Equals("4") && !error.Equals("7"))
                    {
                        // The port is released before MessageBox.Show, which blocks until the
                        // dialog is dismissed.
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(error) + " (" + error + ")");
                    }
                    else
                    {
                        // First call after the status check and before any setting; if it fails,
                        // none of the settings, tag calls or drawing below are sent.
                        returnValue = prntTestDemo.PrintLab.PTK_ClearBuffer();
                        if (returnValue != 0 && returnValue != 7)
                        {
                            showError("PTK_ClearBuffer", returnValue);
                        }
                        else
                        {
                            // Darkness 10 and, next, speed 4 are the same values used by every
                            // printing handler in this file.
                            returnValue = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                            if (returnValue != 0 && returnValue != 7)
                            {
                                showError("PTK_SetDarkness", returnValue);
                            }
                            else
                            {
                                // Runs only after darkness was accepted; the chain keeps one fixed
                                // order, so a failure here leaves darkness applied and nothing
                                // after it.
                                returnValue = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                                if (returnValue != 0 && returnValue != 7)
                                {
                                    showError("PTK_SetPrintSpeed", returnValue);
                                }
                                else
                                {
                                    // Direction is passed as the character 'B', the same in every
                                    // printing handler here.
                                    returnValue = prntTestDemo.PrintLab.PTK_SetDirection('B');
                                    if (returnValue != 0 && returnValue != 7)
                                    {
                                        showError("PTK_SetDirection", returnValue);
                                    }
                                    else
                                    {
                                        // First argument 19 * 12 = 228; the remaining 24, 0 and
                                        // false are the same in every handler of this file.
                                        returnValue = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * dotMultiple, 24, 0, false);
                                        if (returnValue != 0 && returnValue != 7)
                                        {
                                            showError("PTK_SetLabelHeight", returnValue);
                                        }
                                        else
                                        {
                                            // Width argument 80 * 12 = 960, set after the height
                                            // so both sizes are in place before any RFID or
                                            // drawing call.
                                            returnValue = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * dotMultiple);
                                            if (returnValue != 0 && returnValue != 7)
                                            {
                                                showError("PTK_SetLabelWidth", returnValue);
                                            }
                                            else
                                            {
                                                // All five arguments are zero; this comes before
                                                // PTK_RWRFIDLabel so the tag write follows it.
                                                returnValue = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
                                                if (returnValue != 0 && returnValue != 7)
                                                {
                                                    showError("PTK_SetRFID", returnValue);
                                                }
                                                else
                                                {
                                                    // Arguments 1, 0, 2, 4, 1 with data "12345678" are
                                                    // the same set used by all three UHF write handlers;
                                                    // on failure the label is not printed.
                                                    returnValue = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 2, 4, 1, "12345678");
                                                    if (returnValue != 0 && returnValue != 7)
                                                    {
                                                        showError("PTK_RWRFIDLabel", returnValue);
                                                    }
                                                    else
                                                    {
                                                        // offsetX and offsetY are 0, so the text sits at 80,
                                                        // 60 with height argument 48; the sums are cast to
                                                        // uint, so a negative offset larger than the base
                                                        // wraps, e.g. offsetX = -100 gives (uint)(-20) =
                                                        // 4294967276.
                                                        returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(80 + offsetX), (uint)(60 + offsetY), 4 * dotMultiple, 0,
                                                            E_UTF8("Arial"), 1, 400, false, false, false,
                                                            E_UTF8("Contoso Print Systems"));
                                                        if (returnValue != 0 && returnValue != 7)
                                                        {
                                                            showError("PTK_DrawText_TrueType", returnValue);
                                                        }
                                                        else
                                                        {
                                                            // PTK_PrintLabel(1, 1) is the last call that sends;
                                                            // only its success leads to closing the port and the
                                                            // success message.
                                                            returnValue = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                                                            if (returnValue != 0 && returnValue != 7)
                                                            {
                                                                showError("PTK_PrintLabel", returnValue);
                                                            }
                                                            else
                                                            {
                                                                // Closed on the success path before the message box,
                                                                // as on the not-ready path.
                                                                prntTestDemo.PrintLab.PTK_CloseUSBPort();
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
        /// Reads data from a UHF tag and shows it as text; unlike the encode handlers it sends no
        /// label settings and prints nothing, going from PTK_ClearBuffer straight to
        /// PTK_ReadRFIDLabelData.
        /// </summary>
        private void ReadUHFRFIDData_Click(object sender, EventArgs e)
        {
            int res = 0;
            string output_content = "";
            // Same port argument and open check as the other USB handlers; on failure only the
            // message is shown.
            res = prntTestDemo.PrintLab.PTK_OpenUSBPort(0XFF);
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {
                int returnValue = 0;
                int[] errorReport = new int[4];
                // A new byte array starts zero-filled, so any bytes the read does not fill stay 0
                // and are removed later by Trim('\0') when they lie at either end.
                byte[] rfidData = new byte[1024];
                string rfidDataStr = "";
                string error = "";
                // The read handler runs the same status query and readiness gate as the encode
                // handlers before touching the tag.
                returnValue = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ErrorReport_USBInterrupt", returnValue);
                }
                else
                {
                    error = errorReport[0].ToString();
                    // Same gate as elsewhere: codes 0, 4 and 7 pass; any other code closes the
                    // port and reports the state instead of reading.
                    if (!error.Equals("0") && !error.Equals("4") && !error.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(error) + " (" + error + ")");
                    }
                    else
                    {
                        // Clears the buffer before the read; a failure here means the tag is never
                        // read.
                        returnValue = prntTestDemo.PrintLab.PTK_ClearBuffer();
                        if (returnValue != 0 && returnValue != 7)
                        {
                            showError("PTK_ClearBuffer", returnValue);
                        }
                        else
                        {
                            // Reads from the tag into rfidData. The length argument must not exceed
                            // rfidData's size.
                            returnValue = prntTestDemo.PrintLab.PTK_ReadRFIDLabelData(2, 0, 1, rfidData, 1024);
                            if (returnValue != 0 && returnValue != 7)
                            {
                                // The code and a second PTK_GetLastError result, turned into a
                                // string, both go into the name passed to showError; if both calls
                                // return 5 the text reads
                                // "PTK_ReadRFIDLabelData:5PTK_GetLastError:5".
                                int lastError = prntTestDemo.PrintLab.PTK_GetLastError();
                                string lastErrorText = prntTestDemo.PrintLab.PTK_GetLastError().ToString();
                                showError("PTK_ReadRFIDLabelData:" + lastError + "PTK_GetLastError:" + lastErrorText, returnValue);
                            }
                            else
                            {
                                // Encoding.Default decodes all 1024 bytes, and Trim('\0') removes
                                // NUL characters only at the two ends; for bytes 'A', 'B', 0, 0
                                // and so on the result is "AB", while a zero byte between data
                                // bytes stays in the string.
                                rfidDataStr = Encoding.Default.GetString(rfidData).Trim('\0'); 
                                // The port is closed after decoding and before the modal message,
                                // on the success path only.
                                prntTestDemo.PrintLab.PTK_CloseUSBPort();
                                MessageBox.Show("RFID data read successfully: " + rfidDataStr);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same job as the plain UHF encode handler with one step added: after the tag write
        /// succeeds, PTK_SetRFLabelPWAndLockRFLabel(1, 4, "00000000") runs before the text is
        /// drawn. If that step fails the tag already holds the new data but no label is printed.
        /// </summary>
        private void EncodeAndlock_UHF_Click(object sender, EventArgs e)
        {
            // Same factor 12 as the other handlers: height 228, width 960, text height argument
            // 48.
            uint dotMultiple = 12;
            int res = 0;
            string output_content = "";
            // The open check and message handling are the same as in the other USB handlers.
            res = prntTestDemo.PrintLab.PTK_OpenUSBPort(0XFF);
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {
                int returnValue = 0;
                int offsetX = 0;
                int offsetY = 0;
                int[] errorReport = new int[4];
                string error = "";
                // Status query first; a return other than 0 or 7 stops the handler before any data
                // is sent.
                returnValue = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ErrorReport_USBInterrupt", returnValue);
                }
                else
                {
                    error = errorReport[0].ToString();
                    // Codes 0, 4 and 7 let the job continue; anything else, such as 13, closes the
                    // port and shows the explained code.
                    if (!error.Equals("0") && !error.Equals("4") && !error.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(error) + " (" + error + ")");
                    }
                    else
                    {
                        // Buffer clear precedes the settings below; each later call runs only if
                        // the previous one returned 0 or 7.
                        returnValue = prntTestDemo.PrintLab.PTK_ClearBuffer();
                        if (returnValue != 0 && returnValue != 7)
                        {
                            showError("PTK_ClearBuffer", returnValue);
                        }
                        else
                        {
                            // Darkness 10 then speed 4, the same values as the other printing
                            // handlers.
                            returnValue = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                            if (returnValue != 0 && returnValue != 7)
                            {
                                showError("PTK_SetDarkness", returnValue);
                            }
                            else
                            {
                                returnValue = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                                if (returnValue != 0 && returnValue != 7)
                                {
                                    showError("PTK_SetPrintSpeed", returnValue);
                                }
                                else
                                {
                                    // Direction 'B' before the label size, as in every printing
                                    // handler here.
                                    returnValue = prntTestDemo.PrintLab.PTK_SetDirection('B');
                                    if (returnValue != 0 && returnValue != 7)
                                    {
                                        showError("PTK_SetDirection", returnValue);
                                    }
                                    else
                                    {
                                        // 19 * 12 = 228 for the height and, next, 80 * 12 = 960
                                        // for the width, the same label size as the plain UHF
                                        // encode.
                                        returnValue = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * dotMultiple, 24, 0, false);
                                        if (returnValue != 0 && returnValue != 7)
                                        {
                                            showError("PTK_SetLabelHeight", returnValue);
                                        }
                                        else
                                        {
                                            returnValue = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * dotMultiple);
                                            if (returnValue != 0 && returnValue != 7)
                                            {
                                                showError("PTK_SetLabelWidth", returnValue);
                                            }
                                            else
                                            {
                                                // Tag settings with five zero arguments come before
                                                // both the write and the lock step.
                                                returnValue = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
                                                if (returnValue != 0 && returnValue != 7)
                                                {
                                                    showError("PTK_SetRFID", returnValue);
                                                }
                                                else
                                                {
                                                    // The write has to succeed before the lock call
                                                    // below is made, so data is written first and the
                                                    // lock step follows it.
                                                    returnValue = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 2, 4, 1, "12345678");
                                                    if (returnValue != 0 && returnValue != 7)
                                                    {
                                                        showError("PTK_RWRFIDLabel", returnValue);
                                                    }
                                                    else
                                                    {
                                                        // First argument 1 with 4 and "00000000", the same
                                                        // call that ends the unlock, write and lock handler;
                                                        // a failure here stops before the text and print
                                                        // calls.
                                                        returnValue = prntTestDemo.PrintLab.PTK_SetRFLabelPWAndLockRFLabel(1, 4, "00000000");
                                                        if (returnValue != 0 && returnValue != 7)
                                                        {
                                                            showError("PTK_SetRFLabelPWAndLockRFLabel", returnValue);
                                                        }
                                                        else
                                                        {
                                                            // Text at 80, 60 with height 48, the same position
                                                            // as in the plain UHF encode.
                                                            returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(80 + offsetX), (uint)(60 + offsetY), 4 * dotMultiple, 0,
                                                                E_UTF8("Arial"), 1, 400, false, false, false,
                                                                E_UTF8("Contoso Print Systems"));
                                                            if (returnValue != 0 && returnValue != 7)
                                                            {
                                                                showError("PTK_DrawText_TrueType", returnValue);
                                                            }
                                                            else
                                                            {
                                                                // One print call after the tag steps; the port is
                                                                // closed and success reported only if it returns 0
                                                                // or 7.
                                                                returnValue = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                                                                if (returnValue != 0 && returnValue != 7)
                                                                {
                                                                    showError("PTK_PrintLabel", returnValue);
                                                                }
                                                                else
                                                                {
                                                                    prntTestDemo.PrintLab.PTK_CloseUSBPort();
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

        /// <summary>
        /// Unlock, write and lock sequence for a UHF tag. The call with first argument 0 unlocks
        /// the tag first, then the tag is written and the call with 1 locks it, both calls using
        /// the password "00000000". After that the label text is drawn and printed.
        /// </summary>
        private void Unlock_Encode_Lock_UHF_Click(object sender, EventArgs e)
        {
            // Scale factor 12 as in the other UHF handlers: height 228, width 960 and text height
            // argument 48.
            uint dotMultiple = 12;
            int res = 0;
            string output_content = "";
            // A failed open shows the text from getErrorInformation and sends nothing to the tag.
            res = prntTestDemo.PrintLab.PTK_OpenUSBPort(0XFF);
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {
                int returnValue = 0;
                int offsetX = 0;
                int offsetY = 0;
                int[] errorReport = new int[4];
                string error = "";
                // The status query is the first call on the open port; the tag steps are reached
                // only after it and the gate below pass.
                returnValue = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ErrorReport_USBInterrupt", returnValue);
                }
                else
                {
                    error = errorReport[0].ToString();
                    // Only 0, 4 and 7 pass the readiness check; any other code closes the port and
                    // ends the handler before either password call.
                    if (!error.Equals("0") && !error.Equals("4") && !error.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(error) + " (" + error + ")");
                    }
                    else
                    {
                        // The buffer is cleared before the label setup, as in the other encode
                        // handlers.
                        returnValue = prntTestDemo.PrintLab.PTK_ClearBuffer();
                        if (returnValue != 0 && returnValue != 7)
                        {
                            showError("PTK_ClearBuffer", returnValue);
                        }
                        else
                        {
                            // Darkness 10 and speed 4 again; each is checked before the next
                            // setting is sent.
                            returnValue = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                            if (returnValue != 0 && returnValue != 7)
                            {
                                showError("PTK_SetDarkness", returnValue);
                            }
                            else
                            {
                                returnValue = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                                if (returnValue != 0 && returnValue != 7)
                                {
                                    showError("PTK_SetPrintSpeed", returnValue);
                                }
                                else
                                {
                                    returnValue = prntTestDemo.PrintLab.PTK_SetDirection('B');
                                    if (returnValue != 0 && returnValue != 7)
                                    {
                                        showError("PTK_SetDirection", returnValue);
                                    }
                                    else
                                    {
                                        // Height 19 * 12 = 228; then width 80 * 12 = 960 on the
                                        // next step.
                                        returnValue = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * dotMultiple, 24, 0, false);
                                        if (returnValue != 0 && returnValue != 7)
                                        {
                                            showError("PTK_SetLabelHeight", returnValue);
                                        }
                                        else
                                        {
                                            returnValue = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * dotMultiple);
                                            if (returnValue != 0 && returnValue != 7)
                                            {
                                                showError("PTK_SetLabelWidth", returnValue);
                                            }
                                            else
                                            {
                                                // The tag settings run before the first password
                                                // call, so all three tag steps follow them.
                                                returnValue = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
                                                if (returnValue != 0 && returnValue != 7)
                                                {
                                                    showError("PTK_SetRFID", returnValue);
                                                }
                                                else
                                                {
                                                    // First argument 0, which is the unlock side of the
                                                    // pair. It must come before the write and the call with 1
                                                    // below, so a locked tag takes the data and ends up locked.
                                                    returnValue = prntTestDemo.PrintLab.PTK_SetRFLabelPWAndLockRFLabel(0, 4, "00000000");
                                                    if (returnValue != 0 && returnValue != 7)
                                                    {
                                                        showError("PTK_SetRFLabelPWAndLockRFLabel", returnValue);
                                                    }
                                                    else
                                                    {
                                                        // Same write as the other UHF handlers, placed
                                                        // between the two password calls; if it fails the
                                                        // tag has been through only the first of them.
                                                        returnValue = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 2, 4, 1, "12345678");
                                                        if (returnValue != 0 && returnValue != 7)
                                                        {
                                                            showError("PTK_RWRFIDLabel", returnValue);
                                                        }
                                                        else
                                                        {
                                                            // If this call fails, the data written above is
                                                            // already on the tag but nothing is printed.
                                                            returnValue = prntTestDemo.PrintLab.PTK_SetRFLabelPWAndLockRFLabel(1, 4, "00000000");
                                                            if (returnValue != 0 && returnValue != 7)
                                                            {
                                                                showError("PTK_SetRFLabelPWAndLockRFLabel", returnValue);
                                                            }
                                                            else
                                                            {
                                                                // The label text is drawn only after all three tag
                                                                // steps succeeded, at 80, 60 with height 48.
                                                                returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(80 + offsetX), (uint)(60 + offsetY), 4 * dotMultiple, 0,
                                                                    E_UTF8("Arial"), 1, 400, false, false, false,
                                                                    E_UTF8("Contoso Print Systems"));
                                                                if (returnValue != 0 && returnValue != 7)
                                                                {
                                                                    showError("PTK_DrawText_TrueType", returnValue);
                                                                }
                                                                else
                                                                {
                                                                    // PTK_PrintLabel(1, 1) ends the job; the port is
                                                                    // closed on success only.
                                                                    returnValue = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                                                                    if (returnValue != 0 && returnValue != 7)
                                                                    {
                                                                        showError("PTK_PrintLabel", returnValue);
                                                                    }
                                                                    else
                                                                    {
                                                                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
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

        /// <summary>
        /// HF counterpart of the UHF encode: it uses a 348 by 708 label size, PTK_SetHFRFID in
        /// place of PTK_SetRFID and PTK_RWHFLabel for the write, then draws one text line higher on
        /// the label and prints.
        /// </summary>
        private void EncodeHFRFID_Click(object sender, EventArgs e)
        {
            // With factor 12 the height is 29 * 12 = 348, the width 59 * 12 = 708 and the text
            // height argument 4 * 12 = 48.
            uint dotMultiple = 12;
            int res = 0;
            string output_content = "";
            // Same USB open and failure message as the UHF handlers.
            res = prntTestDemo.PrintLab.PTK_OpenUSBPort(0XFF);
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {
                int returnValue = 0;
                int offsetX = 0;
                int offsetY = 0;
                int[] errorReport = new int[4];
                string error = "";
                // Status query before anything is sent to the HF tag.
                returnValue = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ErrorReport_USBInterrupt", returnValue);
                }
                else
                {
                    error = errorReport[0].ToString();
                    // Codes 0, 4 and 7 allow the write; anything else, for example 111, closes the
                    // port and reports it.
                    if (!error.Equals("0") && !error.Equals("4") && !error.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(error) + " (" + error + ")");
                    }
                    else
                    {
                        // Buffer clear, then darkness 10, speed 4 and direction 'B', the same
                        // setup order as the UHF handlers.
                        returnValue = prntTestDemo.PrintLab.PTK_ClearBuffer();
                        if (returnValue != 0 && returnValue != 7)
                        {
                            showError("PTK_ClearBuffer", returnValue);
                        }
                        else
                        {
                            returnValue = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                            if (returnValue != 0 && returnValue != 7)
                            {
                                showError("PTK_SetDarkness", returnValue);
                            }
                            else
                            {
                                returnValue = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                                if (returnValue != 0 && returnValue != 7)
                                {
                                    showError("PTK_SetPrintSpeed", returnValue);
                                }
                                else
                                {
                                    returnValue = prntTestDemo.PrintLab.PTK_SetDirection('B');
                                    if (returnValue != 0 && returnValue != 7)
                                    {
                                        showError("PTK_SetDirection", returnValue);
                                    }
                                    else
                                    {
                                        // 29 * 12 = 348 here rather than the 228 of the UHF label;
                                        // the other three arguments are unchanged.
                                        returnValue = prntTestDemo.PrintLab.PTK_SetLabelHeight(29 * dotMultiple, 24, 0, false);
                                        if (returnValue != 0 && returnValue != 7)
                                        {
                                            showError("PTK_SetLabelHeight", returnValue);
                                        }
                                        else
                                        {
                                            // Width 59 * 12 = 708, narrower than the 960 of the
                                            // UHF label.
                                            returnValue = prntTestDemo.PrintLab.PTK_SetLabelWidth(59 * dotMultiple);
                                            if (returnValue != 0 && returnValue != 7)
                                            {
                                                showError("PTK_SetLabelWidth", returnValue);
                                            }
                                            else
                                            {
                                                // HF tag settings with 'H', 0 and 0, set before the
                                                // write that follows.
                                                returnValue = prntTestDemo.PrintLab.PTK_SetHFRFID('H', 0, 0);
                                                if (returnValue != 0 && returnValue != 7)
                                                {
                                                    showError("PTK_SetHFRFID", returnValue);
                                                }
                                                else
                                                {
                                                    // 'W' with 4 and 8; the data string has 64 hex
                                                    // characters, 32 bytes if read as hex pairs, and
                                                    // false is the last argument.
                                                    returnValue = prntTestDemo.PrintLab.PTK_RWHFLabel('W', 4, 8, "41414141395542687474703A2F2F7777772E62616964752E636F6D3F3D344544", false);
                                                    if (returnValue != 0 && returnValue != 7)
                                                    {
                                                        // The name passed to showError for this step is
                                                        // "PTK_RWRFIDLabel", so a failure here is reported
                                                        // under that name.
                                                        showError("PTK_RWRFIDLabel", returnValue);
                                                    }
                                                    else
                                                    {
                                                        // Text at 80, 10 instead of 80, 60, with the same
                                                        // height argument 48.
                                                        returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(80 + offsetX), (uint)(10 + offsetY), 4 * dotMultiple, 0,
                                                            E_UTF8("Arial"), 1, 400, false, false, false,
                                                            E_UTF8("Contoso Print Systems"));
                                                        if (returnValue != 0 && returnValue != 7)
                                                        {
                                                            showError("PTK_DrawText_TrueType", returnValue);
                                                        }
                                                        else
                                                        {
                                                            // One label printed after the HF write; the port is
                                                            // closed and success shown only when it returns 0 or
                                                            // 7.
                                                            returnValue = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                                                            if (returnValue != 0 && returnValue != 7)
                                                            {
                                                                showError("PTK_PrintLabel", returnValue);
                                                            }
                                                            else
                                                            {
                                                                prntTestDemo.PrintLab.PTK_CloseUSBPort();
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
        /// Reads the HF tag UID with mode 'N' into rfidData and shows it as ANSI text with the zero
        /// bytes removed.
        /// </summary>
        private void ReadHFRFIDData_Click(object sender, EventArgs e)
        {
            // All locals are declared before the port is opened here, unlike the UHF read; their
            // starting values are the same.
            int res = 0;
            string output_content = "";
            // Zero-filled 1024-byte buffer; the read below asks for 256 bytes, so the bytes after
            // that stay 0 and are trimmed at the end.
            byte[] rfidData = new byte[1024];
            int[] errorReport = new int[4];
            string rfidDataStr = "";
            string error = "";
            int returnValue = 0;
            // Open failure only shows the message; nothing is read.
            res = prntTestDemo.PrintLab.PTK_OpenUSBPort(0XFF);
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {
                // Status query and gate as in the other handlers, before the UID read.
                returnValue = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ErrorReport_USBInterrupt", returnValue);
                }
                else
                {
                    error = errorReport[0].ToString();
                    // Codes 0, 4 and 7 let the read go ahead; other codes close the port and show
                    // the explained status.
                    if (!error.Equals("0") && !error.Equals("4") && !error.Equals("7"))
                    {
                        prntTestDemo.PrintLab.PTK_CloseUSBPort();
                        MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(error) + " (" + error + ")");
                    }
                    else
                    {
                        // A failed buffer clear stops the handler before the UID is read.
                        returnValue = prntTestDemo.PrintLab.PTK_ClearBuffer();
                        if (returnValue != 0 && returnValue != 7)
                        {
                            showError("PTK_ClearBuffer", returnValue);
                        }
                        else
                        {
                            // 256 is the length passed for the 1024-byte buffer, so at most
                            // 256 bytes are asked for. On failure, the name shown is
                            // "PTK_ReadHFLabelData".
                            returnValue = prntTestDemo.PrintLab.PTK_ReadHFLabeUID('N', rfidData, 256);
                            if (returnValue != 0 && returnValue != 7)
                            {
                                showError("PTK_ReadHFLabelData", returnValue);
                            }
                            else
                            {
                                // Decodes the whole buffer with Encoding.Default and trims NUL
                                // characters at both ends; bytes '0', '4', 0, 0 and so on would
                                // give "04".
                                rfidDataStr = Encoding.Default.GetString(rfidData).Trim('\0');
                                // Closed after the data is decoded and before the modal message,
                                // on the success path only.
                                prntTestDemo.PrintLab.PTK_CloseUSBPort();
                                MessageBox.Show("HF RFID data read successfully: " + rfidDataStr);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the printer's current status without sending a job: it opens the USB port, reads
        /// the error report, closes the port and shows the first entry through Status_Explain, with
        /// no readiness gate, so a value such as 0 is shown the same way as an error code.
        /// </summary>
        private void PrinterStatus_Click(object sender, EventArgs e)
        {
            int res = 0;
            string output_content = "";
            int[] errorReport = new int[4];
            string error = "";
            int returnValue = 0;
            // Same open and failure message as the job handlers.
            res = prntTestDemo.PrintLab.PTK_OpenUSBPort(0XFF);
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {
                // A failed query is reported through showError, and the status text is not shown.
                returnValue = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ErrorReport_USBInterrupt", returnValue);
                }
                else
                {
                    // Any first entry is explained, including the 0, 4 and 7 that the job handlers
                    // let through; for 0 the text reads "Current printer status: Ready (0)".
                    error = errorReport[0].ToString();
                    // The port is closed before the message is built and shown, so it is not held
                    // while the dialog is open.
                    prntTestDemo.PrintLab.PTK_CloseUSBPort();
                    string msg = "Current printer status: " + Status_Explain(error) + " (" + error + ")";
                    MessageBox.Show(msg);
                }
            }
        }

        /// <summary>
        /// Turns a status code given as a string into a readable message. Every "W10" substring is
        /// removed before int.Parse, so "W1087" becomes "87" and maps to "Print head open"; text
        /// that is not a whole number after removal, such as "W10" alone, which becomes an empty
        /// string, makes int.Parse throw FormatException. The handlers here pass
        /// errorReport[0].ToString(), which always parses, and codes with no case, such as 2, 3 or
        /// -1, give "Unknown status code".
        /// </summary>
        private string Status_Explain(string PrinterStatus)
        {
            // Replace removes every occurrence, not only a prefix; a plain number such as "213"
            // passes through unchanged.
            int statusCode = int.Parse(PrinterStatus.Replace("W10", ""));
            string statusMessage = "";

            // Codes are grouped in ranges: 0 to 13, 70 to 71, 82 to 89, 100 to 134 and 211 to 232;
            // numbers between the listed ones fall to default.
            switch (statusCode)
            {
                // 0, 4 and 7 are the three codes the job handlers accept before sending anything.
                case 0:
                    statusMessage = "Ready";
                    break;
                case 1:
                    statusMessage = "Command parse error";
                    break;
                case 4:
                    statusMessage = "Printing";
                    break;
                case 5:
                    statusMessage = "Deleting";
                    break;
                case 6:
                    statusMessage = "Upgrading";
                    break;
                case 7:
                    statusMessage = "Sleeping";
                    break;
                // 10 to 13 cover configuration, port, print and RFID faults; each of them stops
                // the job handlers at their readiness check.
                case 10:
                    statusMessage = "System configuration error";
                    break;
                case 11:
                    statusMessage = "Communication port error";
                    break;
                case 12:
                    statusMessage = "Print error";
                    break;
                case 13:
                    statusMessage = "RFID error";
                    break;
                // 70 and 71 are the only cases between 13 and 82.
                case 70:
                    statusMessage = "Insufficient FORM storage (FS FORM)";
                    break;
                case 71:
                    statusMessage = "COUNTER name definition error";
                    break;
                case 82:
                    statusMessage = "Ribbon detection failed";
                    break;
                case 83:
                    statusMessage = "Label detection failed";
                    break;
                // 84 and 85 are the low and high sides of the same 0 to 60 °C range.
                case 84:
                    statusMessage = "TPH temperature below operating range (0 - 60 °C)";
                    break;
                case 85:
                    statusMessage = "TPH temperature above operating range (0 - 60 °C)";
                    break;
                case 86:
                    statusMessage = "Cutter error";
                    break;
                case 87:
                    statusMessage = "Print head open";
                    break;
                case 88:
                    statusMessage = "Paused";
                    break;
                // 89 has its own text "Unknown error", which differs from the "Unknown status
                // code" returned by default for unlisted numbers.
                case 89:
                    statusMessage = "Unknown error";
                    break;
                // 100 to 134 mix failures with normal states, such as 104 for command
                // interpretation finished and 107 for upgrade done; both still fail the job
                // handlers' readiness check because only 0, 4 and 7 pass.
                case 100:
                    statusMessage = "Windows driver print error";
                    break;
                case 101:
                    statusMessage = "Label buffer overflow";
                    break;
                case 102:
                    statusMessage = "Failed to mark label as printable";
                    break;
                case 103:
                    statusMessage = "Insufficient free system memory";
                    break;
                case 104:
                    statusMessage = "Command interpretation completed normally";
                    break;
                case 105:
                    statusMessage = "FLASH write error";
                    break;
                case 106:
                    statusMessage = "Error during upgrade";
                    break;
                case 107:
                    statusMessage = "Upgrade completed successfully";
                    break;
                case 108:
                    statusMessage = "RFID command RF execution failed";
                    break;
                case 109:
                    statusMessage = "RFID write error";
                    break;
                case 110:
                    statusMessage = "RFID retrying";
                    break;
                case 111:
                    statusMessage = "RFID label detection error";
                    break;
                case 113:
                    statusMessage = "Command NF execution failed";
                    break;
                case 114:
                    statusMessage = "Command FB execution failed";
                    break;
                case 115:
                    statusMessage = "RFID command RG execution failed";
                    break;
                case 116:
                    statusMessage = "RFID command RR execution failed";
                    break;
                case 117:
                    statusMessage = "Command HQ execution failed";
                    break;
                case 118:
                    statusMessage = "Command HP execution failed";
                    break;
                case 119:
                    statusMessage = "RFID command RJ execution failed";
                    break;
                // 127 and 128 are read and write power setting errors; 134 follows with no cases
                // in between.
                case 127:
                    statusMessage = "RFID read power setting error";
                    break;
                case 128:
                    statusMessage = "RFID write power setting error";
                    break;
                case 134:
                    statusMessage = "RFID function not enabled";
                    break;
                // 211 to 232 mostly cover RFID and HF tag faults, with ribbon, rewinder,
                // cutter-free hardware and storage states mixed in; 218, 223, 224 and 227 have no
                // case.
                case 211:
                    statusMessage = "RFID command MR execution failed";
                    break;
                case 212:
                    statusMessage = "RFID module not installed";
                    break;
                case 213:
                    statusMessage = "Ribbon out";
                    break;
                case 214:
                    statusMessage = "FPGA reset failed";
                    break;
                case 215:
                    statusMessage = "RFID module overheated";
                    break;
                case 216:
                    statusMessage = "Rewinder full";
                    break;
                case 217:
                    statusMessage = "~DL command parse error";
                    break;
                case 219:
                    statusMessage = "RFID command RF called too many times";
                    break;
                case 220:
                    statusMessage = "Cancellable error: insufficient FLASH space when storing file";
                    break;
                case 221:
                    statusMessage = "Label TID/UID type mismatch";
                    break;
                case 222:
                    statusMessage = "RFID command RI/HD feedback read error";
                    break;
                case 225:
                    statusMessage = "RFID write data length out of range";
                    break;
                case 226:
                    statusMessage = "HF command HD parameter error";
                    break;
                case 228:
                    statusMessage = "RFID module exception";
                    break;
                case 229:
                    statusMessage = "HF NTAG password verification error";
                    break;
                case 230:
                    statusMessage = "HF NTAG password verification retry limit exceeded";
                    break;
                case 231:
                    statusMessage = "HF read/write area restricted";
                    break;
                case 232:
                    statusMessage = "RFID label memory overflow";
                    break;
                // Any code without a case, negative ones included, ends up here.
                default:
                    statusMessage = "Unknown status code";
                    break;
            }

            // The result is never null; every path assigns one of the fixed strings.
            return statusMessage;
        }

        /// <summary>
        /// Sends the same kind of label job to a text port opened on a fixed file path instead of
        /// USB, building a 360 by 600 layout with a frame, two linear barcodes with matching text,
        /// four 2D codes, two diagonals, two straight lines and two title lines before
        /// PTK_PrintLabel. No error report is queried on this port, and the text port is closed
        /// after the chain whether or not a step failed.
        /// </summary>
        private void PrintToFile_Click(object sender, EventArgs e)
        {
            // Only the label height and width use the factor here: 30 * 12 = 360 and 50 * 12 =
            // 600; the drawing calls below use fixed numbers, except the two barcode captions at 2
            // * 12 = 24.
            uint dotMultiple = 12;
            int res = 0;
            string output_content = "";
            // The file path is fixed in code; if the port cannot be opened the message from
            // getErrorInformation is shown and nothing is written.
            res = prntTestDemo.PrintLab.PTK_OpenTextPort("D:/printingData.txt");
            if (res != (int)prntTestDemo.PrintLab.PTK_Err.ERROR_NONE)
            {
                res = getErrorInformation(res, out output_content);
                MessageBox.Show(output_content);
            }
            else
            {

                int returnValue = 0;
                int offsetX = 0;
                int offsetY = 0;

                // The chain starts with the buffer clear; there is no PTK_ErrorReport_USBInterrupt
                // call or readiness gate on this port.
                returnValue = prntTestDemo.PrintLab.PTK_ClearBuffer();
                if (returnValue != 0 && returnValue != 7)
                {
                    showError("PTK_ClearBuffer", returnValue);
                }
                else
                {
                    // Same darkness 10, speed 4 and direction 'B' as the USB handlers.
                    returnValue = prntTestDemo.PrintLab.PTK_SetDarkness(10);
                    if (returnValue != 0 && returnValue != 7)
                    {
                        showError("PTK_SetDarkness", returnValue);
                    }
                    else
                    {
                        returnValue = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
                        if (returnValue != 0 && returnValue != 7)
                        {
                            showError("PTK_SetPrintSpeed", returnValue);
                        }
                        else
                        {
                            returnValue = prntTestDemo.PrintLab.PTK_SetDirection('B');
                            if (returnValue != 0 && returnValue != 7)
                            {
                                showError("PTK_SetDirection", returnValue);
                            }
                            else
                            {
                                // Height 360 and, next, width 600, the largest label in this file.
                                returnValue = prntTestDemo.PrintLab.PTK_SetLabelHeight(30 * dotMultiple, 24, 0, false);
                                if (returnValue != 0 && returnValue != 7)
                                {
                                    showError("PTK_SetLabelHeight", returnValue);
                                }
                                else
                                {
                                    returnValue = prntTestDemo.PrintLab.PTK_SetLabelWidth(50 * dotMultiple);
                                    if (returnValue != 0 && returnValue != 7)
                                    {
                                        showError("PTK_SetLabelWidth", returnValue);
                                    }
                                    else
                                    {
                                        // Starts at 18, 12 with 4, 585 and 343 as the last three
                                        // arguments; 585 stays under the 600 width and 343 under
                                        // the 360 height.
                                        returnValue = prntTestDemo.PrintLab.PTK_DrawRectangle((uint)(18 + offsetX), (uint)(12 + offsetY), 4, 585, 343);
                                        if (returnValue != 0 && returnValue != 7)
                                        {
                                            showError("PTK_DrawRectangle", returnValue);
                                        }
                                        else
                                        {
                                            // First barcode at 30, 99 with type argument "1"; the
                                            // text call that follows is at the same x 30 and
                                            // carries the same "12345678".
                                            returnValue = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(30 + offsetX), (uint)(99 + offsetY), 0, 
                                                "1", 2, 6, 40, 'N', E_UTF8("12345678"));
                                            if (returnValue != 0 && returnValue != 7)
                                            {
                                                showError("PTK_DrawBarcode", returnValue);
                                            }
                                            else
                                            {
                                                // Caption height 2 * 12 = 24, placed at y 143, below
                                                // the barcode's y of 99.
                                                returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(30 + offsetX), (uint)(143 + offsetY), 2 * dotMultiple, 0,
                                                    E_UTF8("Arial"), 1, 400, false, false, false,
                                                    E_UTF8("12345678"));
                                                if (returnValue != 0 && returnValue != 7)
                                                {
                                                    showError("PTK_DrawText_TrueType", returnValue);
                                                }
                                                else
                                                {
                                                    // Second barcode at x 213 with type argument "UE0"
                                                    // and data "234567"; its caption follows at the same
                                                    // x.
                                                    returnValue = prntTestDemo.PrintLab.PTK_DrawBarcode((uint)(213 + offsetX), (uint)(98 + offsetY), 0, 
                                                        "UE0", 2, 6, 47, 'N', E_UTF8("234567"));
                                                    if (returnValue != 0 && returnValue != 7)
                                                    {
                                                        showError("PTK_DrawBarcode", returnValue);
                                                    }
                                                    else
                                                    {
                                                        // Caption at 213, 149 with the same "234567" as the
                                                        // barcode above it.
                                                        returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(213 + offsetX), (uint)(149 + offsetY), 2 * dotMultiple, 0,
                                                            E_UTF8("Arial"), 1, 400, false, false, false,
                                                            E_UTF8("234567"));
                                                        if (returnValue != 0 && returnValue != 7)
                                                        {
                                                            showError("PTK_DrawText_TrueType", returnValue);
                                                        }
                                                        else
                                                        {
                                                            // QR code at 30, 182; the DataMatrix at x 272 and
                                                            // the HanXin code at x 155 below share y 182 and the
                                                            // same text, forming one row.
                                                            returnValue = prntTestDemo.PrintLab.PTK_DrawBar2D_QR((uint)(30 + offsetX), (uint)(182 + offsetY), 0, 0, 0, 3, 4, 1, 8, 
                                                                E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
                                                            if (returnValue != 0 && returnValue != 7)
                                                            {
                                                                showError("PTK_DrawBar2D_QR", returnValue);
                                                            }
                                                            else
                                                            {
                                                                // DataMatrix at 272, 182, the right end of the row
                                                                // of 2D codes.
                                                                returnValue = prntTestDemo.PrintLab.PTK_DrawBar2D_DATAMATRIX((uint)(272 + offsetX), (uint)(182 + offsetY), 0, 0, 0, 5, 
                                                                    E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
                                                                if (returnValue != 0 && returnValue != 7)
                                                                {
                                                                    showError("PTK_DrawBar2D_DATAMATRIX", returnValue);
                                                                }
                                                                else
                                                                {
                                                                    // PDF417 at 25, 288, below the row of 2D codes at y
                                                                    // 182, with the same text as the other 2D codes.
                                                                    returnValue = prntTestDemo.PrintLab.PTK_DrawBar2D_Pdf417((uint)(25 + offsetX), (uint)(288 + offsetY), 240, 38, 3, 0, 2, 2, 
                                                                        10, 6, 0, 0, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
                                                                    if (returnValue != 0 && returnValue != 7)
                                                                    {
                                                                        showError("PTK_DrawBar2D_Pdf417", returnValue);
                                                                    }
                                                                    else
                                                                    {
                                                                        // HanXin code at 155, 182, between the QR code at x
                                                                        // 30 and the DataMatrix at x 272.
                                                                        returnValue = prntTestDemo.PrintLab.PTK_DrawBar2D_HANXIN((uint)(155 + offsetX), (uint)(182 + offsetY), 0, 0, 0, 3, 
                                                                            3, 0, 0, E_UTF8("Exquisite Design ABCD 1234 ^-^ @@ && $$ $$"));
                                                                        if (returnValue != 0 && returnValue != 7)
                                                                        {
                                                                            showError("PTK_DrawBar2D_HANXIN", returnValue);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Starts at 374, 343 and ends with 478, 222, which
                                                                            // are the start coordinates of the next diagonal.
                                                                            returnValue = prntTestDemo.PrintLab.PTK_DrawDiagonal((uint)(374 + offsetX), (uint)(343 + offsetY), 4, 478, 222);
                                                                            if (returnValue != 0 && returnValue != 7)
                                                                            {
                                                                                showError("PTK_DrawDiagonal", returnValue);
                                                                            }
                                                                            else
                                                                            {
                                                                                // Its last pair 585, 343 matches the rectangle's
                                                                                // last pair, and its start 478, 222 is the previous
                                                                                // diagonal's end.
                                                                                returnValue = prntTestDemo.PrintLab.PTK_DrawDiagonal((uint)(478 + offsetX), (uint)(222 + offsetY), 4, 585, 343);
                                                                                if (returnValue != 0 && returnValue != 7)
                                                                                {
                                                                                    showError("PTK_DrawDiagonal", returnValue);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Horizontal line at 20, 90 with 562 and 4; 20 + 562
                                                                                    // = 582, just inside the rectangle's 585.
                                                                                    returnValue = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(20 + offsetX), (uint)(90 + offsetY), 562, 4);
                                                                                    if (returnValue != 0 && returnValue != 7)
                                                                                    {
                                                                                        showError("PTK_DrawLineOr", returnValue);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        // Vertical line at x 374, the same x where the first
                                                                                        // diagonal starts; 90 + 252 = 342, one short of 343.
                                                                                        returnValue = prntTestDemo.PrintLab.PTK_DrawLineOr((uint)(374 + offsetX), (uint)(90 + offsetY), 4, 252);
                                                                                        if (returnValue != 0 && returnValue != 7)
                                                                                        {
                                                                                            showError("PTK_DrawLineOr", returnValue);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Title at 112, 21 with height argument 28, given
                                                                                            // directly rather than through dotMultiple, above
                                                                                            // the line at y 90.
                                                                                            returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(112 + offsetX), (uint)(21 + offsetY), 28, 0,
                                                                                                E_UTF8("Arial"), 1, 400, false, false, false,
                                                                                                E_UTF8("Contoso Print Systems"));
                                                                                            if (returnValue != 0 && returnValue != 7)
                                                                                            {
                                                                                                showError("PTK_DrawText_TrueType", returnValue);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Second title line at 125, 53 with height 23, also
                                                                                                // above the line at y 90.
                                                                                                returnValue = prntTestDemo.PrintLab.PTK_DrawText_TrueType((uint)(125 + offsetX), (uint)(53 + offsetY), 23, 0,
                                                                                                    E_UTF8("Magneto"), 1, 400, false, false, false,
                                                                                                    E_UTF8("Fabrikam Devices Group"));
                                                                                                if (returnValue != 0 && returnValue != 7)
                                                                                                {
                                                                                                    showError("PTK_DrawText_TrueType", returnValue);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // Print call for the file port; it runs only after
                                                                                                    // every drawing call returned 0 or 7.
                                                                                                    returnValue = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
                                                                                                    if (returnValue != 0 && returnValue != 7)
                                                                                                    {
                                                                                                        showError("PTK_PrintLabel", returnValue);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // On this path the text port is closed here, and the
                                                                                                        // call after the chain closes it as well.
                                                                                                        returnValue = prntTestDemo.PrintLab.PTK_CloseTextPort();
                                                                                                        if (returnValue != 0 && returnValue != 7)
                                                                                                        {
                                                                                                            showError("PTK_CloseTextPort", returnValue);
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
                // showError closes the USB port, not the file port, so the file port is closed here
                // after a failed step too.
                prntTestDemo.PrintLab.PTK_CloseTextPort();
            }
        }
    }
}
