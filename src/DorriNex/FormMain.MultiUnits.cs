/*
 * Event handlers for the form's multi-unit, SCPI, calibration and configure tabs, which read and
 * write power supply registers through AlroTo.XpRead and AlroTo.XpWrite using command codes from
 * BriteTo. They share form state: SlaveAdr is the selected unit, Status holds the last call's
 * result, gBuffer is a shared write buffer, and read results arrive in Globals.g_DataArray or
 * AlroTo.gDataUint32. In the multi-unit grid, row 0 holds each column's hex address, row 1 holds
 * the poll checkboxes, and grid row r maps to GridMultiTable[r-2]. Polling and script loops run on
 * the UI thread and call Application.DoEvents, so other handlers can run and change flags
 * mid-loop.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Drawing;
using System.IO.Ports;

namespace DorriNex {
    public partial class FormMain : System.Windows.Forms.Form {
		/// <summary>
		/// Shows the last shutdown event as 32 colored boxes. byte k of Globals.g_DataArray drives
		/// array boxk, and box i in that array is tested with mask val[i] = 1 &lt;&lt; i, so bit 0
		/// of byte 1 drives HwOvpTxtBox and bit 2 of byte 1 drives SwOvpTxtBox.
		/// </summary>
		private void LastShtsnBtn_Click_1(object sender, EventArgs e) {
			TextBox[] box0 = { Ac1TxtBox, Ac2TxtBox, Ac3TxtBox, In0ImbTxtBox, Pfc1TxtBox, Pfc2TxtBox, Pfc3TxtBox, PriOvpTxtBox };
			TextBox[] box1 = { HwOvpTxtBox, UsrOvpTxtBox, SwOvpTxtBox, Resrv0TxtBox, IxImbTxtBox, HwOcpTxtBox, SwOcpTxtBox, FltHldTxtBox};
			TextBox[] box2 = { ShtdnUvTxtBox, LthFltTxtBox, PfcOt1TxtBox, PfcOt2TxtBox, PfcOt3TxtBox, SecOt1TxtBox, SecOt2TxtBox, SecOt3TxtBox};
			TextBox[] box3 = { Fan1TxtBox, PfcOtpTxtBox, RmtOffTxtBox, I2cOffTxtBox, OcxFltTxtBox, PriCm1TxtBox, PriCm2TxtBox, PriCm3TxtBox };
			int[] val = { 0x0001, 0x0002, 0x0004, 0x0008, 0x0010, 0x0020, 0x0040, 0x0080 };

		//Reset the Color of the Control Box.
			int i;
			for ( i = 0; i < 8; i++ ) {
				box0[i].BackColor = Color.White;
				box1[i].BackColor = Color.White;
				box2[i].BackColor = Color.White;
				box3[i].BackColor = Color.White;
			}

			// Paints the white reset and holds it for 300 ms before the read, so a repeated read
			// with the same result still shows a visible blink.
			Application.DoEvents();
			System.Threading.Thread.Sleep(300);

			// The loops below take bytes 0 to 3 of Globals.g_DataArray after this 4-byte read.
			Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SHUTDOWN_EVENT_LAST, 4, AlroTo.DATA_TYPE_BUFFER, null, null);
			// A failed read leaves the boxes cleared.
			if (Status != ValvaDexConst.ERR_SUCCESS) return;

			
			for ( i = 0; i < 8; i++ ) {
				if( GetBits2( Globals.g_DataArray[0], val[i]) ) {
					box0[i].BackColor = Color.Red;
				} else {
					box0[i].BackColor = Color.White;
				}					
			}

			for ( i = 0; i < 8; i++ ) {
				if( GetBits2( Globals.g_DataArray[1], val[i]) ) {
					box1[i].BackColor = Color.Red;
				} else {
					box1[i].BackColor = Color.White;
				}
			}

			for ( i = 0; i < 8; i++ ) {
				if( GetBits2( Globals.g_DataArray[2], val[i]) ) {
					box2[i].BackColor = Color.Red;
				} else {
					box2[i].BackColor = Color.White;
				}
			}

			for ( i = 0; i < 8; i++ ) {
				if( GetBits2( Globals.g_DataArray[3], val[i]) ) {
					box3[i].BackColor = Color.Red;
				} else {
					box3[i].BackColor = Color.White;
				}
			}

			Application.DoEvents();
		}


		private void EngrPwdTxtBox_TextChanged(object sender, EventArgs e) { }



        private void Engr_Click(object sender, EventArgs e) { }


		private void PfcOt1Click(object sender, MouseEventArgs e) {
			ShtDnMaskBit( sender, e, PfcOt1TxtBox, 0x40000);
		}


		/// <summary>
		/// Sends the slider's text box value as calibration sub-command 0xF1 through TxSlider.
		/// </summary>
		private void DCB2Adj_TrkLv(object sender, EventArgs e) {
            TxSlider(sender, e, DCB2TxtBox.Text, 0xF1);
        }


        /// <summary>
        /// Parses sval as a decimal number and, if it is in 0 to 65535, writes a 3-byte buffer
        /// {subcmd, low byte, high byte} to PMBUS_CALIBRATION. For example, "1000" is 0x03E8 and
        /// goes out as {subcmd, 0xE8, 0x03}. Text that does not parse only appends the exception
        /// message to EngrPwdTxtBox, and an out-of-range value only shows a message box, so nothing
        /// is written in either case.
        /// </summary>
        private void TxSlider(object sender, EventArgs e, string sval, Byte subcmd) {
			int dval;
			try {
				dval = System.Convert.ToInt32(sval);
			}

			catch(Exception err_msg) {
				EngrPwdTxtBox.AppendText(err_msg.Message);
				return;
			}
			
			if( dval > 65535 || dval < 0 ) {
				MessageBox.Show(" Invalid data, 0 to 65535.");
			}
			else {
				Byte[] wr_data = { subcmd, 0, 0};
				
				wr_data[1] = (Byte)(dval & 0x00FF);

				// For values up to 255 the high byte is zero in either branch, so this always
				// equals dval >> 8.
				if (dval > 255) wr_data[2] = (Byte)((dval & 0xFF00) >> 8); else wr_data[2] = 0;


				string disp_Str = " ";
				Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_CALIBRATION, 3, wr_data, AlroTo.DATA_TYPE_BUFFER, null);
				// A failed write is shown both in the shared log and in EngrPwdTxtBox. A
				// successful write reports nothing.
				if (Status != ValvaDexConst.ERR_SUCCESS) {
					disp_Str = "Err77: TxSlider(), Status:0x " + Status.ToString("X2") + "Cmd: 0xF0,0x" + subcmd.ToString("X2");
					AlroTo.XpDisplayLogMsg(disp_Str);
					EngrPwdTxtBox.AppendText(disp_Str + "\n");
				} else {
				}
			}
		} // end of function.




		/// <summary>
		/// Polls every checked unit in the multi-unit grid until Globals.MultiReadLoop is cleared,
		/// normally by StopMultiRead. First it clears all eight row-1 checkboxes. Then it ticks
		/// each column whose row-0 address matches an address in Globals.DevAddrArray[0..DevCount).
		/// </summary>
		private void ReadMultiplePsu(object sender, EventArgs e) {
			
			Globals.MultiReadLoop = true;
			//Toggles "No Psu is Read" Flag to False to Prevent Graph Crash.
			for (int j = 0; j < 8; j++) { dataGridMulti.Rows[1].Cells[j + 1].Value = false; }
			
			//CheckBox update.
			for ( int i = 0 ; i < 8 ; i++ ) {	
				for ( int j = 0 ; j < Globals.DevCount ; j++ ) {
					int scannedAdr = Globals.DevAddrArray[j];
					// Base-16 Convert accepts the "0x" prefix that SetNewAddr writes into row 0,
					// so "0x58" and "58" both give 0x58.
					uint columnAdr = Convert.ToUInt32( Convert.ToString(dataGridMulti.Rows[0].Cells[i+1].Value), 16);
					if( scannedAdr == columnAdr ) {
						dataGridMulti.Rows[1].Cells[i+1].Value = true;
					}					
				}
			}
			

			// Each pass re-reads the row-1 checkboxes, so a unit ticked or unticked by CellClick
			// during polling is picked up on the next pass.
			while(Globals.MultiReadLoop) {
				//Added support for decives disconnected while reading.
				if ( Globals.Dev_Removed_Flag ) {
					// When a device has been removed, the tab-change and read handlers run before
					// this pass polls the grid.
					tabGalmeBex_SelectedIndexChanged(sender, e);
					btnRead_Click(sender, e);
				}
                         
				for ( int j = 1 ; j <= 8 ; j++ ) {
					if( Convert.ToBoolean(dataGridMulti.Rows[1].Cells[j].Value) ) {
						// gVoutMode is saved here and put back after the unit is polled, even when
						// that unit's reads throw.
						uint selMode = Globals.gVoutMode;
						try {
							// The aquamarine header marks the unit being polled; it is set back to
							// white once that unit is done.
							dataGridMulti.Rows[0].Cells[j].Style.BackColor = Color.Aquamarine;
							Application.DoEvents();

							uint targetDev = Convert.ToUInt32( Convert.ToString(dataGridMulti.Rows[0].Cells[j].Value), 16);

							//Added VMode read for Read MultiBtn 
							// The polled unit's mode decodes its readings (Globals.gVoutMode); the
							// selected unit's mode is put back after this unit.
							Status = AlroTo.XpRead(DevInfo1, targetDev, BriteTo.PMBUS_VOUT_MODE, 1, AlroTo.DATA_TYPE_HEX, null, null);
							// A failed VOUT_MODE read sets the mode to 0 for this unit.
							if (Status == ValvaDexConst.ERR_SUCCESS) AlroTo.VoutMode = AlroTo.gDataUint32; else AlroTo.VoutMode = 0;
							Globals.gVoutMode = AlroTo.VoutMode;

							int i;
							// Write-only table entries are skipped. Every other entry i is read
							// from targetDev into grid cell (column j, row i+2).
							for ( i = 0 ; i < GridMultiTable.Length ; i++ ) {
								if (GridMultiTable[i].CellAccess != DATAGRID_CELL_ACCESS.CELL_ACCESS_WRITEONLY) {

									if( GridMultiTable[i].Register == BriteTo.PMBUS_MFR_MODEL )	{
										//MfrModel need to know what device that shoud
										//be displaying. SlaveAdr is global variable and by passing 
										//this function will update the label text.
										//(see XP_STATUS_CMD) 
										// SlaveAdr is set back to the selected unit.
										uint selAdr = SlaveAdr;
										// Read_ModelNum reads from SlaveAdr and writes
										// lblMfrModel, so SlaveAdr is pointed at the polled unit
										// for this one call. The label text is then copied into
										// the grid.
										SlaveAdr = targetDev;
										Read_ModelNum(lblMfrModel);
										SlaveAdr = selAdr;
										dataGridMulti.Rows[i+2].Cells[j].Value = lblMfrModel.Text;
									} else {
										// The grid cell is passed as the output, so the read
										// writes its result straight into the cell.
										Status = AlroTo.XpRead(DevInfo1, targetDev, GridMultiTable[i].Register, GridMultiTable[i].Size, GridMultiTable[i].DataType, dataGridMulti[j,i+2], null);
									}								

									// Table entries 15 to 24 are colored by their hex text. Entry
									// 15 is pink unless it reads "0x0000", and entries 16 to 24
									// are pink unless they read "0x00". Otherwise odd entries are
									// gray and even ones white. For example, entry 17 reading
									// "0x04" is pink, and entry 17 reading "0x00" is gray.
									if (  i > 14 && i < 25 )	{
										
										string temp = Convert.ToString(dataGridMulti[j, i + 2].Value );
										if( i == 15 && temp != "0x0000" ) {
											dataGridMulti[j, i + 2].Style.BackColor = Color.LightPink;
										}
										else if( i > 15 && temp != "0x00" ) {
											dataGridMulti[j, i + 2].Style.BackColor = Color.LightPink;
										}
										else {
											if( (i%2) > 0) {
												dataGridMulti[j, i + 2].Style.BackColor = Color.LightGray;
											}
											else {
												dataGridMulti[j, i + 2].Style.BackColor = Color.White;
											}
										}
										Application.DoEvents();
									}

								}// end of if

							} 
                            
						} // end of try
						catch {
							//CheckBox->true. and PSU not connected. Uncheck results.
						}

						// Reached whether the unit's reads completed or an exception was swallowed
						// partway through, which leaves the remaining cells for that unit
						// unchanged.
						dataGridMulti.Rows[0].Cells[j].Style.BackColor = Color.White;
						Globals.gVoutMode = selMode;
                    }
					else {
					}


					Application.DoEvents();
				}
				
				// Pauses 100 ms between passes and lets the Stop button's click be handled.
				Thread.Sleep(100);				
				Application.DoEvents();	

				
			}//end of while


        }

		
		/// <summary>
		/// Writes an edited grid value to the unit in that column. Only rows from 2 whose table
		/// entry is read-write and whose cell is editable are written. Combo cells are handled by
		/// dataGridMulti_CellValueChanged. The text is passed with the entry's DataType for
		/// conversion, and the returned Status is not checked here.
		/// </summary>
		private void dataGridMulti_CellEndEdit(object sender, DataGridViewCellEventArgs e) {

			if (dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell) return;
			if ((e.RowIndex >= 2) && ((GridMultiTable[e.RowIndex-2].CellAccess == DATAGRID_CELL_ACCESS.CELL_ACCESS_RDWR)) && (dataGridMulti[e.ColumnIndex, e.RowIndex].ReadOnly == false)) {
				try {
					uint targetDev = Convert.ToUInt32( Convert.ToString(dataGridMulti.Rows[0].Cells[e.ColumnIndex].Value), 16);					
					string DataStr = Convert.ToString(dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);

				//Update the VOUT_COMMAND text box with the value entered.
					if( GridMultiTable[e.RowIndex-2].Register == BriteTo.PMBUS_VOUT_COMMAND) {
						textBoxVoutCmd.Text = DataStr;
						dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DataStr;
					}
					Status = AlroTo.XpWrite(DevInfo1, targetDev, GridMultiTable[e.RowIndex-2].Register, GridMultiTable[e.RowIndex-2].Size, null, GridMultiTable[e.RowIndex-2].DataType, DataStr);

					
				}
				catch (Exception err_msg) {
					AlroTo.XpDisplayLogMsg( "Err51: " + err_msg.Message);
				}
			}
        }

		private void dataGridMulti_CellClick(object sender, DataGridViewCellEventArgs e) {
			// Row 0 and the header cells (index -1) take no click.
			if (e.RowIndex <= 0 || e.ColumnIndex < 0) return;
			if ((dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell)) return;

			// A row-1 click flips the poll checkbox that ReadMultiplePsu reads. In column 0, row 1
			// falls through to the else branch and does nothing there.
			if ((e.RowIndex == 1) && (e.ColumnIndex > 0)) {
				if (Convert.ToBoolean(dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)) {
					dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
				}
				else
				{
					dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
				}
			}
			else {
				if (e.RowIndex >= 2) {
					// Only button cells in non-read-only rows act on a click.
					if (GridMultiTable[e.RowIndex-2].CellAccess == DATAGRID_CELL_ACCESS.CELL_ACCESS_READONLY) return;
					if (dataGridMulti[e.ColumnIndex, e.RowIndex] is DataGridViewButtonCell) {
						try {
							uint targetDev = Convert.ToUInt32( Convert.ToString(dataGridMulti.Rows[0].Cells[e.ColumnIndex].Value), 16);
                                           
							if (GridMultiTable[e.RowIndex-2].Register == BriteTo.PMBUS_OPERATION) {
								
								// OPERATION is toggled by the cell's current color: a
								// Window-colored cell sends 0x80, and any other color sends 0x00.
								if (dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor == SystemColors.Window)
										gBuffer[0] = 0x80;
								else	gBuffer[0] = 0x00;


								Status = AlroTo.XpWrite(DevInfo1, targetDev, BriteTo.PMBUS_OPERATION, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);
							}   
							else if (GridMultiTable[e.RowIndex-2].Register == BriteTo.PMBUS_CLEAR_FAULTS) {
								// CLEAR_FAULTS is sent as a command with no data bytes.
								Status = AlroTo.XpWrite(DevInfo1, targetDev, BriteTo.PMBUS_CLEAR_FAULTS, 0, null, AlroTo.DATA_TYPE_NONE, null);
							}
						}
						catch (Exception err_msg) {
							AlroTo.XpDisplayLogMsg("Err52: " + err_msg.Message);
						}

					}


				} //end of if()

			} //end of else .... 
        }

		/// <summary>
		/// Row-1 changes end the edit, so the checkbox value is committed at once. Combo changes in
		/// rows from 2 map the chosen text to a WRITE_PROTECT byte: "Protect None" is 0, "Excpt
		/// OP,PG,Vo" is 0x20, "Excpt OP,PG" is 0x40 and "All cmds" is 0x80. Any other text only
		/// repaints the grid, and nothing is written.
		/// </summary>
		private void dataGridMulti_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
			if ((e.RowIndex == 1) && (e.ColumnIndex > 0)) {
				this.dataGridMulti.EndEdit();
			}
			else if ((e.RowIndex >= 2) && (e.ColumnIndex >= 1)) {
				if (dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewComboBoxCell) {
					uint targetDev;
					try {
						targetDev = Convert.ToUInt32( Convert.ToString(dataGridMulti.Rows[0].Cells[e.ColumnIndex].Value), 16);
					} catch (Exception err) {
						AlroTo.XpDisplayLogMsg("Err53: " + err.Message);
						dataGridMulti.Invalidate();
						return;
					}
					DataGridViewComboBoxCell dqcb = (DataGridViewComboBoxCell)dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex];
					if (dqcb.Value != null) {
						switch (Convert.ToString(dataGridMulti.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)) {
						case "Protect None":
							gBuffer[0] = 0;
							break;
						case "Excpt OP,PG,Vo":
							gBuffer[0] = 0x20;
							break;
						case "Excpt OP,PG":
							gBuffer[0] = 0x40;
							break;
						case "All cmds":
							gBuffer[0] = 0x80;
							break;
						default:
							dataGridMulti.Invalidate();
							return;
						}
						Status = AlroTo.XpWrite(DevInfo1, targetDev, BriteTo.PMBUS_WRITE_PROTECT, 1, gBuffer, AlroTo.DATA_TYPE_NONE, null);
						dataGridMulti.Invalidate();
					}
				}
            }
		}

		private void dataGridMulti_CurrentCellDirtyStateChanged(object sender, EventArgs e) {
			// needed to allow combobox to get any clicks.
			if (dataGridMulti.IsCurrentCellDirty && (dataGridMulti.CurrentCell is DataGridViewComboBoxCell)) dataGridMulti.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}


      
        //                                  BTN_STOP
        private void StopMultiRead(object sender, EventArgs e) {
			// Clears the flag that ReadMultiplePsu tests at the top of each pass, so polling stops
			// after the current pass finishes.
			Globals.MultiReadLoop = false;
			Application.DoEvents();

        }



		private void btn_StoreDefaultAll_Click(object sender, EventArgs e) {
			// The gray LED image, compared by reference, marks non-factory mode, and in that mode
			// the command is refused. Otherwise STORE_DEFAULT_ALL is sent with no data, followed
			// by a 250 ms wait.
			if ( LED_Sec_Cal.Image == imgGrayLed ) {
				AlroTo.XpDisplayLogMsg("Info: Factory Mode Only");
				MessageBox.Show("Must be in 'Factory Mode'." );
			}
			else {
				Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_STORE_DEFAULT_ALL, 0, null, AlroTo.DATA_TYPE_NONE, null);
				Thread.Sleep(250);
			}

		} // end of function



		private void comboBoxMonSlaveAddress_SelectedIndexChanged(object sender, EventArgs e) {
			
			// Selection changes are ignored while ScanBtnClickedFlag is set.
			if (Globals.ScanBtnClickedFlag) {
				//dummy code, do nothing.
			}
			else {
				try	{
                    // Parses a hex byte, so text above 0xFF or text that is not hex throws, is
                    // logged as Err116, and leaves SlaveAdr unchanged. After a valid parse, the
                    // other address boxes are synced and the monitor view is read again.
                    SlaveAdr = Convert.ToByte(comboBoxMonSlaveAddress.Text, 16);
					SyncSlaveAddrComboBox(sender, e);
                    comboBoxMonSlaveAddress.BackColor = Color.White;
					btnRead_Click(sender, e);
					Globals.CalAddrComboBox_UpdatedFlag = false;

	            }	

	            catch (Exception err_msg) {
		            AlroTo.XpDisplayLogMsg("Err116: " + err_msg);
	            }
            }
		}


		/// <summary>
		/// Updates SlaveAdr on each keystroke without reading anything. Partial text that does not
		/// parse is only logged as Err117.
		/// </summary>
		private void comboBoxMonSlaveAddress_TextUpdate(object sender, EventArgs e) {
			try	{ 
				SlaveAdr = Convert.ToByte(comboBoxMonSlaveAddress.Text, 16);
                comboBoxMonSlaveAddress.BackColor = Color.White;

            } catch (Exception err_msg) {
                    AlroTo.XpDisplayLogMsg("Err117: " + err_msg);
            }
		}




		/// <summary>
		/// Shows a tooltip that names the set status bits, or the model text, of the hovered cell.
		/// &amp;&amp; binds tighter than ||, so the filter admits rows 17 to 24 outside column 0,
		/// and row 2 in any column. The row's register then picks the label table, and any other
		/// register ends the handler.
		/// </summary>
		private void dataGridMulti_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
			uint dataptn = 0;
			// tooltip text
			string datastr = " ";
			// part of string to remove unwanted chars from Manfr char array
			string substr = " ";
			
			/// <comments>
			/// list of all the string labels
			///</comments>

			string stuslbl = " ";		
			
			int i = 0;
			bool isModel = false;
			int[] bitmask = new int[] { 0x0001, 0x0002, 0x0004, 0x0008, 0x0010, 0x0020, 0x0040, 0x0080, 0x0100, 0x0200, 0x0400, 0x0800, 0x1000, 0x2000, 0x4000, 0x8000 };
			string[] statuswordlbl = new string[] {"RESERVED",				"CML_FAULT",			"TEMP_FAULT",		"STATUS_INPUT",
													"STATUS_IOUT",			"STATUS_VOUT",			"UNIT OFF",			"UNIT_BUSY",
													"UNKNOEN_FAULT",		"STATUS_OTHER",			"FAN_FAULT",		"PWR_GOOD_NEGATED",
													"MFR_FAULT",			"INPUT_FAULT",			"IOUT/POUT_FAULT",	"VOUT_FAULT"};
			string[] voutlbl = new string[] {	"PWR_ON_TRACK_ERR",		"TOFF_MAX_WARNING",		"TON_MAX_FAULT",	"VOUT_MAX_WARNING", 
												"VOUT_UV_FAULT",		"VOUT_UV_WARNING",		"VOUT_OV_WARNING",	"VOUT_OV_FAULT"};
			string[] ioutlbl = new string[] { "POUT_OP_WARNING",	"POUT_OP_FAULT",		"PWR_LIMIT_MODE",	"CURR_SHARE_FAULT",
												"IOUT_UC_FAULT",		"IOUT_OC_WARNING",		"IOUT_OC_FAULT_LV_SHTDN",	"IOUT_OC_FAULT"};
			string[] inputlbl = new string[] {  "PIN_OP_WARNING",		"IIN_OC_WARNING",	"IIN_OC_FAULT",		"OFF_LOW_VIN",
												"VIN_UV_FAULT",				"VIN_UV_WARNING",	"VIN_OV_WARNING",	"VIN_OV_FAULT"};
			string[] cmllbl = new string[] {	"OTHER_MEM OR_LOGIC_FLT",	"OTHER_COMM_FAULT",	"RESERVED",			"PROCESSOR_FAULT",
												"MEMORY_FAULT",				"PEC_FAILED",		"INVALID_DATA",		"INVALID_COMMAND"};
			string[] tempelbl = new string[] {	"RESERVED",					"RESERVED",			"RESERVED",			"RESERVED",
												"UT_FAULT",					"UT_WARNING",		"OT_WARNING",		"OT_FAULT"};
			string[] fanlbl = new string[] {	"AIR_FLOW_WARNING",			"AIR_FLOW_FAULT",	"FAN2 SPEED_OVERIDE",	"FAN1_SPEED_OVERIDE",
												"FAN2_WARNING",				"FAN1_WARNING", "FAN2_FAULT",		"FAN1_FAULT"};
			string[] mfrlbl = new string[] {	"ST_HW_OCP", "ST_HW_OVP",		"ST_SW_OCP",		"ST_SW_OVP",
												"ST_SW_SHORT1",				"ST_SW_SHORT2",		"ST_PRELOAD_OTP",	"ST_OCPX"};

			string[] lbltbl = new string[]	{ " "," "," "," "," "," "," "," "," "," "," "," "," "," "," "," "};

			if ( !( e.RowIndex >= 17 && e.RowIndex <= 24 && e.ColumnIndex != 0 || e.RowIndex == 2 ) ) return;

			if ( GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_WORD ) {
				lbltbl = statuswordlbl;
			}
			else if (GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_VOUT) {
				lbltbl = voutlbl;
			}
			else if (GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_IOUT) {
				lbltbl = ioutlbl;
			}
			else if (GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_INPUT) {
				lbltbl = inputlbl;
			}
			else if (GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_CML) {
				lbltbl = cmllbl;
			}
			else if (GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_TEMPERATURE) {
				lbltbl = tempelbl;
			}
			else if (GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_FAN_1_2) {
				lbltbl = fanlbl;
			}
			else if (GridMultiTable[e.RowIndex - 2].Register == BriteTo.PMBUS_STATUS_MFR_SPECIFIC) {
				lbltbl = mfrlbl;
			}
			else if( GridMultiTable[e.RowIndex-2].Register == BriteTo.PMBUS_MFR_MODEL		) {
				// Get MFR_MODEL name. This is read in the nterface dll
				// due to the way the "model" values are stored in a 
				// sting of bytes. VisualStudio doesn't supposrt string
				// address increment and the only way is to use a byte
				// type variable.
				datastr += Convert.ToString(dataGridMulti[e.ColumnIndex, e.RowIndex].Value);
				isModel = true;
			}
			else {
				return;
			}

			// The hex text after "0x" is parsed, and a value of zero or unparsable text shows no
			// tooltip. Each set bit i adds lbltbl[i] on its own line. For example, STATUS_VOUT
			// "0x90" has bits 4 and 7 set, giving "VOUT_UV_FAULT" and "VOUT_OV_FAULT".
			if ( !isModel ) {
				try {
					// just in case the ref was null
					if( dataGridMulti.Rows[e.RowIndex - 2].Cells[e.ColumnIndex].Value == null) {
						return;
					}

					stuslbl = Convert.ToString(dataGridMulti[e.ColumnIndex, e.RowIndex].Value);
					// ParsE for label to remove the "0x" bit
					substr = stuslbl.Substring(2, stuslbl.Length - 2);
					dataptn = Convert.ToUInt32( substr, 16);
					if ( dataptn == 0 ) return;
				} catch ( Exception ) {
					return;
				}

				i = 0;
				// An index past the end of either array throws, and the exception is caught, so
				// that pass adds nothing.
				while ( i < lbltbl.Length + 1 ) {
					try {
						if ( GetBits1((int)dataptn, bitmask[i])) {
							datastr += (lbltbl[i] + "\n");
						}
					} catch ( Exception ) {
					}
					++i;
				}
			}

			// A zero delay with no fading makes the tip appear at once. It is placed below the
			// cell and stays for 3500 ms.
			tooltip1.AutomaticDelay = 0;
			tooltip1.UseFading = false;


			Rectangle cell = dataGridMulti.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
			tooltip1.Show(datastr, tabPageMultiUnits, (cell.Left + 40), (cell.Bottom + 15), 3500);
        } //dataGridMulti_CellMouseEnter

		private void dataGridMulti_CellMouseLeave(object sender, DataGridViewCellEventArgs e) {
			// Uses the same row filter as CellMouseEnter, then replaces the open tip with an empty
			// one lasting 5 ms, which clears it.
			if ( !( e.RowIndex >= 17 && e.RowIndex <= 24 && e.ColumnIndex != 0 || e.RowIndex == 2 ) ) return;
			if ( dataGridMulti.Rows[e.RowIndex - 2].Cells[e.ColumnIndex].Value == null ) return;
			Rectangle cell = dataGridMulti.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
			tooltip1.Show(null, tabPageMultiUnits, (cell.Left + 20), (cell.Bottom + 35), 5);
		}


		/// <summary>
		/// True when val and mask share any set bit. With a single-bit mask, this tests just that
		/// bit.
		/// </summary>
		private bool GetBits1(int val, int mask) {
			return (val & mask) > 0;
		}

		//                   BTN_OPEN_FILE - OPEN FILE - SCPI
		private void btnExecuteScpiScriptFile_Click(object sender, EventArgs e) {
			// Runs an SCPI script over serial, and runs it again while checkBoxLoopScript stays
			// checked. Each line is sent with CR LF added. A line equal to "exit" in any case
			// stops the file, and empty lines or lines starting with '#' are skipped.
			try {
				do {
					int i = 0;
					String[] contents;
					Byte[] bytes;

					// Read in all lines from a text file.
					try {
						// An unreadable or missing file is logged and ends the run before anything
						// is sent.
						contents = System.IO.File.ReadAllLines(textBoxScpiScriptFile.Text);
					} catch (Exception err_msg) {
						AlroTo.XpDisplayLogMsg("EXception:" + err_msg.Message);
						return;
					}
						
						//#####################################################################
						try {
							// execute all commands until "EXIT" command, or end of file

							foreach ( string s in contents ) 
							{

									if (String.Equals(s, "exit", StringComparison.OrdinalIgnoreCase)) {
										break;
									}
								
									// make bytes
									bytes = Encoding.ASCII.GetBytes(s);
									// Copies the line into gBuffer and adds CR LF after it. ASCII
									// encoding gives one byte per character, so "*IDN?" fills
									// bytes 0 to 4 and CR LF land at 5 and 6.
									for (i = 0; i < s.Length; i++) gBuffer[i] = bytes[i];
                                                
									gBuffer[s.Length] = 0x0D;
									gBuffer[s.Length + 1] = 0x0A;

									// skip empty lines or comments.
									if ( s.Length == 0 || gBuffer[0] == '#' ) {
										continue;
									}

									// command found, processing found
									// add the cmd to list box : "SCPI Log CMD" 
									listBoxScpiLog.Items.Add(s);
									listBoxScpiLog.TopIndex = (listBoxScpiLog.Items.Count - 1);


									// if its a query, we need to read the response too.
									if ( s.Contains("?")) {
										// The length s.Length + 2 includes the CR LF. A query,
										// meaning any line containing '?', is followed at once by
										// a read through btnScpiRead_Click.
										Status = GalmeBexLibrary.XP_WriteSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0x00 , (uint)s.Length + 0x02, gBuffer);
										btnScpiRead_Click(sender, e);
                                       
									}
									else {
										Status = GalmeBexLibrary.XP_WriteSerial(DevInfo1.hDevicehandle, DevInfo1.Port, 0x00, (uint)s.Length + 0x02, gBuffer);
										// A command without '?' waits ScpiWriteSleep()
										// milliseconds before the next line is sent.
										Thread.Sleep(ScpiWriteSleep());
									}

									listBoxScpiLog.Refresh();

					}  // end of loop1
					}
					catch (Exception err_msg) {
						AlroTo.XpDisplayLogMsg("EXception:" + err_msg.Message);
						AlroTo.XpDisplayLogMsg("\r\nSCPI script file selected ?\r\n");
						return;
					}
					//#####################################################################


					Application.DoEvents();
					// The pause and message pumps between loop passes let the user uncheck
					// checkBoxLoopScript to end the loop.
					Thread.Sleep(20);
					Application.DoEvents();


				} while (checkBoxLoopScript.Checked);


			}
			catch (Exception err_msg) {
				DisplayScpiLogMsg("Err: " + err_msg.Message);
			}
		} // end of function.



		//                  BTN_SCPI_CLEAR_ERROR_LOG - SCPI
		private void btnScpiErrorLogClear_Click(object sender, EventArgs e) {
			listBoxScpiErrorLog.Items.Clear();
		}


		//            BTN - SELECT_SCRIPT_FILE
		private void SelectScpiScript_Clicked(object sender, EventArgs e) {


			// The chosen file's folder and name are stored in the application settings, and the
			// full path is built back from them into textBoxScpiScriptFile. A cancelled dialog
			// changes nothing.
			OpenFileDialog openFileDlg = new OpenFileDialog();
			string scriptFileName = "";
			string scriptPath = "";

			scriptPath = Properties.Settings.Default.AllScriptPath;

			//ScriptFile Group : SCPI Script Path
			if (openFileDlg.ShowDialog() == DialogResult.OK) {
				scriptFileName = System.IO.Path.GetFileName(openFileDlg.FileName);
				Properties.Settings.Default.AllScriptPath = System.IO.Path.GetDirectoryName(openFileDlg.FileName);
				Properties.Settings.Default.ScpiScriptFile = scriptFileName;
				textBoxScpiScriptFile.Text = System.IO.Path.Combine(Properties.Settings.Default.AllScriptPath, Properties.Settings.Default.ScpiScriptFile);
			}

			openFileDlg.Dispose();

		}//end of function

		private void SelectAddrSCPI_SelectedIndexChanged(object sender, EventArgs e) {
			try	{
                // The address is set for every protocol, but only the SCPI protocol also sends a
                // select command, built in hex, so SlaveAdr 0x58 gives ":INSTrument:SELect #H58".
                SlaveAdr = Convert.ToByte(SelectAddrSCPI.Text, 16);
                comboBoxMonSlaveAddress.BackColor = Color.White;
				if		(DeviceProtocol != ValvaDexConst.PROTOCOL_SCPI) return;

				textBoxScpiCmd.Text = ":INSTrument:SELect #H" + (SlaveAdr).ToString("X") + "\r\n";
				btnScpiWrite_Click(sender, e);

			} catch (Exception err_msg) {
				AlroTo.XpDisplayLogMsg("Err118: " + err_msg);
			}
	}

		private void SelectAddrSCPI_TextUpdate(object sender, EventArgs e) {
			try	{
                SlaveAdr = Convert.ToByte(SelectAddrSCPI.Text, 16);
                comboBoxMonSlaveAddress.BackColor = Color.White;
				// As on a selection, only the SCPI protocol sends the select command.
				if		(DeviceProtocol != ValvaDexConst.PROTOCOL_SCPI) return;
				textBoxScpiCmd.Text = ":INSTrument:SELect #H" + (SlaveAdr).ToString("X") + "\r\n";
				btnScpiWrite_Click(sender, e);

			} catch (Exception err_msg) {
				AlroTo.XpDisplayLogMsg("Err119: " + err_msg);
			}
	}


#region=========CALIBRATION TAB


		private void comboBoxCalSlaveAddress_SelectedIndexChanged(object sender, EventArgs e) {
			try	{
                SlaveAdr = Convert.ToByte(comboBoxCalSlaveAddress.Text, 16);
                // Setting the monitor combo's index raises its own SelectedIndexChanged when the
                // index changes, which can also sync the combos and read the monitor view before
                // the calibration tab is read here.
                comboBoxMonSlaveAddress.SelectedIndex = comboBoxCalSlaveAddress.SelectedIndex;
				SyncSlaveAddrComboBox(sender, e);
				comboBoxMonSlaveAddress.BackColor = Color.White;
				btnReadCalibrationTab_Click(sender, e);
			} catch ( Exception err_msg ) {
				AlroTo.XpDisplayLogMsg( "Err120: " + err_msg );
			}
		}
	#endregion
#region CONFIGURE TAB
		private void comboBoxConfigAddr_SelectedIndexChanged(object sender, EventArgs e) {
			try	{
                SlaveAdr = Convert.ToByte(comboBoxConfigAddr.Text, 16);
                // As on the calibration tab, mirroring the index into the monitor combo can
                // trigger its handler, and then the configure tab is read again.
                comboBoxMonSlaveAddress.SelectedIndex = comboBoxConfigAddr.SelectedIndex;
				SyncSlaveAddrComboBox(sender, e);
                comboBoxConfigAddr.BackColor = Color.White;

				btnReadAllConfig_Click(sender, e);

			} catch (Exception err_msg) {
				AlroTo.XpDisplayLogMsg("Err121: " + err_msg);
			}
		}



		private void ModBusSCPIChkbox_CheckedChanged(object sender, EventArgs e) {

		// Read-modify-write of bit 0 of HW_CONFIGURATION: checked sets it and unchecked clears it.
		// For example, read 0x06 becomes 0x07 when checked. Only byte 0 of the four from
		// BitConverter is written, which on a little-endian machine is the low byte. A failed read
		// means nothing is written.
		Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, AlroTo.DATA_TYPE_HEX, null, null);
			if(Status == ValvaDexConst.ERR_SUCCESS) {
				uint dval;
				if (ModBusSCPIChkbox.Checked) dval = (AlroTo.gDataUint32 | 0x0001); 
				else dval = (AlroTo.gDataUint32 & 0xFFFE);

				Byte[] bytes = BitConverter.GetBytes(dval);

				Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, bytes, AlroTo.DATA_TYPE_NONE, null);
				btnReadAllConfig_Click(sender, e);
			}
		}



		private void HwCfg485ChkBox_CheckedChanged(object sender, EventArgs e) {

			// Same read-modify-write as the ModBus box, but on bit 1: a read of 0x05 becomes 0x07
			// when checked and 0x05 when unchecked.
			Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, AlroTo.DATA_TYPE_HEX, null, null);


			if (Status == ValvaDexConst.ERR_SUCCESS) {
				uint dval;
				if (HwCfg485ChkBox.Checked) dval = (AlroTo.gDataUint32 | 0x0002);
				else dval = (AlroTo.gDataUint32 & 0xFFFD);

				Byte[] bytes = BitConverter.GetBytes(dval);

				Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_HW_CONFIGURATION, 1, bytes, AlroTo.DATA_TYPE_NONE, null);
				btnReadAllConfig_Click(sender, e);

			}
		}



		/// <summary>
		/// Paints pending changes, then blocks the UI thread for the given number of milliseconds.
		/// </summary>
		public void UpdateScreenForHumanEyes(int duration) {
			Application.DoEvents();
			Thread.Sleep(duration);
		}


		/// <summary>
		/// Sets a new slave ID when Enter is pressed. The text is parsed as hex, and only even
		/// values up to 0xFE are accepted: "5A" is sent, while "5B" is refused. A refused or
		/// unparsable entry is logged and the box is reloaded from the unit's current SLAVE_ID.
		/// </summary>
		private void SetNewAddr(object sender, KeyPressEventArgs e) {
			if ( e.KeyChar == (char)13 ) {
				uint dval;
				byte[] bytes;
				try {
					dval = Convert.ToUInt32(NewAddrtxtbox.Text, 16);
					if ( ( dval % 2 != 0 ) || dval > 254 ) {
						AlroTo.XpDisplayLogMsg("Value must even number & less than 0xFF");
						Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_ID, 1, AlroTo.DATA_TYPE_HEX, NewAddrtxtbox, null);
						return;
					}
				} catch (Exception err_msg) {
					AlroTo.XpDisplayLogMsg("Err105: " + err_msg.Message);
					Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_ID, 1, AlroTo.DATA_TYPE_HEX, NewAddrtxtbox, null);
					return;
				}

				bytes = BitConverter.GetBytes(dval);
				Status = AlroTo.XpWrite(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_ID, 1, bytes, AlroTo.DATA_TYPE_HEX, null);
				if ( Status != ValvaDexConst.ERR_SUCCESS ) {
					AlroTo.XpDisplayLogMsg("Set Actual Addr error: " + AlroTo.LookUpErrCode(Status));
					Status = AlroTo.XpRead(DevInfo1, SlaveAdr, BriteTo.PMBUS_SLAVE_ID, 1, AlroTo.DATA_TYPE_HEX, NewAddrtxtbox, null);
				} else {
					// After a successful write the bus is scanned, all eight checkboxes are
					// cleared, and each found device's address is written into row 0 in lowercase
					// hex, such as "0x5a", with its checkbox ticked. Columns past DevCount keep
					// their old addresses but stay unchecked.
					btnScanBus_Click(sender, e);

					int i;
					// check in device count for a range if devices found on bus. 
					for ( i = 0; i < 8; i++ ) {
						dataGridMulti.Rows[1].Cells[i + 1].Value = false;
					}


					//CheckBox update.
					for ( i = 0; i < Globals.DevCount; i++ ) {
						dataGridMulti.Rows[0].Cells[i + 1].Value = "0x" + Convert.ToString(Globals.DevAddrArray[i], 16);
						dataGridMulti.Rows[1].Cells[i + 1].Value = true;
					}
					btnScanBus_Click(sender, e);



					UpdateScreenForHumanEyes(300);
					comboBoxConfigAddr.Refresh();
				}
			}
		}


		private void SetAddr_Usage(object sender, EventArgs e) {
			// Explains the address rules for the new-address box; the tip is placed just under
			// that box inside its group box.
			string SetAddrTooltipStr = "0x00 = BaseAddr+A0,A1,A2 pins. Even values (02H-FEH) overides Base Addr & A0,A1,A2 pins.";
            tooltip2.AutomaticDelay = 0;
			tooltip2.UseFading = false;
			tooltip2.Show(SetAddrTooltipStr, tabPageConfigure, SwCfgGrpBx.Left + NewAddrtxtbox.Left + 15, SwCfgGrpBx.Top + NewAddrtxtbox.Bottom + 5);
			
		}
#endregion
    }
}
