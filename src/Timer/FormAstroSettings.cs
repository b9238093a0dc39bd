/*
 * Edits the settings of a DeviceAstro01 in a dialog: a pulse-stop date rule, and a fixed position
 * with its time zone. The constructor builds the controls, loads the country, province and
 * district tree, fills the lists, localizes the captions, then copies the device's flag and data
 * bytes into the controls. Choosing a country cascades through the province and district handlers,
 * which fill latitude, longitude and time zone from the chosen district. Editing a coordinate by
 * hand clears those selections unless locValueChanging is set. Apply writes the controls back into
 * the same flag and data bytes and closes the dialog; Cancel and Escape close it without writing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Resources;

namespace Timer
{
    /// <summary>
    /// Dialog bound to one device object for its whole life. Settings are read from, and written
    /// straight into, the arrays returned by dev.GetFlags() and dev.GetData().
    /// </summary>
    public class FormAstroSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Source of the location tree; LoadCountries is called on it once, in the constructor.
        /// </summary>
        DocumentLocation DocLocation;
        /// <summary>
        /// Countries in the same order as the locationNameComboBox items, so a combo index is also
        /// an index into this list.
        /// </summary>
        List<Country2> CountriesList;
        /// <summary>
        /// Current selections, looked up again from the combo indices by each handler before use.
        /// The province and district handlers do not clear Country when the country index is -1, so
        /// it can still hold an earlier choice.
        /// </summary>
        Country2 Country;
        Province2 Province;
        District2 District;

        /// <summary>
        /// While true, coordinate value changes keep the country, province and district selections.
        /// It is set around code that fills the coordinates itself.
        /// </summary>
        private bool locValueChanging;

        /// <summary>
        /// Hemisphere signs kept apart from the numeric values, because a value of zero carries no
        /// sign. latNS true selects the positive latitude label and bit 0 of data byte 38.
        /// </summary>
        private bool latNS;
        /// <summary>
        /// lonWE true selects the positive longitude label and bit 4 of data byte 38.
        /// </summary>
        private bool lonWE;

        // Device Data.
        private DeviceAstro01 dev;
        /// <summary>
        /// Holds "Tibet" while a Tibet district is shown, so that moving to another country knows
        /// to restore the saved finish-date choice.
        /// </summary>
        private string prevCountryName;
        /// <summary>
        /// Finish-date index and checkbox state, captured on each non-Tibet district selection and
        /// restored when leaving Tibet.
        /// </summary>
        private int savedFinishDateIndex;
        private bool savedFinishDateChecked;

        // Windows Form Controls.
        private System.ComponentModel.IContainer components;
        private Label locationNameLabel;
        private Label provinceNumberLabel;
        private ComboBox locationNameComboBox;
        private ComboBox provinceNumberComboBox;
        private Label locationNumberLabel;
        private Label locationNumberLabelMinLat;
        private Label locationNumberLabelSecLat;
        private Label locationNumberLabelMinLon;
        private Label locationNumberLabelLat;
        private Label locationNumberLabelSecLon;
        private Label locationNumberLabelMinLon2;
        private Label locationNumberLabelLon;
        private Label tZoneLabel;
        private ComboBox tZoneComboBox;
        private NumericUpDown latitude;
        private NumericUpDown latitudeMinutes;
        private NumericUpDown longitude;
        private NumericUpDown longitudeMinutes;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonCancel;

        private System.Windows.Forms.GroupBox groupBoxFix;
        private System.Windows.Forms.SplitContainer splitContainerFix;
        private System.Windows.Forms.CheckBox checkBoxFixSun;
        private System.Windows.Forms.Panel panelFix;
        private System.Windows.Forms.Button buttonLonWE;
        private System.Windows.Forms.Button buttonLatNS;
        private System.Windows.Forms.Label districtNumberLabel;
        private System.Windows.Forms.ComboBox districtNumberComboBox;

        private System.Windows.Forms.GroupBox groupBoxOneFinishDate;
        private System.Windows.Forms.SplitContainer splitContainerOneFinishDate;
        private System.Windows.Forms.CheckBox checkBoxOneFinishDate;
        private System.Windows.Forms.Panel panelOneFinishDate;

        private System.Windows.Forms.SplitContainer splitContainerOneFinishDate2;
        private System.Windows.Forms.ComboBox comboBoxOneFinishDate;
        private System.Windows.Forms.Panel panelOneFinishDate2;
        private System.Windows.Forms.ComboBox comboBoxOneFinishDateMonthOff;
        private System.Windows.Forms.ComboBox comboBoxOneFinishDateMonth;
        private System.Windows.Forms.Label labelOneFinishDateTime;
        private System.Windows.Forms.ComboBox comboBoxOneFinishDateDayOff;
        private System.Windows.Forms.ComboBox comboBoxOneFinishDateDay;
        private System.Windows.Forms.Label labelOneFinishDateDate;
        private System.Windows.Forms.ComboBox comboBoxOneFinishDateHourOff;
        private System.Windows.Forms.ComboBox comboBoxOneFinishDateHour;
        private System.Windows.Forms.Label labelOneFinishDateAction;
        private System.Windows.Forms.Label labelOneFinishDateClock;
        private System.Windows.Forms.DateTimePicker dateTimePickerOff;
        private System.Windows.Forms.DateTimePicker dateTimePickerOn;
        private System.Windows.Forms.Label labelOn;
        private System.Windows.Forms.Label labelOff;
        private System.Windows.Forms.Button buttonGoogleMap;

        public FormAstroSettings(DeviceAstro01 argDev)
        {
            // Starts true so that values set during setup keep the location selections.
            locValueChanging = true;

            // Default value
            latNS = true;
            lonWE = true;

            InitializeComponent();

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            // Load Documents.
            DocLocation = new DocumentLocation();

            // Loaded before InitCountryList, which copies each country name into the country combo
            // in list order.
            CountriesList = DocLocation.LoadCountries();

            // Initialize Controls.
            InitCountryList();
            InitTimeZoneList();

            // May be null; LoadDevSettings and applyButtonClick both check for that.
            dev = argDev;

            //////////////////////////////////////////////////////////////////////////////////////////////////////
            // Default settings.
            panelFix.Enabled = false;

            // Must run before LoadDevSettings, because the finish-date combos get their items here
            // and LoadDevSettings selects indices in them.
            LoadLanguage();

            // load past settings.
            LoadDevSettings();

            // KeyPreview lets the form see key presses first, so Escape closes it whichever
            // control has focus.
            this.KeyPreview = true;
        }

        /// <summary>
        /// Copies the device bytes into the controls, in two independent parts: the finish-date
        /// mode and dates, then the fixed position and time zone. With a null device nothing is
        /// loaded and the designer defaults stay.
        /// </summary>
        private void LoadDevSettings()
        {
            if( dev != null )
            {
                //////////////////////////////////////////////////////////////////////////////////////////////////////
                int settingOneFinishDate = dev.GetFlags()[2] & 0x3;
                // The low two bits of flags byte 2 hold the finish-date mode. 0 is off; 1, 2 or 3
                // select comboBoxOneFinishDate item 0, 1 or 2, the same mapping applyButtonClick
                // writes. Example: flags 0x0A gives 0x0A & 0x3 = 2, so item 1 is selected together
                // with its stored dates.
                if (settingOneFinishDate != 0)
                {
                    checkBoxOneFinishDate.Checked = true;
                    comboBoxOneFinishDate.SelectedIndex = settingOneFinishDate - 1;
                    // Only mode 2 has stored on and off dates, in data bytes 1 to 10.
                    if (settingOneFinishDate == 2)
                    {
                        // Months and days are stored one-based and hours as raw indices, so each
                        // is shifted back into a combo index. The pickers keep only hour and
                        // minute, so today's date is placed around them.
                        DateTime currentDate = DateTime.Now;

                        // Assign on
                        comboBoxOneFinishDateMonth.SelectedIndex = dev.GetData()[1] - 1;
                        comboBoxOneFinishDateDay.SelectedIndex = dev.GetData()[2] - 1;
                        comboBoxOneFinishDateHour.SelectedIndex = dev.GetData()[3];
                        dateTimePickerOn.Value = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, dev.GetData()[4], dev.GetData()[5], 0);

                        // Assign off
                        comboBoxOneFinishDateMonthOff.SelectedIndex = dev.GetData()[6] - 1;
                        comboBoxOneFinishDateDayOff.SelectedIndex = dev.GetData()[7] - 1;
                        comboBoxOneFinishDateHourOff.SelectedIndex = dev.GetData()[8];
                        dateTimePickerOff.Value = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day, dev.GetData()[9], dev.GetData()[10], 0);
                    }
                    else
                    {
                        // The other modes store no dates, so fixed default indices and the Astro
                        // default times for the current year are shown instead.
                        int currentYear = DateTime.Now.Year;

                        // Assign on
                        comboBoxOneFinishDateMonth.SelectedIndex = 2;
                        comboBoxOneFinishDateDay.SelectedIndex = 4;
                        comboBoxOneFinishDateHour.SelectedIndex = 6;
                        dateTimePickerOn.Value = Astro.GetTimeOnDefault(currentYear);

                        // Assign off.
                        comboBoxOneFinishDateMonthOff.SelectedIndex = 9;
                        comboBoxOneFinishDateDayOff.SelectedIndex = 4;
                        comboBoxOneFinishDateHourOff.SelectedIndex = 6;
                        dateTimePickerOff.Value = Astro.GetTimeOffDefault(currentYear);
                    }
                }
                else
                {
                    // The same defaults are used when the mode is 0, so the date controls are
                    // filled even while the option is off.
                    int currentYear = DateTime.Now.Year;

                    comboBoxOneFinishDateMonth.SelectedIndex = 2;
                    comboBoxOneFinishDateDay.SelectedIndex = 4;
                    comboBoxOneFinishDateHour.SelectedIndex = 6;
                    dateTimePickerOn.Value = Astro.GetTimeOnDefault(currentYear);

                    comboBoxOneFinishDateMonthOff.SelectedIndex = 9;
                    comboBoxOneFinishDateDayOff.SelectedIndex = 4;
                    comboBoxOneFinishDateHourOff.SelectedIndex = 6;
                    dateTimePickerOff.Value = Astro.GetTimeOffDefault(currentYear);
                }

                //////////////////////////////////////////////////////////////////////////////////////////////////////
                int settingFixedSun = dev.GetFlags()[2] & 0x18;
                // Bits 3 and 4 of flags byte 2 belong to the fixed position. Either bit checks the
                // box, but coordinates are read back only when the value is exactly 8, the only
                // value applyButtonClick writes.
                if (settingFixedSun != 0)
                {
                    // Assign checkbox.
                    checkBoxFixSun.Checked = true;

                    if( settingFixedSun == 8 )
                    {
                        // Looks for a district whose stored coordinates match exactly; the result
                        // is three indices, or three -1s when nothing matches.
                        int[] matchedLocation = MatchLocationNameByDeviceInfo(dev);

                        // Guards the coordinate handlers while the combos and values are set
                        // below.
                        locValueChanging = true;

                        if (matchedLocation[0] != -1)
                        {
                            // Each assignment cascades through the country, province and district
                            // handlers. These fill the coordinates and time zone from the
                            // district, and the district handler turns locValueChanging false when
                            // it finishes. A matched Tibet district also overrides the finish-date
                            // state loaded above.
                            locationNameComboBox.SelectedIndex = matchedLocation[0];
                            provinceNumberComboBox.SelectedIndex = matchedLocation[1];
                            districtNumberComboBox.SelectedIndex = matchedLocation[2];

                            // The sign bits are read again so that latNS, lonWE and the labels
                            // follow the stored hemisphere.
                            latNS = (dev.GetData()[38] & (1 << 0)) != 0 ? true : false;
                            lonWE = (dev.GetData()[38] & (1 << 4)) != 0 ? true : false;

                            if (latNS)
                            {
                                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("positiveLat", Language.Instance().GetCulture());
                            }
                            else
                            {
                                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("negativeLat", Language.Instance().GetCulture());
                            }

                            if (lonWE)
                            {
                                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("positiveLon", Language.Instance().GetCulture());
                            }
                            else
                            {
                                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("negativeLon", Language.Instance().GetCulture());
                            }
                        }
                        else
                        {
                            // No district matches, so the stored degrees and minutes are shown
                            // directly. Degrees are stored without a sign.
                            latitude.Value = dev.GetData()[33];
                            latitudeMinutes.Value = dev.GetData()[34];
                            longitude.Value = dev.GetData()[35];
                            longitudeMinutes.Value = dev.GetData()[36];

                            latNS = (dev.GetData()[38] & (1 << 0)) != 0 ? true : false;
                            lonWE = (dev.GetData()[38] & (1 << 4)) != 0 ? true : false;

                            if( latNS )
                            {
                                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("positiveLat", Language.Instance().GetCulture());
                            }
                            else
                            {
                                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("negativeLat", Language.Instance().GetCulture());
                                // Negated after assignment because the stored byte is unsigned.
                                // Example: 45 with bit 0 clear becomes -45, which also fires
                                // latitudeIsValueChanged and sets latNS false.
                                latitude.Value = latitude.Value * (-1);
                            }

                            if( lonWE )
                            {
                                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("positiveLon", Language.Instance().GetCulture());
                            }
                            else
                            {
                                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("negativeLon", Language.Instance().GetCulture());
                                longitude.Value = longitude.Value * (-1);
                            }
                        }

                        // TimeZone.
                        int settingLatLonTimeZone = dev.GetFlags()[3] & 0x40;
                        // Bit 6 of flags byte 3 marks a stored time zone, which replaces the one
                        // taken from a matched district.
                        if( settingLatLonTimeZone != 0 )
                        {
                            // Byte 39 is the signed whole hours; byte 40 is the signed remainder
                            // in minutes, and dividing it by 6 gives tenths of an hour. Example:
                            // bytes 253 and 226 read as -3 and -30, so remain is -5, tzone is (-30
                            // - 5) / 10 = -3.5, and the index is 16.
                            sbyte whole = (sbyte)dev.GetData()[39];
                            sbyte remain = (sbyte)((sbyte)dev.GetData()[40] / 6);
                            float tzone = (whole * 10f + remain) / 10f;

                            tZoneComboBox.SelectedIndex = GetTimeZoneByFloatTimeZone(tzone);     // 0 ~ 47
                        }

                        // In the unmatched path no district handler ran, so this is where manual
                        // edits start clearing the selections again.
                        locValueChanging = false;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the country combo in CountriesList order; the handlers rely on the index matching
        /// between the two.
        /// </summary>
        private void InitCountryList()
        {
            locationNameComboBox.Items.Clear();
            foreach (Country2 country in CountriesList)
            {
                locationNameComboBox.Items.Add(country.Name);
            }
        }

        /// <summary>
        /// Resolves Country from the selected index, or null at -1, and rebuilds the province list.
        /// Clearing the items also drops the province selection to -1.
        /// </summary>
        private void OnCountryChanged()
        {
            Country = null;

            int countryIndex = locationNameComboBox.SelectedIndex;
            if (countryIndex != -1)
                Country = CountriesList[countryIndex];

            provinceNumberComboBox.Items.Clear();
            if (Country != null)
            {
                foreach (Province2 province2 in Country.GetProvinces())
                {
                    provinceNumberComboBox.Items.Add(province2.Name);
                }
            }
        }

        /// <summary>
        /// Looks up Country and Province again from the combo indices and rebuilds the district
        /// list. It returns early, leaving the districts untouched, when no country is known.
        /// </summary>
        private void OnProvinceChanged()
        {
            ///////////////////////////////////////////////////////////////////////////////////////////
            // Assign Country.
            int countryIndex = locationNameComboBox.SelectedIndex;
            if (countryIndex != -1)
                Country = CountriesList[countryIndex];

            if (Country == null)
            {
                return;
            }

            // Assign Province.
            Province = null;
            {
                int provinceIndex = provinceNumberComboBox.SelectedIndex;
                if (provinceIndex != -1)
                    Province = Country.GetProvinces()[provinceIndex];
            }
            ///////////////////////////////////////////////////////////////////////////////////////////

            districtNumberComboBox.Items.Clear();
            if (Province != null)
            {
                foreach (District2 district2 in Province.GetDistricts())
                {
                    districtNumberComboBox.Items.Add(district2.Name);
                }
            }
        }

        private void InitTimeZoneList()
        {
            // i runs from -23 to 24, giving 48 entries in half-hour steps from -11.5 to 12 hours.
            // i / 2.0 is formatted with one decimal, with a plus sign only above zero. Example: i
            // = 11 gives "GMT+5.5".
            for (int i = -23; i <= 24; ++i)
            {
                tZoneComboBox.Items.Add("GMT" + (i <= 0 ? "" : "+") + (i / 2.0).ToString(".0"));
            }

            // Index 23 is i = 0, the zero offset.
            tZoneComboBox.SelectedIndex = 23;      // Offset hour.
        }

        // The time zone's entry in tZoneComboBox: half-hour steps from GMT-11.5.
        private int GetTimeZoneByFloatTimeZone(float argTimeZone)
        {
            float firstTimeZone = -11.5F;

            // Example: 5.5 gives (5.5 + 11.5) * 2 = 34. The cast truncates, so only offsets from
            // -11.5 to 12 in half-hour steps land on list entries.
            return (int)((argTimeZone - firstTimeZone) * 2);
        }

        /// <summary>
        /// Inverse of GetTimeZoneByFloatTimeZone. Example: index 34 gives -11.5 + 17 = 5.5.
        /// </summary>
        private float GetFloatTimeZoneByTimeZone(int timeZoneIndex)
        {
            float firstTimeZone = -11.5F;

            return firstTimeZone + timeZoneIndex * 0.5f;
        }

        /// <summary>
        /// Rebuilds the provinces, then selects the first one so that the cascade reaches the
        /// districts and coordinates.
        /// </summary>
        private void locationNameComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            OnCountryChanged();

            if(locationNameComboBox.SelectedIndex != -1)
            {
                // Assigning a combo the index it already has raises no SelectedIndexChanged, so in
                // that case the province handler is called directly.
                if( provinceNumberComboBox.SelectedIndex == 0 )
                {
                    provinceNumberComboBox_SelectedIndexChanged(sender, e);
                }
                else
                {
                    provinceNumberComboBox.SelectedIndex = 0;
                }
            }
        }

        // Fill districts.
        private void provinceNumberComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //////////////////////////////////////////////////////////////////////////////////////
            // Assign Country.
            {
                // Country and Province are looked up from the combos again rather than taken from
                // the fields, because this handler is also called directly from the country
                // handler.
                int countryIndex = locationNameComboBox.SelectedIndex;
                if( countryIndex != -1 )
                    Country = CountriesList[countryIndex];
            }

            if( Country == null  )
            {
                return;
            }

            //////////////////////////////////////////////////////////////////////////////////////
            // Assign Province.
            Province = null;
            {
                int provinceIndex = provinceNumberComboBox.SelectedIndex;
                if( provinceIndex != -1 )
                    Province = Country.GetProvinces()[provinceIndex];
            }

            // OnProvinceChanged repeats the same lookup and rebuilds the district list. District 0
            // is then selected, or its handler is called directly when 0 is already selected, so
            // the coordinates get filled.
            if(Province != null)
            {
                //////////////////////////////////////////////////////////////////////////////
                OnProvinceChanged();

                // Add default items.
                if (locationNameComboBox.SelectedIndex != -1 && provinceNumberComboBox.SelectedIndex != -1)
                {
                    if (districtNumberComboBox.SelectedIndex == 0)
                    {
                        districtNumberComboBox_SelectedIndexChanged(sender, e);
                    }
                    else
                    {
                        districtNumberComboBox.SelectedIndex = 0;
                    }
                }
            }
        }

        // Set open and sunset.
        private void districtNumberComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //////////////////////////////////////////////////////////////////////////////////////////
            // Assign Country.
            {
                // Each level returns early when nothing is selected. That happens while the lists
                // are being rebuilt, or after a coordinate edit clears the selections.
                int countryIndex = locationNameComboBox.SelectedIndex;
                if( countryIndex != -1 )
                    Country = CountriesList[countryIndex];
            }

            if(Country == null)
            {
                return;
            }

            //////////////////////////////////////////////////////////////////////////////////////////
            // Assign Province.
            Province = null;
            {
                int provinceIndex = provinceNumberComboBox.SelectedIndex;
                if( provinceIndex != -1 )
                    Province = Country.GetProvinces()[provinceIndex];
            }

            if(Province == null)
            {
                return;
            }


            //////////////////////////////////////////////////////////////////////////////////////////
            // Assign District.
            District = null;
            {
                int districtIndex = districtNumberComboBox.SelectedIndex;
                if( districtIndex != -1 )
                    District = Province.GetDistricts()[districtIndex];
            }

            // Assign districts.
            if( District != null )
            {
                // Held true while the district values go in, so the coordinate handlers keep the
                // selections; those handlers still update latNS and lonWE from the signs.
                locValueChanging = true;

                // Value. Set as numbers: under Mono, NumericUpDown parses only every other Text set.
                latitude.Value = District.GetLatitude();
                latitudeMinutes.Value = District.GetLatitudeMins();
                longitude.Value = District.GetLongitude();
                longitudeMinutes.Value = District.GetLongitudeMins();

                // Special case, Lhasa Tibet.
                if( this.Country.Name == "Tibet" )
                {
                    // A Tibet district forces the finish date on with item 2, which Apply writes
                    // as mode 3. The country is noted so that the earlier choice can be restored
                    // later.
                    this.checkBoxOneFinishDate.Checked = true;
                    this.comboBoxOneFinishDate.SelectedIndex = 2;

                    this.prevCountryName = Country.Name;
                }
                else
                {
                    // Leaving Tibet restores the checkbox and index saved before it. The current
                    // state is then saved again, so a later Tibet visit can be undone the same
                    // way.
                    if (prevCountryName == "Tibet")
                    {
                        checkBoxOneFinishDate.Checked = savedFinishDateChecked;
                        this.comboBoxOneFinishDate.SelectedIndex = this.savedFinishDateIndex;

                        prevCountryName = "";
                    }

                    // Delete old value.
                    prevCountryName = "";

                    // Reserve old value.
                    this.savedFinishDateIndex = this.comboBoxOneFinishDate.SelectedIndex;
                    this.savedFinishDateChecked = checkBoxOneFinishDate.Checked;
                }

                // TZ
                tZoneComboBox.SelectedIndex = GetTimeZoneByFloatTimeZone(District.TimeZone);     // 0 ~ 47

                // The time zone above comes from the district. locValueChanging turns false here,
                // so from now on a manual coordinate edit clears the selections.
                locValueChanging = false;
            }
        }

        // Changed latitude firectory.
        private void latitudeIsValueChanged(object sender, System.EventArgs e)
        {
            // A change not made by the code means the coordinates no longer belong to the selected
            // district, so all three selections are cleared.
            if(locValueChanging == false)
            {
                locationNameComboBox.SelectedIndex = -1;
                provinceNumberComboBox.SelectedIndex = -1;
                districtNumberComboBox.SelectedIndex = -1;
            }

            // The sign button shows only at zero, where the value itself cannot tell north from
            // south. At zero latNS keeps its last value and the button toggles it.
            buttonLatNS.Visible = false;

            if( latitude.Value > 0 )
            {
                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("positiveLat", Language.Instance().GetCulture());

                latNS = true;
            }
            else if( latitude.Value < 0 )
            {
                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("negativeLat", Language.Instance().GetCulture());

                latNS = false;
            }
            else if( latitude.Value == 0 )
            {
                buttonLatNS.Visible = true;
            }
        }

        /// <summary>
        /// Minutes carry no sign, so only the selections are cleared.
        /// </summary>
        private void latMinutesIsValueChanged(object sender, System.EventArgs e)
        {
            if( locValueChanging == false )
            {
                locationNameComboBox.SelectedIndex = -1;
                provinceNumberComboBox.SelectedIndex = -1;
                districtNumberComboBox.SelectedIndex = -1;
            }
        }

        // Changed longitude firectory.
        private void lonIsValueChanged(object sender, System.EventArgs e)
        {
            // Same rule as for latitude: a hand edit drops the district selections.
            if( locValueChanging == false )
            {
                locationNameComboBox.SelectedIndex = -1;
                provinceNumberComboBox.SelectedIndex = -1;
                districtNumberComboBox.SelectedIndex = -1;
            }

            // Same sign handling as latitude, using buttonLonWE and lonWE.
            buttonLonWE.Visible = false;

            if( longitude.Value > 0 )
            {
                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("positiveLon", Language.Instance().GetCulture());

                lonWE = true;
            }
            else if( longitude.Value < 0 )
            {
                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("negativeLon", Language.Instance().GetCulture());

                lonWE = false;
            }
            else if( longitude.Value == 0 )
            {
                buttonLonWE.Visible = true;
            }
        }

        private void lonMinutesIsValueChanged(object sender, System.EventArgs e)
        {
            if( locValueChanging == false )
            {
                locationNameComboBox.SelectedIndex = -1;
                provinceNumberComboBox.SelectedIndex = -1;
                districtNumberComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Nothing reacts to a time zone change; the selected index is read only when Apply runs.
        /// </summary>
        private void tZoneIsValueChanged(object sender, System.EventArgs e)
        {
        }

        // Cancel.
        private void cancelButtonClick(object sender, System.EventArgs e)
        {
            // Closes the dialog without writing anything to the device.
            Dispose();
        }

        // Apply.
        private void applyButtonClick(object sender, System.EventArgs e)
        {
            // Without a device there is nothing to store, as LoadDevSettings loads nothing.
            if( dev == null )
            {
                Dispose();
                return;
            }

            // Clear 
            {
                // Both option fields are cleared first, so an unchecked option leaves its bits at
                // 0. The other bits of flags byte 2 are kept.
                dev.GetFlags()[2] = (byte)(dev.GetFlags()[2] & (~0x18));
                dev.GetFlags()[2] = (byte)(dev.GetFlags()[2] & (~0x3));
            }

            // One finish date
            if( checkBoxOneFinishDate.Checked )
            {
                // The item index plus one is the mode written to the low two bits: item 0 gives 1,
                // item 1 gives 2, item 2 gives 3. This matches how LoadDevSettings reads it back.
                switch( comboBoxOneFinishDate.SelectedIndex )
                {
                    case 0:
                        dev.GetFlags()[2] = (byte)(dev.GetFlags()[2] | 0x1);
                        break;
                    case 1:
                        dev.GetFlags()[2] = (byte)(dev.GetFlags()[2] | 0x2);

                        // Only mode 2 stores dates: month and day one-based, hour as the raw
                        // index, and the pickers' hour and minute. They go in the same byte
                        // positions LoadDevSettings reads.
                        dev.GetData()[1] = (byte)(comboBoxOneFinishDateMonth.SelectedIndex + 1);
                        dev.GetData()[2] = (byte)(comboBoxOneFinishDateDay.SelectedIndex + 1);
                        dev.GetData()[3] = (byte)(comboBoxOneFinishDateHour.SelectedIndex);
                        dev.GetData()[4] = (byte)dateTimePickerOn.Value.Hour;
                        dev.GetData()[5] = (byte)dateTimePickerOn.Value.Minute;

                        // On pulse stop.
                        dev.GetData()[6] = (byte)(comboBoxOneFinishDateMonthOff.SelectedIndex + 1);
                        dev.GetData()[7] = (byte)(comboBoxOneFinishDateDayOff.SelectedIndex + 1);
                        dev.GetData()[8] = (byte)(comboBoxOneFinishDateHourOff.SelectedIndex);
                        dev.GetData()[9] = (byte)dateTimePickerOff.Value.Hour;
                        dev.GetData()[10] = (byte)dateTimePickerOff.Value.Minute;

                        break;
                    case 2:
                        dev.GetFlags()[2] = (byte)(dev.GetFlags()[2] | 0x3);
                        break;
                }
            }

            // Save the values to memroy.
            if( checkBoxFixSun.Checked )
            {
                // Writes 0x8, the one value LoadDevSettings reads coordinates back from. Degrees
                // go in as magnitudes, with the hemispheres in bits 0 and 4 of byte 38.
                dev.GetFlags()[2] = (byte)(dev.GetFlags()[2] | 0x8);
                // Example: latitude -33 stores 33, and latNS false leaves bit 0 clear.
                dev.GetData()[33] = (byte)((latitude.Value > 0) ? latitude.Value : latitude.Value * (-1));
                dev.GetData()[34] = (byte)latitudeMinutes.Value;
                dev.GetData()[35] = (byte)((longitude.Value > 0) ? longitude.Value : longitude.Value * (-1));
                dev.GetData()[36] = (byte)longitudeMinutes.Value;
                // Byte 38 is reset before the sign bits are set, so no bits from an earlier save
                // remain.
                dev.GetData()[38] = 0x0;
                if (latNS)
                    dev.GetData()[38] = (byte)(dev.GetData()[38] | (1 << 0));
                if (lonWE)
                    dev.GetData()[38] = (byte)(dev.GetData()[38] | (1 << 4));

                // Marks the time zone as stored, so LoadDevSettings restores it even when no
                // district matches.
                dev.GetFlags()[3] = (byte)(dev.GetFlags()[3] | 0x40);

                {
                    // The offset is split into signed whole hours and a remainder in minutes.
                    // Example: -3.5 gives offsetTimeZone -35, remainder -5 and wholenum -3, stored
                    // as bytes 253 and 226 (-30 minutes). Likewise 5.5 gives 5 and 30.
                    float timeZone = GetFloatTimeZoneByTimeZone(tZoneComboBox.SelectedIndex);
                    int offsetTimeZone = (int)(timeZone * 10);
                    int remainder = offsetTimeZone % 10;
                    int wholenum = (offsetTimeZone - remainder) / 10;

                    dev.GetData()[39] = (byte)wholenum;
                    dev.GetData()[40] = (byte)(remainder * 6);
                }

                // The device clock is also set to the current time whenever a fixed position is
                // saved.
                dev.SetDT(DateTime.Now);
            }

            // Closes the dialog once all bytes are written.
            Dispose();
        }

        // Check latitude and longitude option.
        private void checkBoxFixSun_CheckedChanged(object sender, EventArgs e)
        {
            // The coordinate panel is usable only while the option is checked; the constructor
            // starts it disabled.
            if (checkBoxFixSun.Checked)
            {
                panelFix.Enabled = true;
            }
            else
            {
                panelFix.Enabled = false;
            }
        }

        // Event changed NS.
        private void latNS_Clicked(object sender, System.EventArgs e)
        {
            // Reachable only while latitude is zero, when the button is visible. It flips the
            // hemisphere and shows the result on the button and the label.
            if (latNS)
            {
                latNS = false;
                buttonLatNS.Text = "-";
                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("negativeLat", Language.Instance().GetCulture());
            } else
            {
                latNS = true;
                buttonLatNS.Text = "+";
                locationNumberLabelLat.Text = Language.Instance().GetResourceManager().GetString("positiveLat", Language.Instance().GetCulture());
            }
        }

        private void lonWE_Clicked(object sender, System.EventArgs e)
        {
            // Same toggle as latNS_Clicked, for longitude.
            if (lonWE)
            {
                lonWE = false;
                buttonLonWE.Text = "-";
                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("negativeLon", Language.Instance().GetCulture());

            } else
            {
                lonWE = true;
                buttonLonWE.Text = "+";
                locationNumberLabelLon.Text = Language.Instance().GetResourceManager().GetString("positiveLon", Language.Instance().GetCulture());
            }
        }

        /// <summary>
        /// Looks up every caption in the shared Language resource manager under its culture, and
        /// fills the finish-date lists that LoadDevSettings later selects in.
        /// </summary>
        private void LoadLanguage()
        {
            // Load localized resources.
            Language l = Language.Instance();

            groupBoxOneFinishDate.Text = l.GetResourceManager().GetString("titlePulseStop", l.GetCulture());

            // The finish-date checkbox uses the same resource key as the fixed-position checkbox.
            checkBoxOneFinishDate.Text = l.GetResourceManager().GetString("titleFixPosition", l.GetCulture());

            // The three items map to finish-date modes 1, 2 and 3 as written by applyButtonClick.
            comboBoxOneFinishDate.Items.AddRange(new object[] {
            l.GetResourceManager().GetString("valueNoFinish", l.GetCulture()),
            l.GetResourceManager().GetString("valueJustOnce", l.GetCulture()),
            l.GetResourceManager().GetString("valueOnceYearly", l.GetCulture())});

            labelOn.Text = l.GetResourceManager().GetString("titleOn", l.GetCulture());

            labelOff.Text = l.GetResourceManager().GetString("titleOff", l.GetCulture());

            labelOneFinishDateTime.Text = l.GetResourceManager().GetString("titleTime", l.GetCulture());

            // Twelve months, so indices 0 to 11 are stored as months 1 to 12.
            comboBoxOneFinishDateMonth.Items.Clear();
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth1", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth2", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth3", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth4", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth5", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth6", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth7", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth8", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth9", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth10", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth11", l.GetCulture()));
            comboBoxOneFinishDateMonth.Items.Add(l.GetResourceManager().GetString("valueMonth12", l.GetCulture()));

            comboBoxOneFinishDateMonth.SelectedIndex = 0;

            comboBoxOneFinishDateMonthOff.Items.Clear();
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth1", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth2", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth3", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth4", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth5", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth6", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth7", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth8", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth9", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth10", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth11", l.GetCulture()));
            comboBoxOneFinishDateMonthOff.Items.Add(l.GetResourceManager().GetString("valueMonth12", l.GetCulture()));

            comboBoxOneFinishDateMonthOff.SelectedIndex = 0;

            labelOneFinishDateDate.Text = l.GetResourceManager().GetString("titleDate", l.GetCulture());

            comboBoxOneFinishDateDay.Items.Clear();
            // Five day entries, the last one a localized word, stored as 1 to 5.
            comboBoxOneFinishDateDay.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            l.GetResourceManager().GetString("valueLast", l.GetCulture())});

            comboBoxOneFinishDateDay.SelectedIndex = 0;

            comboBoxOneFinishDateDayOff.Items.Clear();
            comboBoxOneFinishDateDayOff.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            l.GetResourceManager().GetString("valueLast", l.GetCulture())});

            comboBoxOneFinishDateDayOff.SelectedIndex = 0;

            labelOneFinishDateAction.Text = l.GetResourceManager().GetString("titleAction", l.GetCulture());

            comboBoxOneFinishDateHour.Items.Clear();
            // Seven range entries; the hour byte stores their index, 0 to 6.
            comboBoxOneFinishDateHour.Items.Add(l.GetResourceManager().GetString("valueHour1-2", l.GetCulture()));
            comboBoxOneFinishDateHour.Items.Add(l.GetResourceManager().GetString("valueHour2-4", l.GetCulture()));
            comboBoxOneFinishDateHour.Items.Add(l.GetResourceManager().GetString("valueHour4-6", l.GetCulture()));
            comboBoxOneFinishDateHour.Items.Add(l.GetResourceManager().GetString("valueHour6-8", l.GetCulture()));
            comboBoxOneFinishDateHour.Items.Add(l.GetResourceManager().GetString("valueHour8-10", l.GetCulture()));
            comboBoxOneFinishDateHour.Items.Add(l.GetResourceManager().GetString("valueHour10-12", l.GetCulture()));
            comboBoxOneFinishDateHour.Items.Add(l.GetResourceManager().GetString("valueHour12-14", l.GetCulture()));

            comboBoxOneFinishDateHour.SelectedIndex = 0;

            comboBoxOneFinishDateHourOff.Items.Clear();
            comboBoxOneFinishDateHourOff.Items.Add(l.GetResourceManager().GetString("valueHour1-2", l.GetCulture()));
            comboBoxOneFinishDateHourOff.Items.Add(l.GetResourceManager().GetString("valueHour2-4", l.GetCulture()));
            comboBoxOneFinishDateHourOff.Items.Add(l.GetResourceManager().GetString("valueHour4-6", l.GetCulture()));
            comboBoxOneFinishDateHourOff.Items.Add(l.GetResourceManager().GetString("valueHour6-8", l.GetCulture()));
            comboBoxOneFinishDateHourOff.Items.Add(l.GetResourceManager().GetString("valueHour8-10", l.GetCulture()));
            comboBoxOneFinishDateHourOff.Items.Add(l.GetResourceManager().GetString("valueHour10-12", l.GetCulture()));
            comboBoxOneFinishDateHourOff.Items.Add(l.GetResourceManager().GetString("valueHour12-14", l.GetCulture()));

            comboBoxOneFinishDateHourOff.SelectedIndex = 0;

            labelOneFinishDateClock.Text = l.GetResourceManager().GetString("titleClock", l.GetCulture());

            this.Text = l.GetResourceManager().GetString("titleFormAstro", l.GetCulture());

            checkBoxFixSun.Text = l.GetResourceManager().GetString("titleFixPosition", l.GetCulture());

            locationNameLabel.Text = l.GetResourceManager().GetString("titleCountry", l.GetCulture());

            provinceNumberLabel.Text = l.GetResourceManager().GetString("titleProvince", l.GetCulture());

            districtNumberLabel.Text = l.GetResourceManager().GetString("titleDistrict", l.GetCulture());

            locationNumberLabel.Text = l.GetResourceManager().GetString("titleLatitude", l.GetCulture());

            // locationNumberLabelMinLat sits beside the longitude row, so it gets the longitude
            // title.
            locationNumberLabelMinLat.Text = l.GetResourceManager().GetString("titleLongitude", l.GetCulture());

            // The hemisphere labels follow latNS and lonWE, which still hold their defaults here
            // because LoadDevSettings has not run yet.
            if (latNS)
            {
                locationNumberLabelLat.Text = l.GetResourceManager().GetString("positiveLat", l.GetCulture());
            }
            else
            {
                locationNumberLabelLat.Text = l.GetResourceManager().GetString("negativeLat", l.GetCulture());
            }

            if (lonWE)
            {
                locationNumberLabelLon.Text = l.GetResourceManager().GetString("positiveLon", l.GetCulture());
            }
            else
            {
                locationNumberLabelLon.Text = l.GetResourceManager().GetString("negativeLon", l.GetCulture());
            }

            tZoneLabel.Text = l.GetResourceManager().GetString("titleTimeZone", l.GetCulture());

            buttonApply.Text = l.GetResourceManager().GetString("buttonApply", l.GetCulture());

            buttonCancel.Text = l.GetResourceManager().GetString("buttonCancel", l.GetCulture());
        }

        /// <summary>
        /// Static lookup of the district whose coordinates equal the device's fixed position. It
        /// returns the country, province and district indices, or three -1s when the device is null
        /// or nothing matches.
        /// </summary>
        public static int[] MatchLocationNameByDeviceInfo(DeviceAstro01 device)
        {
            int[] returnValue = new int[] { -1, -1, -1 };
            bool isFind = false;
            bool isNorth = false;
            bool isEast = false;

            // Empty.
            if( device == null )
            {
                return returnValue;
            }

            // Get Data.
            List<Country2> countriesList = (new DocumentLocation()).LoadCountries();

            int LatitudeDeg = device.GetData()[33];
            int LatitudeMin = device.GetData()[34];
            int LongitudeDeg = device.GetData()[35];
            int LongitudeMin = device.GetData()[36];
            isNorth = ((device.GetData()[38] & (1 << 0)) == 0x0) ? false : true;
            isEast = ((device.GetData()[38] & (1 << 4)) == 0x0) ? false : true;

            // Stored degrees are magnitudes; the sign is rebuilt from byte 38 so they can be
            // compared with the signed district values. Example: 45 with bit 0 clear becomes -45.
            if( isNorth == false )
            {
                LatitudeDeg = -1 * LatitudeDeg;
            }

            if( isEast == false )
            {
                LongitudeDeg = -1 * LongitudeDeg;
            }

            foreach (Country2 country in countriesList)
            {
                // isFind stops the outer loops after the first match, so the earliest matching
                // district in list order wins.
                if (isFind == true) break;

                foreach (Province2 province in country.GetProvinces())
                {
                    if (isFind == true) break;

                    foreach (District2 district in province.GetDistricts())
                    {
                        // Degrees and minutes must all be equal; there is no tolerance for nearby
                        // positions.
                        if( LatitudeDeg == district.GetLatitude() && LatitudeMin == district.GetLatitudeMins() 
                            && LongitudeDeg == district.GetLongitude() && LongitudeMin == district.GetLongitudeMins() )
                        {
                            returnValue[0] = countriesList.IndexOf(country);
                            returnValue[1] = country.GetProvinces().IndexOf(province);
                            returnValue[2] = province.GetDistricts().IndexOf(district);

                            isFind = true;
                            break;
                        }
                    }
                }
            }

            return returnValue;
        }

        private void FormAstroSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; like Cancel, it closes the dialog without writing.
            if (e.KeyChar == (char)27)
            {
                Dispose();
            }
        }

        //   OneFinishDate.
        private void comboBoxOneFinishDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date and time controls are usable only for item 1, the one mode that stores
            // dates.
            if (comboBoxOneFinishDate.SelectedIndex == 1)
            {
                panelOneFinishDate2.Enabled = true;
            }
            else
            {
                panelOneFinishDate2.Enabled = false;
            }
        }

        private void checkBoxOneFinishDate_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to CheckStateChanged, so the mode list is enabled exactly while the checkbox
            // is checked.
            comboBoxOneFinishDate.Enabled = checkBoxOneFinishDate.Checked;
        }

        private void buttonGoogleMap_Click(object sender, EventArgs e)
        {
            // Builds a map search query from the degree magnitudes, the minutes, and a hemisphere
            // letter taken from each value's sign. A zero value gets S or W, since only values
            // above zero count as N or E. latNS and lonWE play no part here.
            string googleMapSearchLink = "http://maps.google.com/maps?q=" + Convert.ToString(System.Math.Abs(latitude.Value)) + "°" + Convert.ToString(latitudeMinutes.Value) + "'" + ((latitude.Value > 0) ? "N" : "S") + "+" +
                Convert.ToString(System.Math.Abs(longitude.Value)) + "°" + Convert.ToString(longitudeMinutes.Value) + "'" + ((longitude.Value > 0) ? "E" : "W");

            // Process.Start hands the query address to the system's default handler.
            System.Diagnostics.Process.Start(googleMapSearchLink);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components along with the form. Cancel, Apply and Escape all
            // close the dialog through Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup of all controls. Latitude spans -90 to 90 and longitude -180 to
        /// 180; the sign bit in the last decimal array element makes each minimum negative. Minutes
        /// span 0 to 59. All four up-downs are ReadOnly, so their values change only through the
        /// arrows. Each Value of 1 is set before its ValueChanged handler is attached, so it raises
        /// nothing. Both sign buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAstroSettings));
            this.locationNameLabel = new System.Windows.Forms.Label();
            this.provinceNumberLabel = new System.Windows.Forms.Label();
            this.locationNameComboBox = new System.Windows.Forms.ComboBox();
            this.provinceNumberComboBox = new System.Windows.Forms.ComboBox();
            this.locationNumberLabel = new System.Windows.Forms.Label();
            this.locationNumberLabelMinLat = new System.Windows.Forms.Label();
            this.locationNumberLabelSecLat = new System.Windows.Forms.Label();
            this.locationNumberLabelMinLon = new System.Windows.Forms.Label();
            this.locationNumberLabelLat = new System.Windows.Forms.Label();
            this.locationNumberLabelSecLon = new System.Windows.Forms.Label();
            this.locationNumberLabelMinLon2 = new System.Windows.Forms.Label();
            this.locationNumberLabelLon = new System.Windows.Forms.Label();
            this.tZoneLabel = new System.Windows.Forms.Label();
            this.tZoneComboBox = new System.Windows.Forms.ComboBox();
            this.latitude = new System.Windows.Forms.NumericUpDown();
            this.latitudeMinutes = new System.Windows.Forms.NumericUpDown();
            this.longitude = new System.Windows.Forms.NumericUpDown();
            this.longitudeMinutes = new System.Windows.Forms.NumericUpDown();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxFix = new System.Windows.Forms.GroupBox();
            this.splitContainerFix = new System.Windows.Forms.SplitContainer();
            this.checkBoxFixSun = new System.Windows.Forms.CheckBox();
            this.panelFix = new System.Windows.Forms.Panel();
            this.districtNumberComboBox = new System.Windows.Forms.ComboBox();
            this.districtNumberLabel = new System.Windows.Forms.Label();
            this.buttonLonWE = new System.Windows.Forms.Button();
            this.buttonLatNS = new System.Windows.Forms.Button();

            this.groupBoxOneFinishDate = new System.Windows.Forms.GroupBox();
            this.splitContainerOneFinishDate = new System.Windows.Forms.SplitContainer();
            this.checkBoxOneFinishDate = new System.Windows.Forms.CheckBox();
            this.panelOneFinishDate = new System.Windows.Forms.Panel();

            this.splitContainerOneFinishDate2 = new System.Windows.Forms.SplitContainer();
            this.comboBoxOneFinishDate = new System.Windows.Forms.ComboBox();
            this.panelOneFinishDate2 = new System.Windows.Forms.Panel();
            this.comboBoxOneFinishDateMonthOff = new System.Windows.Forms.ComboBox();
            this.comboBoxOneFinishDateMonth = new System.Windows.Forms.ComboBox();
            this.labelOneFinishDateTime = new System.Windows.Forms.Label();
            this.comboBoxOneFinishDateDayOff = new System.Windows.Forms.ComboBox();
            this.comboBoxOneFinishDateDay = new System.Windows.Forms.ComboBox();
            this.labelOneFinishDateDate = new System.Windows.Forms.Label();
            this.comboBoxOneFinishDateHourOff = new System.Windows.Forms.ComboBox();
            this.comboBoxOneFinishDateHour = new System.Windows.Forms.ComboBox();
            this.labelOneFinishDateAction = new System.Windows.Forms.Label();
            this.labelOneFinishDateClock = new System.Windows.Forms.Label();
            this.dateTimePickerOff = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerOn = new System.Windows.Forms.DateTimePicker();
            this.labelOn = new System.Windows.Forms.Label();
            this.labelOff = new System.Windows.Forms.Label();
            this.buttonGoogleMap = new System.Windows.Forms.Button();

            ((System.ComponentModel.ISupportInitialize)(this.latitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.latitudeMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.longitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.longitudeMinutes)).BeginInit();

            this.groupBoxFix.SuspendLayout();
            this.splitContainerFix.Panel1.SuspendLayout();
            this.splitContainerFix.Panel2.SuspendLayout();
            this.splitContainerFix.SuspendLayout();
            this.panelFix.SuspendLayout();

            this.groupBoxOneFinishDate.SuspendLayout();
            this.splitContainerOneFinishDate.Panel1.SuspendLayout();
            this.splitContainerOneFinishDate.Panel2.SuspendLayout();
            this.splitContainerOneFinishDate.SuspendLayout();
            this.panelOneFinishDate.SuspendLayout();

            this.splitContainerOneFinishDate2.Panel1.SuspendLayout();
            this.splitContainerOneFinishDate2.Panel2.SuspendLayout();
            this.splitContainerOneFinishDate2.SuspendLayout();
            this.panelOneFinishDate2.SuspendLayout();
            this.SuspendLayout();
            // 
            // locationNameLabel
            // 
            this.locationNameLabel.AutoSize = true;
            this.locationNameLabel.Location = new System.Drawing.Point(11, 13);
            this.locationNameLabel.Name = "locationNameLabel";
            this.locationNameLabel.Size = new System.Drawing.Size(29, 13);
            this.locationNameLabel.TabIndex = 0;
            this.locationNameLabel.Text = "[$]:";
            // 
            // provinceNumberLabel
            // 
            this.provinceNumberLabel.AutoSize = true;
            this.provinceNumberLabel.Location = new System.Drawing.Point(11, 40);
            this.provinceNumberLabel.Name = "provinceNumberLabel";
            this.provinceNumberLabel.Size = new System.Drawing.Size(12, 13);
            this.provinceNumberLabel.TabIndex = 1;
            this.provinceNumberLabel.Text = "-";
            // 
            // locationNameComboBox
            // 
            this.locationNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.locationNameComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.locationNameComboBox.Font = new System.Drawing.Font("Constantia", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.locationNameComboBox.Location = new System.Drawing.Point(106, 9);
            this.locationNameComboBox.Name = "locationNameComboBox";
            this.locationNameComboBox.Size = new System.Drawing.Size(256, 21);
            this.locationNameComboBox.TabIndex = 2;
            this.locationNameComboBox.SelectedIndexChanged += new System.EventHandler(this.locationNameComboBox_SelectedIndexChanged);
            // 
            // provinceNumberComboBox
            // 
            this.provinceNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.provinceNumberComboBox.FormattingEnabled = true;
            this.provinceNumberComboBox.ItemHeight = 13;
            this.provinceNumberComboBox.Location = new System.Drawing.Point(106, 36);
            this.provinceNumberComboBox.Name = "provinceNumberComboBox";
            this.provinceNumberComboBox.Size = new System.Drawing.Size(256, 21);
            this.provinceNumberComboBox.TabIndex = 3;
            this.provinceNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.provinceNumberComboBox_SelectedIndexChanged);
            // 
            // locationNumberLabel
            // 
            this.locationNumberLabel.AutoSize = true;
            this.locationNumberLabel.Location = new System.Drawing.Point(11, 104);
            this.locationNumberLabel.Name = "locationNumberLabel";
            this.locationNumberLabel.Size = new System.Drawing.Size(36, 13);
            this.locationNumberLabel.TabIndex = 4;
            this.locationNumberLabel.Text = "[$1]:";
            // 
            // locationNumberLabelMinLat
            // 
            this.locationNumberLabelMinLat.AutoSize = true;
            this.locationNumberLabelMinLat.Location = new System.Drawing.Point(11, 136);
            this.locationNumberLabelMinLat.Name = "locationNumberLabelMinLat";
            this.locationNumberLabelMinLat.Size = new System.Drawing.Size(41, 13);
            this.locationNumberLabelMinLat.TabIndex = 5;
            this.locationNumberLabelMinLat.Text = "$1Min:";
            // 
            // locationNumberLabelSecLat
            // 
            this.locationNumberLabelSecLat.AutoSize = true;
            this.locationNumberLabelSecLat.Location = new System.Drawing.Point(156, 102);
            this.locationNumberLabelSecLat.Name = "locationNumberLabelSecLat";
            this.locationNumberLabelSecLat.Size = new System.Drawing.Size(11, 13);
            this.locationNumberLabelSecLat.TabIndex = 7;
            this.locationNumberLabelSecLat.Text = "°";
            // 
            // locationNumberLabelMinLon
            // 
            this.locationNumberLabelMinLon.AutoSize = true;
            this.locationNumberLabelMinLon.Location = new System.Drawing.Point(225, 102);
            this.locationNumberLabelMinLon.Name = "locationNumberLabelMinLon";
            this.locationNumberLabelMinLon.Size = new System.Drawing.Size(9, 13);
            this.locationNumberLabelMinLon.TabIndex = 9;
            this.locationNumberLabelMinLon.Text = "'";
            // 
            // locationNumberLabelLat
            // 
            this.locationNumberLabelLat.AutoSize = true;
            this.locationNumberLabelLat.Location = new System.Drawing.Point(241, 103);
            this.locationNumberLabelLat.Name = "locationNumberLabelLat";
            this.locationNumberLabelLat.Size = new System.Drawing.Size(36, 13);
            this.locationNumberLabelLat.TabIndex = 10;
            this.locationNumberLabelLat.Text = "[$2]:";
            // 
            // locationNumberLabelSecLon
            // 
            this.locationNumberLabelSecLon.AutoSize = true;
            this.locationNumberLabelSecLon.Location = new System.Drawing.Point(156, 132);
            this.locationNumberLabelSecLon.Name = "locationNumberLabelSecLon";
            this.locationNumberLabelSecLon.Size = new System.Drawing.Size(11, 13);
            this.locationNumberLabelSecLon.TabIndex = 12;
            this.locationNumberLabelSecLon.Text = "°";
            // 
            // locationNumberLabelMinLon2
            // 
            this.locationNumberLabelMinLon2.AutoSize = true;
            this.locationNumberLabelMinLon2.Location = new System.Drawing.Point(225, 131);
            this.locationNumberLabelMinLon2.Name = "locationNumberLabelMinLon2";
            this.locationNumberLabelMinLon2.Size = new System.Drawing.Size(9, 13);
            this.locationNumberLabelMinLon2.TabIndex = 17;
            this.locationNumberLabelMinLon2.Text = "'";
            // 
            // locationNumberLabelLon
            // 
            this.locationNumberLabelLon.AutoSize = true;
            this.locationNumberLabelLon.Location = new System.Drawing.Point(241, 135);
            this.locationNumberLabelLon.Name = "locationNumberLabelLon";
            this.locationNumberLabelLon.Size = new System.Drawing.Size(33, 13);
            this.locationNumberLabelLon.TabIndex = 18;
            this.locationNumberLabelLon.Text = "[$3]:";
            // 
            // tZoneLabel
            // 
            this.tZoneLabel.AutoSize = true;
            this.tZoneLabel.Location = new System.Drawing.Point(11, 173);
            this.tZoneLabel.Name = "tZoneLabel";
            this.tZoneLabel.Size = new System.Drawing.Size(56, 13);
            this.tZoneLabel.TabIndex = 19;
            this.tZoneLabel.Text = "[$Action]:";
            // 
            // tZoneComboBox
            // 
            this.tZoneComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tZoneComboBox.FormattingEnabled = true;
            this.tZoneComboBox.Location = new System.Drawing.Point(106, 169);
            this.tZoneComboBox.Name = "tZoneComboBox";
            this.tZoneComboBox.Size = new System.Drawing.Size(168, 21);
            this.tZoneComboBox.TabIndex = 20;
            this.tZoneComboBox.SelectedIndexChanged += new System.EventHandler(this.tZoneIsValueChanged);
            // 
            // latitude
            // 
            this.latitude.Location = new System.Drawing.Point(106, 100);
            this.latitude.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.latitude.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.latitude.Name = "latitude";
            this.latitude.ReadOnly = true;
            this.latitude.Size = new System.Drawing.Size(50, 20);
            this.latitude.TabIndex = 21;
            this.latitude.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.latitude.ValueChanged += new System.EventHandler(this.latitudeIsValueChanged);
            // 
            // latitudeMinutes
            // 
            this.latitudeMinutes.Location = new System.Drawing.Point(173, 100);
            this.latitudeMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.latitudeMinutes.Name = "latitudeMinutes";
            this.latitudeMinutes.ReadOnly = true;
            this.latitudeMinutes.Size = new System.Drawing.Size(50, 20);
            this.latitudeMinutes.TabIndex = 22;
            this.latitudeMinutes.ValueChanged += new System.EventHandler(this.latMinutesIsValueChanged);
            // 
            // longitude
            // 
            this.longitude.Location = new System.Drawing.Point(106, 132);
            this.longitude.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.longitude.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.longitude.Name = "longitude";
            this.longitude.ReadOnly = true;
            this.longitude.Size = new System.Drawing.Size(50, 20);
            this.longitude.TabIndex = 23;
            this.longitude.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.longitude.ValueChanged += new System.EventHandler(this.lonIsValueChanged);
            // 
            // longitudeMinutes
            // 
            this.longitudeMinutes.Location = new System.Drawing.Point(173, 132);
            this.longitudeMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.longitudeMinutes.Name = "longitudeMinutes";
            this.longitudeMinutes.ReadOnly = true;
            this.longitudeMinutes.Size = new System.Drawing.Size(50, 20);
            this.longitudeMinutes.TabIndex = 24;
            this.longitudeMinutes.ValueChanged += new System.EventHandler(this.lonMinutesIsValueChanged);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(321, 373);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 25;
            this.buttonApply.Text = "[$Apply]";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.applyButtonClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(322, 403);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 26;
            this.buttonCancel.Text = "[$Cancel]";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.cancelButtonClick);
            // 
            // groupBoxFix
            // 
            this.groupBoxFix.Controls.Add(this.splitContainerFix);
            this.groupBoxFix.Location = new System.Drawing.Point(12, 12);
            this.groupBoxFix.Name = "groupBoxFix";
            this.groupBoxFix.Size = new System.Drawing.Size(385, 269);
            this.groupBoxFix.TabIndex = 27;
            this.groupBoxFix.TabStop = false;
            // 
            // splitContainerFix
            // 
            this.splitContainerFix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFix.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerFix.IsSplitterFixed = true;
            this.splitContainerFix.Location = new System.Drawing.Point(3, 16);
            this.splitContainerFix.Name = "splitContainerFix";
            this.splitContainerFix.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerFix.Panel1
            // 
            this.splitContainerFix.Panel1.Controls.Add(this.checkBoxFixSun);
            // 
            // splitContainerFix.Panel2
            // 
            this.splitContainerFix.Panel2.Controls.Add(this.panelFix);
            this.splitContainerFix.Size = new System.Drawing.Size(379, 250);
            this.splitContainerFix.SplitterDistance = 48;
            this.splitContainerFix.TabIndex = 0;
            // 
            // checkBoxFixSun
            // 
            this.checkBoxFixSun.AutoSize = true;
            this.checkBoxFixSun.Location = new System.Drawing.Point(14, 17);
            this.checkBoxFixSun.Name = "checkBoxFixSun";
            this.checkBoxFixSun.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFixSun.TabIndex = 0;
            this.checkBoxFixSun.Text = "[$Fix]";
            this.checkBoxFixSun.UseVisualStyleBackColor = true;
            this.checkBoxFixSun.CheckedChanged += new System.EventHandler(this.checkBoxFixSun_CheckedChanged);
            // 
            // panelFix
            // 
            this.panelFix.Controls.Add(this.buttonGoogleMap);
            this.panelFix.Controls.Add(this.districtNumberComboBox);
            this.panelFix.Controls.Add(this.districtNumberLabel);
            this.panelFix.Controls.Add(this.buttonLonWE);
            this.panelFix.Controls.Add(this.buttonLatNS);
            this.panelFix.Controls.Add(this.locationNameLabel);
            this.panelFix.Controls.Add(this.provinceNumberLabel);
            this.panelFix.Controls.Add(this.tZoneComboBox);
            this.panelFix.Controls.Add(this.locationNumberLabelSecLat);
            this.panelFix.Controls.Add(this.locationNameComboBox);
            this.panelFix.Controls.Add(this.locationNumberLabelMinLon);
            this.panelFix.Controls.Add(this.latitude);
            this.panelFix.Controls.Add(this.longitudeMinutes);
            this.panelFix.Controls.Add(this.tZoneLabel);
            this.panelFix.Controls.Add(this.locationNumberLabelMinLat);
            this.panelFix.Controls.Add(this.provinceNumberComboBox);
            this.panelFix.Controls.Add(this.locationNumberLabelLat);
            this.panelFix.Controls.Add(this.locationNumberLabelMinLon2);
            this.panelFix.Controls.Add(this.latitudeMinutes);
            this.panelFix.Controls.Add(this.longitude);
            this.panelFix.Controls.Add(this.locationNumberLabelLon);
            this.panelFix.Controls.Add(this.locationNumberLabelSecLon);
            this.panelFix.Controls.Add(this.locationNumberLabel);
            this.panelFix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFix.Location = new System.Drawing.Point(0, 0);
            this.panelFix.Name = "panelFix";
            this.panelFix.Size = new System.Drawing.Size(379, 198);
            this.panelFix.TabIndex = 0;
            // 
            // districtNumberComboBox
            // 
            this.districtNumberComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.districtNumberComboBox.FormattingEnabled = true;
            this.districtNumberComboBox.Location = new System.Drawing.Point(106, 63);
            this.districtNumberComboBox.Name = "districtNumberComboBox";
            this.districtNumberComboBox.Size = new System.Drawing.Size(256, 21);
            this.districtNumberComboBox.TabIndex = 28;
            this.districtNumberComboBox.SelectedIndexChanged += new System.EventHandler(this.districtNumberComboBox_SelectedIndexChanged);
            // 
            // districtNumberLabel
            // 
            this.districtNumberLabel.AutoSize = true;
            this.districtNumberLabel.Location = new System.Drawing.Point(11, 67);
            this.districtNumberLabel.Name = "districtNumberLabel";
            this.districtNumberLabel.Size = new System.Drawing.Size(24, 13);
            this.districtNumberLabel.TabIndex = 27;
            this.districtNumberLabel.Text = "[$4]:";
            // 
            // buttonLonWE
            // 
            this.buttonLonWE.Location = new System.Drawing.Point(284, 132);
            this.buttonLonWE.Name = "buttonLonWE";
            this.buttonLonWE.Size = new System.Drawing.Size(20, 20);
            this.buttonLonWE.TabIndex = 26;
            this.buttonLonWE.Text = "+";
            this.buttonLonWE.UseVisualStyleBackColor = true;
            this.buttonLonWE.Visible = false;
            this.buttonLonWE.Click += new System.EventHandler(this.lonWE_Clicked);
            // 
            // buttonLatNS
            // 
            this.buttonLatNS.Location = new System.Drawing.Point(284, 100);
            this.buttonLatNS.Name = "buttonLatNS";
            this.buttonLatNS.Size = new System.Drawing.Size(20, 20);
            this.buttonLatNS.TabIndex = 25;
            this.buttonLatNS.Text = "+";
            this.buttonLatNS.UseVisualStyleBackColor = true;
            this.buttonLatNS.Visible = false;
            this.buttonLatNS.Click += new System.EventHandler(this.latNS_Clicked);
            // 
            // groupBoxOneFinishDate
            // 
            this.groupBoxOneFinishDate.Controls.Add(this.splitContainerOneFinishDate);
            this.groupBoxOneFinishDate.Location = new System.Drawing.Point(15, 284);
            this.groupBoxOneFinishDate.Name = "groupBoxOneFinishDate";
            this.groupBoxOneFinishDate.Size = new System.Drawing.Size(303, 156);
            this.groupBoxOneFinishDate.TabIndex = 28;
            this.groupBoxOneFinishDate.TabStop = false;
            this.groupBoxOneFinishDate.Text = "Date of pulse stop";
            // 
            // splitContainerOneFinishDate
            // 
            this.splitContainerOneFinishDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOneFinishDate.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerOneFinishDate.IsSplitterFixed = true;
            this.splitContainerOneFinishDate.Location = new System.Drawing.Point(3, 16);
            this.splitContainerOneFinishDate.Name = "splitContainerOneFinishDate";
            this.splitContainerOneFinishDate.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerOneFinishDate.Panel1
            // 
            this.splitContainerOneFinishDate.Panel1.Controls.Add(this.checkBoxOneFinishDate);
            // 
            // splitContainerOneFinishDate.Panel2
            // 
            this.splitContainerOneFinishDate.Panel2.Controls.Add(this.panelOneFinishDate);
            this.splitContainerOneFinishDate.Size = new System.Drawing.Size(297, 137);
            this.splitContainerOneFinishDate.SplitterDistance = 33;
            this.splitContainerOneFinishDate.TabIndex = 0;
            // 
            // checkBoxOneFinishDate
            // 
            this.checkBoxOneFinishDate.AutoSize = true;
            this.checkBoxOneFinishDate.Location = new System.Drawing.Point(13, 9);
            this.checkBoxOneFinishDate.Name = "checkBoxOneFinishDate";
            this.checkBoxOneFinishDate.Size = new System.Drawing.Size(61, 17);
            this.checkBoxOneFinishDate.TabIndex = 0;
            this.checkBoxOneFinishDate.Text = "[$Fix]";
            this.checkBoxOneFinishDate.UseVisualStyleBackColor = true;
            this.checkBoxOneFinishDate.CheckStateChanged += new System.EventHandler(this.checkBoxOneFinishDate_CheckedChanged);
            // 
            // panelOneFinishDate
            // 
            this.panelOneFinishDate.Controls.Add(this.splitContainerOneFinishDate2);
            this.panelOneFinishDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOneFinishDate.Location = new System.Drawing.Point(0, 0);
            this.panelOneFinishDate.Name = "panelOneFinishDate";
            this.panelOneFinishDate.Size = new System.Drawing.Size(297, 100);
            this.panelOneFinishDate.TabIndex = 1;
            // 
            // splitContainerOneFinishDate2
            // 
            this.splitContainerOneFinishDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOneFinishDate2.IsSplitterFixed = true;
            this.splitContainerOneFinishDate2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerOneFinishDate2.Name = "splitContainerOneFinishDate2";
            this.splitContainerOneFinishDate2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerOneFinishDate2.Panel1
            // 
            this.splitContainerOneFinishDate2.Panel1.Controls.Add(this.comboBoxOneFinishDate);
            // 
            // splitContainerOneFinishDate2.Panel2
            // 
            this.splitContainerOneFinishDate2.Panel2.Controls.Add(this.panelOneFinishDate2);
            this.splitContainerOneFinishDate2.Size = new System.Drawing.Size(297, 100);
            this.splitContainerOneFinishDate2.SplitterDistance = 28;
            this.splitContainerOneFinishDate2.TabIndex = 0;
            // 
            // comboBoxOneFinishDate
            // 
            this.comboBoxOneFinishDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOneFinishDate.FormattingEnabled = true;
            this.comboBoxOneFinishDate.Location = new System.Drawing.Point(91, 4);
            this.comboBoxOneFinishDate.Name = "comboBoxOneFinishDate";
            this.comboBoxOneFinishDate.Size = new System.Drawing.Size(121, 21);
            this.comboBoxOneFinishDate.TabIndex = 0;
            this.comboBoxOneFinishDate.SelectedIndexChanged += new System.EventHandler(this.comboBoxOneFinishDate_SelectedIndexChanged);
            // 
            // panelOneFinishDate2
            // 
            this.panelOneFinishDate2.Controls.Add(this.comboBoxOneFinishDateMonthOff);
            this.panelOneFinishDate2.Controls.Add(this.comboBoxOneFinishDateMonth);
            this.panelOneFinishDate2.Controls.Add(this.labelOneFinishDateTime);
            this.panelOneFinishDate2.Controls.Add(this.comboBoxOneFinishDateDayOff);
            this.panelOneFinishDate2.Controls.Add(this.comboBoxOneFinishDateDay);
            this.panelOneFinishDate2.Controls.Add(this.labelOneFinishDateDate);
            this.panelOneFinishDate2.Controls.Add(this.comboBoxOneFinishDateHourOff);
            this.panelOneFinishDate2.Controls.Add(this.comboBoxOneFinishDateHour);
            this.panelOneFinishDate2.Controls.Add(this.labelOneFinishDateAction);
            this.panelOneFinishDate2.Controls.Add(this.labelOneFinishDateClock);
            this.panelOneFinishDate2.Controls.Add(this.dateTimePickerOff);
            this.panelOneFinishDate2.Controls.Add(this.dateTimePickerOn);
            this.panelOneFinishDate2.Controls.Add(this.labelOn);
            this.panelOneFinishDate2.Controls.Add(this.labelOff);
            this.panelOneFinishDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOneFinishDate2.Location = new System.Drawing.Point(0, 0);
            this.panelOneFinishDate2.Name = "panelOneFinishDate2";
            this.panelOneFinishDate2.Size = new System.Drawing.Size(297, 68);
            this.panelOneFinishDate2.TabIndex = 1;
            // 
            // comboBoxOneFinishDateMonthOff
            // 
            this.comboBoxOneFinishDateMonthOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOneFinishDateMonthOff.FormattingEnabled = true;
            this.comboBoxOneFinishDateMonthOff.Location = new System.Drawing.Point(92, 42);
            this.comboBoxOneFinishDateMonthOff.Name = "comboBoxOneFinishDateMonthOff";
            this.comboBoxOneFinishDateMonthOff.Size = new System.Drawing.Size(42, 21);
            this.comboBoxOneFinishDateMonthOff.TabIndex = 18;
            // 
            // comboBoxOneFinishDateMonth
            // 
            this.comboBoxOneFinishDateMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOneFinishDateMonth.FormattingEnabled = true;
            this.comboBoxOneFinishDateMonth.Location = new System.Drawing.Point(92, 19);
            this.comboBoxOneFinishDateMonth.Name = "comboBoxOneFinishDateMonth";
            this.comboBoxOneFinishDateMonth.Size = new System.Drawing.Size(42, 21);
            this.comboBoxOneFinishDateMonth.TabIndex = 17;
            // 
            // labelOneFinishDateTime
            // 
            this.labelOneFinishDateTime.AutoSize = true;
            this.labelOneFinishDateTime.Location = new System.Drawing.Point(102, 4);
            this.labelOneFinishDateTime.Name = "labelOneFinishDateTime";
            this.labelOneFinishDateTime.Size = new System.Drawing.Size(19, 13);
            this.labelOneFinishDateTime.TabIndex = 16;
            this.labelOneFinishDateTime.Text = "[$Time]";
            // 
            // comboBoxOneFinishDateDayOff
            // 
            this.comboBoxOneFinishDateDayOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOneFinishDateDayOff.FormattingEnabled = true;
            this.comboBoxOneFinishDateDayOff.Location = new System.Drawing.Point(140, 42);
            this.comboBoxOneFinishDateDayOff.Name = "comboBoxOneFinishDateDayOff";
            this.comboBoxOneFinishDateDayOff.Size = new System.Drawing.Size(42, 21);
            this.comboBoxOneFinishDateDayOff.TabIndex = 15;
            // 
            // comboBoxOneFinishDateDay
            // 
            this.comboBoxOneFinishDateDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOneFinishDateDay.FormattingEnabled = true;
            this.comboBoxOneFinishDateDay.Location = new System.Drawing.Point(140, 19);
            this.comboBoxOneFinishDateDay.Name = "comboBoxOneFinishDateDay";
            this.comboBoxOneFinishDateDay.Size = new System.Drawing.Size(42, 21);
            this.comboBoxOneFinishDateDay.TabIndex = 14;
            // 
            // labelOneFinishDateDate
            // 
            this.labelOneFinishDateDate.AutoSize = true;
            this.labelOneFinishDateDate.Location = new System.Drawing.Point(145, 4);
            this.labelOneFinishDateDate.Name = "labelOneFinishDateDate";
            this.labelOneFinishDateDate.Size = new System.Drawing.Size(33, 13);
            this.labelOneFinishDateDate.TabIndex = 13;
            this.labelOneFinishDateDate.Text = "[$Date]";
            // 
            // comboBoxOneFinishDateHourOff
            // 
            this.comboBoxOneFinishDateHourOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOneFinishDateHourOff.FormattingEnabled = true;
            this.comboBoxOneFinishDateHourOff.Location = new System.Drawing.Point(188, 42);
            this.comboBoxOneFinishDateHourOff.Name = "comboBoxOneFinishDateHourOff";
            this.comboBoxOneFinishDateHourOff.Size = new System.Drawing.Size(42, 21);
            this.comboBoxOneFinishDateHourOff.TabIndex = 12;
            // 
            // comboBoxOneFinishDateHour
            // 
            this.comboBoxOneFinishDateHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOneFinishDateHour.FormattingEnabled = true;
            this.comboBoxOneFinishDateHour.Location = new System.Drawing.Point(188, 19);
            this.comboBoxOneFinishDateHour.Name = "comboBoxOneFinishDateHour";
            this.comboBoxOneFinishDateHour.Size = new System.Drawing.Size(42, 21);
            this.comboBoxOneFinishDateHour.TabIndex = 11;
            // 
            // labelOneFinishDateAction
            // 
            this.labelOneFinishDateAction.AutoSize = true;
            this.labelOneFinishDateAction.Location = new System.Drawing.Point(195, 4);
            this.labelOneFinishDateAction.Name = "labelOneFinishDateAction";
            this.labelOneFinishDateAction.Size = new System.Drawing.Size(27, 13);
            this.labelOneFinishDateAction.TabIndex = 10;
            this.labelOneFinishDateAction.Text = "[$Day]";
            // 
            // labelOneFinishDateClock
            // 
            this.labelOneFinishDateClock.AutoSize = true;
            this.labelOneFinishDateClock.Location = new System.Drawing.Point(239, 4);
            this.labelOneFinishDateClock.Name = "labelOneFinishDateClock";
            this.labelOneFinishDateClock.Size = new System.Drawing.Size(33, 13);
            this.labelOneFinishDateClock.TabIndex = 9;
            this.labelOneFinishDateClock.Text = "[$Clock]";
            // 
            // dateTimePickerOff
            // 
            this.dateTimePickerOff.CustomFormat = "HH:mm";
            this.dateTimePickerOff.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerOff.Location = new System.Drawing.Point(236, 44);
            this.dateTimePickerOff.Name = "dateTimePickerOff";
            this.dateTimePickerOff.ShowUpDown = true;
            this.dateTimePickerOff.Size = new System.Drawing.Size(51, 20);
            this.dateTimePickerOff.TabIndex = 3;
            // 
            // dateTimePickerOn
            // 
            this.dateTimePickerOn.CustomFormat = "HH:mm";
            this.dateTimePickerOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerOn.Location = new System.Drawing.Point(236, 21);
            this.dateTimePickerOn.Name = "dateTimePickerOn";
            this.dateTimePickerOn.ShowUpDown = true;
            this.dateTimePickerOn.Size = new System.Drawing.Size(51, 20);
            this.dateTimePickerOn.TabIndex = 3;
            // 
            // labelOn
            // 
            this.labelOn.AutoSize = true;
            this.labelOn.Location = new System.Drawing.Point(10, 24);
            this.labelOn.Name = "labelOn";
            this.labelOn.Size = new System.Drawing.Size(64, 13);
            this.labelOn.TabIndex = 7;
            this.labelOn.Text = "[$StartSun]:";
            // 
            // labelOff
            // 
            this.labelOff.AutoSize = true;
            this.labelOff.Location = new System.Drawing.Point(13, 48);
            this.labelOff.Name = "labelOff";
            this.labelOff.Size = new System.Drawing.Size(54, 13);
            this.labelOff.TabIndex = 8;
            this.labelOff.Text = "[$EndSun]:";
            // 
            // buttonGoogleMap
            // 
            this.buttonGoogleMap.Image = ((System.Drawing.Image)(resources.GetObject("$this.Icon")));
            this.buttonGoogleMap.Location = new System.Drawing.Point(310, 97);
            this.buttonGoogleMap.Name = "buttonGoogleMap";
            this.buttonGoogleMap.Size = new System.Drawing.Size(52, 55);
            this.buttonGoogleMap.TabIndex = 29;
            this.buttonGoogleMap.UseVisualStyleBackColor = true;
            this.buttonGoogleMap.Click += new System.EventHandler(this.buttonGoogleMap_Click);
            // 
            // FormAstroSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 439);
            this.Controls.Add(this.groupBoxOneFinishDate);
            this.Controls.Add(this.groupBoxFix);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);

            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAstroSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "[$Title]";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormAstroSettings_KeyPress);

            ((System.ComponentModel.ISupportInitialize)(this.latitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.latitudeMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.longitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.longitudeMinutes)).EndInit();

            this.groupBoxFix.ResumeLayout(false);
            this.splitContainerFix.Panel1.ResumeLayout(false);
            this.splitContainerFix.Panel1.PerformLayout();
            this.splitContainerFix.Panel2.ResumeLayout(false);
            this.splitContainerFix.ResumeLayout(false);
            this.panelFix.ResumeLayout(false);
            this.panelFix.PerformLayout();

            this.groupBoxOneFinishDate.ResumeLayout(false);
            this.splitContainerOneFinishDate.Panel1.ResumeLayout(false);
            this.splitContainerOneFinishDate.Panel1.PerformLayout();
            this.splitContainerOneFinishDate.Panel2.ResumeLayout(false);
            this.splitContainerOneFinishDate.ResumeLayout(false);
            this.panelOneFinishDate.ResumeLayout(false);

            this.splitContainerOneFinishDate2.Panel1.ResumeLayout(false);
            this.splitContainerOneFinishDate2.Panel2.ResumeLayout(false);
            this.splitContainerOneFinishDate2.ResumeLayout(false);
            this.panelOneFinishDate2.ResumeLayout(false);
            this.panelOneFinishDate2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
