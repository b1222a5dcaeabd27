/*
 * Builds demo labels through the PrintLab SDK from five button handlers: one writes the commands
 * to a text file, and the other four connect to a printer at the form's IPAddress and port. The
 * four network handlers first call PTK_FeedBack and PTK_ReadData, and go on only when the first
 * status value is 0, 4 or 7. Each job then clears the buffer; sets darkness, speed, direction,
 * label height and label width; draws its items; and ends each label with PTK_PrintLabel, or with
 * PTK_PrintLabelFeedback in the RFID read job. Every SDK result is accepted when it equals
 * OPOS_SUCCESS or TPCL_E_PRINTER_NO_RESPONSE. Any other result goes to showError with the call's
 * name, and that run stops. Most lengths come from ucLengthMultiplier = 12, and every drawn start
 * point adds the offsets px and py, which are zero here.
 */
using System;
using System.Windows.Forms;
using System.Text;
using prntTestDemo;

namespace PrintTestDemo
{
	/// <summary>
	/// .net produce label 
	/// </summary>
	public partial class NetForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// //Print label demo to Txt file. (用法：生成多排多列的标签文件)
		/// </summary>
		private void PrintToFile_Click(object sender, System.EventArgs e)
		{
			// Scale for the sizes written as small factors. The height is 30*12 = 360, the width
			// is 50*12 = 600, the rectangle's top is 1*12 = 12 and the text height is 2*12 = 24.
			// Literal coordinates such as 585 or 343 do not use it, so changing it alone pulls
			// those two kinds of value apart.
			uint ucLengthMultiplier = 12;
			// Holds only the result of opening the text port; every later step stores its result
			// in backValue instead.
			int refValue = 0;
	
			// Filled by getErrorInformation when opening the port fails.
			string errorMsg = "";

			// All the commands below go to this text file instead of a printer, so there is no
			// status query. The file port is closed at the end, whether every step succeeded or not.
			refValue = PrintLab.PTK_OpenTextPort("D:/printingData.txt");
 
			// When the open fails, only the message is shown: nothing is drawn, and the closing
			// call at the end of the else branch is not reached.
			if (refValue != (int)PrinterSWError.OPOS_SUCCESS)
			{
				//(获取出错信息)
				refValue = getErrorInformation(refValue, out errorMsg);
				// The code returned by getErrorInformation is stored back in refValue but is not
				// checked again.
				MessageBox.Show(errorMsg);	
			}

			else
			{				 
				// Result of every step after the open, compared after each call to choose between
				// showError and the next nested step.
				int backValue = 0;
				// Added to the start y of every drawn item. With the default of 0, each item sits
				// at its literal y.
				int py = 0; //(the shift for all Y)
				// Added to the start x of every drawn item; the second corner of rectangles and
				// diagonals is literal and does not move with px or py.
				int px = 0;//(the shift for all X)

				//Delete buffer data (清除缓冲区数据)
				backValue = PrintLab.PTK_ClearBuffer();//(清除缓冲区数据)
					
				// Each step runs only if the one before it succeeded. The first failure shows its
				// error and skips every step after it.
				if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
					backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
				{
					//(获取出错信息)
					showError("PTK_ClearBuffer", backValue);
				}

				else
				{
					// Darkness 10 is the same value used by every handler in this form.
					backValue = PrintLab.PTK_SetDarkness(10);//Print darkness (印字浓度)
							
					// TPCL_E_PRINTER_NO_RESPONSE is treated like success in every check, so a step
					// that gets no answer does not stop the chain; only other non-success codes
					// do.
					if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
						backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
					{
						//(获取出错信息)
						showError("PTK_SetDarkness", backValue);
					}	

					else
					{	
						backValue = PrintLab.PTK_SetPrintSpeed(4);//Print speed （打印速度,4英寸/秒）
								
						if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
							backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
						{//(获取出错信息)
							showError("PTK_SetPrintSpeed", backValue);
						} 								

						else
						{
							// 'B' is the direction character passed by every handler here.
							backValue = PrintLab.PTK_SetDirection('B');

							if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
								backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
							{
								//(获取出错信息)
								showError("PTK_SetDirection", backValue);
							}	

							else
							{
								//Set the height and gap of the label. (设置标签的高度与间隙)
								backValue = PrintLab.PTK_SetLabelHeight(30*ucLengthMultiplier, 3*8, 0, false);
								// The height argument is 30*12 = 360 and the gap argument is 3*8 =
								// 24; the trailing 0 and false are passed unchanged.
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
									backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{ //(获取出错信息)
									showError("PTK_SetLabelHeight", backValue);
								}

								else
								{
									//Set the width of the label (单位:0.1mm)
									backValue = PrintLab.PTK_SetLabelWidth(50*ucLengthMultiplier);

									// Width 50*12 = 600, so the rectangle's literal right edge at
									// 585 stays inside the label.
									if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
										backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
									{ //(Error Message)
										showError("PTK_SetLabelWidth", backValue);	
									}
									
									else
									{//Fixed Y + py (矩形框1的横线)
											// Starts at (18+px, 12+py), since 1*12 = 12. The 4,
											// 585 and 343 are literal, so shifting px or py moves
											// only the first corner.
											backValue = PrintLab.PTK_DrawRectangle((uint)(18+px), (uint)(1*ucLengthMultiplier + py), 4, 585, 343);
											if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
												backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
											{ //Error Message
												showError("PTK_DrawRectangle", backValue);	
											}
											else
											{ //Fixed Y + py (矩形框1的横线)
										
												//Print barcode (打印条形码)
												backValue = PrintLab.PTK_DrawBarcode((uint)(30+px), (uint)(99+py), 0, "1", 2, 6, 40, 'N', this.E_UTF8("12345678"));
												// Barcode data goes through E_UTF8 like every drawn
												// string, while the type argument "1" is passed as a
												// plain string.
												if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
													backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)

												{ //Error Message
													showError("PTK_DrawBarcode", backValue);	
												}

												else
												{//Fixed Y + py (条形码下面的文字)
													// Text under the first barcode at y 143 with height
													// 2*12 = 24. Its content "12345678" repeats the
													// barcode data, so the two must be changed together.
													backValue = PrintLab.PTK_DrawText_TrueType((uint)(30+px), (uint)(143+py), (uint)(2*ucLengthMultiplier), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("12345678"));
													if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
														backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
													{ //Error Message
														showError("PTK_DrawText_TrueType", backValue);	
													}

													else
													{//右边条形码 (Fixed Y + py)
														// Second barcode on the right at x 213, one unit
														// higher than the first (98 against 99), with type
														// "UE0" and data "234567".
														backValue = PrintLab.PTK_DrawBarcode((uint)(213+px), (uint)(98+py), 0, "UE0", 2, 6, 47, 'N', this.E_UTF8("234567"));
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ //Error Message
															showError("PTK_DrawBarcode", backValue);	
														}

														else
														{//Fixed Y + py (条形码下面的文字)
															// The caption for the right barcode uses the same x
															// of 213 and repeats "234567".
															backValue = PrintLab.PTK_DrawText_TrueType((uint)(213+px),(uint)(149+py), (uint)(2*ucLengthMultiplier), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("234567"));
											 
															if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&									 
																backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)

															{ //Error Message
																showError("PTK_DrawText_TrueType", backValue);	
															}

															else
															{ //QR Code 左边 (Fixed Y + py)
																// The QR code, the Han Xin code at x 155 and the
																// DataMatrix at x 272 all start at y 182, which puts
																// the three 2D codes in one row.
																backValue = PrintLab.PTK_DrawBar2D_QR((uint)(30+px), (uint)(182+py), 0, 0, 0, 3, 4, 1, 8, this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
																if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&					
																	backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
																{
																	
																	//Error Message
																	showError("PTK_DrawBar2D_QR", backValue);	
																}

																else
																{
																	// DataMatrix encodes the same sentence as the QR,
																	// PDF417 and Han Xin codes.
																	backValue = PrintLab.PTK_DrawBar2D_DATAMATRIX((uint)(272+px), (uint)(182+py), 0, 0, 0, 5, this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
																	if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&					
																		backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
																	{

																		//Error Message
																		showError("PTK_DrawBar2D_DATAMATRIX", backValue);	
																	}

																	else
																	{
																		//第一行 左边 PDF417 (Fixed Y + py)
																		backValue = PrintLab.PTK_DrawBar2D_Pdf417((uint)(25+px), (uint)(24*ucLengthMultiplier+py), 240, 38, 3, 0, 2, 2, 1*ucLengthMultiplier-2, 6, 0, 0, this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
																		// The PDF417 sits below the 2D row at y 24*12 = 288.
																		// The argument 1*12-2 = 10 is the only other value
																		// here built from the multiplier; 240 and 38 are
																		// literal.
																		if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
																			backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																	 	{
												 
																			//Error Message
																			showError("PTK_DrawBar2D_Pdf417", backValue);	
																		}

																		else 
																		{
																			// Han Xin code placed between the QR at x 30 and the
																			// DataMatrix at x 272.
																			backValue = PrintLab.PTK_DrawBar2D_HANXIN((uint)(155+px), (uint)(182+py), 0, 0, 0, 3, 3, 0, 0,  this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"));
																			if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
																				backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
																			{
																		
																				//Error Message
																				showError("PTK_DrawBar2D_HANXIN", backValue);	
																			}

																			else {//斜线1左边 (Fixed Y + py)
																		
																				// Runs from (374, 343) to the literal point (478,
																				// 222). The next diagonal starts at that same point,
																				// so the two lines meet there.
																				backValue = PrintLab.PTK_DrawDiagonal((uint)(374+px), (uint)(343+py), 4, 478, 222);
																				if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
																					backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
																				{
																	
																					//Error Message
																					showError("PTK_DrawDiagonal", backValue);	
																				}

																				else 
																				{//斜线1右边 (Fixed Y + py)
																					// 18.5*12 = 222.0 is cast to 222, which matches the
																					// literal 222 in the line before. Changing the
																					// multiplier moves this start point but not that
																					// literal end, and the two lines would no longer
																					// meet.
																					backValue = PrintLab.PTK_DrawDiagonal((uint)(478+px), (uint)(18.5*ucLengthMultiplier+py), 4, 585, 343);
																		
																					if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
																						backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																					{ 
																	
																						//Error Message
																						showError("PTK_DrawDiagonal", backValue);	
																					}

																					else 
																					{//横线1 (Fixed Y + py)
																						// 7.5*12 = 90 gives the y of this line, which is 562
																						// by 4 and starts at x 20.
																						backValue = PrintLab.PTK_DrawLineOr((uint)(20+px), (uint)(7.5*ucLengthMultiplier+py), 562, 4);
																		
																						if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
																							backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																						{ 
																	
																							//Error Message
																							showError("PTK_DrawLineOr", backValue);	
																						}

																						else 
																						{//横线2(下面) (Fixed Y + py)
																							// Same y of 90 but with 4 and 252 in place of 562
																							// and 4, so this line is narrow and tall. It ends at
																							// 90+252 = 342, next to the rectangle's bottom at
																							// 343.
																							backValue = PrintLab.PTK_DrawLineOr((uint)(374+px), (uint)(7.5*ucLengthMultiplier+py), 4, 252);
													 
																							if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
																								backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																							{ 
																	
																								//Error Message
																								showError("PTK_DrawLineOr", backValue);	
																							}

																							else 
																							{//SOLMENIX... (Fixed Y + py)
																								// Header text size 28 is literal and does not scale
																								// with ucLengthMultiplier.
																								backValue = PrintLab.PTK_DrawText_TrueType((uint)(112+px), (uint)(21+py), (uint)(28), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Shenzhen SOLMENIX Technology Development Co., Ltd."));
													
																								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
																									backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																								{ 
																	
																									//Error Message
																									showError("PTK_DrawText_TrueType", backValue);	
																								}

																								else 
																								{//Solmenix Technology... (Fixed Y + py)
																									// The second header line at y 53 uses the font name
																									// "Magneto" at size 23, both passed through E_UTF8.
																									backValue = PrintLab.PTK_DrawText_TrueType((uint)(125+px), (uint)(53+py), (uint)(23), 0, this.E_UTF8("Magneto"), 1, 400, false, false, false, this.E_UTF8("Solmenix Electronics Co., Ltd."));

																									if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
																										backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																									{ 
																	
																										//Error Message
																										showError("PTK_DrawText_TrueType", backValue);	
																									}
																								
																									else 
																									{
																										//Print label quantity (打印标签张数)
																										backValue = PrintLab.PTK_PrintLabel(1, 1); //（打印1份,打印1张）
																										// Only one label is written to the file; there is no
																										// loop in this handler.
																										if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
																											backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																										{ //Error Message
																											showError("PTK_PrintLabel", backValue);	
																										}

																										else
																										{
																											//CloseTextPort （关闭文件打印接口）
																											backValue = PrintLab.PTK_CloseTextPort();
																											if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
																												backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
																											{ //（获取出错信息）
																												showError("PTK_CloseTextPort", backValue);	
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


															} //QR Code (Fixed Y + py)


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

				// showError closes the network connection, not the file port, so the file port is
				// closed here after a failed step too.
				PrintLab.PTK_CloseTextPort();
			}

		}


		/// <summary>
		///// Demo of Connection Printing （用法：通过网络连接进行打印）//
		/// </summary>
		private	void PrintAJob_Click(object sender, System.EventArgs e)
		{

			// Same scale as the file job: the label is 360 high and 600 wide.
			uint ucLengthMultiplier = 12;
			int refValue = 0;
	
			string errorMsg = "";

			// The last argument is the connection timeout given to the SDK. Every exit after a
			// successful connect closes it: the error branches below through showError.
			refValue = PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
			// A failed connect opens nothing, so this branch shows the message without any closing
			// call.
			if (refValue!= (int)PrinterSWError.OPOS_SUCCESS)
			{
				// （获取出错信息）
				refValue = getErrorInformation(refValue, out errorMsg);
				 MessageBox.Show(errorMsg);	
			}

			else
			{				 
				// backValue carries every step's result. px and py shift every start point inside
				// the loop below, as in the file job.
				int backValue = 0;
				int py = 0; //(the shift for all Y)
				int px = 0;//(the shift for all X)
                
				// PTK_ReadData fills these four ints, but only element 0 is used as the printer
				// status.
				int[] nReadData = new int[4];				
				string nReadDataValue = "";

				//（获取打印机打印出错错误信息）
                backValue = PrintLab.PTK_FeedBack();
				// PTK_FeedBack runs before PTK_ReadData, and the status array is read only after
				// FeedBack returns success or no response.
				if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
				{
					showError("PTK_FeedBack", backValue);
				}

				else
				{
					backValue = PrintLab.PTK_ReadData(nReadData, 4);
					if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
					{
						showError("PTK_ReadData", backValue);
					}
					else
					{
						// The status is compared as text: nReadData[0] = 7 becomes "7". Only "0",
						// "4" and "7" let the job go on. Any other value, including a negative
						// one, ends the run here.
						nReadDataValue = nReadData[0] + ""; 
						if(!nReadDataValue.Equals("0") && !nReadDataValue.Equals("4")  && !nReadDataValue.Equals("7"))
						{
							// This branch closes the connection itself because it does not go
							// through showError.
							PrintLab.PTK_CloseConnect();
							MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(nReadDataValue) + " (" + nReadDataValue + ")");
						}
						else
						{
							//Delete buffer data (清除缓冲区数据)
							backValue = PrintLab.PTK_ClearBuffer();//(清除缓冲区数据)
							
							// The setup calls below form the same nested chain as in the file job
							// and run once, before any label is drawn.
							if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
								backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
							{
								//(获取出错信息)
								showError("PTK_ClearBuffer", backValue);
							}

							else
							{
								//Print darkness (印字浓度)
								backValue = PrintLab.PTK_SetDarkness(10);

								if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
									backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									//(获取出错信息)
									showError("PTK_SetDarkness", backValue);
								}	

								else
								{	

									//Print speed （打印速度,4英寸/秒）
									backValue = PrintLab.PTK_SetPrintSpeed(4);

									if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
										backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
									{
										//(获取出错信息)
										showError("PTK_SetPrintSpeed", backValue);
					   
									} 								

									else
									{
										backValue = PrintLab.PTK_SetDirection('B');

										if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
											backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
										{
											//(获取出错信息)
											showError("PTK_SetDirection", backValue);
										}	

										else
										{
											//Set the height and gap of the label. (设置标签的高度与间隙)
											backValue = PrintLab.PTK_SetLabelHeight(30*ucLengthMultiplier, 3*8, 0, false);
											// Label height 360 with gap 24, the same as the file
											// job.
											if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
												backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
											{
												//(获取出错信息)
												showError("PTK_SetLabelHeight", backValue);
											}

											else
											{
												//Set the width of the label (单位:0.1mm)
												backValue = PrintLab.PTK_SetLabelWidth(50*ucLengthMultiplier);

												// Width 600, the same as the file job.
												if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
													backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
												{
													//(获取出错信息)
													showError("PTK_SetLabelWidth", backValue);	
												}
												else
												{//Print 标签标签张数
													
													// Prints five labels, i = 0 to 4. Each pass draws
													// the full layout and prints one label, and i is
													// added to the data, so the first barcode reads
													// "123456780" through "123456784".
													for(int i = 0; i<5 ; i++)
													{
														// This logo is drawn before the frame and text on
														// each label. Any failure inside the loop returns at
														// once, so the labels before it are already printed
														// and showError closes the connection.
														backValue = PrintLab.PTK_AnyGraphicsPrint((uint)(413+px), (uint)(135+py), "logo",	"https://www.solmenix.example/print/logo.png", 0.6f, 92, 74,0);	//透明背景的logo
														
														// The logo is placed at (413+px, 135+py); the other
														// numbers passed with it are literal.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
																backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{
															showError("PTK_AnyGraphicsPrint", backValue);
															return;
														}
														//Fixed Y + py (矩形框1的横线)
														backValue = PrintLab.PTK_DrawRectangle((uint)(18+px), (uint)(1*ucLengthMultiplier + py), 4, 585, (uint)(373-30));
														// (uint)(373-30) is 343, the same bottom edge as the
														// file job's rectangle.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
														 backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ //Error Message
															showError("PTK_DrawRectangle", backValue);	
															return;
														}

														//Fixed Y + py (矩形框1的横线)
										
														//Print barcode (打印条形码)
														backValue = PrintLab.PTK_DrawBarcode((uint)(30+px), (uint)(99+py), 0, "1", 2, 6, 40, 'N', this.E_UTF8("12345678"+i));
														// The barcode data changes with i, so each of the
														// five labels carries a different number.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
									   
														{ //Error Message
															showError("PTK_DrawBarcode", backValue);
															return;
														}

														//Fixed Y + py (条形码下面的文字)
														backValue = PrintLab.PTK_DrawText_TrueType((uint)(30+px), (uint)(143+py), (uint)(2*ucLengthMultiplier), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("12345678"+i));
														// The caption keeps the same "12345678"+i as the
														// barcode above, so the printed digits match the
														// code.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ //Error Message
														   	showError("PTK_DrawText_TrueType", backValue);
															return;	
														}

														//右边条形码 (Fixed Y + py)
														backValue = PrintLab.PTK_DrawBarcode((uint)(213+px), (uint)(98+py), 0, "UE0", 2, 6, 47, 'B', this.E_UTF8("234567"+i));
														// Unlike the file job, this right-hand barcode
														// passes 'B' before its data; the left barcode here
														// still passes 'N'.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
																backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ //Error Message
															showError("PTK_DrawBarcode", backValue);
															return;	
														}

														//Fixed Y + py (条形码下面的文字)
														backValue = PrintLab.PTK_DrawText_TrueType((uint)(213+px),(uint)(149+py), (uint)(2*ucLengthMultiplier), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("234567"+i));
											 
														// The caption "234567"+i matches the right barcode's
														// data on each pass.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&									 
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
										   
														{ //Error Message
															showError("PTK_DrawText_TrueType", backValue);
															return;	
														}

														//QR Code 左边 (Fixed Y + py)
														backValue = PrintLab.PTK_DrawBar2D_QR((uint)(30+px), (uint)(182+py), 0, 0, 0, 3, 4, 1, 8, this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"+i));
														// The QR, DataMatrix, PDF417 and Han Xin codes all
														// encode the same sentence with i appended, so on
														// each label they differ only in the final digit.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&					
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
														{
															//Error Message
															showError("PTK_DrawBar2D_QR", backValue);
															return;	
														}

														backValue = PrintLab.PTK_DrawBar2D_DATAMATRIX((uint)(272+px), (uint)(182+py), 0, 0, 0, 5, this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"+i));
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&					
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
														{

															//Error Message
															showError("PTK_DrawBar2D_DATAMATRIX", backValue);	
															return;
														}

														//第一行 左边 PDF417 (Fixed Y + py)
														backValue = PrintLab.PTK_DrawBar2D_Pdf417((uint)(25+px), (uint)(24*ucLengthMultiplier+py), 240, 38, 3, 0, 2, 2, 1*ucLengthMultiplier-2, 6, 0, 0, this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"+i));
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{
												 
															//Error Message
															showError("PTK_DrawBar2D_Pdf417", backValue);	
															return;
														}

														backValue = PrintLab.PTK_DrawBar2D_HANXIN((uint)(155+px), (uint)(182+py), 0, 0, 0, 3, 3,0,0, this.E_UTF8("Exquisite design ABCD 1234 ^-^ @@ && $$ $$"+i));
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
														{
											
															//Error Message
															showError("PTK_DrawBar2D_HANXIN", backValue);	
															return;
														}

														//斜线1左边 (Fixed Y + py)
														backValue = PrintLab.PTK_DrawDiagonal((uint)(374+px), (uint)(343+py), 4, 478, 222);
														// The diagonal pair uses the same literal end points
														// as in the file job and meets at (478, 222).
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
														{
														
															//Error Message
															showError("PTK_DrawDiagonal", backValue);	
															return;
														}

														//斜线1右边 (Fixed Y + py)
														backValue = PrintLab.PTK_DrawDiagonal((uint)(478+px), (uint)(18.5*ucLengthMultiplier+py), 4, 585, 343);
											
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ 
										
															//Error Message
															showError("PTK_DrawDiagonal", backValue);	
															return;
														}

														//横线1 (Fixed Y + py)
														backValue = PrintLab.PTK_DrawLineOr((uint)(20+px), (uint)(7.5*ucLengthMultiplier+py), 562, 4);
											
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ 
											
															//Error Message
															showError("PTK_DrawLineOr", backValue);	
															return;
														}

														//横线2(下面) (Fixed Y + py)
														backValue = PrintLab.PTK_DrawLineOr((uint)(374+px), (uint)(7.5*ucLengthMultiplier+py), 4, 252);
										 
														// Same vertical line as the file job, from y 90 down
														// to 342.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ 
											
															//Error Message
															showError("PTK_DrawLineOr", backValue);	
															return;
														}

														//SOLMENIX... (Fixed Y + py)
											 
														backValue = PrintLab.PTK_DrawText_TrueType((uint)(112+px), (uint)(21+py), (uint)(28), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Shenzhen SOLMENIX Technology Development Co., Ltd."));
											 
														// The header texts do not depend on i and are
														// identical on all five labels.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS && 
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ 
											
															//Error Message
															showError("PTK_DrawText_TrueType", backValue);	
															return;
														}

														//Solmenix Technology... (Fixed Y + py)
														backValue = PrintLab.PTK_DrawText_TrueType((uint)(125+px), (uint)(53+py), (uint)(23), 0, this.E_UTF8("Magneto"), 1, 400, false, false, false, this.E_UTF8("Solmenix Electronics Co., Ltd."));

														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
												 
														{ 
								
															//Error Message
															showError("PTK_DrawText_TrueType", backValue);	
															return;
														}

														//Print label quantity (打印标签张数)
														backValue = PrintLab.PTK_PrintLabel(1, 1); //（打印1份,打印1张）

														// Each pass ends with one PTK_PrintLabel(1, 1), so a
														// full run sends five separate print commands.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
												 
														{ //Error Message
															showError("PTK_PrintLabel", backValue);	
															return;
														}
													}
													// Reached only when all five passes succeed; each
													// error inside the loop returns before this line.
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

		/// <summary>
		///Print multi-column label SDK (生成多列标签SDK的方法)//
		/// </summary>
		private void PrintLabels_MultiCol_Click(object sender, System.EventArgs e)
		{
			// Same scale factor; here it sets the height and the column spacing.
			uint ucLengthMultiplier = 12;
			int refValue = 0;
			string errorMsg = "";
			// Number of columns across one printed label row; together with labels it decides
			// where each item goes and when a row is printed.
			uint columns = 5; //固定列数
			// Total number of items to place across the rows.
			uint labels = 11; //所有标签数
			// Column step is 20*12 = 240, so columns 1 to 5 start at x 80, 320, 560, 800 and 1040.
			uint moveX = 20*ucLengthMultiplier; //列与列的标准间距 20mm

			// Connects with the same address, port and timeout argument as the other network jobs.
			refValue = PrintLab.PTK_Connect_Timer(IPAddress, port, 2);		
			
			if (refValue!= (int)PrinterSWError.OPOS_SUCCESS)
			{
				//（获取出错信息）
				refValue = getErrorInformation(refValue, out errorMsg);
				 MessageBox.Show(errorMsg);	
			}

			else
			{				 
				int backValue = 0;
				int py = 0; //(the shift for all Y)
				int px = 0;//(the shift for all X)
                
				// Status buffer read after PTK_FeedBack; as in the other jobs, only element 0 is
				// checked.
				int[] nReadData = new int[4];				
				string nReadDataValue = "";

				//（获取打印机打印出错错误信息）
                backValue = PrintLab.PTK_FeedBack();
				if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
				{
					showError("PTK_FeedBack", backValue);
				}

				else
				{
					backValue = PrintLab.PTK_ReadData(nReadData, 4);
					if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
					{
						showError("PTK_ReadData", backValue);
					}
					else
					{
						nReadDataValue = nReadData[0] + ""; 
						// Only status 0, 4 or 7 continues; any other value closes the connection
						// and shows the code.
						if(!nReadDataValue.Equals("0") && !nReadDataValue.Equals("4")  && !nReadDataValue.Equals("7"))
						{
							PrintLab.PTK_CloseConnect();
							MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(nReadDataValue) + " (" + nReadDataValue + ")");
						}
						else
						{
							//Delete buffer data (清除缓冲区数据)
							backValue = PrintLab.PTK_ClearBuffer();//(清除缓冲区数据)
							if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
								backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
							{
								//(获取出错信息)
								showError("PTK_ClearBuffer", backValue);
							}
							else
							{
								//Print darkness (印字浓度)
								backValue = PrintLab.PTK_SetDarkness(10);
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
									backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									//(获取出错信息)
									showError("PTK_SetDarkness", backValue);
								}	

								else
								{	

									//Print speed （打印速度,4英寸/秒）
									backValue = PrintLab.PTK_SetPrintSpeed(4);
									if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
										backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
									{
										//(获取出错信息)
										showError("PTK_SetPrintSpeed", backValue);
					   
									} 								

									else
									{
										backValue = PrintLab.PTK_SetDirection('B');
										if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
											backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
										{
											//(获取出错信息)
											showError("PTK_SetDirection", backValue);
										}	

										else
										{
											//Set the height and gap of the label. (设置标签的高度与间隙)
											backValue = PrintLab.PTK_SetLabelHeight(30*ucLengthMultiplier, 3*8, 0, false);
											// Height 30*12 = 360 with gap 24, the same as the
											// single-label jobs.
											if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
												backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
											{
												//(获取出错信息)
												showError("PTK_SetLabelHeight", backValue);
											}

											else
											{
												//Set the width of the label (单位:0.1mm)
												backValue = PrintLab.PTK_SetLabelWidth(104*12);
												// Width uses 104*12 = 1248 directly rather than
												// ucLengthMultiplier, which leaves room for column 5
												// starting at x 1040.
												if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
													backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
												{
													//(获取出错信息)
													showError("PTK_SetLabelWidth", backValue);	
												}
												else
												{//Print 标签标签张数
													// row counts items from 1 to 11 inclusive. It is an
													// item number, not a label row; the printed row and
													// column are derived from it below.
													for(int row = 1 ; row < (labels+1) ; row++)
													{
														// Worked example with columns = 5: for row 7,
														// pcolumns = 2 and _row = 1. For row 10, pcolumns =
														// 0 and _row = 2.
														int pcolumns = (int)(row%columns); //3%5=3 7%5=2 20%5=0
														int _row = (int)(row/columns); //3/5=0  7/5=1 20/5=4
														// For a remainder of 0 the item is the last in its
														// row, so the row is _row itself: row 10 gives row
														// 2. Otherwise it is the next row: row 7 gives 1+1 =
														// 2, and row 11 gives 2+1 = 3.
														int _col = pcolumns==0?_row:_row+1;
														// A remainder of 0 maps to column 5, so column
														// numbers run from 1 to 5, never 0: row 10 gives
														// column 5 and row 11 gives column 1.
														int _columns = pcolumns==0?(int)columns:pcolumns;	
														// The x position follows the column: (2-1)*240+80 =
														// 320 for column 2. Every caption sits at y 160,
														// under the QR code for that column.
														refValue = PrintLab.PTK_DrawText_TrueType((uint)((_columns-1)*moveX+80 + px), (uint)(160 + py), (uint)(2*ucLengthMultiplier), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("Row " + _col + " Column " + _columns));
														if (refValue != (int)PrinterSWError.OPOS_SUCCESS &&	refValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ //Error Message
															showError("PTK_DrawText_TrueType", refValue);
															return;	
														}
														// The QR code for each column starts at the same x
														// as its caption, at y 10. Its content is the same
														// for every item; "ss" is passed as a plain string,
														// not through E_UTF8.
														refValue = PrintLab.PTK_DrawBar2D_QREx((uint)((_columns-1)*moveX + 80+ px), (uint)(10 + py), 0, 5, 1, 0, 8, "ss", this.E_UTF8("SOLMENIX Technology Development Co., Ltd."));
														if (refValue != (int)PrinterSWError.OPOS_SUCCESS &&	refValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ 
															//Error Message
															showError("PTK_DrawBar2D_QREx", refValue);
															return;	
														}
							
														// Writes a trace line to the console for each item,
														// before any print command for its row.
														System.Console.WriteLine("-------Print Row " + _col +", Column " + _columns);
								
														//　Column one 打印标签张数
														if(pcolumns ==0||row==labels)
														{
															// Runs after items 5 and 10, which complete a row,
															// and after item 11 because it is the last. Three
															// labels come out: two with five columns and one
															// with only column 1. With labels = 10, item 10 is
															// both cases and prints once.
															refValue = PrintLab.PTK_PrintLabel(1, 1); //（打印1份,打印1张）
															if (refValue != (int)PrinterSWError.OPOS_SUCCESS &&	refValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														 	{ 
																//Error Message
																showError("PTK_PrintLabel", refValue);
																return;	
															}
														}
													}
													// Closes the connection after all items succeed;
													// each error path inside the loop has already
													// returned.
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

		
		/// <summary>
		// EncodeRFID_Print_Job 写写RFID并打印
		/// </summary>
		private void EncodeRFID_Print_Job_Click(object sender, System.EventArgs e)
		{
			// The label here is shorter, at 19*12 = 228, and wider, at 80*12 = 960.
			uint ucLengthMultiplier = 12;
			int refValue = 0;
			string errorMsg = "";

			refValue = PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
			// As in the other network jobs, a failed connect just shows the message.
			if (refValue!= (int)PrinterSWError.OPOS_SUCCESS)
			{
				// （获取出错信息）
				refValue = getErrorInformation(refValue, out errorMsg);
				MessageBox.Show(errorMsg);	
			}

			else
			{	
				int backValue = 0;
				int py = 0; //(the shift for all Y)
				int px = 0;//(the shift for all X)
                
				int[] nReadData = new int[4];				
				string nReadDataValue = "";

				//（获取打印机打印出错错误信息）
                backValue = PrintLab.PTK_FeedBack();
                
				if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
                {
                    showError("PTK_FeedBack", backValue);
                }

                else
                {
                    backValue = PrintLab.PTK_ReadData(nReadData, 4);
                    if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
                    {
                        showError("PTK_ReadData", backValue);
                    }
                    else
                    {
						nReadDataValue = nReadData[0] + ""; 
						// Only status 0, 4 or 7 lets the RFID encoding go on.
						if(!nReadDataValue.Equals("0") && !nReadDataValue.Equals("4")  && !nReadDataValue.Equals("7"))
						{
							PrintLab.PTK_CloseConnect();
							MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(nReadDataValue) + " (" + nReadDataValue + ")");
						}
						else
						{
							//Delete buffer data (清除缓冲区数据)
							backValue = PrintLab.PTK_ClearBuffer();//(清除缓冲区数据)
					
							if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
								backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
							{
								//(获取出错信息)
								showError("PTK_ClearBuffer", backValue);
							}

							else
							{
								//Print darkness (印字浓度)
								backValue = PrintLab.PTK_SetDarkness(10);

								if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
									backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									//(获取出错信息)
									showError("PTK_SetDarkness", backValue);
								}	

								else
								{	

									//Print speed （打印速度,4英寸/秒）
									backValue = PrintLab.PTK_SetPrintSpeed(4);

									if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
										backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
									{
										//(获取出错信息)
										showError("PTK_SetPrintSpeed", backValue);
					   
									} 								

									else
									{
										backValue = PrintLab.PTK_SetDirection('B');

										if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
											backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
										{
											//(获取出错信息)
											showError("PTK_SetDirection", backValue);
										}	

										else
										{
											//Set the height and gap of the label. (设置标签的高度与间隙)
											backValue = PrintLab.PTK_SetLabelHeight(19*ucLengthMultiplier, 3*8, 0, false);
											// Height argument 19*12 = 228, with the same gap of
											// 24.
											if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
												backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
											{
												//(获取出错信息)
												showError("PTK_SetLabelHeight", backValue);
											}

											else
											{
												//Set the width of the label (单位:0.1mm)
												backValue = PrintLab.PTK_SetLabelWidth(80*ucLengthMultiplier);

												// Width 80*12 = 960.
												if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
													backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
												{
													//(获取出错信息)
													showError("PTK_SetLabelWidth", backValue);	
												}
												else
												{
													//Print 标签张数
													for(int i =0; i<4 ; i++)
													{
														// PTK_SetRFID is sent again at the start of each of
														// the four labels, before the tag data; its fourth
														// argument is 1 here.
														backValue = PrintLab.PTK_SetRFID(0, 0, 0, 1,0);
												
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{
															//(获取出错信息)
															showError("PTK_SetRFID", backValue);
															return;
														}

														//0 (Fixed Y + py)
														backValue = PrintLab.PTK_RWRFIDLabel(1, 0, 0, (uint)(2*8), 1, "4C14F7E75CF8E73C32C30C30C30C31D2");
														// The hex data string is passed as it stands, with
														// 2*8 = 16 as the fourth argument. It is identical
														// on every label; only the printed text and QR
														// change with i.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{
															showError("PTK_RWRFIDLabel", backValue);
															return;	
														}
														
														//1-Chip hdr(Fixed Y + py)
														backValue = PrintLab.PTK_RWRFIDLabel_MultiChip(1, 0, 0, (uint)(2*8), 1,1, "4C14F7E75CF8E73C32C30C30C30C31D2");
														// A second write through PTK_RWRFIDLabel_MultiChip
														// with the same data and one extra argument of 1; a
														// failure here is also shown under the name
														// "PTK_RWRFIDLabel".
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{
															showError("PTK_RWRFIDLabel", backValue);
															return;	
														}
														
														//Fixed Y + py (条形码下面的文字)
														backValue = PrintLab.PTK_DrawText_TrueType((uint)(93+px), (uint)(65+ py), (uint)(53), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("SAS795389302000000014"+i));
											 
														// Text size 53 at (93, 65). i is appended, so pass 0
														// prints "SAS795389302000000014" followed by "0".
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&									 
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
														{ //Error Message
															showError("PTK_DrawText_TrueType", backValue);
															return;	
														}
															
														//QR Code 左边 (Fixed Y + py)
														backValue = PrintLab.PTK_DrawBar2D_QR((uint)(23+px), (uint)(61+py), 0, 0, 0, 3, 4, 1, 8, this.E_UTF8("SAS795389302000000014"+i));
														// The QR at (23, 61) encodes the same string as the
														// text, so the code and the readable line agree on
														// each label.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&					
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
														{
															//Error Message
															showError("PTK_DrawBar2D_QR", backValue);
															return;		
														}

														//Print label quantity (打印标签张数)
														backValue = PrintLab.PTK_PrintLabel(1, 1); //（打印1份,打印1张）
														// One label per pass, four in total, each after its
														// own RFID commands.
														if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&
															backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
												 
														{ //Error Message
															showError("PTK_PrintLabel", backValue);
															return;
														}
													}
													// Reached only after all four passes succeed.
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



		/// <summary>
		///// ReadRFID_Print_job 读读RFID并打印
		/// </summary>
		private void ReadRFID_Print_job_Click(object sender, System.EventArgs e)
		{
			uint ucLengthMultiplier = 12;
			int refValue = 0;
			string errorMsg = "";

			// Same connection call and timeout argument as the other network jobs.
			refValue = PrintLab.PTK_Connect_Timer(IPAddress, port, 2);
			if (refValue!= (int)PrinterSWError.OPOS_SUCCESS)
			{
				// （获取出错信息）
				refValue = getErrorInformation(refValue, out errorMsg);
				MessageBox.Show(errorMsg);	
			}
			else
			{				 
				//初始化读取的数据描述			
				byte[] context = new byte[1024];
				// Receives the feedback from PTK_PrintLabelFeedback. The call is given a length of
				// 8, and the array's remaining bytes stay zero until written.
				byte[] languageContext = new byte[10];
				// Holds the text decoded from the tag read on each pass; it is overwritten every
				// iteration.
				string nReadReadLanguageValue = "";
				// Receives the tag data; its full length, 1024, is passed to the read call.
				byte[] languageBuffer = new byte[1024];
			
				//初始化偏移量
				int backValue = 0;
				int py = 0; //(the shift for all Y)
				int px = 0;//(the shift for all X)
                
				int[] nReadData = new int[4];
				string nReadDataValue = "";    
				
				backValue = PrintLab.PTK_FeedBack();
				if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
				{
					showError("PTK_FeedBack", backValue);
				}
				else
				{
					backValue = PrintLab.PTK_ReadData(nReadData, 4);
					if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
					{
						showError("PTK_ReadData", backValue);
					}
					else
					{
						nReadDataValue = nReadData[0] + "";
						// This first check uses the status read from PTK_ReadData. Inside the loop
						// the same string is checked again after each label.
						if(!nReadDataValue.Equals("0") && !nReadDataValue.Equals("4")  && !nReadDataValue.Equals("7"))
						{
							PrintLab.PTK_CloseConnect();
							MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(nReadDataValue) + " (" + nReadDataValue + ")");
						}
						else
						{
					
							// Four passes. Unlike the other network jobs, the whole setup (clear,
							// darkness, speed, direction, size) is sent again on every pass,
							// around a tag read before the layout.
							for(int i =0; i<4 ; i++)
							{
								// On pass 0 this always holds, because the same value passed the
								// check above. On later passes nReadDataValue comes from the
								// previous label's feedback, parsed at the end of the loop.
								if(!nReadDataValue.Equals("0") && !nReadDataValue.Equals("4")  && !nReadDataValue.Equals("7"))
								{
									PrintLab.PTK_CloseConnect();
									MessageBox.Show("Printer not ready. Current error report: " + Status_Explain(nReadDataValue) + " (" + nReadDataValue + ")");
									return;
								}


								//Delete buffer data (清除缓冲区数据)
								backValue = PrintLab.PTK_ClearBuffer();//(清除缓冲区数据)								
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									showError("PTK_ClearBuffer", backValue);
									return;
								}

									// Reads tag data into languageBuffer. On failure, the SDK's
									// last error number is appended to the name, giving text such
									// as "PTK_ReadRFIDLabelData:" followed by that number.
									backValue = PrintLab.PTK_ReadRFIDLabelData(2, 0, 0, languageBuffer, 1024);
									if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
									{
										int last_error = PrintLab.PTK_GetLastError();
										showError("PTK_ReadRFIDLabelData:" + last_error, backValue);
										return; 
									}



									// Encoding.Default is the system ANSI code page on .NET
									// Framework and UTF-8 on .NET Core. Trim('\0') strips the zero
									// bytes that pad the 1024-byte buffer at either end.
									nReadReadLanguageValue = Encoding.Default.GetString(languageBuffer).Trim('\0');


								// The buffer is cleared again after the read, so the label
								// commands that follow start from an empty buffer.
								backValue = PrintLab.PTK_ClearBuffer();//(清除缓冲区数据)							
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									showError("PTK_ClearBuffer", backValue);
									return;
								}

								//Print darkness (印字浓度)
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

								// Height 18*12 = 216, one step shorter than the encode job's 228,
								// with the same gap of 24.
								backValue = PrintLab.PTK_SetLabelHeight(18*ucLengthMultiplier, (uint)(3*8), 0, false);
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									showError("PTK_SetLabelHeight", backValue);
									return;
								}

								// Width 80*12 = 960, the same as the encode job.
								backValue = PrintLab.PTK_SetLabelWidth((uint)(80*ucLengthMultiplier));
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									showError("PTK_SetLabelWidth", backValue);
									return;
								}

								//写rfid指令
								backValue = PrintLab.PTK_SetRFID(0, 0, 0, 0,0);  //介质的类型
								// The fourth argument to PTK_SetRFID is 0 here, where the encode
								// job passes 1.
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									showError("PTK_SetRFID", backValue);
									return;
								}

								//0 (Fixed Y + py)
								backValue = PrintLab.PTK_RWRFIDLabel(1, 0, 0, (uint)(2*8), 1, "4C14F7E75CF8E73C32C30C30C30C31D2");
								// Writes the same hex string as the encode job, with length
								// argument 16.
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{
									showError("PTK_RWRFIDLabel", backValue);
									return;	
								}
														
						
												
								//Fixed Y + py (条形码下面的文字)
								backValue = PrintLab.PTK_DrawText_TrueType((uint)(93+px), (uint)(65+ py), (uint)(53), 0, this.E_UTF8("Arial"), 1, 400, false, false, false, this.E_UTF8("SAS795389302000000014"+i));

								// Text with i appended, the same content and position as in the
								// encode job.
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
								{ //Error Message
									showError("PTK_DrawText_TrueType", backValue);
									return;	
								}

														
								//QR Code 左边 (Fixed Y + py)
								backValue = PrintLab.PTK_DrawBar2D_QR((uint)(23+px), (uint)(61+py), 0, 0, 0, 3, 4, 1, 8, this.E_UTF8("SAS795389302000000014"+i));
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS &&	backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE) 
								{
									//Error Message
									showError("PTK_DrawBar2D_QR", backValue);
									return;		
								}

								// Prints the label and asks for up to 8 bytes of feedback in
								// languageContext; the status for the next pass is taken from
								// these bytes.
								backValue = PrintLab.PTK_PrintLabelFeedback(languageContext, 8); //2 RSSI (有打印后的反馈)(Information Feedback)
								if (backValue != (int)PrinterSWError.OPOS_SUCCESS && backValue != (int)ErrorNumber.TPCL_E_PRINTER_NO_RESPONSE)
												 
								{ //Error Message
									showError("PTK_PrintLabelFeedback", backValue);
									return;
								}

								// Example: feedback bytes "W14" followed by zeros become "W14"
								// after Trim, then "4" after Replace removes every "W1", and then
								// int 4 and the string "4" again. The check at the top of the next
								// pass then compares this value.
								nReadDataValue = int.Parse(Encoding.Default.GetString(languageContext).Trim('\0').Replace("W1","")) + "";
							}
							// Closes only after four passes; every earlier failure has returned
							// through showError or the not-ready branch.
							PrintLab.PTK_CloseConnect();
							MessageBox.Show("Operation successful!\r\n");
						}
					}
				}
			}
		}
	}	
}
