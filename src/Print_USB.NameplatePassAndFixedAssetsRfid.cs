/*
 * Prints three fixed sample labels over USB: a motor nameplate, an event pass and a fixed-asset
 * tag, each from its own button handler. All three handlers follow the same order of calls. They
 * open the port, read the printer's error report, clear the buffer, apply print settings and label
 * size, draw lines, text or a QR code, and for the last two write an RFID tag before printing one
 * label. Each printer call is checked right after it returns, and the first failure ends the
 * chain. Layout coordinates are hard-coded dot positions; the label size is given in millimetres
 * times a dots-per-millimetre factor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using prntTestDemo;

namespace PrintTestDemo
{
	public partial class Print_USB : Form
	{
		/// <summary>
		/// Prints one nameplate label framed by a grid of ruled cells. Each step is nested in the
		/// success branch of the previous one, so a failing call stops every later call in this
		/// handler.
		/// </summary>
		private void NameplateLabelWithForm_Click(object sender, EventArgs e)
		{
			// Converts the millimetre sizes below into dots, so the 30 mm height becomes 30 × 12 =
			// 360 dots and the 90 mm width becomes 1080 dots.
			uint dotsPerMm = 12U;
			int openResult = 0;
			string errorMessage = "";
			// The port is opened with 255 as its argument. Any nonzero return is a failure;
			// getErrorInformation turns the code into a message, and the handler returns before
			// any other printer call.
			openResult = PrintLab.PTK_OpenUSBPort(byte.MaxValue);
			if (openResult != 0)
			{
				openResult = getErrorInformation(openResult, out errorMessage);
				MessageBox.Show(errorMessage);
				return;
			}
			int result = 0;
			// Every drawing coordinate below adds these offsets, so changing them moves the whole
			// layout at once. Sums must stay non-negative, because the uint cast of a negative int
			// in unchecked code yields a very large value.
			int offsetX = 0;
			int offsetY = 0;
			// Four slots are passed to the error-report call, but only the first slot is read
			// below.
			int[] errorReport = new int[4];
			string status = "";
			result = PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
			// Both 0 and 7 count as success for this and every later printer call; any other code
			// goes to showError with the call's name and the chain stops.
			if (result != 0 && result != 7)
			{
				showError("PTK_ErrorReport_USBInterrupt", result);
			}
			else
			{
				// The first report slot is turned into a decimal string so that it can be compared
				// with the string codes below and passed to Status_Explain.
				status = errorReport[0].ToString() ?? "";
				// Only report codes 0, 4 and 7 let printing go on. Any other code closes the port
				// and shows the Status_Explain text next to the raw code, and nothing is drawn.
				if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7"))
				{
					PrintLab.PTK_CloseUSBPort();
					MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(status) + " (" + status + ")");
				}
				else
				{
					// Runs before any setting or drawing call, so it comes ahead of everything
					// this handler sends.
					result = PrintLab.PTK_ClearBuffer();
					if (result != 0 && result != 7)
					{
						showError("PTK_ClearBuffer", result);
					}
					else
					{
						// Darkness 10, speed 4 and direction 'B' are the same fixed values in all
						// three handlers.
						result = PrintLab.PTK_SetDarkness(10U);
						if (result != 0 && result != 7)
						{
							showError("PTK_SetDarkness", result);
						}
						else
						{
							result = PrintLab.PTK_SetPrintSpeed(4U);
							if (result != 0 && result != 7)
							{
								showError("PTK_SetPrintSpeed", result);
							}
							else
							{
								result = PrintLab.PTK_SetDirection('B');
								if (result != 0 && result != 7)
								{
									showError("PTK_SetDirection", result);
								}
								else
								{
									// Height is 30 × 12 = 360 dots. The remaining arguments 24, 0
									// and false are the same in all three handlers.
									result = PrintLab.PTK_SetLabelHeight(30U * dotsPerMm, 24U, 0U, false);
									if (result != 0 && result != 7)
									{
										showError("PTK_SetLabelHeight", result);
									}
									else
									{
										// Width is 90 × 12 = 1080 dots, which is the range the x
										// coordinates below must stay inside.
										result = PrintLab.PTK_SetLabelWidth(90U * dotsPerMm);
										if (result != 0 && result != 7)
										{
											showError("PTK_SetLabelWidth", result);
										}
										else
										{
											// The third and fourth arguments pair here as
											// long-by-4 for horizontal rules and 4-by-long for
											// vertical ones. This first rule runs from x 20 to
											// 1046 at y 96 and closes the title band above it.
											result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 20), (uint)(offsetY + 96), 1026U, 4U);
											if (result != 0 && result != 7)
											{
												showError("PTK_DrawLineOr", result);
											}
											else
											{
												// Second horizontal rule at y 170, one dot shorter
												// than the others. It separates the type row from
												// the rating rows.
												result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 20), (uint)(offsetY + 170), 1025U, 4U);
												if (result != 0 && result != 7)
												{
													showError("PTK_DrawLineOr", result);
												}
												else
												{
													// Middle vertical divider at x 531, from y 98 down
													// to 98 + 216 = 314, so it crosses every row below
													// the title.
													result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 531), (uint)(offsetY + 98), 4U, 216U);
													if (result != 0 && result != 7)
													{
														showError("PTK_DrawLineOr", result);
													}
													else
													{
														// Third horizontal rule at y 242 divides the two
														// rating rows.
														result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 22), (uint)(offsetY + 242), 1026U, 4U);
														if (result != 0 && result != 7)
														{
															showError("PTK_DrawLineOr", result);
														}
														else
														{
															// Bottom rule at y 312. Its top edge meets the lower
															// ends of the vertical dividers, which stop at y 314
															// or 315.
															result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 21), (uint)(offsetY + 312), 1026U, 4U);
															if (result != 0 && result != 7)
															{
																showError("PTK_DrawLineOr", result);
															}
															else
															{
																// Divider at x 244 starts at y 171 and runs 143 dots
																// to 314. It splits only the two rating rows,
																// because the type row above spans the whole left
																// half.
																result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 244), (uint)(offsetY + 171), 4U, 143U);
																if (result != 0 && result != 7)
																{
																	showError("PTK_DrawLineOr", result);
																}
																else
																{
																	// Right border at x 1044, which is 4 dots thick and
																	// ends at 1048, inside the 1080-dot width.
																	result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 1044), (uint)(offsetY + 98), 4U, 216U);
																	if (result != 0 && result != 7)
																	{
																		showError("PTK_DrawLineOr", result);
																	}
																	else
																	{
																		// Left border at x 18 is 217 dots tall, one more
																		// than the right border, and reaches y 315.
																		result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 18), (uint)(offsetY + 98), 4U, 217U);
																		if (result != 0 && result != 7)
																		{
																			showError("PTK_DrawLineOr", result);
																		}
																		else
																		{
																			// The title sits at y 12, above the first rule at y
																			// 96. Both the font name and the text go through
																			// E_UTF8, as in every text call here.
																			result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 353), (uint)(offsetY + 12), 75U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("MILETO"));
																			if (result != 0 && result != 7)
																			{
																				showError("PTK_DrawText_TrueType", result);
																			}
																			else
																			{
																				// At x 574 this lies right of the x 531 divider, in
																				// the first rating row (y 170 to 242).
																				result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 574), (uint)(offsetY + 191), 33U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("ISO9001-2019"));
																				if (result != 0 && result != 7)
																				{
																					showError("PTK_DrawText_TrueType", result);
																				}
																				else
																				{
																					// Left cell of the first rating row, between the
																					// left border and the x 244 divider.
																					result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 32), (uint)(offsetY + 187), 33U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("Pn: 1.8kW"));
																					if (result != 0 && result != 7)
																					{
																						showError("PTK_DrawText_TrueType", result);
																					}
																					else
																					{
																						// Middle cell of the first rating row, between x 244
																						// and x 531. The text contains a non-ASCII middle
																						// dot, which relies on the UTF-8 conversion.
																						result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 298), (uint)(offsetY + 184), 33U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("Tn: 6N·m"));
																						if (result != 0 && result != 7)
																						{
																							showError("PTK_DrawText_TrueType", result);
																						}
																						else
																						{
																							// Upper right cell (y 98 to 170). This entry is
																							// drawn with 44 for the third argument where the
																							// rating rows use 33.
																							result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 572), (uint)(offsetY + 115), 44U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("AC SERVO MOTOR"));
																							if (result != 0 && result != 7)
																							{
																								showError("PTK_DrawText_TrueType", result);
																							}
																							else
																							{
																								// Left cell of the second rating row (y 242 to 312).
																								result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 32), (uint)(offsetY + 257), 33U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("Un: 220V"));
																								if (result != 0 && result != 7)
																								{
																									showError("PTK_DrawText_TrueType", result);
																								}
																								else
																								{
																									// Middle cell of the second rating row.
																									result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 306), (uint)(offsetY + 254), 33U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("In: 7A"));
																									if (result != 0 && result != 7)
																									{
																										showError("PTK_DrawText_TrueType", result);
																									}
																									else
																									{
																										// Right cell of the second rating row, beside the x
																										// 531 divider.
																										result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 575), (uint)(offsetY + 256), 33U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("S/N:W112012161251"));
																										if (result != 0 && result != 7)
																										{
																											showError("PTK_DrawText_TrueType", result);
																										}
																										else
																										{
																											// Upper left cell, in the band between the rules at
																											// y 96 and y 170.
																											result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 29), (uint)(offsetY + 115), 42U, 0U, E_UTF8("Arial"), 1U, 800U, false, false, false, E_UTF8("TYPE: 110ST-M04030D0"));
																											if (result != 0 && result != 7)
																											{
																												showError("PTK_DrawText_TrueType", result);
																											}
																											else
																											{
																												// Printing comes last, after every element has been
																												// sent. Only on this success branch is the port
																												// closed before the confirmation is shown.
																												result = PrintLab.PTK_PrintLabel(1U, 1U);
																												if (result != 0 && result != 7)
																												{
																													showError("PTK_PrintLabel", result);
																												}
																												else
																												{
																													PrintLab.PTK_CloseUSBPort();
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
				}
			}
		}

		/// <summary>
		/// Prints a tall event pass with heading text, a QR code and an RFID write. Each call runs
		/// only when the one before it returned 0 or 7.
		/// </summary>
		private void Pass_Click(object sender, EventArgs e)
		{
			// Here 88 mm gives a height of 88 × 12 = 1056 dots and 60 mm gives a width of 720
			// dots, so this label is taller than it is wide.
			uint dotsPerMm = 12U;
			int openResult = 0;
			string errorMessage = "";
			// Opens the port the same way as the nameplate handler. It returns at once with a
			// message if the open code is nonzero.
			openResult = PrintLab.PTK_OpenUSBPort(byte.MaxValue);
			if (openResult != 0)
			{
				openResult = getErrorInformation(openResult, out errorMessage);
				MessageBox.Show(errorMessage);
				return;
			}
			int result = 0;
			int offsetX = 0;
			int offsetY = 0;
			int[] errorReport = new int[4];
			string status = "";
			// Only the first report slot is checked. A call result other than 0 or 7 stops here
			// through showError.
			result = PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
			if (result != 0 && result != 7)
			{
				showError("PTK_ErrorReport_USBInterrupt", result);
			}
			else
			{
				status = errorReport[0].ToString() ?? "";
				// Report codes 0, 4 and 7 continue. Any other code closes the port and shows the
				// explained status.
				if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7"))
				{
					PrintLab.PTK_CloseUSBPort();
					MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(status) + " (" + status + ")");
				}
				else
				{
					// Clears the buffer first, then applies the same darkness, speed and direction
					// as the other handlers.
					result = PrintLab.PTK_ClearBuffer();
					if (result != 0 && result != 7)
					{
						showError("PTK_ClearBuffer", result);
					}
					else
					{
						result = PrintLab.PTK_SetDarkness(10U);
						if (result != 0 && result != 7)
						{
							showError("PTK_SetDarkness", result);
						}
						else
						{
							result = PrintLab.PTK_SetPrintSpeed(4U);
							if (result != 0 && result != 7)
							{
								showError("PTK_SetPrintSpeed", result);
							}
							else
							{
								result = PrintLab.PTK_SetDirection('B');
								if (result != 0 && result != 7)
								{
									showError("PTK_SetDirection", result);
								}
								else
								{
									// Height 1056 dots. The y positions below run from 78 to 838
									// and so stay inside it.
									result = PrintLab.PTK_SetLabelHeight(88U * dotsPerMm, 24U, 0U, false);
									if (result != 0 && result != 7)
									{
										showError("PTK_SetLabelHeight", result);
									}
									else
									{
										// Width 720 dots. Text is placed from x 54 upward, leaving
										// a left margin.
										result = PrintLab.PTK_SetLabelWidth(60U * dotsPerMm);
										if (result != 0 && result != 7)
										{
											showError("PTK_SetLabelWidth", result);
										}
										else
										{
											// The QR code is anchored at (216, 401), between the
											// heading text that ends near y 309 and the detail
											// lines from y 711. Its payload repeats the printed
											// event and attendee lines, and it goes through E_UTF8
											// because it contains a non-ASCII middle dot.
											result = PrintLab.PTK_DrawBar2D_QR((uint)(offsetX + 216), (uint)(offsetY + 401), 0U, 0U, 0U, 5U, 4U, 1U, 8U, E_UTF8("IOTE 2021 16th International Internet of Things Exhibition   ·  Shenzhen Station, Aug 18-20, Shenzhen Convention Center (Futian). Attendee: Sam Example  Exhibitor: Shenzhen SOLMENIX Technology Development Co., Ltd."));
											if (result != 0 && result != 7)
											{
												showError("PTK_DrawBar2D_QR", result);
											}
											else
											{
												// Pass title at y 309, just above the QR anchor.
												result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 258), (uint)(offsetY + 309), 67U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Attendee Pass"));
												if (result != 0 && result != 7)
												{
													showError("PTK_DrawText_TrueType", result);
												}
												else
												{
													// Event subtitle at y 188, below the large heading
													// at y 78 and the edition text at y 112.
													result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 90), (uint)(offsetY + 188), 50U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("International IoT Exhibition  ·  Shenzhen Station"));
													if (result != 0 && result != 7)
													{
														showError("PTK_DrawText_TrueType", result);
													}
													else
													{
														// Largest heading, at the top of the label.
														result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 85), (uint)(offsetY + 78), 83U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("IOTE 2021"));
														if (result != 0 && result != 7)
														{
															showError("PTK_DrawText_TrueType", result);
														}
														else
														{
															// Drawn at x 486 to the right of the heading line,
															// with a smaller third argument (38 against 83).
															result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 486), (uint)(offsetY + 112), 38U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("16th Edition"));
															if (result != 0 && result != 7)
															{
																showError("PTK_DrawText_TrueType", result);
															}
															else
															{
																// Venue and dates line at y 838, the lowest element
																// on the label.
																result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 838), 46U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Aug 18-20, Shenzhen Convention Center (Futian)"));
																if (result != 0 && result != 7)
																{
																	showError("PTK_DrawText_TrueType", result);
																}
																else
																{
																	// Attendee line at y 711, first of the detail lines
																	// below the QR code.
																	result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 711), 33U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Attendee: Sam Example"));
																	if (result != 0 && result != 7)
																	{
																		showError("PTK_DrawText_TrueType", result);
																	}
																	else
																	{
																		// Exhibitor line at y 769, between the attendee line
																		// and the venue line. All three detail lines share
																		// the left edge x 54.
																		result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 769), 33U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Exhibitor: Shenzhen SOLMENIX Technology Development Co., Ltd."));
																		if (result != 0 && result != 7)
																		{
																			showError("PTK_DrawText_TrueType", result);
																		}
																		else
																		{
																			// The RFID write comes after all drawing and before
																			// printing. Its data string is passed as-is, without
																			// E_UTF8, unlike the text calls. The numeric
																			// arguments 1, 0, 0, 4, 1 are the same in the asset
																			// handler.
																			result = PrintLab.PTK_RWRFIDLabel(1U, 0U, 0U, 4U, 1U, "20210818");
																			if (result != 0 && result != 7)
																			{
																				showError("PTK_RWRFIDLabel", result);
																			}
																			else
																			{
																				// One label is printed. Only then is the port closed
																				// and success reported.
																				result = PrintLab.PTK_PrintLabel(1U, 1U);
																				if (result != 0 && result != 7)
																				{
																					showError("PTK_PrintLabel", result);
																				}
																				else
																				{
																					PrintLab.PTK_CloseUSBPort();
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

		/// <summary>
		/// Prints a small fixed-asset tag as a boxed table of labels and values, then writes its
		/// RFID data and prints. It uses the same open, status check and early stop on the first
		/// failing call as the other handlers.
		/// </summary>
		private void Fixed_Assets_RFID_Click(object sender, EventArgs e)
		{
			// Here 18 mm gives a height of 18 × 12 = 216 dots and 70 mm gives a width of 840 dots.
			uint dotsPerMm = 12U;
			int openResult = 0;
			string errorMessage = "";
			// Opens the port with argument 255. A nonzero code is shown as a message and nothing
			// else runs.
			openResult = PrintLab.PTK_OpenUSBPort(byte.MaxValue);
			if (openResult != 0)
			{
				openResult = getErrorInformation(openResult, out errorMessage);
				MessageBox.Show(errorMessage);
				return;
			}
			int result = 0;
			int offsetX = 0;
			int offsetY = 0;
			int[] errorReport = new int[4];
			string status = "";
			result = PrintLab.PTK_ErrorReport_USBInterrupt(errorReport);
			if (result != 0 && result != 7)
			{
				showError("PTK_ErrorReport_USBInterrupt", result);
			}
			else
			{
				// The report code becomes a string, and only 0, 4 or 7 let the tag be built.
				status = errorReport[0].ToString() ?? "";
				if (!status.Equals("0") && !status.Equals("4") && !status.Equals("7"))
				{
					PrintLab.PTK_CloseUSBPort();
					MessageBox.Show("Printer not ready. Current error report: " + this.Status_Explain(status) + " (" + status + ")");
				}
				else
				{
					// Clearing comes before the settings and the drawing, matching the other
					// handlers.
					result = PrintLab.PTK_ClearBuffer();
					if (result != 0 && result != 7)
					{
						showError("PTK_ClearBuffer", result);
					}
					else
					{
						result = PrintLab.PTK_SetDarkness(10U);
						if (result != 0 && result != 7)
						{
							showError("PTK_SetDarkness", result);
						}
						else
						{
							result = PrintLab.PTK_SetPrintSpeed(4U);
							if (result != 0 && result != 7)
							{
								showError("PTK_SetPrintSpeed", result);
							}
							else
							{
								result = PrintLab.PTK_SetDirection('B');
								if (result != 0 && result != 7)
								{
									showError("PTK_SetDirection", result);
								}
								else
								{
									// Height 216 dots. The outer box below ends at y 5 + 204 =
									// 209, inside it.
									result = PrintLab.PTK_SetLabelHeight(18U * dotsPerMm, 24U, 0U, false);
									if (result != 0 && result != 7)
									{
										showError("PTK_SetLabelHeight", result);
									}
									else
									{
										// Width 840 dots, which the box below exactly reaches.
										result = PrintLab.PTK_SetLabelWidth(70U * dotsPerMm);
										if (result != 0 && result != 7)
										{
											showError("PTK_SetLabelWidth", result);
										}
										else
										{
											// Outer box starting at (23, 5). Read as width and
											// height, 817 and 204 put its right edge at 23 + 817 =
											// 840, the label width, and the 4 likely sets its line
											// thickness.
											result = PrintLab.PTK_DrawRectangle((uint)(offsetX + 23), (uint)(offsetY + 5), 4U, 817U, 204U);
											if (result != 0 && result != 7)
											{
												showError("PTK_DrawRectangle", result);
											}
											else
											{
												// Three full-width row rules follow, at y 51, 87 and
												// 126. Each is 791 dots long, ending near x 815
												// inside the box.
												result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 24), (uint)(offsetY + 51), 791U, 4U);
												if (result != 0 && result != 7)
												{
													showError("PTK_DrawLineOr", result);
												}
												else
												{
													result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 25), (uint)(offsetY + 87), 791U, 4U);
													if (result != 0 && result != 7)
													{
														showError("PTK_DrawLineOr", result);
													}
													else
													{
														result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 24), (uint)(offsetY + 126), 791U, 4U);
														if (result != 0 && result != 7)
														{
															showError("PTK_DrawLineOr", result);
														}
														else
														{
															// Rule at y 163 is only 359 dots long, ending at x
															// 383 beside the x 381 divider. It splits only the
															// left half's last row in two (purchase and
															// in-service dates).
															result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 24), (uint)(offsetY + 163), 359U, 4U);
															if (result != 0 && result != 7)
															{
																showError("PTK_DrawLineOr", result);
															}
															else
															{
																// Divider at x 381 runs from y 51 to 202 and
																// separates the left and right halves of the table.
																result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 381), (uint)(offsetY + 51), 4U, 151U);
																if (result != 0 && result != 7)
																{
																	showError("PTK_DrawLineOr", result);
																}
																else
																{
																	// Divider at x 573 is only 77 dots tall (y 52 to
																	// 129). It splits just the first two rows on the
																	// right, leaving the lower right area open for the
																	// wide custodian line.
																	result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 573), (uint)(offsetY + 52), 4U, 77U);
																	if (result != 0 && result != 7)
																	{
																		showError("PTK_DrawLineOr", result);
																	}
																	else
																	{
																		// Divider at x 171 separates field names (x 54) from
																		// their values (x 210 to 227) on the left half.
																		result = PrintLab.PTK_DrawLineOr((uint)(offsetX + 171), (uint)(offsetY + 53), 4U, 150U);
																		if (result != 0 && result != 7)
																		{
																			showError("PTK_DrawLineOr", result);
																		}
																		else
																		{
																			// Header text at y 6, in the band above the first
																			// rule at y 51.
																			result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 286), (uint)(offsetY + 6), 44U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Asset Management Center"));
																			if (result != 0 && result != 7)
																			{
																				showError("PTK_DrawText_TrueType", result);
																			}
																			else
																			{
																				// Left-column field names all start at x 54, one per
																				// row at y 57, 94, 133 and 168.
																				result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 57), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Using Department"));
																				if (result != 0 && result != 7)
																				{
																					showError("PTK_DrawText_TrueType", result);
																				}
																				else
																				{
																					// Value for the first row, placed right of the x 171
																					// divider.
																					result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 227), (uint)(offsetY + 57), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Finance Department"));
																					if (result != 0 && result != 7)
																					{
																						showError("PTK_DrawText_TrueType", result);
																					}
																					else
																					{
																						result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 94), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Asset No."));
																						if (result != 0 && result != 7)
																						{
																							showError("PTK_DrawText_TrueType", result);
																						}
																						else
																						{
																							result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 133), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Purchase Date"));
																							if (result != 0 && result != 7)
																							{
																								showError("PTK_DrawText_TrueType", result);
																							}
																							else
																							{
																								result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 54), (uint)(offsetY + 168), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("In-service Date"));
																								if (result != 0 && result != 7)
																								{
																									showError("PTK_DrawText_TrueType", result);
																								}
																								else
																								{
																									// Right-half field names start near x 426 to 431,
																									// between the x 381 and x 573 dividers.
																									result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 426), (uint)(offsetY + 61), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Asset Type"));
																									if (result != 0 && result != 7)
																									{
																										showError("PTK_DrawText_TrueType", result);
																									}
																									else
																									{
																										// Asset number value in the second row's left value
																										// cell.
																										result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 217), (uint)(offsetY + 97), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("A01252951"));
																										if (result != 0 && result != 7)
																										{
																											showError("PTK_DrawText_TrueType", result);
																										}
																										else
																										{
																											result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 431), (uint)(offsetY + 97), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Asset Name"));
																											if (result != 0 && result != 7)
																											{
																												showError("PTK_DrawText_TrueType", result);
																											}
																											else
																											{
																												// Right-half values start at x 624, past the x 573
																												// divider.
																												result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 624), (uint)(offsetY + 95), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Color Printer"));
																												if (result != 0 && result != 7)
																												{
																													showError("PTK_DrawText_TrueType", result);
																												}
																												else
																												{
																													// The two date values sit at x 210, in the rows
																													// above and below the short rule at y 163.
																													result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 210), (uint)(offsetY + 133), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("2021-07-22"));
																													if (result != 0 && result != 7)
																													{
																														showError("PTK_DrawText_TrueType", result);
																													}
																													else
																													{
																														result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 210), (uint)(offsetY + 170), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("2021-07-29"));
																														if (result != 0 && result != 7)
																														{
																															showError("PTK_DrawText_TrueType", result);
																														}
																														else
																														{
																															result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 624), (uint)(offsetY + 57), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("Office Supplies"));
																															if (result != 0 && result != 7)
																															{
																																showError("PTK_DrawText_TrueType", result);
																															}
																															else
																															{
																																// Drawn at y 148 from x 429. It fits because neither
																																// the x 573 divider (which ends at y 129) nor the
																																// short y 163 rule (which ends at x 383) crosses the
																																// lower right area.
																																result = PrintLab.PTK_DrawText_TrueType((uint)(offsetX + 429), (uint)(offsetY + 148), 25U, 0U, E_UTF8("Arial"), 1U, 400U, false, false, false, E_UTF8("User and Custodian: Pat Example"));
																																if (result != 0 && result != 7)
																																{
																																	showError("PTK_DrawText_TrueType", result);
																																}
																																else
																																{
																																	// RFID data is written after the layout is complete
																																	// and before printing, again as a raw string without
																																	// E_UTF8.
																																	result = PrintLab.PTK_RWRFIDLabel(1U, 0U, 0U, 4U, 1U, "12345706");
																																	if (result != 0 && result != 7)
																																	{
																																		showError("PTK_RWRFIDLabel", result);
																																	}
																																	else
																																	{
																																		// Prints one tag. The port is closed and success
																																		// shown only when this call returns 0 or 7.
																																		result = PrintLab.PTK_PrintLabel(1U, 1U);
																																		if (result != 0 && result != 7)
																																		{
																																			showError("PTK_PrintLabel", result);
																																		}
																																		else
																																		{
																																			PrintLab.PTK_CloseUSBPort();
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
