/*
 * Two button handlers each print one label on a USB-attached printer through the static PrintLab
 * API. The label content is fixed in the code. Both run the same sequence: open the port, read the
 * printer's status report and stop unless its first entry is 0, 4 or 7, then clear the buffer and
 * set darkness, speed, direction and label size. They then queue every line, rectangle, barcode,
 * QR code and text item at fixed coordinates, call PTK_PrintLabel and close the port. Each
 * PrintLab call's return code is checked right after the call: 0 and 7 let the sequence continue,
 * and any other value goes to showError and ends the handler.
 */
using System;
using System.Windows.Forms;

namespace PrintTestDemo
{
	public partial class Print_USB : System.Windows.Forms.Form
	{
		/// <summary>
		/// Prints a price tag and reads nothing from the form. A failed open is reported through
		/// getErrorInformation and MessageBox. A failure at any later step is passed to showError
		/// with the function name and code, and the handler returns, so a label prints only if
		/// every earlier step returned 0 or 7.
		/// </summary>
		private void Price_Tag_Click(object sender, System.EventArgs e)
		{
			// Scale factor for the base label size: the height passed is 130 * 12 = 1560 and the
			// width is 90 * 12 = 1080.
			UInt32 Multiple = 12;

			int error = 0;
			string strError;

			// 0xff is the port argument. Every later PrintLab call depends on this open, so any
			// nonzero result skips the whole else branch.
			error = prntTestDemo.PrintLab.PTK_OpenUSBPort(0xff);
			if( error != 0)
			{
				error = this.getErrorInformation(error, out strError);
				MessageBox.Show(strError);
			}
			else
			{
				// Origin for the whole layout. Every draw call adds x or y to its coordinates, so
				// changing these two values moves all items together; with x = 10 the barcode
				// would start at 147 instead of 137.
				int x = 0;
				int y = 0;
				// Buffer filled by the status call; only element 0 is read below.
				int[] ErrorReport = new int [4];
				string stErrorReport = "";

				// Status is read before anything else is sent, so a printer that is not ready is
				// caught before the buffer is cleared or any layout is queued. Return code 7 is
				// accepted alongside 0 here, as it is in every later check.
				error = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(ErrorReport);
				if( error != 0 && error != 7)
				{
					this.showError("PTK_ErrorReport_USBInterrupt", error);
					return;
				}
				// The status is compared as a string. A report of 4 becomes "4" and passes. A
				// report of 2 becomes "2", fails all three comparisons, closes the port and shows
				// Status_Explain's text with the raw code in parentheses.
				stErrorReport = ErrorReport[0].ToString();
				if (!stErrorReport.Equals("0") && !stErrorReport.Equals("4") && !stErrorReport.Equals("7"))
				{
					prntTestDemo.PrintLab.PTK_CloseUSBPort();
					MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(stErrorReport) + " (" + stErrorReport +")");
					return;
				}


				// Runs after the status gate and before any setting, so a run that stops at the
				// status check never touches the buffer.
				error = prntTestDemo.PrintLab.PTK_ClearBuffer();
				if(error != 0  && error != 7)
				{
					this.showError("PTK_ClearBuffer", error);
					return;
				}

				// Darkness 10, speed 4 and direction 'B' are the same values the body label
				// handler uses. Each setting is a separate call with its own check, so a rejected
				// setting stops the run before the label size is set.
				error = prntTestDemo.PrintLab.PTK_SetDarkness(10);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetDarkness", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetPrintSpeed", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_SetDirection('B');
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetDirection", error);
					return;
				}

				// Height 1560 from 130 * Multiple, computed in UInt32. The lowest text item starts
				// at y + 1447, which falls inside this height when y = 0. The other arguments 24,
				// 0 and false are passed as they stand.
				error = prntTestDemo.PrintLab.PTK_SetLabelHeight(130 * Multiple, 24, 0, false);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetLabelHeight", error);
					return;
				}

