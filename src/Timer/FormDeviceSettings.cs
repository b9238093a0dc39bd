/*
 * Edits the settings stored in a DeviceAstro01 through a fixed dialog with six sections: radio
 * operation, date, buzzer, code, backlight flash and LCD contrast. Each section has an enable
 * checkbox that turns its panel on or off. The constructor builds the controls, fills the combo
 * lists, and then reads the device's flag bytes and data bytes into the controls. OK checks the
 * inputs, clears and sets the matching flag bits, writes the data bytes back into the same arrays,
 * and closes the form. Cancel and Esc close it without writing anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;


namespace Timer
{
	/// <summary>
	/// Summary description for FormDeviceSettings.
	/// </summary>
	public class FormDeviceSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Device whose GetFlags() and GetData() arrays are read when the form opens and changed in
		/// place by OK; when it is null the form shows its defaults and reads nothing.
		/// </summary>
		private DeviceAstro01 device = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox groupBoxRadio;
		private System.Windows.Forms.Panel panelRadio;
		private System.Windows.Forms.CheckBox SetRadio;
		private System.Windows.Forms.SplitContainer split_container_radio_1;
		private System.Windows.Forms.ComboBox combo_radio_operation;
		private System.Windows.Forms.SplitContainer split_container_radio_2;
		private System.Windows.Forms.Panel radio_panel_1;
		private System.Windows.Forms.Label labelMo;
		private System.Windows.Forms.Label labelAt;
		private System.Windows.Forms.GroupBox groupBoxDateTime;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.CheckBox SetDateTime;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBoxBeep;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.CheckBox SetBeep;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker dateTimePickerAstroStart;
		private System.Windows.Forms.DateTimePicker dateTimePickerFinish;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dateTimePickerStart;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePickerAstroFinish;
		private System.Windows.Forms.DateTimePicker dateTimePickerAstroDate;
		private System.Windows.Forms.DateTimePicker dateTimePickerOnTime;
		private System.Windows.Forms.DateTimePicker dateTimePickerOffTime;
		private System.Windows.Forms.GroupBox groupBoxLight;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.CheckBox SetLight;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label labelLightOff;
		private System.Windows.Forms.Label labelLightOn;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.CheckBox BeepAlarm;
		private System.Windows.Forms.CheckBox BeepHour;
		private System.Windows.Forms.GroupBox groupBoxFlash;
		private System.Windows.Forms.SplitContainer splitContainerFlash;
		private System.Windows.Forms.CheckBox SetFlash;
		private System.Windows.Forms.Label labelFlash;
		private System.Windows.Forms.Label labelFlashOn;
		private System.Windows.Forms.Label labelFlashOff;
		private System.Windows.Forms.CheckBox checkBoxFlashOff;
		private System.Windows.Forms.CheckBox checkBoxFlashOn;
		private System.Windows.Forms.GroupBox groupBoxLCD;
		private System.Windows.Forms.SplitContainer split_container_lcd;
		private System.Windows.Forms.CheckBox SetLCD;
		private System.Windows.Forms.TrackBar trackBarContrast;
		private System.Windows.Forms.TextBox textBoxContrast;
		private System.Windows.Forms.Panel panelFlash;
		private System.Windows.Forms.Panel panelLCD;
		private System.Windows.Forms.MaskedTextBox maskedTextBoxOff;
		private System.Windows.Forms.MaskedTextBox maskedTextBoxOn;
		private System.Windows.Forms.Label labelTime;
		private System.Windows.Forms.ComboBox comboDateTimeOff;
		private System.Windows.Forms.ComboBox comboDateTimeOn;
		private System.Windows.Forms.Label labelDay;
		private System.Windows.Forms.Label labelWeek;
		private System.Windows.Forms.ComboBox comboBoxOffWeek;
		private System.Windows.Forms.ComboBox comboBoxOnWeek;
		private System.Windows.Forms.Label labelMonth;
		private System.Windows.Forms.ComboBox comboBoxOffMonth;
		private System.Windows.Forms.ComboBox comboBoxOnMonth;

		/// <summary>
		/// The order of calls matters: controls must exist before Localitze fills them, and the
		/// combo lists must hold their items before FillFormData sets SelectedIndex.
		/// </summary>
		public FormDeviceSettings( DeviceAstro01 _device )
		{
			device = _device;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Fills every combo list. FillFormData selects indexes such as month 9 and day 6, and
			// those indexes only exist after this call.
			Localitze();

			FillFormData();

			// Lets the form see key presses before the focused child control does, so onKeyPress
			// can close the dialog on Esc from anywhere in it.
			this.KeyPreview = true;
		}

		/// <summary>
		/// Fills in form data.
		/// </summary>
		private void FillFormData()
		{
			// Starts with every section disabled. Setting an enable checkbox below raises its
			// CheckedChanged handler, which enables the matching panel again.
			panelRadio.Enabled = false;
			panel4.Enabled = false;
			panel3.Enabled = false;
			panel5.Enabled = false;
			panelFlash.Enabled = false;
			panelLCD.Enabled = false;

			// With no device the sections stay disabled and their fields keep the values set by
			// Localitze.
			if( device == null )
				return;


			// The low two bits of flags[2] select the radio operation: 0 means none, and 1, 2 and
			// 3 map to combo indexes 0, 1 and 2.
			int operation = device.GetFlags()[2] & 0x03;

			if( operation != 0 ) 
			{
				// This raises onFormSetRadio, which resets the combo to index 0 and clears both
				// buzzer checkboxes. That is why the radio section is read before the buzzer
				// section; the next line then selects the stored operation.
				SetRadio.Checked = true;
				combo_radio_operation.SelectedIndex = operation - 1;

				// Only operation 2 (the rule) has stored parameters in data[1..10]. The other
				// operations fall back to the same defaults used when radio is off.
				if( operation == 0x02 )
				{
					DateTime dt = DateTime.Now;

					comboBoxOnMonth.SelectedIndex = device.GetData()[1] - 1;
					comboBoxOnWeek.SelectedIndex = device.GetData()[2] - 1;
					comboDateTimeOn.SelectedIndex = device.GetData()[3];
					// Only the hour and minute come from the device. Today's date fills the rest,
					// because the picker shows HH:mm only.
					dateTimePickerOnTime.Value = new DateTime(dt.Year,dt.Month,dt.Day, device.GetData()[4],device.GetData()[5],0);
					
					comboBoxOffMonth.SelectedIndex = device.GetData()[6] - 1;
					comboBoxOffWeek.SelectedIndex = device.GetData()[7] - 1;
					comboDateTimeOff.SelectedIndex = device.GetData()[8];
					dateTimePickerOffTime.Value = new DateTime(dt.Year,dt.Month,dt.Day, device.GetData()[9],device.GetData()[10],0);
				}
				else
				{
					// Default rule: month index 2 and the last week and day entries for switching
					// on, and month index 9 for switching off. The times come from Astro for the
					// current year.
					int nYear = DateTime.Now.Year;

					comboBoxOnMonth.SelectedIndex = 2;
					comboBoxOnWeek.SelectedIndex = 4;
					comboDateTimeOn.SelectedIndex = 6;
					dateTimePickerOnTime.Value = Astro.GetTimeOnDefault(nYear);

					comboBoxOffMonth.SelectedIndex = 9;
					comboBoxOffWeek.SelectedIndex = 4;
					comboDateTimeOff.SelectedIndex = 6;

					dateTimePickerOffTime.Value = Astro.GetTimeOffDefault(nYear);
				}
			}
			else
			{
				int nYear = DateTime.Now.Year;

				comboBoxOnMonth.SelectedIndex = 2;
				comboBoxOnWeek.SelectedIndex = 4;
				comboDateTimeOn.SelectedIndex = 6;
				dateTimePickerOnTime.Value = Astro.GetTimeOnDefault(nYear);

				comboBoxOffMonth.SelectedIndex = 9;
				comboBoxOffWeek.SelectedIndex = 4;
				comboDateTimeOff.SelectedIndex = 6;

				dateTimePickerOffTime.Value = Astro.GetTimeOffDefault(nYear);
			}

			// Bit 0x04 of flags[2] marks a stored date in data[11..15], laid out as day, month,
			// two-digit year, hour and minute.
			int astrodateset = device.GetFlags()[2] & 0x04;

			if( astrodateset != 0 )
			{
				SetDateTime.Checked = true;

				// The year is stored as an offset from 2000, so a stored 15 becomes 2015. This
				// matches the picker's 2000–2099 range.
				dateTimePickerAstroDate.Value = new DateTime( device.GetData()[13]+2000, 
															   device.GetData()[12], 
															   device.GetData()[11], 
															   device.GetData()[14],
															   device.GetData()[15],
															   0);
			}
			

			// In flags[3], bits 0x03 cover the hour buzzer and bits 0x0C cover the alarm buzzer.
			// The lower bit of each pair means set, and both bits mean enabled with a date range.
			int hourBeepMask	= device.GetFlags()[3] & 0x03;
			int alarmBeepMask	= device.GetFlags()[3] & 0x0C;

			if( hourBeepMask != 0 )
			{
				// This raises onSetBeep, which ticks both BeepHour and BeepAlarm. The branches
				// below then untick the one whose mask has only its lower bit.
				SetBeep.Checked = true;

				if( hourBeepMask == 0x1 )
				{
					BeepHour.Checked = false;
				}
				else if( hourBeepMask == 0x3 ) 
				{
					BeepHour.Checked = true;
					// The hour buzzer range is stored as year offset, month and day: start in
					// data[16..18], finish in data[19..21].
					dateTimePickerStart.Value = new DateTime( device.GetData()[16]+2000, 
																device.GetData()[17], 
																device.GetData()[18]);
					dateTimePickerFinish.Value = new DateTime( device.GetData()[19]+2000, 
																device.GetData()[20], 
																device.GetData()[21]);

				}

			}

			if( alarmBeepMask != 0 )
			{
				SetBeep.Checked = true;

				if( alarmBeepMask == 0x4 )
				{
					BeepAlarm.Checked = false;
				}
				else if( alarmBeepMask == 0xC ) 
				{
					BeepAlarm.Checked = true;
					dateTimePickerAstroStart.Value = new DateTime( device.GetData()[22]+2000, 
																device.GetData()[23], 
																device.GetData()[24]);

					dateTimePickerAstroFinish.Value = new DateTime( device.GetData()[25]+2000, 
																device.GetData()[26], 
																device.GetData()[27]);

				}

			}
			

			// Bit 0x80 of flags[2] marks a stored code in data[30..31].
			int codeSet	= device.GetFlags()[2] & 0x80;

			if( codeSet != 0 )
			{
				SetLight.Checked = true;

				// The code is big-endian. For example, data[30]=0x04 and data[31]=0xD2 give
				// (4<<8)+210 = 1234, which is shown in both boxes so that OK's match check passes
				// unless the user edits one of them.
				ushort code = (ushort)((device.GetData()[30] << 8) + device.GetData()[31]);

				maskedTextBoxOn.Text = code.ToString();
				maskedTextBoxOff.Text = code.ToString();
			}


			// Bits 0x20 and 0x40 of flags[2] gate the two flash options. Their on/off state sits
			// in data[37], bit 0x01 for on and bit 0x10 for off.
			int BacklitFlashOn	= device.GetFlags()[2] & 0x20;

			int BacklitFlashOff = device.GetFlags()[2] & 0x40;

			if( BacklitFlashOn != 0 )
			{
				SetFlash.Checked = true;

				if( (device.GetData()[37] & 0x01) != 0 )
				{
					checkBoxFlashOn.Checked = true;
				}

			}

			if( BacklitFlashOff != 0 )
			{
				SetFlash.Checked = true;

				if( (device.GetData()[37] & 0x10) != 0 )
				{
					checkBoxFlashOff.Checked = true;
				}
			}

			// Bit 0x80 of flags[3] marks a stored contrast in data[41]. The track bar only accepts
			// 0 to 7, and a value outside that range is rejected by the TrackBar.
			int contrastSet	= device.GetFlags()[3] & 0x80;

			if( contrastSet != 0 )
			{
				SetLCD.Checked = true;

				// Setting Value in code does not raise Scroll, so the text box is updated by hand
				// on the next line.
				trackBarContrast.Value = device.GetData()[41];

				textBoxContrast.Text = trackBarContrast.Value.ToString();
			}


		}

		/// <summary>
		/// onFormSetRadio.
		/// </summary>
		private void onFormSetRadio(object sender, System.EventArgs ea)
		{
			// Runs on every change of SetRadio, including the ones made by FillFormData.
			if( SetRadio.Checked == true )
			{
				panelRadio.Enabled = true;

				// Enabling radio always selects the first operation, and it also clears both
				// buzzer choices below.
				combo_radio_operation.SelectedIndex = 0; // default alarm

				BeepHour.Checked = false;
				BeepAlarm.Checked = false;

			}
			else
			{
				panelRadio.Enabled = false;
			}

		}//onFormSetRadio

		/// <summary>
		/// onSetBeep.
		/// </summary>
		private void onSetBeep(object sender, System.EventArgs ea)
		{
			// Ticking SetBeep turns both buzzers on, and unticking turns both off. Each change
			// raises onSetHour and onAlarm, which enable or disable the date pickers.
			if( SetBeep.Checked == true )
			{
				panel4.Enabled = true;

				BeepHour.Checked = true;

				BeepAlarm.Checked = true;

			}
			else
			{
				panel4.Enabled = false;

				BeepHour.Checked = false;

				BeepAlarm.Checked = false;
			}


		}//onSetBeep

		/// <summary>
		/// onSetDateTime.
		/// </summary>
		private void onSetDateTime(object sender, System.EventArgs ea)
		{
			if( SetDateTime.Checked == true )
			{
				panel3.Enabled = true;

			}
			else
			{
				panel3.Enabled = false;
			}


		}//onSetDateTime

		/// <summary>
		/// onSetLight.
		/// </summary>
		private void onSetLight(object sender, System.EventArgs ea)
		{
			if( SetLight.Checked == true )
			{
				panel5.Enabled = true;

			}
			else
			{
				panel5.Enabled = false;
			}


		}//onSetLight

		/// <summary>
		/// onCombo_RadioOperation.
		/// </summary>
		private void onCombo_RadioOperation(object sender, System.EventArgs ea)
		{
			// Only index 1, the rule operation, uses the month, week, day and time fields, so the
			// detail panel is enabled only for that index.
			if( combo_radio_operation.SelectedIndex == 1 )
			{
				radio_panel_1.Enabled = true;
			}
			else
			{
				radio_panel_1.Enabled = false;
			}
		}

		/// <summary>
		/// onSetFlash.
		/// </summary>
		private void onSetFlash(object sender, System.EventArgs ea)
		{
			if( SetFlash.Checked == true )
			{
				panelFlash.Enabled = true;
	
			}
			else
			{
				panelFlash.Enabled = false;
			}

		}//onSetFlash

		/// <summary>
		/// onSetLcd.
		/// </summary>
		private void onSetLcd(object sender, System.EventArgs ea)
		{
			// Refreshes the text box because it only changes on Scroll, and the track bar may have
			// been set before this section was enabled.
			if( SetLCD.Checked == true )
			{
				panelLCD.Enabled = true;

				textBoxContrast.Text = trackBarContrast.Value.ToString();
			}
			else
			{
				panelLCD.Enabled = false;
			}

		}//onSetLcd

		/// <summary>
		/// onButtonOK.
		/// </summary>
		private void onButtonOK(object sender, System.EventArgs ea)
		{
			// The code is typed twice. The two boxes must match and must not be empty before
			// anything is written. The mask lets a space stand in any place; the code is its digits.
			if( SetLight.Checked == true )
			{
				if( maskedTextBoxOn.Text != maskedTextBoxOff.Text)
				{
					MessageBox.Show(
						Language.Instance().GetResourceManager().GetString(Strings.TEXT_NEQ, Language.Instance().GetCulture()),
						Language.Instance().GetResourceManager().GetString(Strings.ERROR, Language.Instance().GetCulture()),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);

					return;
				}
				else if( maskedTextBoxOn.Text.Replace(" ", "") == "" )
				{
					MessageBox.Show(
						Language.Instance().GetResourceManager().GetString(Strings.MADNUM_EMPTY, Language.Instance().GetCulture()),
						Language.Instance().GetResourceManager().GetString(Strings.ERROR, Language.Instance().GetCulture()),
						MessageBoxButtons.OK,
						MessageBoxIcon.Error);

					return;
				}
			}


			if( SetBeep.Checked == true )
			{
				if( BeepHour.Checked == true )
				{

					// The start date must not be later than the finish date plus one second. For
					// example, a start of 10/05 and a finish of 09/05 fails, while equal dates
					// pass. The error uses the localized buzzer-time text.
					if( DateTime.Compare(dateTimePickerStart.Value, dateTimePickerFinish.Value.AddSeconds(1)) > 0)
					{
						MessageBox.Show(
							Language.Instance().GetResourceManager().GetString(Strings.BUZZER_TIME, Language.Instance().GetCulture()) + "  " +
							Language.Instance().GetResourceManager().GetString(Strings.GREAT_THAN, Language.Instance().GetCulture()),

							Language.Instance().GetResourceManager().GetString(Strings.ERROR, Language.Instance().GetCulture()),

							MessageBoxButtons.OK,

							MessageBoxIcon.Error);

						return;
					}
				
				}

				if( BeepAlarm.Checked == true )
				{
					// Same check for the alarm buzzer range, which uses its own message text.
					if( DateTime.Compare(dateTimePickerAstroStart.Value, dateTimePickerAstroFinish.Value.AddSeconds(1)) > 0)
					{
						MessageBox.Show(
							Language.Instance().GetResourceManager().GetString(Strings.ALARM_BUZZER, Language.Instance().GetCulture()) + "  " +
							Language.Instance().GetResourceManager().GetString(Strings.GREAT_THAN, Language.Instance().GetCulture()),

							Language.Instance().GetResourceManager().GetString(Strings.ERROR, Language.Instance().GetCulture()),

							MessageBoxButtons.OK,

							MessageBoxIcon.Error);

						return;
					}

				}


			}


			// Clears the operation bits so that leaving radio off writes operation 0 and any
			// choice below replaces the old value instead of being ORed onto it.
			device.GetFlags()[2] &= 0xFC;

			if( SetRadio.Checked ) 
			{
				// This inverts the read in FillFormData: combo index 0, 1 or 2 becomes operation
				// bits 1, 2 or 3. Only index 1 writes data[1..10].
				switch( combo_radio_operation.SelectedIndex )
				{
					case 0: 
						device.GetFlags()[2] |= 1; 
						break;

					case 1:
						device.GetFlags()[2] |= 2;

						// Month and week store index+1, so January is 1, while the day choice
						// stores the index as is (0 to 6). FillFormData undoes exactly these
						// offsets.
						device.GetData()[1] = (byte)(comboBoxOnMonth.SelectedIndex+1);
						device.GetData()[2] = (byte)(comboBoxOnWeek.SelectedIndex+1);
						device.GetData()[3] = (byte)(comboDateTimeOn.SelectedIndex);
				
						device.GetData()[4] = (byte)(dateTimePickerOnTime.Value.Hour);
						device.GetData()[5] = (byte)(dateTimePickerOnTime.Value.Minute);
				
						device.GetData()[6] = (byte)(comboBoxOffMonth.SelectedIndex+1);
						device.GetData()[7] = (byte)(comboBoxOffWeek.SelectedIndex+1);
						device.GetData()[8] = (byte)(comboDateTimeOff.SelectedIndex);
				
						device.GetData()[9] = (byte)(dateTimePickerOffTime.Value.Hour);
						device.GetData()[10] = (byte)(dateTimePickerOffTime.Value.Minute);
				
						break;

					case 2:
						device.GetFlags()[2] |= 3;
						break;

				}//switch( operation ) {
			}//if( SetRadio.Checked ) {


			if( SetDateTime.Checked ) 
			{
				device.GetFlags()[2] |= 0x04;

				device.GetData()[11] = (byte)(dateTimePickerAstroDate.Value.Day);

				device.GetData()[12] = (byte)(dateTimePickerAstroDate.Value.Month);

				// Stores the year as a two-digit offset, for example 2015 gives 15. The picker's
				// range is 2000–2099, so the byte always fits, and 2000 gives 0 either way.
				device.GetData()[13] = (byte)(dateTimePickerAstroDate.Value.Year>2000 ? dateTimePickerAstroDate.Value.Year % 100 : 0);

				device.GetData()[14] = (byte)dateTimePickerAstroDate.Value.Hour;

				device.GetData()[15] = (byte)dateTimePickerAstroDate.Value.Minute;	
			}
			else 
			{
				device.GetFlags()[2] &= 0xFB;
			}
					


			// Clears both buzzer pairs (the low nibble) before setting them again. Bits 0x80 and
			// the others above the nibble are kept.
			device.GetFlags()[3] &= 0xF0;

			if( SetBeep.Checked ) 
			{
				if( BeepHour.Checked == true )
				{
					device.GetFlags()[3]|= 0x03;

					device.GetData()[16] = (byte)(dateTimePickerStart.Value.Year>2000 ? dateTimePickerStart.Value.Year % 100 : 0);
				
					device.GetData()[17] = (byte)(dateTimePickerStart.Value.Month);

					device.GetData()[18] = (byte)dateTimePickerStart.Value.Day;

					device.GetData()[19] = (byte)(dateTimePickerFinish.Value.Year>2000 ? dateTimePickerFinish.Value.Year % 100 : 0);
				
					device.GetData()[20] = (byte)(dateTimePickerFinish.Value.Month);

					device.GetData()[21] = (byte)dateTimePickerFinish.Value.Day;
				}
				else
				{
					// The hour buzzer stays "set" but without a date range. FillFormData reads
					// this as BeepHour unchecked.
					device.GetFlags()[3] |= 0x01;
				}

				if( BeepAlarm.Checked == true )
				{
					device.GetFlags()[3] |= 0x0C;

					device.GetData()[22] = (byte)(dateTimePickerAstroStart.Value.Year>2000 ? dateTimePickerAstroStart.Value.Year % 100 : 0);
				
					device.GetData()[23] = (byte)(dateTimePickerAstroStart.Value.Month);

					device.GetData()[24] = (byte)dateTimePickerAstroStart.Value.Day;

					device.GetData()[25] = (byte)(dateTimePickerAstroFinish.Value.Year>2000 ? dateTimePickerAstroFinish.Value.Year % 100 : 0);
				
					device.GetData()[26] = (byte)(dateTimePickerAstroFinish.Value.Month);

					device.GetData()[27] = (byte)dateTimePickerAstroFinish.Value.Day;


				}
				else
				{
					// Same as above for the alarm buzzer: a lone 0x04 means set without a range.
					device.GetFlags()[3] |= 0x04;
				}


			}
			else
			{
				// Repeats the clear done above, so unticking SetBeep leaves flags[3]'s low nibble
				// at zero.
				device.GetFlags()[3] &= 0xF0;
			}

			// Only assigned and used when the code section is enabled.
			ushort nOnValue;

			if(SetLight.Checked ) 
			{
				device.GetFlags()[2] |= 0x80;

				// Removes the mask's blank places and parses the digits. The mask allows at most
				// four digits, so the result is at most 9999 and fits in a ushort. Emptiness was
				// already rejected above.
				nOnValue = ushort.Parse(maskedTextBoxOn.Text.Replace(" ", ""));

				// Writes the code high byte first, matching how FillFormData reads data[30..31].
				device.GetData()[30] = (byte)(nOnValue>>8);

				device.GetData()[31] = (byte)(nOnValue & 0xFF);
			}
			else
			{
				device.GetFlags()[2] &= 0x7F;
			}


			// Clears both flash gate bits and the flash state byte, so that only the choices made
			// below remain.
			device.GetFlags()[2] &= 0x9F;

			device.GetData()[37] = 0;

			if( SetFlash.Checked ) 
			{
				// Enabling flash always sets both gate bits, whichever checkboxes are ticked. The
				// ticks themselves go into data[37].
				device.GetFlags()[2] |= 0x20;

				device.GetFlags()[2] |= 0x40;

				if( checkBoxFlashOn.Checked == true )
				{
					device.GetData()[37] |=0x01;
				}

				if( checkBoxFlashOff.Checked == true )
				{
					device.GetData()[37] |=0x10;
				}
			}
			else
			{
				device.GetFlags()[2] &= 0x9F;

				device.GetData()[37] = 0;
			}


			if(SetLCD.Checked ) 
			{
				device.GetFlags()[3] |= 0x80;

				// The track bar's range keeps this between 0 and 7.
				device.GetData()[41] = (byte)trackBarContrast.Value;
			}
			else
			{
				device.GetFlags()[3] &= 0x7F;
			}

			// Closes the form once the arrays have been changed in place. Nothing else is returned
			// to the caller.
			Dispose();
		}// onButtonOK

		/// <summary>
		/// onButtonCancel.
		/// </summary>
		private void onButtonCancel(object sender, System.EventArgs ea)
		{
			// Closes the form without writing to the device arrays.
			Dispose();
		}//onButtonCancel

		/// <summary>
		/// onSetHour.
		/// </summary>
		private void onSetHour(object sender, System.EventArgs ea)
		{
			// The date pickers are only editable while BeepHour is ticked, and OK only checks or
			// writes them in that case.
			if( BeepHour.Checked == true )
			{
				dateTimePickerStart.Enabled = true;
				dateTimePickerFinish.Enabled = true;

			}
			else
			{
				dateTimePickerStart.Enabled = false;
				dateTimePickerFinish.Enabled = false;
			}
		}//onSetHour

		/// <summary>
		/// onAlarm.
		/// </summary>
		private void onAlarm(object sender, System.EventArgs ea)
		{
			if( BeepAlarm.Checked == true )
			{
				dateTimePickerAstroStart.Enabled = true;
				dateTimePickerAstroFinish.Enabled = true;
			}
			else
			{
				dateTimePickerAstroStart.Enabled = false;
				dateTimePickerAstroFinish.Enabled = false;
			}

		}//onAlarm

		/// <summary>
		/// onContrast.
		/// </summary>
		private void onContrast(object sender, System.EventArgs ea)
		{
			// Keeps the read-only text box equal to the track bar position while the user drags
			// it.
			textBoxContrast.Text = trackBarContrast.Value.ToString();
		}//onContrast

		private void Localitze()
		{
			Language lang = Language.Instance();

			this.Text =										lang.GetResourceManager().GetString(Strings.AS01CONFIG_TITLE, lang.GetCulture());
			this.groupBoxRadio.Text =						lang.GetResourceManager().GetString(Strings.RADIO, lang.GetCulture());
			this.SetRadio.Text =							lang.GetResourceManager().GetString(Strings.ENABLE, lang.GetCulture());

			// Operation names are appended in the order alarm, rule, database. The indexes 0 to 2
			// are what FillFormData and OK map to operation bits 1 to 3.
			System.Windows.Forms.ComboBox.ObjectCollection operationItems = 
					this.combo_radio_operation.Items;

			object[] operationNames = new object[3];
			operationNames[0] = lang.GetResourceManager().GetString(Strings.ALARM, lang.GetCulture());

			operationNames[1] = lang.GetResourceManager().GetString(Strings.RADIO_RULE, lang.GetCulture());

			operationNames[2] = lang.GetResourceManager().GetString(Strings.AZUAN_DATABASE, lang.GetCulture());

			operationItems.AddRange(operationNames);

			this.labelMo.Text =								lang.GetResourceManager().GetString(Strings.RECEIVE_MONTH, lang.GetCulture());
			this.labelAt.Text =								lang.GetResourceManager().GetString(Strings.AT, lang.GetCulture());
			this.labelMonth.Text =							lang.GetResourceManager().GetString(Strings.TEXT_MONTH, lang.GetCulture());

			// The lists are cleared before filling, so a second call would not duplicate items.
			// January must be at index 0 because the stored month is the index plus one.
			this.comboBoxOnMonth.Items.Clear();
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.JANUARY, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.FEBRUARY, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.MARCH, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.APRIL, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.MAY, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.JUNE, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.JULY, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.AUGUST, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.SEPTEMBER, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.OCTOBER, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.NOVEMBER, lang.GetCulture()) );
			this.comboBoxOnMonth.Items.Add( lang.GetResourceManager().GetString(Strings.DECEMBER, lang.GetCulture()) );
			this.comboBoxOnMonth.SelectedIndex = 0;

			this.comboBoxOffMonth.Items.Clear();
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.JANUARY, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.FEBRUARY, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.MARCH, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.APRIL, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.MAY, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.JUNE, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.JULY, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.AUGUST, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.SEPTEMBER, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.OCTOBER, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.NOVEMBER, lang.GetCulture()) );
			this.comboBoxOffMonth.Items.Add( lang.GetResourceManager().GetString(Strings.DECEMBER, lang.GetCulture()) );
			this.comboBoxOffMonth.SelectedIndex = 0;

			this.labelWeek.Text =							lang.GetResourceManager().GetString(Strings.TEXT_WEEK, lang.GetCulture());

			this.comboBoxOnWeek.Items.Clear();
			// There are five entries in the same order in both week lists. The selected index plus
			// one is what gets stored, so the entries must keep their order.
			this.comboBoxOnWeek.Items.AddRange(new object[] {
					   "2008",
					   "2009",
					   "2010",
					   "2011",
					   lang.GetResourceManager().GetString(Strings.AS01TYPE, lang.GetCulture())});

			this.comboBoxOnWeek.SelectedIndex = 0;

			this.comboBoxOffWeek.Items.Clear();
			this.comboBoxOffWeek.Items.AddRange(new object[] {
					   "2008",
					   "2009",
					   "2010",
					   "2011",
					   lang.GetResourceManager().GetString(Strings.AS01TYPE, lang.GetCulture())});

			this.comboBoxOffWeek.SelectedIndex = 0;

			this.labelDay.Text =							lang.GetResourceManager().GetString(Strings.TEXT_DAY, lang.GetCulture());

			// There are seven day entries. Index 6, the last one, is the default that FillFormData
			// picks for both the on and off rules.
			this.comboDateTimeOn.Items.Clear();
			this.comboDateTimeOn.Items.Add( lang.GetResourceManager().GetString(Strings.SUN_SET, lang.GetCulture()) );
			this.comboDateTimeOn.Items.Add( lang.GetResourceManager().GetString(Strings.SUN_SATE_SA, lang.GetCulture()) );
			this.comboDateTimeOn.Items.Add( lang.GetResourceManager().GetString(Strings.SUN_SATE_HO, lang.GetCulture()) );
			this.comboDateTimeOn.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SET, lang.GetCulture()) );
			this.comboDateTimeOn.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SATE_SA, lang.GetCulture()) );
			this.comboDateTimeOn.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SATE_HO, lang.GetCulture()) );
			this.comboDateTimeOn.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SATE_N2, lang.GetCulture()) );
			this.comboDateTimeOn.SelectedIndex = 0;

			this.comboDateTimeOff.Items.Clear();
			this.comboDateTimeOff.Items.Add( lang.GetResourceManager().GetString(Strings.SUN_SET, lang.GetCulture()) );
			this.comboDateTimeOff.Items.Add( lang.GetResourceManager().GetString(Strings.SUN_SATE_SA, lang.GetCulture()) );
			this.comboDateTimeOff.Items.Add( lang.GetResourceManager().GetString(Strings.SUN_SATE_HO, lang.GetCulture()) );
			this.comboDateTimeOff.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SET, lang.GetCulture()) );
			this.comboDateTimeOff.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SATE_SA, lang.GetCulture()) );
			this.comboDateTimeOff.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SATE_HO, lang.GetCulture()) );
			this.comboDateTimeOff.Items.Add( lang.GetResourceManager().GetString(Strings.ALT_SUN_SATE_N2, lang.GetCulture()) );
			this.comboDateTimeOff.SelectedIndex = 0;

			this.labelTime.Text =							lang.GetResourceManager().GetString(Strings.TEXT_TIME, lang.GetCulture());
			this.groupBoxDateTime.Text =					lang.GetResourceManager().GetString(Strings.DATETIME, lang.GetCulture()); 
			this.SetDateTime.Text =							lang.GetResourceManager().GetString(Strings.ENABLE, lang.GetCulture());
			this.label8.Text =								lang.GetResourceManager().GetString(Strings.SETUP_DATE, lang.GetCulture());
			this.label7.Text =								lang.GetResourceManager().GetString(Strings.DATE_FORMAT, lang.GetCulture());
			this.groupBoxBeep.Text =						lang.GetResourceManager().GetString(Strings.SET_BUZZER, lang.GetCulture());
			this.SetBeep.Text =								lang.GetResourceManager().GetString(Strings.ENABLE, lang.GetCulture());
			this.label2.Text =								lang.GetResourceManager().GetString(Strings.START_DATE, lang.GetCulture());
			this.label1.Text =								lang.GetResourceManager().GetString(Strings.END_DATE, lang.GetCulture());
			this.label4.Text =								lang.GetResourceManager().GetString(Strings.BUZZER_TIME, lang.GetCulture());
			this.label3.Text =								lang.GetResourceManager().GetString(Strings.ALARM_BUZZER, lang.GetCulture());
			this.groupBoxLight.Text =						lang.GetResourceManager().GetString(Strings.MADNUM, lang.GetCulture());
			this.SetLight.Text =							lang.GetResourceManager().GetString(Strings.ENABLE, lang.GetCulture());
			this.labelLightOn.Text =						lang.GetResourceManager().GetString(Strings.TEXT_MADNUM, lang.GetCulture());
			this.labelLightOff.Text =						lang.GetResourceManager().GetString(Strings.TEXT_REPEAT, lang.GetCulture());
			this.groupBoxFlash.Text =						lang.GetResourceManager().GetString(Strings.BACKLIGHT, lang.GetCulture());
			this.SetFlash.Text =							lang.GetResourceManager().GetString(Strings.ENABLE, lang.GetCulture());
			this.labelFlash.Text =							lang.GetResourceManager().GetString(Strings.BACKLIGHT_CTRL, lang.GetCulture());
			this.labelFlashOn.Text =						lang.GetResourceManager().GetString(Strings.FLASH_ON, lang.GetCulture());
			this.labelFlashOff.Text =						lang.GetResourceManager().GetString(Strings.FLASH_OFF, lang.GetCulture());
			this.groupBoxLCD.Text =							lang.GetResourceManager().GetString(Strings.CONTRAST, lang.GetCulture());
			this.SetLCD.Text =								lang.GetResourceManager().GetString(Strings.ENABLE, lang.GetCulture());
			this.buttonOK.Text =							lang.GetResourceManager().GetString(Strings.OK, lang.GetCulture());
			this.buttonCancel.Text =						lang.GetResourceManager().GetString(Strings.CANCEL, lang.GetCulture());
		}

		/// <summary>
		/// onKeyPress.
		/// </summary>
		private void onKeyPress(object sender, KeyPressEventArgs ea)
		{
			// ESC
			if( ea.KeyChar == (char)27 )
			{
				// Esc (character 27) closes the dialog like Cancel, without writing anything. This
				// works from any control because KeyPreview is on.
				Dispose();
			}
		}//onKeyPress

		/// <summary>
		/// Disposes the component container only on explicit disposal, then lets the base Form
		/// release its controls and window.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always reached, so the base Form cleans up even when disposing is false.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxRadio = new System.Windows.Forms.GroupBox();
			this.split_container_radio_1 = new System.Windows.Forms.SplitContainer();
			this.SetRadio = new System.Windows.Forms.CheckBox();
			this.panelRadio = new System.Windows.Forms.Panel();
			this.split_container_radio_2 = new System.Windows.Forms.SplitContainer();
			this.combo_radio_operation = new System.Windows.Forms.ComboBox();
			this.radio_panel_1 = new System.Windows.Forms.Panel();
			this.comboBoxOffMonth = new System.Windows.Forms.ComboBox();
			this.comboBoxOnMonth = new System.Windows.Forms.ComboBox();
			this.labelMonth = new System.Windows.Forms.Label();
			this.comboBoxOffWeek = new System.Windows.Forms.ComboBox();
			this.comboBoxOnWeek = new System.Windows.Forms.ComboBox();
			this.labelWeek = new System.Windows.Forms.Label();
			this.comboDateTimeOff = new System.Windows.Forms.ComboBox();
			this.comboDateTimeOn = new System.Windows.Forms.ComboBox();
			this.labelDay = new System.Windows.Forms.Label();
			this.labelTime = new System.Windows.Forms.Label();
			this.dateTimePickerOffTime = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerOnTime = new System.Windows.Forms.DateTimePicker();
			this.labelMo = new System.Windows.Forms.Label();
			this.labelAt = new System.Windows.Forms.Label();
			this.groupBoxDateTime = new System.Windows.Forms.GroupBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.SetDateTime = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.dateTimePickerAstroDate = new System.Windows.Forms.DateTimePicker();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBoxBeep = new System.Windows.Forms.GroupBox();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.SetBeep = new System.Windows.Forms.CheckBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.BeepAlarm = new System.Windows.Forms.CheckBox();
			this.dateTimePickerAstroFinish = new System.Windows.Forms.DateTimePicker();
			this.BeepHour = new System.Windows.Forms.CheckBox();
			this.dateTimePickerAstroStart = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerFinish = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBoxLight = new System.Windows.Forms.GroupBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.SetLight = new System.Windows.Forms.CheckBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.maskedTextBoxOff = new System.Windows.Forms.MaskedTextBox();
			this.maskedTextBoxOn = new System.Windows.Forms.MaskedTextBox();
			this.labelLightOff = new System.Windows.Forms.Label();
			this.labelLightOn = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxFlash = new System.Windows.Forms.GroupBox();
			this.splitContainerFlash = new System.Windows.Forms.SplitContainer();
			this.SetFlash = new System.Windows.Forms.CheckBox();
			this.panelFlash = new System.Windows.Forms.Panel();
			this.checkBoxFlashOff = new System.Windows.Forms.CheckBox();
			this.labelFlash = new System.Windows.Forms.Label();
			this.checkBoxFlashOn = new System.Windows.Forms.CheckBox();
			this.labelFlashOff = new System.Windows.Forms.Label();
			this.labelFlashOn = new System.Windows.Forms.Label();
			this.groupBoxLCD = new System.Windows.Forms.GroupBox();
			this.split_container_lcd = new System.Windows.Forms.SplitContainer();
			this.SetLCD = new System.Windows.Forms.CheckBox();
			this.panelLCD = new System.Windows.Forms.Panel();
			this.textBoxContrast = new System.Windows.Forms.TextBox();
			this.trackBarContrast = new System.Windows.Forms.TrackBar();
			this.groupBoxRadio.SuspendLayout();
			this.split_container_radio_1.Panel1.SuspendLayout();
			this.split_container_radio_1.Panel2.SuspendLayout();
			this.split_container_radio_1.SuspendLayout();
			this.panelRadio.SuspendLayout();
			this.split_container_radio_2.Panel1.SuspendLayout();
			this.split_container_radio_2.Panel2.SuspendLayout();
			this.split_container_radio_2.SuspendLayout();
			this.radio_panel_1.SuspendLayout();
			this.groupBoxDateTime.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBoxBeep.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.groupBoxLight.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBoxFlash.SuspendLayout();
			this.splitContainerFlash.Panel1.SuspendLayout();
			this.splitContainerFlash.Panel2.SuspendLayout();
			this.splitContainerFlash.SuspendLayout();
			this.panelFlash.SuspendLayout();
			this.groupBoxLCD.SuspendLayout();
			this.split_container_lcd.Panel1.SuspendLayout();
			this.split_container_lcd.Panel2.SuspendLayout();
			this.split_container_lcd.SuspendLayout();
			this.panelLCD.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxRadio
			// 
			this.groupBoxRadio.Controls.Add(this.split_container_radio_1);
			this.groupBoxRadio.Location = new System.Drawing.Point(12, 12);
			this.groupBoxRadio.Name = "groupBoxRadio";
			this.groupBoxRadio.Size = new System.Drawing.Size(303, 156);
			this.groupBoxRadio.TabIndex = 0;
			this.groupBoxRadio.TabStop = false;
			this.groupBoxRadio.Text = "Parameters date";
			// 
			// split_container_radio_1
			// 
			this.split_container_radio_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split_container_radio_1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.split_container_radio_1.IsSplitterFixed = true;
			this.split_container_radio_1.Location = new System.Drawing.Point(3, 16);
			this.split_container_radio_1.Name = "split_container_radio_1";
			this.split_container_radio_1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// split_container_radio_1.Panel1
			// 
			this.split_container_radio_1.Panel1.Controls.Add(this.SetRadio);
			// 
			// split_container_radio_1.Panel2
			// 
			this.split_container_radio_1.Panel2.Controls.Add(this.panelRadio);
			this.split_container_radio_1.Size = new System.Drawing.Size(297, 137);
			this.split_container_radio_1.SplitterDistance = 33;
			this.split_container_radio_1.TabIndex = 0;
			// 
			// SetRadio
			// 
			this.SetRadio.AutoSize = true;
			this.SetRadio.Location = new System.Drawing.Point(13, 9);
			this.SetRadio.Name = "SetRadio";
			this.SetRadio.Size = new System.Drawing.Size(61, 17);
			this.SetRadio.TabIndex = 0;
			this.SetRadio.Text = "En";
			this.SetRadio.UseVisualStyleBackColor = true;
			this.SetRadio.CheckedChanged += new System.EventHandler(this.onFormSetRadio);
			// 
			// panelRadio
			// 
			this.panelRadio.Controls.Add(this.split_container_radio_2);
			this.panelRadio.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelRadio.Location = new System.Drawing.Point(0, 0);
			this.panelRadio.Name = "panelRadio";
			this.panelRadio.Size = new System.Drawing.Size(297, 100);
			this.panelRadio.TabIndex = 1;
			// 
			// split_container_radio_2
			// 
			this.split_container_radio_2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split_container_radio_2.IsSplitterFixed = true;
			this.split_container_radio_2.Location = new System.Drawing.Point(0, 0);
			this.split_container_radio_2.Name = "split_container_radio_2";
			this.split_container_radio_2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// split_container_radio_2.Panel1
			// 
			this.split_container_radio_2.Panel1.Controls.Add(this.combo_radio_operation);
			// 
			// split_container_radio_2.Panel2
			// 
			this.split_container_radio_2.Panel2.Controls.Add(this.radio_panel_1);
			this.split_container_radio_2.Size = new System.Drawing.Size(297, 100);
			this.split_container_radio_2.SplitterDistance = 28;
			this.split_container_radio_2.TabIndex = 0;
			// 
			// combo_radio_operation
			// 
			this.combo_radio_operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_radio_operation.FormattingEnabled = true;
			this.combo_radio_operation.Location = new System.Drawing.Point(91, 4);
			this.combo_radio_operation.Name = "combo_radio_operation";
			this.combo_radio_operation.Size = new System.Drawing.Size(121, 21);
			this.combo_radio_operation.TabIndex = 0;
			this.combo_radio_operation.SelectedIndexChanged += new System.EventHandler(this.onCombo_RadioOperation);
			// 
			// radio_panel_1
			// 
			this.radio_panel_1.Controls.Add(this.comboBoxOffMonth);
			this.radio_panel_1.Controls.Add(this.comboBoxOnMonth);
			this.radio_panel_1.Controls.Add(this.labelMonth);
			this.radio_panel_1.Controls.Add(this.comboBoxOffWeek);
			this.radio_panel_1.Controls.Add(this.comboBoxOnWeek);
			this.radio_panel_1.Controls.Add(this.labelWeek);
			this.radio_panel_1.Controls.Add(this.comboDateTimeOff);
			this.radio_panel_1.Controls.Add(this.comboDateTimeOn);
			this.radio_panel_1.Controls.Add(this.labelDay);
			this.radio_panel_1.Controls.Add(this.labelTime);
			this.radio_panel_1.Controls.Add(this.dateTimePickerOffTime);
			this.radio_panel_1.Controls.Add(this.dateTimePickerOnTime);
			this.radio_panel_1.Controls.Add(this.labelMo);
			this.radio_panel_1.Controls.Add(this.labelAt);
			this.radio_panel_1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radio_panel_1.Location = new System.Drawing.Point(0, 0);
			this.radio_panel_1.Name = "radio_panel_1";
			this.radio_panel_1.Size = new System.Drawing.Size(297, 68);
			this.radio_panel_1.TabIndex = 1;
			// 
			// comboBoxOffMonth
			// 
			this.comboBoxOffMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOffMonth.FormattingEnabled = true;
			this.comboBoxOffMonth.Location = new System.Drawing.Point(92, 42);
			this.comboBoxOffMonth.Name = "comboBoxOffMonth";
			this.comboBoxOffMonth.Size = new System.Drawing.Size(42, 21);
			this.comboBoxOffMonth.TabIndex = 18;
			// 
			// comboBoxOnMonth
			// 
			this.comboBoxOnMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOnMonth.FormattingEnabled = true;
			this.comboBoxOnMonth.Location = new System.Drawing.Point(92, 19);
			this.comboBoxOnMonth.Name = "comboBoxOnMonth";
			this.comboBoxOnMonth.Size = new System.Drawing.Size(42, 21);
			this.comboBoxOnMonth.TabIndex = 17;
			// 
			// labelMonth
			// 
			this.labelMonth.AutoSize = true;
			this.labelMonth.Location = new System.Drawing.Point(102, 4);
			this.labelMonth.Name = "labelMonth";
			this.labelMonth.Size = new System.Drawing.Size(19, 13);
			this.labelMonth.TabIndex = 16;
			this.labelMonth.Text = "date";
			// 
			// comboBoxOffWeek
			// 
			this.comboBoxOffWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOffWeek.FormattingEnabled = true;
			this.comboBoxOffWeek.Location = new System.Drawing.Point(140, 42);
			this.comboBoxOffWeek.Name = "comboBoxOffWeek";
			this.comboBoxOffWeek.Size = new System.Drawing.Size(42, 21);
			this.comboBoxOffWeek.TabIndex = 15;
			// 
			// comboBoxOnWeek
			// 
			this.comboBoxOnWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOnWeek.FormattingEnabled = true;
			this.comboBoxOnWeek.Location = new System.Drawing.Point(140, 19);
			this.comboBoxOnWeek.Name = "comboBoxOnWeek";
			this.comboBoxOnWeek.Size = new System.Drawing.Size(42, 21);
			this.comboBoxOnWeek.TabIndex = 14;
			// 
			// labelWeek
			// 
			this.labelWeek.AutoSize = true;
			this.labelWeek.Location = new System.Drawing.Point(145, 4);
			this.labelWeek.Name = "labelWeek";
			this.labelWeek.Size = new System.Drawing.Size(33, 13);
			this.labelWeek.TabIndex = 13;
			this.labelWeek.Text = "method";
			// 
			// comboDateTimeOff
			// 
			this.comboDateTimeOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDateTimeOff.FormattingEnabled = true;
			this.comboDateTimeOff.Location = new System.Drawing.Point(188, 42);
			this.comboDateTimeOff.Name = "comboDateTimeOff";
			this.comboDateTimeOff.Size = new System.Drawing.Size(42, 21);
			this.comboDateTimeOff.TabIndex = 12;
			// 
			// comboDateTimeOn
			// 
			this.comboDateTimeOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDateTimeOn.FormattingEnabled = true;
			this.comboDateTimeOn.Location = new System.Drawing.Point(188, 19);
			this.comboDateTimeOn.Name = "comboDateTimeOn";
			this.comboDateTimeOn.Size = new System.Drawing.Size(42, 21);
			this.comboDateTimeOn.TabIndex = 11;
			// 
			// labelDay
			// 
			this.labelDay.AutoSize = true;
			this.labelDay.Location = new System.Drawing.Point(195, 4);
			this.labelDay.Name = "labelDay";
			this.labelDay.Size = new System.Drawing.Size(27, 13);
			this.labelDay.TabIndex = 10;
			this.labelDay.Text = "day";
			// 
			// labelTime
			// 
			this.labelTime.AutoSize = true;
			this.labelTime.Location = new System.Drawing.Point(239, 4);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new System.Drawing.Size(33, 13);
			this.labelTime.TabIndex = 9;
			this.labelTime.Text = "time";
			// 
			// dateTimePickerOffTime
			// 
			this.dateTimePickerOffTime.CustomFormat = "HH:mm";
			this.dateTimePickerOffTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerOffTime.Location = new System.Drawing.Point(236, 44);
			this.dateTimePickerOffTime.Name = "dateTimePickerOffTime";
			this.dateTimePickerOffTime.ShowUpDown = true;
			this.dateTimePickerOffTime.Size = new System.Drawing.Size(51, 20);
			this.dateTimePickerOffTime.TabIndex = 3;
			// 
			// dateTimePickerOnTime
			// 
			this.dateTimePickerOnTime.CustomFormat = "HH:mm";
			this.dateTimePickerOnTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerOnTime.Location = new System.Drawing.Point(236, 21);
			this.dateTimePickerOnTime.Name = "dateTimePickerOnTime";
			this.dateTimePickerOnTime.ShowUpDown = true;
			this.dateTimePickerOnTime.Size = new System.Drawing.Size(51, 20);
			this.dateTimePickerOnTime.TabIndex = 3;
			// 
			// labelMo
			// 
			this.labelMo.AutoSize = true;
			this.labelMo.Location = new System.Drawing.Point(10, 24);
			this.labelMo.Name = "labelMo";
			this.labelMo.Size = new System.Drawing.Size(64, 13);
			this.labelMo.TabIndex = 7;
			this.labelMo.Text = "Receive it";
			// 
			// labelAt
			// 
			this.labelAt.AutoSize = true;
			this.labelAt.Location = new System.Drawing.Point(13, 48);
			this.labelAt.Name = "labelAt";
			this.labelAt.Size = new System.Drawing.Size(54, 13);
			this.labelAt.TabIndex = 8;
			this.labelAt.Text = "Turn it";
			// 
			// groupBoxDateTime
			// 
			this.groupBoxDateTime.Controls.Add(this.splitContainer2);
			this.groupBoxDateTime.Location = new System.Drawing.Point(321, 12);
			this.groupBoxDateTime.Name = "groupBoxDateTime";
			this.groupBoxDateTime.Size = new System.Drawing.Size(303, 156);
			this.groupBoxDateTime.TabIndex = 1;
			this.groupBoxDateTime.TabStop = false;
			this.groupBoxDateTime.Text = "Date";
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(3, 16);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.SetDateTime);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.panel3);
			this.splitContainer2.Size = new System.Drawing.Size(297, 137);
			this.splitContainer2.SplitterDistance = 33;
			this.splitContainer2.TabIndex = 0;
			// 
			// SetDateTime
			// 
			this.SetDateTime.AutoSize = true;
			this.SetDateTime.Location = new System.Drawing.Point(13, 13);
			this.SetDateTime.Name = "SetDateTime";
			this.SetDateTime.Size = new System.Drawing.Size(61, 17);
			this.SetDateTime.TabIndex = 0;
			this.SetDateTime.Text = "En";
			this.SetDateTime.UseVisualStyleBackColor = true;
			this.SetDateTime.CheckedChanged += new System.EventHandler(this.onSetDateTime);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.dateTimePickerAstroDate);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.label8);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(297, 100);
			this.panel3.TabIndex = 2;
			// 
			// dateTimePickerAstroDate
			// 
			this.dateTimePickerAstroDate.CustomFormat = "dd in MMMM of yyy HH:mm";
			this.dateTimePickerAstroDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerAstroDate.Location = new System.Drawing.Point(97, 21);
			this.dateTimePickerAstroDate.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dateTimePickerAstroDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateTimePickerAstroDate.Name = "dateTimePickerAstroDate";
			this.dateTimePickerAstroDate.Size = new System.Drawing.Size(120, 20);
			this.dateTimePickerAstroDate.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(223, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(85, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "dd/MM/yyyy";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(13, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(78, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Initial settings";
			// 
			// groupBoxBeep
			// 
			this.groupBoxBeep.Controls.Add(this.splitContainer3);
			this.groupBoxBeep.Location = new System.Drawing.Point(12, 179);
			this.groupBoxBeep.Name = "groupBoxBeep";
			this.groupBoxBeep.Size = new System.Drawing.Size(303, 156);
			this.groupBoxBeep.TabIndex = 2;
			this.groupBoxBeep.TabStop = false;
			this.groupBoxBeep.Text = "Sound buze";
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.IsSplitterFixed = true;
			this.splitContainer3.Location = new System.Drawing.Point(3, 16);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.SetBeep);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.panel4);
			this.splitContainer3.Size = new System.Drawing.Size(297, 137);
			this.splitContainer3.SplitterDistance = 33;
			this.splitContainer3.TabIndex = 0;
			// 
			// SetBeep
			// 
			this.SetBeep.AutoSize = true;
			this.SetBeep.Location = new System.Drawing.Point(13, 9);
			this.SetBeep.Name = "SetBeep";
			this.SetBeep.Size = new System.Drawing.Size(61, 17);
			this.SetBeep.TabIndex = 0;
			this.SetBeep.Text = "En";
			this.SetBeep.UseVisualStyleBackColor = true;
			this.SetBeep.CheckedChanged += new System.EventHandler(this.onSetBeep);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.BeepAlarm);
			this.panel4.Controls.Add(this.dateTimePickerAstroFinish);
			this.panel4.Controls.Add(this.BeepHour);
			this.panel4.Controls.Add(this.dateTimePickerAstroStart);
			this.panel4.Controls.Add(this.dateTimePickerFinish);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.dateTimePickerStart);
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(297, 100);
			this.panel4.TabIndex = 3;
			// 
			// BeepAlarm
			// 
			this.BeepAlarm.AutoSize = true;
			this.BeepAlarm.Location = new System.Drawing.Point(59, 52);
			this.BeepAlarm.Name = "BeepAlarm";
			this.BeepAlarm.Size = new System.Drawing.Size(15, 14);
			this.BeepAlarm.TabIndex = 9;
			this.BeepAlarm.UseVisualStyleBackColor = true;
			this.BeepAlarm.CheckedChanged += new System.EventHandler(this.onAlarm);
			// 
			// dateTimePickerAstroFinish
			// 
			this.dateTimePickerAstroFinish.CustomFormat = "dd/MM/yy";
			this.dateTimePickerAstroFinish.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerAstroFinish.Location = new System.Drawing.Point(185, 50);
			this.dateTimePickerAstroFinish.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dateTimePickerAstroFinish.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateTimePickerAstroFinish.Name = "dateTimePickerAstroFinish";
			this.dateTimePickerAstroFinish.Size = new System.Drawing.Size(95, 20);
			this.dateTimePickerAstroFinish.TabIndex = 7;
			// 
			// BeepHour
			// 
			this.BeepHour.AutoSize = true;
			this.BeepHour.Location = new System.Drawing.Point(59, 26);
			this.BeepHour.Name = "BeepHour";
			this.BeepHour.Size = new System.Drawing.Size(15, 14);
			this.BeepHour.TabIndex = 8;
			this.BeepHour.UseVisualStyleBackColor = true;
			this.BeepHour.CheckedChanged += new System.EventHandler(this.onSetHour);
			// 
			// dateTimePickerAstroStart
			// 
			this.dateTimePickerAstroStart.CustomFormat = "dd/MM/yy";
			this.dateTimePickerAstroStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerAstroStart.Location = new System.Drawing.Point(84, 49);
			this.dateTimePickerAstroStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dateTimePickerAstroStart.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateTimePickerAstroStart.Name = "dateTimePickerAstroStart";
			this.dateTimePickerAstroStart.Size = new System.Drawing.Size(95, 20);
			this.dateTimePickerAstroStart.TabIndex = 6;
			// 
			// dateTimePickerFinish
			// 
			this.dateTimePickerFinish.CustomFormat = "dd/MM/yy";
			this.dateTimePickerFinish.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerFinish.Location = new System.Drawing.Point(185, 23);
			this.dateTimePickerFinish.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dateTimePickerFinish.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateTimePickerFinish.Name = "dateTimePickerFinish";
			this.dateTimePickerFinish.Size = new System.Drawing.Size(95, 20);
			this.dateTimePickerFinish.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(39, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Alarm of:";
			// 
			// dateTimePickerStart
			// 
			this.dateTimePickerStart.CustomFormat = "dd/MM/yy";
			this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePickerStart.Location = new System.Drawing.Point(84, 23);
			this.dateTimePickerStart.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dateTimePickerStart.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.dateTimePickerStart.Name = "dateTimePickerStart";
			this.dateTimePickerStart.Size = new System.Drawing.Size(95, 20);
			this.dateTimePickerStart.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(209, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(26, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "End";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(103, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Start";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Hour:";
			// 
			// groupBoxLight
			// 
			this.groupBoxLight.Controls.Add(this.splitContainer1);
			this.groupBoxLight.Location = new System.Drawing.Point(321, 179);
			this.groupBoxLight.Name = "groupBoxLight";
			this.groupBoxLight.Size = new System.Drawing.Size(303, 156);
			this.groupBoxLight.TabIndex = 3;
			this.groupBoxLight.TabStop = false;
			this.groupBoxLight.Text = "Backlight";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(3, 16);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.SetLight);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.panel5);
			this.splitContainer1.Size = new System.Drawing.Size(297, 137);
			this.splitContainer1.SplitterDistance = 40;
			this.splitContainer1.TabIndex = 0;
			// 
			// SetLight
			// 
			this.SetLight.AutoSize = true;
			this.SetLight.Location = new System.Drawing.Point(13, 12);
			this.SetLight.Name = "SetLight";
			this.SetLight.Size = new System.Drawing.Size(61, 17);
			this.SetLight.TabIndex = 0;
			this.SetLight.Text = "En";
			this.SetLight.UseVisualStyleBackColor = true;
			this.SetLight.CheckedChanged += new System.EventHandler(this.onSetLight);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.maskedTextBoxOff);
			this.panel5.Controls.Add(this.maskedTextBoxOn);
			this.panel5.Controls.Add(this.labelLightOff);
			this.panel5.Controls.Add(this.labelLightOn);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(297, 93);
			this.panel5.TabIndex = 4;
			// 
			// maskedTextBoxOff
			// 
			this.maskedTextBoxOff.Location = new System.Drawing.Point(121, 42);
			this.maskedTextBoxOff.Mask = "9999";
			this.maskedTextBoxOff.Name = "maskedTextBoxOff";
			this.maskedTextBoxOff.PasswordChar = '*';
			this.maskedTextBoxOff.Size = new System.Drawing.Size(117, 20);
			this.maskedTextBoxOff.TabIndex = 5;
			this.maskedTextBoxOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// maskedTextBoxOn
			// 
			this.maskedTextBoxOn.Location = new System.Drawing.Point(121, 16);
			this.maskedTextBoxOn.Mask = "9999";
			this.maskedTextBoxOn.Name = "maskedTextBoxOn";
			this.maskedTextBoxOn.PasswordChar = '*';
			this.maskedTextBoxOn.Size = new System.Drawing.Size(117, 20);
			this.maskedTextBoxOn.TabIndex = 4;
			this.maskedTextBoxOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelLightOff
			// 
			this.labelLightOff.AutoSize = true;
			this.labelLightOff.Location = new System.Drawing.Point(10, 45);
			this.labelLightOff.Name = "labelLightOff";
			this.labelLightOff.Size = new System.Drawing.Size(94, 13);
			this.labelLightOff.TabIndex = 1;
			this.labelLightOff.Text = "Flash off:";
			// 
			// labelLightOn
			// 
			this.labelLightOn.AutoSize = true;
			this.labelLightOn.Location = new System.Drawing.Point(10, 19);
			this.labelLightOn.Name = "labelLightOn";
			this.labelLightOn.Size = new System.Drawing.Size(52, 13);
			this.labelLightOn.TabIndex = 0;
			this.labelLightOn.Text = "Flash on  :";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(468, 513);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.onButtonOK);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(549, 513);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.onButtonCancel);
			// 
			// groupBoxFlash
			// 
			this.groupBoxFlash.Controls.Add(this.splitContainerFlash);
			this.groupBoxFlash.Location = new System.Drawing.Point(12, 351);
			this.groupBoxFlash.Name = "groupBoxFlash";
			this.groupBoxFlash.Size = new System.Drawing.Size(303, 156);
			this.groupBoxFlash.TabIndex = 6;
			this.groupBoxFlash.TabStop = false;
			this.groupBoxFlash.Text = "Display control";
			// 
			// splitContainerFlash
			// 
			this.splitContainerFlash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerFlash.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainerFlash.IsSplitterFixed = true;
			this.splitContainerFlash.Location = new System.Drawing.Point(3, 16);
			this.splitContainerFlash.Name = "splitContainerFlash";
			this.splitContainerFlash.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerFlash.Panel1
			// 
			this.splitContainerFlash.Panel1.Controls.Add(this.SetFlash);
			// 
			// splitContainerFlash.Panel2
			// 
			this.splitContainerFlash.Panel2.Controls.Add(this.panelFlash);
			this.splitContainerFlash.Size = new System.Drawing.Size(297, 137);
			this.splitContainerFlash.SplitterDistance = 33;
			this.splitContainerFlash.TabIndex = 0;
			// 
			// SetFlash
			// 
			this.SetFlash.AutoSize = true;
			this.SetFlash.Location = new System.Drawing.Point(13, 13);
			this.SetFlash.Name = "SetFlash";
			this.SetFlash.Size = new System.Drawing.Size(61, 17);
			this.SetFlash.TabIndex = 0;
			this.SetFlash.Text = "En";
			this.SetFlash.UseVisualStyleBackColor = true;
			this.SetFlash.CheckedChanged += new System.EventHandler(this.onSetFlash);
			// 
			// panelFlash
			// 
			this.panelFlash.Controls.Add(this.checkBoxFlashOff);
			this.panelFlash.Controls.Add(this.labelFlash);
			this.panelFlash.Controls.Add(this.checkBoxFlashOn);
			this.panelFlash.Controls.Add(this.labelFlashOff);
			this.panelFlash.Controls.Add(this.labelFlashOn);
			this.panelFlash.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFlash.Location = new System.Drawing.Point(0, 0);
			this.panelFlash.Name = "panelFlash";
			this.panelFlash.Size = new System.Drawing.Size(297, 100);
			this.panelFlash.TabIndex = 8;
			// 
			// checkBoxFlashOff
			// 
			this.checkBoxFlashOff.AutoSize = true;
			this.checkBoxFlashOff.Location = new System.Drawing.Point(91, 59);
			this.checkBoxFlashOff.Name = "checkBoxFlashOff";
			this.checkBoxFlashOff.Size = new System.Drawing.Size(15, 14);
			this.checkBoxFlashOff.TabIndex = 4;
			this.checkBoxFlashOff.UseVisualStyleBackColor = true;
			// 
			// labelFlash
			// 
			this.labelFlash.AutoSize = true;
			this.labelFlash.Location = new System.Drawing.Point(86, 10);
			this.labelFlash.Name = "labelFlash";
			this.labelFlash.Size = new System.Drawing.Size(28, 13);
			this.labelFlash.TabIndex = 2;
			this.labelFlash.Text = "Backlight";
			// 
			// checkBoxFlashOn
			// 
			this.checkBoxFlashOn.AutoSize = true;
			this.checkBoxFlashOn.Location = new System.Drawing.Point(91, 36);
			this.checkBoxFlashOn.Name = "checkBoxFlashOn";
			this.checkBoxFlashOn.Size = new System.Drawing.Size(15, 14);
			this.checkBoxFlashOn.TabIndex = 3;
			this.checkBoxFlashOn.UseVisualStyleBackColor = true;
			// 
			// labelFlashOff
			// 
			this.labelFlashOff.AutoSize = true;
			this.labelFlashOff.Location = new System.Drawing.Point(22, 60);
			this.labelFlashOff.Name = "labelFlashOff";
			this.labelFlashOff.Size = new System.Drawing.Size(33, 13);
			this.labelFlashOff.TabIndex = 1;
			this.labelFlashOff.Text = "Flash off:";
			// 
			// labelFlashOn
			// 
			this.labelFlashOn.AutoSize = true;
			this.labelFlashOn.Location = new System.Drawing.Point(22, 37);
			this.labelFlashOn.Name = "labelFlashOn";
			this.labelFlashOn.Size = new System.Drawing.Size(33, 13);
			this.labelFlashOn.TabIndex = 0;
			this.labelFlashOn.Text = "Flash on  :";
			// 
			// groupBoxLCD
			// 
			this.groupBoxLCD.Controls.Add(this.split_container_lcd);
			this.groupBoxLCD.Location = new System.Drawing.Point(324, 351);
			this.groupBoxLCD.Name = "groupBoxLCD";
			this.groupBoxLCD.Size = new System.Drawing.Size(303, 156);
			this.groupBoxLCD.TabIndex = 7;
			this.groupBoxLCD.TabStop = false;
			this.groupBoxLCD.Text = "Contrast";
			// 
			// split_container_lcd
			// 
			this.split_container_lcd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.split_container_lcd.IsSplitterFixed = true;
			this.split_container_lcd.Location = new System.Drawing.Point(3, 16);
			this.split_container_lcd.Name = "split_container_lcd";
			this.split_container_lcd.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// split_container_lcd.Panel1
			// 
			this.split_container_lcd.Panel1.Controls.Add(this.SetLCD);
			// 
			// split_container_lcd.Panel2
			// 
			this.split_container_lcd.Panel2.Controls.Add(this.panelLCD);
			this.split_container_lcd.Size = new System.Drawing.Size(297, 137);
			this.split_container_lcd.SplitterDistance = 32;
			this.split_container_lcd.TabIndex = 0;
			// 
			// SetLCD
			// 
			this.SetLCD.AutoSize = true;
			this.SetLCD.Location = new System.Drawing.Point(10, 13);
			this.SetLCD.Name = "SetLCD";
			this.SetLCD.Size = new System.Drawing.Size(61, 17);
			this.SetLCD.TabIndex = 0;
			this.SetLCD.Text = "En";
			this.SetLCD.UseVisualStyleBackColor = true;
			this.SetLCD.CheckedChanged += new System.EventHandler(this.onSetLcd);
			// 
			// panelLCD
			// 
			this.panelLCD.Controls.Add(this.textBoxContrast);
			this.panelLCD.Controls.Add(this.trackBarContrast);
			this.panelLCD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelLCD.Location = new System.Drawing.Point(0, 0);
			this.panelLCD.Name = "panelLCD";
			this.panelLCD.Size = new System.Drawing.Size(297, 101);
			this.panelLCD.TabIndex = 8;
			// 
			// textBoxContrast
			// 
			this.textBoxContrast.Location = new System.Drawing.Point(147, 26);
			this.textBoxContrast.Name = "textBoxContrast";
			this.textBoxContrast.ReadOnly = true;
			this.textBoxContrast.Size = new System.Drawing.Size(25, 20);
			this.textBoxContrast.TabIndex = 1;
			// 
			// trackBarContrast
			// 
			this.trackBarContrast.Location = new System.Drawing.Point(20, 22);
			this.trackBarContrast.Maximum = 7;
			this.trackBarContrast.Name = "trackBarContrast";
			this.trackBarContrast.Size = new System.Drawing.Size(104, 45);
			this.trackBarContrast.TabIndex = 0;
			this.trackBarContrast.Scroll += new System.EventHandler(this.onContrast);
			// 
			// FormDeviceSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(641, 548);
			this.Controls.Add(this.groupBoxLCD);
			this.Controls.Add(this.groupBoxFlash);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.groupBoxLight);
			this.Controls.Add(this.groupBoxBeep);
			this.Controls.Add(this.groupBoxDateTime);
			this.Controls.Add(this.groupBoxRadio);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDeviceSettings";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Settings";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			this.groupBoxRadio.ResumeLayout(false);
			this.split_container_radio_1.Panel1.ResumeLayout(false);
			this.split_container_radio_1.Panel1.PerformLayout();
			this.split_container_radio_1.Panel2.ResumeLayout(false);
			this.split_container_radio_1.ResumeLayout(false);
			this.panelRadio.ResumeLayout(false);
			this.split_container_radio_2.Panel1.ResumeLayout(false);
			this.split_container_radio_2.Panel2.ResumeLayout(false);
			this.split_container_radio_2.ResumeLayout(false);
			this.radio_panel_1.ResumeLayout(false);
			this.radio_panel_1.PerformLayout();
			this.groupBoxDateTime.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.groupBoxBeep.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel1.PerformLayout();
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.groupBoxLight.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.groupBoxFlash.ResumeLayout(false);
			this.splitContainerFlash.Panel1.ResumeLayout(false);
			this.splitContainerFlash.Panel1.PerformLayout();
			this.splitContainerFlash.Panel2.ResumeLayout(false);
			this.splitContainerFlash.ResumeLayout(false);
			this.panelFlash.ResumeLayout(false);
			this.panelFlash.PerformLayout();
			this.groupBoxLCD.ResumeLayout(false);
			this.split_container_lcd.Panel1.ResumeLayout(false);
			this.split_container_lcd.Panel1.PerformLayout();
			this.split_container_lcd.Panel2.ResumeLayout(false);
			this.split_container_lcd.ResumeLayout(false);
			this.panelLCD.ResumeLayout(false);
			this.panelLCD.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarContrast)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
