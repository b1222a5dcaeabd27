/*
 * Button handlers on the form drive a label printer through the static PrintLab wrapper, and each
 * handler opens its own connection to the form's IPAddress and port for one job. The RFID handlers
 * share a guard sequence: a feedback call, a four-integer status read whose first element must be
 * 0, 4 or 7, and a buffer clear. After the guard they send layout settings, an RFID write or read,
 * and, for the encode jobs, one TrueType text line and a print command. Library calls after the
 * connect count as succeeding when they return 0 or 7, and any other code stops the handler and
 * goes to showError. The handlers close the connection themselves on success and on the not-ready
 * path. Status_Explain turns a numeric status string into a readable message for the not-ready
 * path.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace PrintTestDemo
{
    public partial class NetForm : Form
    {
        #region
        /// <summary>
        /// Encodes a UHF tag and prints one label in a single job. The steps run in a fixed order:
        /// connect, status guard, clear, darkness, speed, direction, label size, RFID module call,
        /// tag write, text, print. Each step runs only if the one before it returned 0 or 7, so an
        /// early return leaves every later step unsent. Only the final else branch reports success
        /// and closes the connection.
        /// </summary>
        private void EncodeUHFRFID_Click(object sender, EventArgs e)
        {
            // DOT scales millimetre sizes into the units the layout calls take; at DOT = 12 the label
            // is 19 * 12 = 228 high and 80 * 12 = 960 wide, and the text height is 4 * 12 = 48.
            uint DOT = 12;
            // The connect result is checked against 0 alone, unlike the later calls that also
            // accept 7. On failure no connection is open, so the handler only shows the message
            // and returns.
            int nRetNetConnect = 0;
            string sError = "";
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (nRetNetConnect != 0)
            {
                // Only the out message reaches the user. The returned value is stored but not read
                // again.
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            //----------------------------------------
            uint nBitIndx = 0;
            // nBitIndx and nBitIndy are offsets added to the text origin. Both stay 0, so the text
            // is drawn at exactly (80, 60).
            uint nBitIndy = 0;

            int nRet = 0;
            // The array length and the count passed to PTK_ReadData are both 4, so a change to one
            // must be matched in the other. Only element 0 is read afterwards.
            int[] RealTimeStatus = new int[4];
            string sRetValues = "";
            nRet = prntTestDemo.PrintLab.PTK_FeedBack();    //Clear the Buffer and check the printer status.If not print,check the printer status 
            // Return code 7 is accepted alongside 0 here and at every later check in this handler.
            // Any other value ends the job before the label is built.
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                // After a failed call showError closes the connection, as the not-ready path
                // above does itself.
                showError("PTK_FeedBack", nRet);
                return;
            }
            // In each RFID handler the status read follows the feedback call and precedes the
            // readiness check that uses its result.
            nRet = prntTestDemo.PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_ReadData", nRet);
                return;
            }
            // The status is compared as text. For example, a first element of 4 becomes "4" and
            // passes, while 13 becomes "13", fails, and is reported as "RFID error (13)".
            sRetValues = RealTimeStatus[0].ToString();
            //Check the printer status is ready or not .Ready or Printing or Sleeping
            if (!(sRetValues.Equals("0") || sRetValues.Equals("4") ||
                sRetValues.Equals("7")))
            {
                // The connection is closed before the modal message box opens, so it is not held
                // while the box waits for the user.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                // With a first status element of 87, the message reads "Printer not ready. Current
                // error report: Print head open (87)".
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(sRetValues) + " (" + sRetValues + ")");
                return;
            }
            // Clear prlntdata and return to default settings
            nRet = prntTestDemo.PrintLab.PTK_ClearBuffer();
            // The clear comes after the readiness check and before every setting call, so the
            // settings below are sent after the buffer has been cleared.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_ClearBuffer", nRet);
                return;
            }

            // The darkness value is fixed at 10. Its failure is reported under its own name, like
            // every step, so a message shows which step stopped the job.
            nRet = prntTestDemo.PrintLab.PTK_SetDarkness(10);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetDarkness", nRet);
                return;
            }

            // Set Print speed to 4ips
            nRet = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetPrintSpeed", nRet);
                return;
            }

            // Set printing direction, Top to Bottom
            nRet = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetDirection", nRet);
                return;
            }

            // Set label gap type, label height and label offset
            nRet = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * DOT, 24, 0, false);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelHeight", nRet);
                return;
            }

            // Set label width
            nRet = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * DOT);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelWidth", nRet);
                return;
            }

            // Close RFID module if it is in the printer
            nRet = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
            // The module call comes before the tag write, so the write runs after this call has
            // returned 0 or 7.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetRFID", nRet);
                return;
            }

            // The tag write is attempted before any text or print command. If it fails, the
            // handler returns and no label is printed for that write.
            nRet = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 2, 4, 1, "12345678");
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_RWRFIDLabel", nRet);
                return;
            }

            // Print True Type string
            nRet = prntTestDemo.PrintLab.PTK_DrawText_TrueType(80 + nBitIndx, 60 + nBitIndy, 4 * DOT, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SOLMENIX Technology Development Co., Ltd."));
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Print label
            nRet = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            // A failed print returns without reaching the else branch, so the success message
            // appears only when the print call returns 0 or 7.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_PrintLabel", nRet);
                return;
            }
            else
            {
                // The success path closes the connection before showing the confirmation box.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Operation successful!");
            }
        }

        //read UHF
        private void ReadUHFRFIDData_Click(object sender, EventArgs e)
        {
            // Reads tag data and shows it. It runs only the connect, the status guard and the
            // buffer clear before the read, with no layout, text or print steps.
            int nRetNetConnect = 0;
            string sError = "";
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            //----------------------------------------
            int nRet = 0;
            // The runtime zero-fills the 1024-byte array, and the same size is passed as the read
            // length.
            byte[] sRetData = new byte[1024];
            string sRetDataStr = "";
            string Status = "";
            // The four-integer status array has the same size and use as in the encode handlers.
            int[] RealTimeStatus = new int[4];
            
            nRet = prntTestDemo.PrintLab.PTK_FeedBack();    //Clear the Buffer and check the printer status.If not print,check the printer status 
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
               showError("PTK_ReadData", nRet);
               return;
            }
            // Only RealTimeStatus[0] is treated as the printer status; readiness is 0 (Ready), 4 (Printing) or
            // 7 (Sleeping), matching Status_Explain.
            Status = RealTimeStatus[0].ToString();
            // A status outside 0, 4 and 7 closes the connection here and never reaches the read.
            if (!(Status.Equals("0") || Status.Equals("4") ||
                Status.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(Status) + " (" + Status + ")");
                return;
            }

            // Clear prlntdata and return to default settings
            nRet = prntTestDemo.PrintLab.PTK_ClearBuffer();
            // The buffer clear must succeed before the tag read is attempted.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_ClearBuffer", nRet);
                return;
            }

            // Read RFID label data
            nRet = prntTestDemo.PrintLab.PTK_ReadRFIDLabelData(2, 0, 1, sRetData, 1024);
            // Unlike the other checks, a failure here also collects the library's last error code
            // for the message.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                // The error code is appended to the step name. For example, a last error of 3
                // yields the label "PTK_ReadRFIDLabelData:3" for showError.
                int iError = prntTestDemo.PrintLab.PTK_GetLastError();
                showError("PTK_ReadRFIDLabelData:" + iError, nRet);
                return;
            }
            // The whole 1024-byte array is decoded with the platform default encoding. Trim('\0')
            // then removes the zero bytes at both ends, so the unwritten tail disappears, while
            // any NUL inside the data stays. If nothing was written, the result is an empty string
            // and the message shows only its prefix.
            sRetDataStr = System.Text.Encoding.Default.GetString(sRetData).Trim('\0');
            // The connection is closed before the result box is shown, as on the encode success
            // path.
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("RFID data read successfully: " + sRetDataStr);
        }

        //Encode EPC UHF and lock
        private void EncodeAndlock_UHF_Click(object sender, EventArgs e)
        {
            // Encodes a UHF tag, locks it, and prints one label. The order matches
            // EncodeUHFRFID_Click, with one lock call inserted between the tag write and the text.
            // Sizes follow the same DOT scale: 228 high and 960 wide.
            uint DOT = 12;
            int nRetNetConnect = 0;
            string sError = "";
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            //----------------------------------------
            uint nBitIndx = 0;
            uint nBitIndy = 0;

            int nRet = 0;
            // The status array, the feedback and read order, and the 0, 4 or 7 readiness rule are
            // the same as in the other handlers.
            int[] RealTimeStatus = new int[4];
            string sRetValues = "";
            nRet = prntTestDemo.PrintLab.PTK_FeedBack();    //Clear the Buffer and check the printer status.If not print,check the printer status 
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_ReadData", nRet);
                return;
            }
            sRetValues = RealTimeStatus[0].ToString();
            //Check the printer status is ready or not .Ready or Printing or Sleeping
            if (!(sRetValues.Equals("0") || sRetValues.Equals("4") ||
                sRetValues.Equals("7")))
            {
                // The not-ready path closes the connection before showing the status text, as the
                // other handlers do.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(sRetValues) + " (" + sRetValues + ")");
                return;
            }
            // Clear prlntdata and return to default settings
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

            // Set Print speed to 4ips
            nRet = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetPrintSpeed", nRet);
                return;
            }

            // Set printing direction, Top to Bottom
            nRet = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetDirection", nRet);
                return;
            }

            // Set label gap type, label height and label offset
            nRet = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * DOT, 24, 0, false);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelHeight", nRet);
                return;
            }

            // Set label width
            nRet = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * DOT);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelWidth", nRet);
                return;
            }

            // Close RFID module if it is in the printer
            nRet = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetRFID", nRet);
                return;
            }

            // The write must come before the lock call below, so the data is written before the
            // lock step runs.
            nRet = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 2, 4, 1, "12345678");
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_RWRFIDLabel", nRet);
                return;
            }

            // Enable and lock UHF label
            nRet = prntTestDemo.PrintLab.PTK_SetRFLabelPWAndLockRFLabel(1, 4, "00000000");
            // A failure here returns after the write has already been sent, so no label is printed
            // even though the tag write returned normally.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetRFLabelPWAndLockRFLabel", nRet);
                return;
            }

            // Print True Type string
            nRet = prntTestDemo.PrintLab.PTK_DrawText_TrueType(80 + nBitIndx, 60 + nBitIndy, 4 * DOT, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SOLMENIX Technology Development Co., Ltd."));
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Print label
            nRet = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_PrintLabel", nRet);
                return;
            }
            else
            {
                // Success is reported only after the print call, so an operator sees "Operation
                // successful!" only when the write, lock, text and print all returned 0 or 7.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Operation successful!");
            }
        }

        //Unlock, encode and lock UHF
        private void Unlock_Encode_Lock_UHF_Click(object sender, EventArgs e)
        {
            // Unlocks, rewrites and relocks a UHF tag, then prints a label. The sequence is
            // EncodeAndlock_UHF_Click with one extra call before the write: the same lock call
            // with a first argument of 0 instead of 1, using the same password string.
            uint DOT = 12;
            int nRetNetConnect = 0;
            string sError = "";
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            //----------------------------------------
            uint nBitIndx = 0;
            uint nBitIndy = 0;

            int nRet = 0;
            // The same four-element status read and readiness rule as the other handlers guard
            // this job.
            int[] RealTimeStatus = new int[4];
            string sRetValues = "";
            nRet = prntTestDemo.PrintLab.PTK_FeedBack();    //Clear the Buffer and check the printer status.If not print,check the printer status 
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_ReadData", nRet);
                return;
            }
            sRetValues = RealTimeStatus[0].ToString();
            //Check the printer status is ready or not .Ready or Printing or Sleeping
            if (!(sRetValues.Equals("0") || sRetValues.Equals("4") ||
                sRetValues.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(sRetValues) + " (" + sRetValues + ")");
                return;
            }
            // Clear prlntdata and return to default settings
            nRet = prntTestDemo.PrintLab.PTK_ClearBuffer();
            // The buffer clear precedes every setting and tag call in this handler too.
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

            // Set Print speed to 4ips
            nRet = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetPrintSpeed", nRet);
                return;
            }

            // Set printing direction, Top to Bottom
            nRet = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetDirection", nRet);
                return;
            }

            // Set label gap type, label height and label offset
            nRet = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * DOT, 24, 0, false);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelHeight", nRet);
                return;
            }

            // Set label width
            nRet = prntTestDemo.PrintLab.PTK_SetLabelWidth(80 * DOT);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelWidth", nRet);
                return;
            }

            // Close RFID module if it is in the printer
            nRet = prntTestDemo.PrintLab.PTK_SetRFID(0, 0, 0, 0, 0);
            // The module call comes before the unlock call, so the unlock, write and lock run
            // after it has returned normally.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetRFID", nRet);
                return;
            }

            // Unlock UHF label
            nRet = prntTestDemo.PrintLab.PTK_SetRFLabelPWAndLockRFLabel(0, 4, "00000000");
            // If the unlock call fails, the handler returns before the write, so neither the write
            // nor the relock is sent.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetRFLabelPWAndLockRFLabel", nRet);
                return;
            }

            nRet = prntTestDemo.PrintLab.PTK_RWRFIDLabel(1, 0, 2, 4, 1, "12345678");
            // A failed write here returns before the relock below, so the lock call with first
            // argument 1 is never sent in that case.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_RWRFIDLabel", nRet);
                return;
            }

            // Enable and lock UHF label
            nRet = prntTestDemo.PrintLab.PTK_SetRFLabelPWAndLockRFLabel(1, 4, "00000000");
            // The lock call repeats the arguments used in EncodeAndlock_UHF_Click. If they change
            // there, they probably need to match here.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetRFLabelPWAndLockRFLabel", nRet);
                return;
            }

            // Print True Type string
            nRet = prntTestDemo.PrintLab.PTK_DrawText_TrueType(80 + nBitIndx, 60 + nBitIndy, 4 * DOT, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SOLMENIX Technology Development Co., Ltd."));
            // The text step runs only after the tag has been unlocked, written and relocked
            // without error.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Print label
            nRet = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_PrintLabel", nRet);
                return;
            }
            else
            {
                // The success path closes the connection, and the box appears only after every
                // step has passed.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Operation successful!");
            }
        }

        /// <summary>
        /// Encodes an HF tag and prints one label. The flow matches the UHF encode handler, with
        /// three differences. The label size is 29 * DOT = 348 by 59 * DOT = 708. HF setup and the
        /// HF write replace the UHF module and write calls. The text origin moves up to y = 10.
        /// </summary>
        private void EncodeHFRFID_Click(object sender, EventArgs e)
        {
            uint DOT = 12;
            int nRetNetConnect = 0;
            string sError = "";
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            //----------------------------------------
            uint nBitIndx = 0;
            uint nBitIndy = 0;

            int nRet = 0;
            // The status array and the readiness rule are shared with the UHF handlers.
            int[] RealTimeStatus = new int[4];
            string sRetValues = "";
            nRet = prntTestDemo.PrintLab.PTK_FeedBack();    //Clear the Buffer and check the printer status.If not print,check the printer status 
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_ReadData", nRet);
                return;
            }
            sRetValues = RealTimeStatus[0].ToString();
            //Check the printer status is ready or not .Ready or Printing or Sleeping
            if (!(sRetValues.Equals("0") || sRetValues.Equals("4") ||
                sRetValues.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(sRetValues) + " (" + sRetValues + ")");
                return;
            }
            // Clear prlntdata and return to default settings
            nRet = prntTestDemo.PrintLab.PTK_ClearBuffer();
            // Clearing before the HF settings keeps the same order as in the UHF handlers.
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

            // Set Print speed to 4ips
            nRet = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetPrintSpeed", nRet);
                return;
            }

            // Set printing direction, Top to Bottom
            nRet = prntTestDemo.PrintLab.PTK_SetDirection('B');
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetDirection", nRet);
                return;
            }

            // Set label gap type, label height and label offset
            nRet = prntTestDemo.PrintLab.PTK_SetLabelHeight(29 * DOT, 24, 0, false);
            // A height of 348 replaces the UHF handlers' 228, so a change to DOT rescales both
            // size values together.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelHeight", nRet);
                return;
            }

            // Set label width
            nRet = prntTestDemo.PrintLab.PTK_SetLabelWidth(59 * DOT);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetLabelWidth", nRet);
                return;
            }

            // Set HF RFID parameters
            nRet = prntTestDemo.PrintLab.PTK_SetHFRFID('H', 0, 0);
            // HF setup runs before the HF write, and if it fails the write is never sent.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_SetHFRFID", nRet);
                return;
            }

            // Write data into the HF label
            nRet = prntTestDemo.PrintLab.PTK_RWHFLabel('W', 4, 8, "41414141395542687474703A2F2F7777772E62616964752E636F6D3F3D344544", false);
            // The data written to the tag is a fixed literal. A failed write returns before the
            // text and print steps, so no label comes out.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_RWRFIDLabel", nRet);
                return;
            }

            // Print True Type string
            nRet = prntTestDemo.PrintLab.PTK_DrawText_TrueType(80 + nBitIndx, 10 + nBitIndy, 4 * DOT, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SOLMENIX Technology Development Co., Ltd."));
            // The text origin is (80, 10) rather than (80, 60), and the height is still 48.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_DrawText_TrueType", nRet);
                return;
            }

            // Print label
            nRet = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_PrintLabel", nRet);
                return;
            }
            else
            {
                // The success path is the same as in the other encode handlers: close, then
                // confirm.
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Operation successful!");
            }
        }

        /// <summary>
        /// Reads an HF tag's UID and shows it. It runs only the connect, the status guard and the
        /// clear before the read, with no layout or print steps.
        /// </summary>
        private void ReadHFRFIDData_Click(object sender, EventArgs e)
        {
            int nRetNetConnect = 0;
            string sError = "";
            int nRet = 0;
            // The runtime zero-fills the array, which holds 1024 bytes, while the read below is
            // given a length of 256.
            byte[] Ret_Data = new byte[1024];
            string sRetDataStr = "";
            string Status = "";
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            int[] RealTimeStatus = new int[4];
            // The same feedback and status read guard the HF read as the other RFID jobs.
            nRet = prntTestDemo.PrintLab.PTK_FeedBack();    //Clear the Buffer and check the printer status.If not print,check the printer status 
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_FeedBack", nRet);
                return;
            }
            nRet = prntTestDemo.PrintLab.PTK_ReadData(RealTimeStatus, 4);
            if (nRet != 0 && nRet != 7) //Anything but normal
            {
                showError("PTK_ReadData", nRet);
                return;
            }
            // The first status element is turned into text for the 0, 4 or 7 check and for
            // Status_Explain.
            Status = RealTimeStatus[0].ToString();
            if (!(Status.Equals("0") || Status.Equals("4") ||
                Status.Equals("7")))
            {
                prntTestDemo.PrintLab.PTK_CloseConnect();
                MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(Status) + " (" + Status + ")");
                return;
            }

            // Clear prlntdata and return to default settings
            nRet = prntTestDemo.PrintLab.PTK_ClearBuffer();
            // The buffer is cleared before the UID read, as in the UHF read handler.
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_ClearBuffer", nRet);
                return;
            }

            // The length argument is 256 against the 1024-byte array. Any bytes the call leaves
            // untouched stay zero and are dropped by the trim below.
            nRet = prntTestDemo.PrintLab.PTK_ReadHFLabeUID('N', Ret_Data, 256);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                showError("PTK_ReadHFLabelData", nRet);
                return;
            }
            // The bytes are decoded with the default encoding and trimmed of NUL at both ends. An
            // empty read gives an empty string in the message.
            sRetDataStr = System.Text.Encoding.Default.GetString(Ret_Data).Trim('\0');
            prntTestDemo.PrintLab.PTK_CloseConnect();
            MessageBox.Show("HF RFID data read successfully: " + sRetDataStr);
        }
        #endregion

        #region
        /// <summary>
        /// Queries printer status through a separate call that writes into unmanaged memory. It
        /// skips the feedback, read and readiness steps the RFID handlers use.
        /// </summary>
        private void PrinterStatus_Click(object sender, EventArgs e)
        {
            int nRetNetConnect = 0;
            string sError = "";
            int nRet = 0;
            nRetNetConnect = prntTestDemo.PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
            if (nRetNetConnect != 0)
            {
                nRetNetConnect = getErrorInformation(nRetNetConnect, out sError);
                MessageBox.Show(sError);
                return;
            }
            // AllocHGlobal memory is not zeroed and is not managed by the garbage collector. Both
            // the failure path and the success path free it exactly once.
            IntPtr Ret_Status = Marshal.AllocHGlobal(256);
            // The unmanaged pointer is passed directly, so the call writes into that 256-byte
            // block.
            nRet = prntTestDemo.PrintLab.PTK_GetPrinterStatus_Net(Ret_Status);
            if ((nRet != 0 && nRet != 7)) //Anything but normal
            {
                // The block is freed before showError, because the return that follows would
                // otherwise leave it allocated.
                Marshal.FreeHGlobal(Ret_Status);
                showError("PTK_GetPrinterStatus_Net", nRet);
                return;
            }
            // Only the first four bytes are read, as ANSI characters, and they go to the console
            // rather than a message box, so the form shows nothing on success.
            Console.WriteLine("Printer status: " + Marshal.PtrToStringAnsi(Ret_Status, 4));
            // The string has already been copied out of the block, so freeing it here does not
            // affect the printed text.
            Marshal.FreeHGlobal(Ret_Status);
            prntTestDemo.PrintLab.PTK_CloseConnect();
        }
        /// <summary>
        /// Maps a status code string to a message. Every "W10" substring is removed before parsing,
        /// so "W1087" becomes 87 and gives "Print head open". A plain string such as "0" parses
        /// unchanged and gives "Ready". A string that is not numeric after the removal, including
        /// an empty one, makes int.Parse throw FormatException.
        /// </summary>
        private string Status_Explain(string PrinterStatus)
        {
            // Replace removes every occurrence, not just a prefix. For example, "W1010" becomes
            // "10" and gives "System configuration error".
            int num = int.Parse(PrinterStatus.Replace("W10", ""));
            string statusExplain = "";
            // The codes are not contiguous. Values such as 2, 3, 8 and 9 fall through to the
            // default branch.
            switch (num)
            {
                // 0, 4 and 7 are the three codes the handlers accept as ready, so those messages
                // appear only when Status_Explain is called some other way.
                case 0:
                    statusExplain = "Ready";
                    break;
                case 1:
                    statusExplain = "Command parse error";
                    break;
                case 4:
                    statusExplain = "Printing";
                    break;
                case 5:
                    statusExplain = "Deleting";
                    break;
                case 6:
                    statusExplain = "Upgrading";
                    break;
                case 7:
                    statusExplain = "Sleeping";
                    break;
                // Codes 10 to 13 are consecutive, and 13 is the status an RFID failure would show
                // in the not-ready message.
                case 10:
                    statusExplain = "System configuration error";
                    break;
                case 11:
                    statusExplain = "Communication port error";
                    break;
                case 12:
                    statusExplain = "Print error";
                    break;
                case 13:
                    statusExplain = "RFID error";
                    break;
                // 70 and 71 form their own group, and 72 through 81 have no case.
                case 70:
                    statusExplain = "Insufficient FORM storage (FS FORM)";
                    break;
                case 71:
                    statusExplain = "COUNTER name definition error";
                    break;
                // 82 through 89 cover ribbon, label, head temperature, cutter, head, pause and
                // unknown conditions. The text for 89 is distinct from the default message.
                case 82:
                    statusExplain = "Ribbon detection failed";
                    break;
                case 83:
                    statusExplain = "Label detection failed";
                    break;
                case 84:
                    statusExplain = "TPH temperature below operating range (0 - 60 °C)";
                    break;
                case 85:
                    statusExplain = "TPH temperature above operating range (0 - 60 °C)";
                    break;
                case 86:
                    statusExplain = "Cutter error";
                    break;
                case 87:
                    statusExplain = "Print head open";
                    break;
                case 88:
                    statusExplain = "Paused";
                    break;
                case 89:
                    statusExplain = "Unknown error";
                    break;
                // The 100 range skips 112 and 120 to 126, so those values get the default text.
                case 100:
                    statusExplain = "Windows driver print error";
                    break;
                case 101:
                    statusExplain = "Label buffer overflow";
                    break;
                case 102:
                    statusExplain = "Failed to mark label as printable";
                    break;
                case 103:
                    statusExplain = "Insufficient free system memory";
                    break;
                case 104:
                    statusExplain = "Command interpretation completed normally";
                    break;
                case 105:
                    statusExplain = "FLASH write error";
                    break;
                case 106:
                    statusExplain = "Error during upgrade";
                    break;
                case 107:
                    statusExplain = "Upgrade completed successfully";
                    break;
                case 108:
                    statusExplain = "RFID command RF execution failed";
                    break;
                case 109:
                    statusExplain = "RFID write error";
                    break;
                case 110:
                    statusExplain = "RFID retrying";
                    break;
                case 111:
                    statusExplain = "RFID label detection error";
                    break;
                case 113:
                    statusExplain = "Command NF execution failed";
                    break;
                case 114:
                    statusExplain = "Command FB execution failed";
                    break;
                case 115:
                    statusExplain = "RFID command RG execution failed";
                    break;
                case 116:
                    statusExplain = "RFID command RR execution failed";
                    break;
                case 117:
                    statusExplain = "Command HQ execution failed";
                    break;
                case 118:
                    statusExplain = "Command HP execution failed";
                    break;
                case 119:
                    statusExplain = "RFID command RJ execution failed";
                    break;
                // 127 and 128 separate read-power and write-power errors.
                case 127:
                    statusExplain = "RFID read power setting error";
                    break;
                case 128:
                    statusExplain = "RFID write power setting error";
                    break;
                case 134:
                    statusExplain = "RFID function not enabled";
                    break;
                // The 200 range has gaps at 218, 223, 224 and 227, which fall to the default text.
                case 211:
                    statusExplain = "RFID command MR execution failed";
                    break;
                case 212:
                    statusExplain = "RFID module not installed";
                    break;
                case 213:
                    statusExplain = "Ribbon out";
                    break;
                case 214:
                    statusExplain = "FPGA reset failed";
                    break;
                case 215:
                    statusExplain = "RFID module overheated";
                    break;
                case 216:
                    statusExplain = "Rewinder full";
                    break;
                case 217:
                    statusExplain = "~DL command parse error";
                    break;
                case 219:
                    statusExplain = "RFID command RF called too many times";
                    break;
                case 220:
                    statusExplain = "Cancellable error: insufficient FLASH space when storing file";
                    break;
                case 221:
                    statusExplain = "Label TID/UID type mismatch";
                    break;
                case 222:
                    statusExplain = "RFID command RI/HD feedback read error";
                    break;
                case 225:
                    statusExplain = "RFID write data length out of range";
                    break;
                case 226:
                    statusExplain = "HF command HD parameter error";
                    break;
                case 228:
                    statusExplain = "RFID module exception";
                    break;
                case 229:
                    statusExplain = "HF NTAG password verification error";
                    break;
                case 230:
                    statusExplain = "HF NTAG password verification retry limit exceeded";
                    break;
                case 231:
                    statusExplain = "HF read/write area restricted";
                    break;
                case 232:
                    statusExplain = "RFID label memory overflow";
                    break;
                // Any unmatched number lands here, including negative values and the gaps listed
                // above, so the method returns a string instead of throwing once parsing succeeds.
                default:
                    statusExplain = "Unknown status code";
                    break;
            }
            // The result is never null, because every branch, including the default, assigns a
            // literal.
            return statusExplain;
        }
        #endregion
    }
}