				// Width 1080. The full-width lines below start at x and take 1063 as their third
				// argument, which stays under 1080 when x = 0.
				error = prntTestDemo.PrintLab.PTK_SetLabelWidth(90 * Multiple);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetLabelWidth", error);
					return;
				}

				// Three calls pass 1063 and 12 as their last two arguments, at y + 496, y + 899
				// and y + 1226. The call between them passes 12 and 403 and starts at x + 647, y +
				// 499; 499 + 403 = 902 ends just past the line at 899.
				error = prntTestDemo.PrintLab.PTK_DrawLineOr((UInt32)x, (UInt32)(y + 496), 1063, 12);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawLineOr", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawLineOr((UInt32)(x + 647), (UInt32)(y + 499), 12, 403);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawLineOr", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawLineOr((UInt32)x, (UInt32)(y + 899), 1063, 12);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawLineOr", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawLineOr((UInt32)x, (UInt32)(y + 1226), 1063, 12);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawLineOr", error);
					return;
				}

				// Rectangle anchored at (x + 653, y + 503), just right of and below the start
				// point x + 647, y + 499 used by the call with 12 and 403. Its remaining arguments
				// 4, 1063 and 623 are passed as they stand.
				error = prntTestDemo.PrintLab.PTK_DrawRectangle((UInt32)(x + 653), (UInt32)(y + 503), 4, 1063, 623);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawRectangle", error);
					return;
				}

				// Adding 188 to this barcode's 939 gives 1127, the y where the same digits are
				// drawn as text. Moving or resizing this barcode means moving that text as well,
				// and changing the digits means editing both strings.
				error = prntTestDemo.PrintLab.PTK_DrawBarcode((UInt32)(x + 137), (UInt32)(y + 939), 0, "1", 5, 15, 188, 'N', E_UTF8("23883106000260001840"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawBarcode", error);
					return;
				}

				// QR code at x + 804, in the right-hand column. Its payload is a separate string
				// from the text items, so editing the printed origin or seller lines does not
				// change what the QR code holds.
				error = prntTestDemo.PrintLab.PTK_DrawBar2D_QR((UInt32)(x + 804), (UInt32)(y + 168), 0, 0, 0, 7, 0, 0, 8, E_UTF8("Origin: Yunnan  Seller: Shenzhen SOLMENIX Technology Development Co., Ltd."));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawBar2D_QR", error);
					return;
				}

				// Every text item below uses PTK_DrawText_TrueType with the same font name and
				// three false flags. The items vary in position and size: 58 or 55 in the top
				// block, 38 in the middle block and 33 in the footer. They also vary between 800
				// and 400, with 800 mostly on captions and 400 mostly on values.
				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 326), (UInt32)(y + 17), 58, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Premium Bok Choy"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 95), (UInt32)(y + 90), 58, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("SELECTED  GREEN  BRASSICA"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 10), (UInt32)(y + 216), 58, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Bok Choy, Room Temp"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 8), (UInt32)(y + 308), 55, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("CEYLON SPINACH AMBIENT"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 414), 58, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Production Date / Production date:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 721), (UInt32)(y + 411), 57, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("2012-03-23"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 518), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Best before this date"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 402), (UInt32)(y + 519), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("2012-03-23"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 577), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Use by"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 633), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Unit Price per Jin"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 681), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("$/"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 109), (UInt32)(y + 678), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("500g"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 734), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Net Weight / Quantity"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 306), (UInt32)(y + 679), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("6.98"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 284), (UInt32)(y + 735), 38, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("0.184"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 785), 38, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Net WT/Quantity"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				// The only item drawn with PTK_DrawText instead of the TrueType call, using its
				// own argument set ending in 'R'. It sits at x + 655, y + 514, inside the
				// rectangle anchored at 653, 503.
				error = prntTestDemo.PrintLab.PTK_DrawText((UInt32)(x + 655), (UInt32)(y + 514), 0, 54, 2, 4, 'R', E_UTF8("Retail Price: Total Price($)"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText", error);
					return;
				}

				// The largest size on the tag, 146, placed at x + 742 in the right-hand area below
				// the heading at y + 514.
				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 742), (UInt32)(y + 645), 146, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("2.60"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				// Must stay equal to the barcode string drawn at y + 939.
				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 249), (UInt32)(y + 1127), 50, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("23883106000260001840"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				// The footer block lies below the line at y + 1226, and all its items use size 33.
				// Captions sit at x + 7 or x + 503, and each value sits to the right at about the
				// same y.
				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 1254), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Priced By:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 153), (UInt32)(y + 1254), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Zhang San"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 503), (UInt32)(y + 1251), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Origin:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 685), (UInt32)(y + 1247), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Yunnan"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 503), (UInt32)(y + 1301), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Origin:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 696), (UInt32)(y + 1301), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("YN"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 1302), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Pricing by:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 1345), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Seller / Sell by:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 245), (UInt32)(y + 1347), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("SOLMENIX"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 7), (UInt32)(y + 1393), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Phone / Tel:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 188), (UInt32)(y + 1389), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("0000-00000000"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 9), (UInt32)(y + 1447), 33, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Address / Address:"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 237), (UInt32)(y + 1446), 33, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("No. 1 Sample Road, Sample District, Sample City"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				// Prints the queued layout with arguments 1, 1. The port is closed and success is
				// shown only when this call returns 0 or 7.
				error = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_PrintLabel", error);
					return;
				}
				else
				{
					prntTestDemo.PrintLab.PTK_CloseUSBPort();
					MessageBox.Show("Operation successful!");
				}
			}// END else
		}
		/// <summary>
		/// Builds a much smaller body label in the same order as the price tag. The open, status
		/// gate, clear, darkness, speed and direction steps are the same, followed by a 228 by 336
		/// layout of barcodes and text.
		/// </summary>
		private void Electronic_Product_body_label_Click(object sender, System.EventArgs e)
		{
			// Same scale factor as the price tag: height 19 * 12 = 228 and width 28 * 12 = 336.
			UInt32 Multiple = 12;

			int error = 0;
			string strError;

			// As with the price tag, a failed open is reported through getErrorInformation and
			// nothing else runs.
			error = prntTestDemo.PrintLab.PTK_OpenUSBPort(0xff);
			if( error != 0)
			{
				error = this.getErrorInformation(error, out strError);
				MessageBox.Show(strError);
			}
			else
			{
				int x = 0;
				int y = 0;
				int[] ErrorReport = new int [4];
				string stErrorReport = "";

				error = prntTestDemo.PrintLab.PTK_ErrorReport_USBInterrupt(ErrorReport);
				if( error != 0 && error != 7)
				{
					this.showError("PTK_ErrorReport_USBInterrupt", error);
					return;
				}
				// Same gate as the price tag: only status values 0, 4 and 7 let printing continue,
				// and any other value closes the port before the message.
				stErrorReport = ErrorReport[0].ToString();
				if (!stErrorReport.Equals("0") && !stErrorReport.Equals("4") && !stErrorReport.Equals("7"))
				{
					prntTestDemo.PrintLab.PTK_CloseUSBPort();
					MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(stErrorReport) + " (" + stErrorReport +")");
					return;
				}


				error = prntTestDemo.PrintLab.PTK_ClearBuffer();
				if(error != 0  && error != 7)
				{
					this.showError("PTK_ClearBuffer", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_SetDarkness(10);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetDarkness", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_SetPrintSpeed(4);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetPrintSpeed", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_SetDirection('B');
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetDirection", error);
					return;
				}

				// The lowest text item starts at y + 195, inside the 228 height when y = 0.
				error = prntTestDemo.PrintLab.PTK_SetLabelHeight(19 * Multiple, 24, 0, false);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetLabelHeight", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_SetLabelWidth(28 * Multiple);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_SetLabelWidth", error);
					return;
				}

				// The two IMEI-string barcodes pass "1" as the fourth argument, and the serial
				// barcode at y + 62 passes "0". Each barcode string matches a text line: y + 86
				// pairs with 104, y + 128 with 145 and y + 45 with 62. Editing one string means
				// editing its pair.
				error = prntTestDemo.PrintLab.PTK_DrawBarcode((UInt32)(x + 80), (UInt32)(y + 104), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897892"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawBarcode", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawBarcode((UInt32)(x + 80), (UInt32)(y + 145), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897902"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawBarcode", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawBarcode((UInt32)(x + 80), (UInt32)(y + 104), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897892"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawBarcode", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawBarcode((UInt32)(x + 80), (UInt32)(y + 145), 0, "1", 2, 6, 21, 'N', E_UTF8("S35962050897902"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawBarcode", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawBarcode((UInt32)(x + 80), (UInt32)(y + 62), 0, "0", 2, 6, 21, 'N', E_UTF8("LM172070"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawBarcode", error);
					return;
				}

				// Text here uses sizes 16 to 21, which is much smaller than the price tag to fit
				// the 228 by 336 label.
				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 80), (UInt32)(y + 86), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI1: S35962050897892"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 57), (UInt32)(y + 25), 17, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Model:LM-754 S"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 80), (UInt32)(y + 128), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI2: S35962050897902"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 99), (UInt32)(y + 175), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Fabricante:Sample Devices"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 57), (UInt32)(y + 2), 21, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Sensi 2"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 170), (UInt32)(y + 6), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Anatel: 05588-16-03242"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 80), (UInt32)(y + 86), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI1: S35962050897892"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 57), (UInt32)(y + 25), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Model:LM-754 S"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 80), (UInt32)(y + 128), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("IMEI2: S35962050897902"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 99), (UInt32)(y + 175), 17, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Fabricante:Sample Devices"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 57), (UInt32)(y + 2), 21, 0, E_UTF8("Arial"), 1, 800, false, false, false, E_UTF8("Sensi 2"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 98), (UInt32)(y + 195), 16, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("Sample Devices Technology Co.,Ltd."));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 80), (UInt32)(y + 45), 19, 0, E_UTF8("Arial"), 1, 400, false, false, false, E_UTF8("S/N: LM172070"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				// The only item in this handler that passes 4 instead of 1 in the argument after
				// the font name.
				error = prntTestDemo.PrintLab.PTK_DrawText_TrueType((UInt32)(x + 42), (UInt32)(y + 164), 17, 0, E_UTF8("Arial"), 4, 400, false, false, false, E_UTF8("Made in China"));
				if(error != 0  && error != 7)
				{
					this.showError("PTK_DrawText_TrueType", error);
					return;
				}

				// Prints with 1, 1 as in the price tag. The port is closed and success is shown
				// only when this call returns 0 or 7.
				error = prntTestDemo.PrintLab.PTK_PrintLabel(1, 1);
				if(error != 0  && error != 7)
				{
					this.showError("PTK_PrintLabel", error);
					return;
				}
				else
				{
					prntTestDemo.PrintLab.PTK_CloseUSBPort();
					MessageBox.Show("Operation successful!");
				}
			}// END else
		}
	}
}
