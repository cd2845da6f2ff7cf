/*
 * Presents a scanner's stored settings (sleep timeout, audio, custom function keys, multifeed
 * detection range and imprinter options) as editable controls, and writes changes back as command
 * packets through Library.MsgDll. ReadAllSettings only sends get requests. The Display methods
 * later copy values held by the main form into the controls and then snapshot them into the
 * current* fields. Control change handlers update the working fields (F1key, audioVolume, SoundID,
 * MFDetectionRange and others) and call IsSettingsChanged to enable or disable Save and Restore
 * together. Save sends the set packets and moves the working values into the snapshot, while
 * Restore pushes the snapshot back into the controls; image size offsets are edited in a separate
 * modal dialog whose save event is relayed to both the scanner and the host driver.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Library;



namespace ScannerUtility
{
    /// <summary>
    /// Every packet leaves through _theMsgDLL.SendPacket and every visible string comes from
    /// _theFORM.StringValue. Both constructor arguments must therefore be non-null, since the
    /// constructor dereferences them at once.
    /// </summary>
    public class UserControlSettings : System.Windows.Forms.UserControl
    {

        #region Const

        /// <summary>
        /// Filler for the unused last byte of the audio packet.
        /// </summary>
        const int _iNONE = 0x00;


        #endregion

        #region Enum Constants


        /// <summary>
        /// The value goes into byte 2 of an AudioControl packet and equals the number of bytes that
        /// follow it. SettingAudio's 6-byte packet carries volume, tone and filler after byte 2,
        /// giving 3, and the 5-byte playback test packet carries two bytes, giving 2.
        /// </summary>
        private enum WriteAudioMsgLen
        {
            PlayBackTestRequest		= 2,
			AllVariant				= 3
        };

        /// <summary>
        /// The order must match CustomFuncKeyString and the combo items, since the byte value
        /// doubles as their index.
        /// </summary>
        private enum CustomFunctionKeys
        {
            None = 0,
            FeedTestBatch,
            PaperEject,
            CleanPrintHead
        };

        /// <summary>
        /// Volume percentages as sent to the device; the track bar uses positions 1 to 4 for them.
        /// </summary>
        private enum DeviceVolSetting
        {
            Mute = 0,
            Low = 33,
            Mid = 66,
            High = 100
        };

        /// <summary>
        /// Error tone codes, sent in the audio packet and compared with the device's tone value.
        /// </summary>
        private enum ErrorTone
        {
            ErrorTone0 = 0,
            ErrorTone1,
            ErrorTone2
        };

        /// <summary>
        /// Values run from Mute = 1 to High = 4, the same numbers as the volume track bar
        /// positions; the code in this class writes those positions as literals instead.
        /// </summary>
        private enum AudioSettings
        {
            Mute = 1,
            Low,
            Mid,
            High
        };

        /// <summary>
        /// Only NoSound is used in this class, as the starting IDSubMode that the playback test
        /// packet sends. The later members count on from 3, so ErrorTone2 is 4 and ErrorTone is 5.
        /// </summary>
        private enum SoundIDSetting
        {
            NoSound = 0,
            ErrorTone1 = 3,
            ErrorTone2,
            ErrorTone
        };

        private enum Index
        {
            index0 = 0,
            index1,
            index2,
            index3,
            index4,
            index5,
            index6,
            index7
        }

        /// <summary>
        /// Command codes passed as the command byte of SendPacket.
        /// </summary>
        private enum ScannerCommand : byte
        {
            /// <summary>
            /// ReadAllSettings requests this twice, once with byte 1 set to 1 and once with 2.
            /// </summary>
            GetImageSizeOffset = 21,
            SetCustomFunctionKeys = 22,
            GetCustomFunctionKeys = 23,
            SetEnergyStar = 24,
            GetEnergyStar = 25,
            AudioControl = 26,
            SetImprinter = 28,
            GetAudioSettings = 37,
            SetImageSizeOffset = 38,
            GetMFDetectionRange = 41,
            SetMFDetectionRange = 42,
            /// <summary>
            /// The only command sent to SOURCE_DEST.ePC with the USB printer protocol; every other
            /// command in this class goes to the machine controller with the diagnostic protocol.
            /// </summary>
            DriverIoControl = 139
        }
        #endregion

        #region variables

        /// <summary>
        /// Static, so every instance and the imprinter packet share one value.
        /// </summary>
        public static byte indexSettingReversedPrint = (byte)FormMain.ImprinterSettings.Front; //Front = 1, Back = 2
        /// <summary>
        /// Static, and kept as the inverse of the Save button state by EnableDisabletheButtons.
        /// </summary>
        public static bool SaveNewSettingsDone = true;
        /// <summary>
        /// Sent as byte 3 of the imprinter packet. The radio button click handlers only ever store
        /// 0 or 1, and the designer starts with the normal button checked, which matches the
        /// initial 0.
        /// </summary>
        public byte zeroCharSlash = 0; //0 = Zero (Normal), 1 = Zero (Slash), 2 = none, 3 = not available
        /// <summary>
        /// Supplies localized strings and the values read from the scanner that the Display methods
        /// show. It also receives ShowReservedPrinter, SleepDiaplay and the saved SleepTimeout.
        /// </summary>
        private FormMain _theFORM = null;
        private Library.MsgDll _theMsgDLL = null;
        
        /// <summary>
        /// Snapshot of the last loaded or saved values. The Display methods and buttonSave_Data
        /// write these, IsSettingsChanged compares against them, and buttonRestore_Data pushes them
        /// back into the controls. The timeout fits a byte because the timeout control stops at
        /// 240.
        /// </summary>
        byte currentSleepTime = 0;
        byte currentAudioVol = 0;
        byte currentCustomFunKey1 = 0;
        byte currentCustomFunKey2 = 0;
        byte currentErrorTone = 0;
        byte currentMFDetectionRange = 0;
        byte currentCheckBoxTimeDelay = 0;

        /// <summary>
        /// Filled only when the audio test is refused during sleep, then joined with line breaks
        /// into one message.
        /// </summary>
        string sleepAudioText = "";
        string sleepModeText = "";
        string sleepWaitText = "";
        /// <summary>
        /// Raw minute count from the last FormatSleepTimeout call; SetEnergyStar sends it as the
        /// timeout byte.
        /// </summary>
        public int SleepTime = 0;
        /// <summary>
        /// Working copy of the sleep check box as 0 or 1, compared with currentCheckBoxTimeDelay.
        /// </summary>
        byte SleeptimeCheckedEnable = 0;

        /// <summary>
        /// Custom key codes used as indexes into CustomFuncKeyString, so they must stay within 0 to
        /// 3 whenever the array is indexed with them. The combo handlers only ever store 0 to 3.
        /// </summary>
        public byte F1key = 0;
        public byte F2key = 0;
        /// <summary>
        /// These English defaults are replaced by localized strings in the constructor. Until that
        /// happens, the combo handlers compare against these defaults.
        /// </summary>
        string[] CustomFuncKeyString = new string[] { "None", "Feed Test Batch",
                                                    "Page Eject", "Clean Print Head"};

        /// <summary>
        /// Error tone code 0, 1 or 2, derived from the radio buttons by GetErrorSoundSetting.
        /// </summary>
        byte SoundID = 0;
        /// <summary>
        /// Last byte of the playback test packet. It is private, and only the constructor assigns
        /// it.
        /// </summary>
        byte IDSubMode = 0;
        /// <summary>
        /// Device volume percentage 0, 33, 66 or 100, derived from the track bar position by
        /// trackBarVolume_Scroll.
        /// </summary>
        byte audioVolume = 0;
        /// <summary>
        /// Marks that the next reserve printer selection came from a user click;
        /// comboBoxReservePrinter_SelectedIndexChanged_1 reads and clears it.
        /// </summary>
        public bool ImprinterClicked = false;
        public bool ZeroCharSlashClicked = false;
        public bool ZeroCharNormalClicked = false;
        //Advanced Settings
        private FormAdvancedSettings advancedSettings = null;

        /// <summary>
        /// Working multifeed range, 0 for the normal entry and 1 otherwise, sent as the last byte
        /// by SettingMFDetectioRange.
        /// </summary>
        byte MFDetectionRange = 0;
        #endregion

        #region Properties

        /// <summary>
        /// Forwards to the advanced settings dialog, which exists from construction on.
        /// </summary>
        public bool formstate
        {
            // After the dialog has been disposed, this still reads the disposed instance until
            // buttonAdvSettings_Click replaces it.
            get { return this.advancedSettings.formstatus; }
            set { this.advancedSettings.formstatus = value; }
        }
       

       
        #endregion

        #region Inherited Classes

        /// <summary>
        /// Order matters here. InitializeComponent must run before anything touches a control, and
        /// CustomFuncKeyString is localized only after comboBoxF1.SelectedIndex = 0 has already
        /// raised its handler. In that first run the combo text is compared with the English
        /// defaults; if it matches none of them, the else branch still gives F1key 0, so the result
        /// is None either way.
        /// </summary>
        public UserControlSettings(FormMain theFORM, Library.MsgDll mDll)
        {
            InitializeComponent();

            _theFORM = theFORM;
            _theMsgDLL = mDll;

            numericUpDownTimeDelay.Value = (decimal)15;
            // The designer already sets 15, so the assignment above raises no ValueChanged. The
            // handler is called directly so the hours:minutes text box gets filled.
            numericUpDownTimeDelay_ValueChanged(null, null);


            // Items are added in the order None, Front, Back, so that indexes 1 and 2 map to Front
            // and Back in comboBoxReservePrinter_SelectedIndexChanged_1.
            comboBoxReservePrinter.Items.Add(_theFORM.StringValue("SL_CustomNone"));
            comboBoxReservePrinter.Items.Add(_theFORM.StringValue("RB_Front"));
            comboBoxReservePrinter.Items.Add(_theFORM.StringValue("RB_Back"));
            // Starts with no selection, which the selection handler treats as None.
            comboBoxReservePrinter.SelectedIndex = -1;

            comboBoxF1.Items.Add(_theFORM.StringValue("SL_CustomNone"));
            comboBoxF1.Items.Add(_theFORM.StringValue("SL_CustomFeed"));
            comboBoxF1.Items.Add(_theFORM.StringValue("SL_CustomPageEjct"));
            comboBoxF1.Items.Add(_theFORM.StringValue("SL_CustomCleanHead"));
            // This raises comboBoxF1_SelectedIndexChanged, which sets F1key and may toggle Save
            // and Restore. DisplayFunctionKeyValues resets the buttons when it is later called
            // with the device values.
            comboBoxF1.SelectedIndex = 0;

            comboBoxF2.Items.Add(_theFORM.StringValue("SL_CustomNone"));
            comboBoxF2.Items.Add(_theFORM.StringValue("SL_CustomFeed"));
            comboBoxF2.Items.Add(_theFORM.StringValue("SL_CustomPageEjct"));
            comboBoxF2.Items.Add(_theFORM.StringValue("SL_CustomCleanHead"));
            // The change handlers match the combo text against this array, so it must hold the
            // same localized strings as the combo items, in CustomFunctionKeys order.
            CustomFuncKeyString[0] = _theFORM.StringValue("SL_CustomNone");
            CustomFuncKeyString[1] = _theFORM.StringValue("SL_CustomFeed");
            CustomFuncKeyString[2] = _theFORM.StringValue("SL_CustomPageEjct");
            CustomFuncKeyString[3] = _theFORM.StringValue("SL_CustomCleanHead");

            // Separate from the designer's toolTipService, which carries only the audio test tip.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.buttonSave, _theFORM.StringValue("TT_Save"));
            toolTip1.SetToolTip(this.buttonRestore, _theFORM.StringValue("TT_Restore"));

            // Runs after CustomFuncKeyString is localized, so the handler raised here matches the
            // None text directly.
            comboBoxF2.SelectedIndex = 0;

            // The designer already created both items, so they are replaced in place; exactly two
            // entries exist.
            comboBoxMultifeed.Items[0] = _theFORM.MultiFeedValueString1;
            comboBoxMultifeed.Items[1] = _theFORM.MultiFeedValueString2;

            // Only NoSound is ever stored, so the playback test packet's last byte is 0.
            IDSubMode = (byte)SoundIDSetting.NoSound;

            // Created here rather than on first click, so formstate, CloseAdvancedSettings and
            // IsAdvancedSettingsVisible can be used before the dialog is ever opened.
            advancedSettings = new FormAdvancedSettings(_theFORM);

            // remove the background color from the PictureBoxes (new images have transparent background)
            pictureBox3.BackColor = Color.Transparent;
            pictureBox4.BackColor = Color.Transparent;

            // The designer leaves this check box hidden; DisplayEnergyStarValues decides whether
            // it shows.
            checkBoxTimeDelay.Text = _theFORM.StringValue("SL_EnSleepMode");

            //Splitting the time delay string (arg1) for display in the control label
            string str1 = _theFORM.StringValue("SL_TimeDelay");
            string str2 = _theFORM.StringValue("SL_TimeDelay1");
            // add a centered new line after word fit in given width
            // FormatString receives the label width. When the result has no line break, the single
            // line is centered.
            string str = _theFORM.FormatString(str1, str2, label11.Width);           
            if (!str.Contains("\n"))
            {
                label11.TextAlign = ContentAlignment.MiddleCenter;
            }
            label11.Text = str;

            //Multifeed Sensitivity label (arg4)
            str1 = _theFORM.StringValue("SL_DetRange");
            str2 = _theFORM.StringValue("SL_DetRange1");
            // add a centered new line after word fit in given width
            str = _theFORM.FormatString(str1, str2, label10.Width);           
            if (!str.Contains("\n"))
            {
                label10.TextAlign = ContentAlignment.MiddleCenter;
            }
            label10.Text = str;

            // The remaining assignments replace the designer texts with localized strings, so the
            // designer text of these controls is never shown at run time.
            label4.Text = _theFORM.StringValue("Sl_ReservPrinter");

            label20.Text = _theFORM.StringValue("SLDR_High");
            label19.Text = _theFORM.StringValue("SLDR_Med");
            label18.Text = _theFORM.StringValue("SLDR_Low");
            label6.Text = _theFORM.StringValue("SLDR_Mute");
            label1.Text = _theFORM.StringValue("SL_ScnrSettings");
           
            radioButtonErrSound1.Text = _theFORM.StringValue("RB_Sound1");          
            radioButtonErrSound2.Text = _theFORM.StringValue("RB_Sound2");
            radioButtonErrSound3.Text = _theFORM.StringValue("RB_Sound3");
           
            buttonAudioTest.Text = _theFORM.StringValue("Sl_PlaySound");
            buttonRestore.Text = _theFORM.StringValue("SB_Restore");
            buttonSave.Text = _theFORM.StringValue("SB_Save");
           
            buttonAdvSettings.Text = _theFORM.StringValue("SB_Advanced");
            

            groupBoxSleepTimeout.Text = _theFORM.StringValue("SL_Timeout");
            
            groupBox1.Text = _theFORM.StringValue("SL_Multifeed");
           
            groupBoxCustomFunctions.Text = _theFORM.StringValue("SL_CustomFunctions");
            
            groupBoxAudio.Text = _theFORM.StringValue("SL_Audio");
            groupBox6.Text = _theFORM.StringValue("SL_Volume");
            groupBox5.Text = _theFORM.StringValue("SL_ErrorSound");

            
        }

        /// <summary>
        /// The current* fields hold the values last loaded from or saved to the device, and the
        /// working fields follow the controls. Save and Restore are enabled only while the two sets differ.
        /// Imprinter options are not part of this comparison.
        /// </summary>
        public bool IsSettingsChanged()
        {
           
            // The timeout control's decimal value is cast to a byte, which holds because its range
            // is 1 to 240. For example, with 30 loaded, stepping to 45 makes this true and enables
            // the buttons. Stepping back to 30 makes it false again, so the buttons follow the
            // values rather than the number of edits.
            if (currentSleepTime != (byte)numericUpDownTimeDelay.Value ||
				currentAudioVol != audioVolume ||
				currentErrorTone != SoundID ||
				currentCustomFunKey1 != F1key ||
                currentCustomFunKey2 != F2key ||
                currentMFDetectionRange != MFDetectionRange ||
                 currentCheckBoxTimeDelay != SleeptimeCheckedEnable)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region UI Methods Displays

        /// <summary>
        /// Sends the read requests one after another, and no reply is awaited here. The two
        /// image-offset requests differ only in their second byte.
        /// </summary>
        public void ReadAllSettings()
        {
            // One 2-byte array is reused for every two-byte request, and both bytes are rewritten
            // before each send.
            byte[] myPacketData = new byte[2];

            myPacketData[0] = 0x01;
            myPacketData[1] = 0x01;

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                  PROTOCOL.eDiag_Std,
                                  (byte)ScannerCommand.GetCustomFunctionKeys,
                                  myPacketData);

            //Request Get Offset Image Size
            byte[] ImageSizeOffsetCommand = new byte[3];
            ImageSizeOffsetCommand[0] = 0x00;
            ImageSizeOffsetCommand[1] = 0x01;
            ImageSizeOffsetCommand[2] = 0x01;
            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                  PROTOCOL.eDiag_Std,
                                  (byte)ScannerCommand.GetImageSizeOffset,
                                  ImageSizeOffsetCommand);

            //Request Get Offset Image Size
            ImageSizeOffsetCommand[0] = 0x00;
            ImageSizeOffsetCommand[1] = 0x02;
            ImageSizeOffsetCommand[2] = 0x01;
            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                  PROTOCOL.eDiag_Std,
                                  (byte)ScannerCommand.GetImageSizeOffset,
                                  ImageSizeOffsetCommand);

            // The energy star, audio and multifeed requests share the payload 00 01; these three
            // sends differ only in the command byte.
            myPacketData[0] = 0x00;
            myPacketData[1] = 0x01;

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                  PROTOCOL.eDiag_Std,
                                  (byte)ScannerCommand.GetEnergyStar,
                                  myPacketData);

            myPacketData[0] = 0x00;
            myPacketData[1] = 0x01;

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                  PROTOCOL.eDiag_Std,
                                  (byte)ScannerCommand.GetAudioSettings,
                                  myPacketData);

            myPacketData[0] = 0x00;
            myPacketData[1] = 0x01;

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                  PROTOCOL.eDiag_Std,
                                  (byte)ScannerCommand.GetMFDetectionRange,
                                  myPacketData);

           
        }

        public void DisplayAudioSettings()
        {
            //0%(Mute)-33%(Low)-66%(Mid)-100%(High)
            if (_theFORM.AudioSettingVol == (byte)DeviceVolSetting.Mute)//0,  mute
            {
                trackBarVolume.Value = 1;
            }
            else if (_theFORM.AudioSettingVol == (byte)DeviceVolSetting.Low) // 33, low
            {
                trackBarVolume.Value = 2;
            }
            else if (_theFORM.AudioSettingVol == (byte)DeviceVolSetting.Mid) // 66, Mid
            {
                trackBarVolume.Value = 3;
            }
            else
            {
                trackBarVolume.Value = 4; 
            }
            
            // Tone values other than 0, 1 or 2 leave the radio buttons as they were.
            if (_theFORM.audtioSettingErronTone == (byte)ErrorTone.ErrorTone0) //0, no sound
            {
                // Checking a radio button from code raises CheckedChanged, so GetErrorSoundSetting
                // already runs here for each button whose state changes.
                radioButtonErrSound1.Checked = true;
            }
            else if (_theFORM.audtioSettingErronTone == (byte)ErrorTone.ErrorTone1)//1, sound 1
            {
                radioButtonErrSound2.Checked = true;
            }
            else if (_theFORM.audtioSettingErronTone == (byte)ErrorTone.ErrorTone2)// 2 sound2
            {
                radioButtonErrSound3.Checked = true;
            }

            // The controls are set first because their handlers read them back. The working values
            // are then copied into the current* fields and the buttons disabled, so loading from
            // the device never counts as a user change.
            GetAudioVolumeSetting();
            currentAudioVol = audioVolume;
            GetErrorSoundSetting();
            currentErrorTone = SoundID;
            EnableDisabletheButtons(false);
        }

        public void DisplayFunctionKeyValues()
        {
           // CustomFuncKeyString has four entries, so key codes above 3 are shown and stored as
           // None to keep the index in range.
           if (F1key > 3)
                F1key = (byte)CustomFunctionKeys.None;
            // Setting Text on a drop-down list selects the matching item and raises
            // SelectedIndexChanged, which recomputes F1key from that text.
            comboBoxF1.Text = CustomFuncKeyString[F1key];

            if (F2key > 3)
                F2key = (byte)CustomFunctionKeys.None;
            comboBoxF2.Text = CustomFuncKeyString[F2key];

            // The combo handlers raised above compare against the old snapshot and may enable Save
            // and Restore for a moment. For example, device key 2 against a snapshot of 0 enables
            // them; the snapshot then becomes 2, and the call below disables them again.
            currentCustomFunKey1 = F1key;
            currentCustomFunKey2 = F2key;
            EnableDisabletheButtons(false);
        }
        public void DisplayMFDectionValues()
        {
            // Copied before the combo changes, because the SelectedIndexChanged handler recomputes
            // MFDetectionRange from the item text and calls IsSettingsChanged. That handler is
            // raised only when the index actually changes.
            MFDetectionRange = _theFORM.MultiFeedValue;
            // Any nonzero device value is shown as the second item.
            if (_theFORM.MultiFeedValue == 0)
            {                
                comboBoxMultifeed.SelectedIndex = 0;
            }
            else
            {
                comboBoxMultifeed.SelectedIndex = 1;
            }
            currentMFDetectionRange = _theFORM.MultiFeedValue;
            EnableDisabletheButtons(false);
        }

        public void DisplayEnergyStarValues()
        {
            // FormatSleepTimeout clamps through the timeout control, so a stored timeout of 10
            // leaves the control at 15, and currentSleepTime below becomes 15. A stored value
            // above 240 is outside the control's Maximum, and the Value assignment then throws
            // ArgumentOutOfRangeException.
            FormatSleepTimeout((decimal)_theFORM.SleepTimeout);
            // A nonzero EnergyStarCompFlag hides the check box. The CheckedChanged handler raised
            // by the Checked assignment below tests the same flag and keeps the box hidden.
            if (_theFORM.EnergyStarCompFlag != 0)
            {
                this.checkBoxTimeDelay.Visible = false;
            }
            else
            {
                this.checkBoxTimeDelay.Visible = true;
            }
            if (_theFORM.SleepTOEnabled != 0)
            {
                this.checkBoxTimeDelay.Checked = true;
            }
            else
            {
                this.checkBoxTimeDelay.Checked = false;
            }

            // Setting Checked above raises CheckedChanged, which may already update
            // SleeptimeCheckedEnable. Taking the value from the form here covers the hidden case
            // too.
            SleeptimeCheckedEnable = _theFORM.SleepTOEnabled;

            currentSleepTime = (byte)numericUpDownTimeDelay.Value;
            currentCheckBoxTimeDelay = SleeptimeCheckedEnable;

            EnableDisabletheButtons(false);
        }

        public void DisplayImprinterSettings()
        {
        }
        #endregion

        #region UI Methods

        /// <summary>
        /// Raised by user stepping and by the Value assignments in FormatSleepTimeout and
        /// buttonRestore_Data. For a user step to 75, FormatSleepTimeout(75) assigns 75 again; that
        /// equals the current value, so no second event is raised, and the text box shows "1:15".
        /// </summary>
        private void numericUpDownTimeDelay_ValueChanged(object sender, EventArgs e)
        {
            FormatSleepTimeout(numericUpDownTimeDelay.Value);
            if (IsSettingsChanged())
            {
                EnableDisabletheButtons(true);
            }
            else
            {
                EnableDisabletheButtons(false);
            }
        }

        /// <summary>
        /// Shows the timeout as hours:minutes and keeps the raw value in SleepTime, which
        /// SetEnergyStar sends. For example, 75 gives "1:15" and 240 gives "4:00". Values below 15
        /// are raised to 15 in the up-down control.
        /// </summary>
        public void FormatSleepTimeout(decimal value)
        {
            int sleepTimeMins;

            // Convert.ToInt32 on a decimal rounds to the nearest integer, but values coming from
            // the control are already whole.
            SleepTime = Convert.ToInt32(value);

            int sleepTimeHrs = 0;

            if(SleepTime < 15)
            {
                // Assigning Value raises ValueChanged only when the value differs, and that
                // handler calls back into this method. With an input of 10, the nested call stores
                // 15 in SleepTime before this call formats the text, so "0:15" is shown.
                numericUpDownTimeDelay.Value = (decimal)15;
            }
            else
            {
                numericUpDownTimeDelay.Value = (decimal)SleepTime;
            }

            if (SleepTime >= 60)
            {
                // Below 60 the hours stay 0, so 45 shows as "0:45". The {1:D2} format pads minutes
                // to two digits, so 65 gives "1:05".
                sleepTimeHrs = SleepTime / 60;
            }
            sleepTimeMins = SleepTime % 60;
            textBoxTimeDelay.Text = String.Format("{0:D1}:{1:D2}", sleepTimeHrs, sleepTimeMins);
        }

        /// <summary>
        /// The read-only text box lies over the up-down control's text area. Focus is passed to the
        /// up-down so keyboard stepping still works.
        /// </summary>
        private void textBoxTimeDelay_Enter(object sender, EventArgs e)
        {
            if (numericUpDownTimeDelay.CanFocus)
            {
                numericUpDownTimeDelay.Focus();
            }
        }

        /// <summary>
        /// Raised both by user clicks and by the Checked assignments in DisplayEnergyStarValues and
        /// buttonRestore_Data.
        /// </summary>
        private void checkBoxTimeDelay_CheckedChanged(object sender, EventArgs e)
        {
            // When EnergyStarCompFlag is nonzero, the check box stays hidden and its state is not
            // copied into SleeptimeCheckedEnable.
            if (_theFORM.EnergyStarCompFlag == 0)
            {
                this.checkBoxTimeDelay.Visible = true;
                pictureBox2.Visible = false;
                if (checkBoxTimeDelay.Checked == true)
                {
                    SleeptimeCheckedEnable = 1; 
                }
                else
                {
                    SleeptimeCheckedEnable = 0;
                }

                if (IsSettingsChanged())
                {
                    EnableDisabletheButtons(true);
                }
                else
                {
                    EnableDisabletheButtons(false);
                }
            }
            else
            {
                this.checkBoxTimeDelay.Visible = false;
                pictureBox2.Visible = false;
            }
        }

        #region Draw Gradient Background
        /// <summary>
        /// Fills the panel's full client rectangle with a vertical gradient, WhiteSmoke at the top
        /// to LightGray at the bottom. The sender must be a Panel or the cast throws
        /// InvalidCastException.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;

            Rectangle rect = new Rectangle(0, 0, panel.Width, panel.Height);
            Brush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.WhiteSmoke, Color.LightGray,System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(gradientBrush, rect);
            
        }

        /// <summary>
        /// Same as panel3_Paint, but the gradient ends in Silver.
        /// </summary>
        private void panelBottom_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;

            Rectangle rect = new Rectangle(0, 0, panel.Width, panel.Height);
            Brush gradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.WhiteSmoke, Color.Silver, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(gradientBrush, rect);

        }
        #endregion

        /// <summary>
        /// Index 0 hides the reserved printer display on the main form. Every other index,
        /// including -1 with nothing selected, shows it.
        /// </summary>
        private void comboBoxReservePrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxReservePrinter.SelectedIndex == 0)//None
            {
                _theFORM.ShowReservedPrinter(false);
            }
            else
            {
                _theFORM.ShowReservedPrinter(true);
            }           
        }

        /// <summary>
        /// Click is raised by the user, so this flag lets the selection handler tell user picks
        /// apart from code assignments.
        /// </summary>
        private void comboBoxReservePrinter_Clicked(object sender, EventArgs e)
        {
            ImprinterClicked = true;
        }

        private void comboBoxReservePrinter_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            
            // Index 0 and -1 (nothing selected) both map to 0, None.
            if (comboBoxReservePrinter.SelectedIndex == 1)
                indexSettingReversedPrint = (byte)FormMain.ImprinterSettings.Front; //Front
            else if (comboBoxReservePrinter.SelectedIndex == 2)
                indexSettingReversedPrint = (byte)FormMain.ImprinterSettings.Back; //Back
            else
                indexSettingReversedPrint = (byte)FormMain.ImprinterSettings.None; //None

            // ImprinterClicked is set only by the combo's Click event, so setting SelectedIndex
            // from code updates the stored side without enabling Save. The flag is cleared so the
            // next programmatic change is ignored again.
            if (ImprinterClicked)
            {
                // Same effect as EnableDisabletheButtons(true).
                SaveNewSettingsDone = false;
                this.buttonSave.Enabled = true;
                this.buttonRestore.Enabled = true;

                ImprinterClicked = false;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            
            if (!IsSettingsChanged())
                return;
            // The prompt blocks until answered. Cancel leaves the device, the snapshot and the
            // buttons untouched.
            DialogResult result1 = MessageBox.Show( _theFORM.StringValue("SM_Save"),
                                                _theFORM.StringValue("STR_NOU_Settings"),
                                                MessageBoxButtons.OKCancel,
                                                MessageBoxIcon.Asterisk);

            if (result1 == DialogResult.Cancel)
                return;

            buttonSave_Data();
        }

        /// <summary>
        /// The four set commands are always sent together, and the form's cached sleep timeout is
        /// updated afterwards. The imprinter packet is not part of this sequence.
        /// </summary>
        public  void buttonSave_Data()
        {
            // First write the settings
            SetEnergyStar();
            // SettingAudio rereads the volume and tone from the controls before sending, so the
            // audioVolume and SoundID copied into the snapshot below are the values just sent.
            // Storage 1 writes to RAM and NVRAM.
            SettingAudio(1); //RAM + NVRAM
            SettingCustomFuncKey();
            SettingMFDetectioRange();

            // Update current values in the FORM to reflect the save now done
            _theFORM.SleepTimeout = (byte)numericUpDownTimeDelay.Value;

            // The saved values become the ones that Restore brings back and changes are compared with.
            currentSleepTime = (byte)numericUpDownTimeDelay.Value;
            currentCheckBoxTimeDelay = SleeptimeCheckedEnable;
            currentAudioVol = audioVolume;
            currentErrorTone = SoundID;
            currentCustomFunKey1 = F1key;
            currentCustomFunKey2 = F2key;
            currentMFDetectionRange = MFDetectionRange;

            SaveNewSettingsDone = true;
            EnableDisabletheButtons(false);
        }

        /// <summary>
        /// Byte 2 says one parameter byte follows: the range, 0 or 1.
        /// </summary>
        private void SettingMFDetectioRange()
        {
            // With MFDetectionRange 1 the payload is {1, 1, 1, 1}; with 0 only the last byte
            // changes.
            byte[] myPacketData = new byte[4];

            //Length of Data in Packet
            myPacketData[0] = 0x01;

            //Command of Data in Packet
            myPacketData[1] = 0x01;

            //Data of Data in Packet
            myPacketData[2] = 0x01;
            myPacketData[3] = MFDetectionRange;

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                       PROTOCOL.eDiag_Std,
                                       (byte)ScannerCommand.SetMFDetectionRange,
                                       myPacketData);
        }


        /// <summary>
        /// Sends one packet per key; the two packets differ in byte 1 and in the key value.
        /// </summary>
        private void SettingCustomFuncKey()
        {
            // For example, F1key 2 gives {1, 1, 1, 1, 2} and F2key 3 gives {1, 2, 1, 1, 3}.
            byte[] myPacketData = new byte[5];
            

            //Custom Key 1
            //Length of Data in Packet
            myPacketData[0] = 0x01;

            //Command of Data in Packet
            myPacketData[1] = 0x01;

            //Data of Data in Packet
            myPacketData[2] = 0x01;
            myPacketData[3] = 0x01;
            myPacketData[4] = F1key;
			
            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                       PROTOCOL.eDiag_Std,
                                       (byte)ScannerCommand.SetCustomFunctionKeys,
                                       myPacketData);


            //Custom Key 2
            //Length of Data in Packet
            myPacketData[0] = 0x01;

            //Command of Data in Packet
            myPacketData[1] = 0x02;

            //Data of Data in Packet
            myPacketData[2] = 0x01;
            myPacketData[3] = 0x01;
            // The same array is reused. Bytes 0, 2 and 3 are rewritten with the values they
            // already hold, so only byte 1 and the key differ from the first packet.
            myPacketData[4] = F2key;
 
            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                       PROTOCOL.eDiag_Std,
                                       (byte)ScannerCommand.SetCustomFunctionKeys,
                                       myPacketData);
        }


        /// <summary>
        /// Byte 2 says two parameter bytes follow: the zero-character style, then the imprinter
        /// side.
        /// </summary>
        public void SettingImprinter()
        {
            // buttonSave_Data does not call this; it is public and sends only when called
            // directly. For example, the slashed zero with Back gives {1, 1, 2, 1, 2}.
            byte[] myPacketData = new byte[5];

            //Length of Data in Packet
            myPacketData[0] = 0x01;

            //Command of Data in Packet
            myPacketData[1] = 0x01;

            //Data of Data in Packet
            myPacketData[2] = 0x02;
            myPacketData[3] = zeroCharSlash; //0 = Zero (Normal), 1 = Zero (Slash), 2 = none, 3 = not available
            // indexSettingReversedPrint is static, so the side sent is whichever instance's combo
            // last changed it.
            myPacketData[4] = indexSettingReversedPrint; //1 = "Front", 2 = "Back", 0 = "None"
            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                       PROTOCOL.eDiag_Std,
                                       (byte)ScannerCommand.SetImprinter,
                                       myPacketData);
            
        }

        private void comboBoxF1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text that matches none of the four strings falls back to None.
            if (CustomFuncKeyString[0] == comboBoxF1.Text)
                F1key = (byte)CustomFunctionKeys.None;//None
            else if (CustomFuncKeyString[1] == comboBoxF1.Text)
                F1key = (byte)CustomFunctionKeys.FeedTestBatch;//Test feed batch
            else if (CustomFuncKeyString[2] == comboBoxF1.Text)
                F1key = (byte)CustomFunctionKeys.PaperEject;//Paper eject
            else if (CustomFuncKeyString[3] == comboBoxF1.Text)
                F1key = (byte)CustomFunctionKeys.CleanPrintHead;//Print cleaning page
            else
                F1key = (byte)CustomFunctionKeys.None;//None


            // Recomputes the button state after every selection, whether it came from the user or
            // from a Text assignment in code.
            if (IsSettingsChanged())
            {
                EnableDisabletheButtons(true);
            }
            else
            {
                EnableDisabletheButtons(false);
            }
        }

        private void comboBoxF2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as comboBoxF1_SelectedIndexChanged. Because the comparison is by string
            // value, selecting the localized page eject text gives F2key 2.
            if (CustomFuncKeyString[0] == comboBoxF2.Text)
                F2key = (byte)CustomFunctionKeys.None;//None
            else if (CustomFuncKeyString[1] == comboBoxF2.Text)
                F2key = (byte)CustomFunctionKeys.FeedTestBatch;//Test feed batch
            else if (CustomFuncKeyString[2] == comboBoxF2.Text)
                F2key = (byte)CustomFunctionKeys.PaperEject;//Paper eject
            else if (CustomFuncKeyString[3] == comboBoxF2.Text)
                F2key = (byte)CustomFunctionKeys.CleanPrintHead;//Print cleaning page
            else
                F2key = (byte)CustomFunctionKeys.None;//None

            if (IsSettingsChanged())
            {
                EnableDisabletheButtons(true);
            }
            else
            {
                EnableDisabletheButtons(false);
            }
        }


        public void SetEnergyStar()
        {
            // Byte 2 counts the parameter bytes that follow it: flag, enable and timeout.
            byte[] myPacketData = new byte[6];  //6 = 1 + 1 + 1 + 3

            //Length of Data in Packet
            myPacketData[0] = 0x01;

            //Command of Data In Packet
            myPacketData[1] = 0x01;

            //Parameters of Data In Packet
            myPacketData[2] = 0x03; //Varibale/control length
            // For example, flag 0, the box checked and SleepTime 30 give {1, 1, 3, 0, 1, 30}.
            myPacketData[3] = _theFORM.EnergyStarCompFlag;
            // The check box state is sent even while the box is hidden because EnergyStarCompFlag
            // is nonzero.
            myPacketData[4] = (byte)((checkBoxTimeDelay.Checked == true) ? 1 : 0);
            // SleepTime holds the value last passed to FormatSleepTimeout, not the clamped control
            // value.
            myPacketData[5] = (byte)SleepTime;

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                PROTOCOL.eDiag_Std,
                                     (byte)ScannerCommand.SetEnergyStar,
                                     myPacketData);
        }

        /// <summary>
        /// A storage value of 0 writes RAM only, and 1 writes RAM and NVRAM. The working values are
        /// refreshed from the controls first, which also re-evaluates the Save and Restore state.
        /// </summary>
        public void SettingAudio(byte storage)
        {
            // Both Get methods also run the button logic. A RAM-only test write can therefore
            // leave Save enabled when the edited values differ from the snapshot.
            GetErrorSoundSetting();
            GetAudioVolumeSetting();

            byte[] myPacketData = new byte[6];

            // For example, volume Mid, tone 1 and storage 1 give {1, 1, 3, 66, 1, 0}.
            myPacketData[0] = storage; //0 = RAM, 1 = RAM + NVRAM

            myPacketData[1] = 0x01;
            myPacketData[2] = (byte)WriteAudioMsgLen.AllVariant;//Varibale/control length
            myPacketData[3] = audioVolume;//0 %(Mute) -33% (Low) - 66% (Mid) - 100% (High)
            myPacketData[4] = SoundID;// 0 No Sound, 1 Error Tone 1, 2 Error Tone 2
            myPacketData[5] =  (byte)_iNONE;// none

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                PROTOCOL.eDiag_Std,
                                     (byte)ScannerCommand.AudioControl,
                                     myPacketData);
        }

        private void buttonAudioTest_Click(object sender, EventArgs e)
        {

            // While the scanner reports sleep status 1, no packet is sent and a message is shown
            // instead.
            if (_theFORM.SleepStatus_value == 1)
            {
                this.sleepAudioText = _theFORM.StringValue("SM_SleepAudio");
                this.sleepModeText = _theFORM.StringValue("SM_Sleepmode");
                this.sleepWaitText = _theFORM.StringValue("SM_SleepWait");

                _theFORM.SleepDiaplay(sleepAudioText + "\n" + sleepModeText + "\n" + sleepWaitText);
                return;
            }
            // The test writes the edited audio settings to RAM only, so the sound plays with them
            // without making them persistent.
            SettingAudio(0); //RAM

            // This second AudioControl packet carries the PlayBackTestRequest length in byte 2.
            // With IDSubMode 0 its bytes are {1, 2, 2, 0x0B, 0}.
            byte[] myPacketData = new byte[5];

            myPacketData[0] = 0x01;
            myPacketData[1] = 0x02;
            myPacketData[2] = (byte)(WriteAudioMsgLen.PlayBackTestRequest);
            myPacketData[3] = 0x0B;
            // IDSubMode is set to NoSound (0) in the constructor.
            myPacketData[4] = IDSubMode;

            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                       PROTOCOL.eDiag_Std,
                                       (byte)ScannerCommand.AudioControl,
                                       myPacketData);
        }

        /// <summary>
        /// Reuses the scroll handler's mapping; the null sender and arguments are never read.
        /// </summary>
        public void GetAudioVolumeSetting()
        {
            trackBarVolume_Scroll(null, null);
        }

        /// <summary>
        /// Position 4 or any other unexpected position gives High. GetAudioVolumeSetting also calls
        /// this with null arguments to refresh audioVolume from the track bar.
        /// </summary>
        private void trackBarVolume_Scroll(object sender, EventArgs e)
        {
            if (trackBarVolume.Value == 1)//0%(Mute)
            {
                audioVolume = (byte)DeviceVolSetting.Mute;
            }
            else if (trackBarVolume.Value == 2)//33%(Low)
            {
                audioVolume = (byte)DeviceVolSetting.Low;
            }
            else if (trackBarVolume.Value == 3)//66%(Mid)
            {
                audioVolume = (byte)DeviceVolSetting.Mid;
            }
            else//100%(High)
            {
                audioVolume = (byte)DeviceVolSetting.High;
            }

            // Re-evaluated after every scroll, so moving back to the loaded position disables Save
            // and Restore again.
            if (IsSettingsChanged())
            {
                EnableDisabletheButtons(true);
            }
            else
            {
                EnableDisabletheButtons(false);
            }
        }

        /// <summary>
        /// Any state other than the first two buttons checked, including none, maps to ErrorTone2.
        /// </summary>
        public void GetErrorSoundSetting()
        {
            // Runs from each radio button's CheckedChanged, so one user selection can run this
            // twice: once for the button losing the check and once for the one gaining it. The
            // state after the last run matches the final selection.
            if (radioButtonErrSound1.Checked == true)
            {
                SoundID = (byte)ErrorTone.ErrorTone0;
            }
            else if (radioButtonErrSound2.Checked == true)
            {
                SoundID = (byte)ErrorTone.ErrorTone1;
            }
            else
            {
                SoundID = (byte)ErrorTone.ErrorTone2;
            }

            if (IsSettingsChanged())
            {
                EnableDisabletheButtons(true);
            }
            else
            {
                EnableDisabletheButtons(false);
            }
        }

        private void trackBarTone_Scroll(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region buttons

       #region Zero(normal)/Zero(slash)

        /// <summary>
        /// The zero-character choice is outside IsSettingsChanged, so the buttons are enabled
        /// directly.
        /// </summary>
        private void radioButtonNormal_Clicked(object sender, EventArgs e)
        {
            // Click is raised by user action, not by setting Checked in code, so only a user
            // choice enables the buttons here.
            this.EnableDisabletheButtons(true);
            this.ZeroCharNormalClicked = false;
            this.zeroCharSlash = 0;
        }

        /// <summary>
        /// Same as the normal choice, with value 1 for the slashed zero.
        /// </summary>
        private void radioButtonSlash_Clicked(object sender, EventArgs e)
        {
            this.EnableDisabletheButtons(true);
            this.ZeroCharSlashClicked = false;
            this.zeroCharSlash = 1;
        }

       #endregion

        private void buttonRestore_Click(object sender, EventArgs e)
        {
             buttonRestore_Data();
           
        }
      public void buttonRestore_Data()
        {
            // Stored timeouts of 15 or less are restored as 15, the lowest value the timeout
            // display keeps.
            if (currentSleepTime <= 15)
                numericUpDownTimeDelay.Value = (decimal)15;
            else
                numericUpDownTimeDelay.Value = (decimal)currentSleepTime;

            // The track bar assignment raises no Scroll event, so audioVolume is not refreshed
            // here. SettingAudio rereads it from the control before any send.
            if (currentAudioVol == (byte)DeviceVolSetting.Mute)
            {
                trackBarVolume.Value = 1;
            }
            else if (currentAudioVol == (byte)DeviceVolSetting.Low)
            {
                trackBarVolume.Value = 2;
            }
            else if (currentAudioVol == (byte)DeviceVolSetting.Mid)
            {
                trackBarVolume.Value = 3;
            }
            else
            {
                trackBarVolume.Value = 4;
            }
            // Any tone other than 0 or 1 restores as the third button. Each Checked change runs
            // GetErrorSoundSetting, so SoundID follows the restored button.
            if (currentErrorTone == (byte)ErrorTone.ErrorTone0)
            {
                radioButtonErrSound1.Checked = true;
            }
            else if (currentErrorTone == (byte)ErrorTone.ErrorTone1)
            {
                radioButtonErrSound2.Checked = true;
            }
            else
            {
                radioButtonErrSound3.Checked = true;
            }

            // currentCustomFunKey1 and 2 stay within 0..3 because DisplayFunctionKeyValues clamps
            // the keys before copying them.
            comboBoxF1.Text = CustomFuncKeyString[currentCustomFunKey1];
            comboBoxF2.Text = CustomFuncKeyString[currentCustomFunKey2];
            // Assigning Text on the drop-down list selects the matching item, and the selection
            // handler then recomputes MFDetectionRange.
            if (currentMFDetectionRange == 0)
            {
                comboBoxMultifeed.Text = _theFORM.MultiFeedValueString1;// "Normal";
            }
            else
            {
                comboBoxMultifeed.Text = _theFORM.MultiFeedValueString2;//"Very Thin"; 
            }


            // Raises checkBoxTimeDelay_CheckedChanged when the state changes, which refreshes
            // SleeptimeCheckedEnable while EnergyStarCompFlag is 0.
            if (currentCheckBoxTimeDelay != 0)
            {
                checkBoxTimeDelay.Checked = true;
            }
            else
            {
                checkBoxTimeDelay.Checked = false;
            }
            // Each assignment above can raise its control's change handler. This final call
            // disables the buttons whatever those handlers decided.
            EnableDisabletheButtons(false);
        }
        
        /// <summary>
        /// Save and Restore always share one state, and the static SaveNewSettingsDone is kept as
        /// its inverse.
        /// </summary>
        public void EnableDisabletheButtons(bool bValue)
        {
            // SaveNewSettingsDone is static, so every instance's call overwrites the one shared
            // value.
            buttonRestore.Enabled = bValue;
            buttonSave.Enabled = bValue;
            SaveNewSettingsDone = !bValue;
        }

        private void radioButtonErrSound1_CheckedChanged(object sender, EventArgs e)
        {
            // All three radio buttons route to the same recomputation.
            GetErrorSoundSetting();
        }

        private void radioButtonErrSound2_CheckedChanged(object sender, EventArgs e)
        {
            GetErrorSoundSetting();
        }

        private void radioButtonErrSound3_CheckedChanged(object sender, EventArgs e)
        {
            GetErrorSoundSetting();
        }

        private void groupBoxImprinter_Enter(object sender, EventArgs e)
        {

        }
        private void buttonAdvSettings_Click(object sender, EventArgs e)
        {
            // A disposed form cannot be shown again, so a fresh dialog is created.
            if (advancedSettings.IsDisposed)
            {
                advancedSettings = new FormAdvancedSettings(_theFORM);
            }
            // Without stored offsets, the dialog opens without DisplayImagesizeOffset being
            // called.
            if (_theFORM.ImageSizeOffsetValues != null)
            {
                advancedSettings.DisplayImagesizeOffset(_theFORM.ImageSizeOffsetValues);
                // The message and caption are set only when offsets exist, together with the
                // offset display.
                advancedSettings.InvalidValueMessage = _theFORM.StringValue("SM_InvalidValue");
                advancedSettings.InvalidValueCaption = _theFORM.StringValue("STR_NOU_Settings");
            }
            // The same dialog instance is reused across openings, so the handler is removed before
            // it is added. Without the removal, each opening would add another subscription, and
            // one save would send both packets once per opening.
            advancedSettings.SaveImagesizeOffsetData -= new System.EventHandler(advancedSettings_SaveImagesizeOffsetData);
            advancedSettings.SaveImagesizeOffsetData += new System.EventHandler(advancedSettings_SaveImagesizeOffsetData);
            // ShowDialog blocks until the dialog closes, and saves arrive through
            // SaveImagesizeOffsetData.
            advancedSettings.ShowDialog(this);
        }

        public void CloseAdvancedSettings()
        {
            // A dialog closed after ShowDialog is hidden rather than disposed, so the same
            // instance can be shown again later.
            advancedSettings.Close();
        }
        /// <summary>
        /// Returns true while the dialog is visible.
        /// </summary>
        public bool IsAdvancedSettingsVisible()
        {
            // Equivalent to returning advancedSettings.Visible.
            if (advancedSettings.Visible)
                return true;
            else return false;
        }

        /// <summary>
        /// Combines two bytes with the second argument as the high byte. For example, (0x34, 0x12)
        /// gives 0x1234, which is 4660.
        /// </summary>
        int ConvertBigEndianToLittle(byte LSB, byte MSB)
        {
            // The shift binds tighter than the OR, so MSB is shifted first and fills bits 8 to 15
            // while LSB fills bits 0 to 7. Results range from 0 to 65535.
            return (MSB << 8 | LSB);
        }

        /// <summary>
        /// The dialog raises this event with the packet bytes themselves as sender, so the cast is
        /// required. The full packet goes to the scanner first. Then bytes 3 through 10 go to the
        /// host driver behind a leading 0x03, so the packet must hold at least 11 bytes or
        /// Array.Copy throws.
        /// </summary>
        private void advancedSettings_SaveImagesizeOffsetData(object sender, EventArgs e)
        {
            byte[] myPackData = (byte[])sender;
            // The dialog's bytes are sent unchanged as the SetImageSizeOffset payload.
            _theMsgDLL.SendPacket(SOURCE_DEST.eMachine_Controller,
                                  PROTOCOL.eDiag_Std,
                                  (byte)ScannerCommand.SetImageSizeOffset,
                                  myPackData);

            byte[] driverPacket = new byte[9];
            driverPacket[0] = 0x03;
            // Copies eight bytes starting at index 3 into positions 1 to 8. For a packet b0 to
            // b10, the driver receives {0x03, b3, b4, ..., b10}.
            Array.Copy(myPackData, 3, driverPacket, 1, 8);
            _theMsgDLL.SendPacket(SOURCE_DEST.ePC,
                                  PROTOCOL.USB_PRINTER_PROTOCOL,
                                  (byte)ScannerCommand.DriverIoControl,
                                  driverPacket);
        }

        /// <summary>
        /// Raised by user picks and by the Text and SelectedIndex assignments in buttonRestore_Data
        /// and DisplayMFDectionValues.
        /// </summary>
        private void comboBoxMultifeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only text equal to the "SL_DetRangeNormal" string gives range 0; every other
            // selection gives 1.
            if (comboBoxMultifeed.Text == _theFORM.StringValue("SL_DetRangeNormal"))//Normal
            {
                MFDetectionRange = 0;
            }
            else
            {
                this.MFDetectionRange = 1;
            }
            
            if (IsSettingsChanged())
            {
                EnableDisabletheButtons(true);
            }
            else
            {
                EnableDisabletheButtons(false);
            }
        }
        #endregion

        private void UserControlSettings_Load(object sender, EventArgs e)
        {

        }

        private void groupBoxAudio_Enter(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container that Dispose releases when disposing is true; toolTipService is created with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The designer range is 1 to 240 with ReadOnly set, so the arrows or keys change the value
        /// but typing does not. FormatSleepTimeout raises any value below 15 to 15.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownTimeDelay;
        private System.Windows.Forms.CheckBox checkBoxTimeDelay;
        /// <summary>
        /// Read-only, borderless text box drawn over the up-down control; it shows the
        /// hours:minutes form of the value.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxTimeDelay;
        private System.Windows.Forms.GroupBox groupBoxSleepTimeout;
        private System.Windows.Forms.GroupBox groupBoxAudio;
        private System.Windows.Forms.GroupBox groupBoxCustomFunctions;
        private System.Windows.Forms.ComboBox comboBoxF1;
        private System.Windows.Forms.ComboBox comboBoxF2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonAudioTest;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Hidden by the designer, and no code in this class sets it visible.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxImprinter;
        /// <summary>
        /// Wired to the _1 selection handler and to the Click handler that sets ImprinterClicked.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxReservePrinter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox5;
        /// <summary>
        /// Positions run from 1 (Mute) to 4 (High). LargeChange is 1, so each page step moves one
        /// level.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarVolume;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButtonNormal;
        private System.Windows.Forms.PictureBox pictureBoxSlash;
        private System.Windows.Forms.RadioButton radioButtonSlash;
        public System.Windows.Forms.PictureBox pictureBoxNormal;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolTip toolTipService;
        private System.Windows.Forms.RadioButton radioButtonErrSound1;
        private System.Windows.Forms.RadioButton radioButtonErrSound3;
        private System.Windows.Forms.RadioButton radioButtonErrSound2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox7;
        /// <summary>
        /// The two designer items are overwritten in the constructor with the main form's strings.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxMultifeed;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonAdvSettings;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox PowerUp;

        /// <summary>
        /// Components are released only on explicit disposal, after which the base class releases
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// For each control, property assignments come before its event subscriptions. Designer
        /// defaults such as the timeout of 15, radioButtonErrSound1 checked and track bar position
        /// 1 therefore raise no handlers while the controls are built.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonAdvSettings = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.comboBoxMultifeed = new System.Windows.Forms.ComboBox();
            this.groupBoxImprinter = new System.Windows.Forms.GroupBox();
            this.radioButtonNormal = new System.Windows.Forms.RadioButton();
            this.pictureBoxSlash = new System.Windows.Forms.PictureBox();
            this.radioButtonSlash = new System.Windows.Forms.RadioButton();
            this.pictureBoxNormal = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxReservePrinter = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBoxAudio = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.trackBarVolume = new System.Windows.Forms.TrackBar();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonErrSound3 = new System.Windows.Forms.RadioButton();
            this.radioButtonErrSound1 = new System.Windows.Forms.RadioButton();
            this.radioButtonErrSound2 = new System.Windows.Forms.RadioButton();
            this.buttonAudioTest = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBoxCustomFunctions = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.comboBoxF2 = new System.Windows.Forms.ComboBox();
            this.comboBoxF1 = new System.Windows.Forms.ComboBox();
            this.groupBoxSleepTimeout = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.PowerUp = new System.Windows.Forms.PictureBox();
            this.checkBoxTimeDelay = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxTimeDelay = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeDelay = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.toolTipService = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.groupBoxImprinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSlash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBoxAudio.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxCustomFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBoxSleepTimeout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonAdvSettings);
            this.panel1.Controls.Add(this.buttonRestore);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBoxImprinter);
            this.panel1.Controls.Add(this.groupBoxAudio);
            this.panel1.Controls.Add(this.groupBoxCustomFunctions);
            this.panel1.Controls.Add(this.groupBoxSleepTimeout);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(450, 466);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(13, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 50);
            this.label1.TabIndex = 7;
            this.label1.Text = "Konfiguration der Scanner-Einstellungen";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAdvSettings
            // 
            this.buttonAdvSettings.BackColor = System.Drawing.Color.Transparent;
            this.buttonAdvSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAdvSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAdvSettings.Location = new System.Drawing.Point(23, 420);
            this.buttonAdvSettings.Margin = new System.Windows.Forms.Padding(2);
            this.buttonAdvSettings.Name = "buttonAdvSettings";
            this.buttonAdvSettings.Size = new System.Drawing.Size(122, 22);
            this.buttonAdvSettings.TabIndex = 54;
            this.buttonAdvSettings.Text = "Advanced";
            this.buttonAdvSettings.UseVisualStyleBackColor = false;
            this.buttonAdvSettings.Click += new System.EventHandler(this.buttonAdvSettings_Click);
            // 
            // buttonRestore
            // 
            this.buttonRestore.BackColor = System.Drawing.Color.Transparent;
            this.buttonRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRestore.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonRestore.Location = new System.Drawing.Point(305, 420);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(122, 22);
            this.buttonRestore.TabIndex = 53;
            this.buttonRestore.Text = "Restore";
            this.buttonRestore.UseVisualStyleBackColor = false;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonSave.Location = new System.Drawing.Point(161, 420);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(122, 22);
            this.buttonSave.TabIndex = 52;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pictureBox7);
            this.groupBox1.Controls.Add(this.comboBoxMultifeed);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(16, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 60);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  Multifeed";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(53, 18);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(194, 26);
            this.label10.TabIndex = 78;
            this.label10.Text = "Диапазон обнаружения документа";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(12, 17);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(36, 36);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 77;
            this.pictureBox7.TabStop = false;
            // 
            // comboBoxMultifeed
            // 
            this.comboBoxMultifeed.BackColor = System.Drawing.Color.White;
            this.comboBoxMultifeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMultifeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxMultifeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboBoxMultifeed.FormattingEnabled = true;
            this.comboBoxMultifeed.Items.AddRange(new object[] {
            "Normal",
            "Very Thin"});
            this.comboBoxMultifeed.Location = new System.Drawing.Point(252, 17);
            this.comboBoxMultifeed.Name = "comboBoxMultifeed";
            this.comboBoxMultifeed.Size = new System.Drawing.Size(140, 21);
            this.comboBoxMultifeed.TabIndex = 54;
            this.comboBoxMultifeed.SelectedIndexChanged += new System.EventHandler(this.comboBoxMultifeed_SelectedIndexChanged);
            // 
            // groupBoxImprinter
            // 
            this.groupBoxImprinter.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxImprinter.Controls.Add(this.radioButtonNormal);
            this.groupBoxImprinter.Controls.Add(this.pictureBoxSlash);
            this.groupBoxImprinter.Controls.Add(this.radioButtonSlash);
            this.groupBoxImprinter.Controls.Add(this.pictureBoxNormal);
            this.groupBoxImprinter.Controls.Add(this.label15);
            this.groupBoxImprinter.Controls.Add(this.comboBoxReservePrinter);
            this.groupBoxImprinter.Controls.Add(this.label4);
            this.groupBoxImprinter.Controls.Add(this.pictureBox5);
            this.groupBoxImprinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxImprinter.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxImprinter.Location = new System.Drawing.Point(285, 3);
            this.groupBoxImprinter.Name = "groupBoxImprinter";
            this.groupBoxImprinter.Size = new System.Drawing.Size(162, 49);
            this.groupBoxImprinter.TabIndex = 49;
            this.groupBoxImprinter.TabStop = false;
            this.groupBoxImprinter.Text = "Imprinter                ";
            this.groupBoxImprinter.Visible = false;
            this.groupBoxImprinter.Enter += new System.EventHandler(this.groupBoxImprinter_Enter);
            // 
            // radioButtonNormal
            // 
            this.radioButtonNormal.AutoSize = true;
            this.radioButtonNormal.Checked = true;
            this.radioButtonNormal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonNormal.Location = new System.Drawing.Point(322, 29);
            this.radioButtonNormal.Name = "radioButtonNormal";
            this.radioButtonNormal.Size = new System.Drawing.Size(14, 13);
            this.radioButtonNormal.TabIndex = 109;
            this.radioButtonNormal.TabStop = true;
            this.radioButtonNormal.UseVisualStyleBackColor = true;
            this.radioButtonNormal.Click += new System.EventHandler(this.radioButtonNormal_Clicked);
            // 
            // pictureBoxSlash
            // 
            this.pictureBoxSlash.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSlash.Image")));
            this.pictureBoxSlash.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxSlash.Location = new System.Drawing.Point(372, 28);
            this.pictureBoxSlash.Name = "pictureBoxSlash";
            this.pictureBoxSlash.Size = new System.Drawing.Size(15, 14);
            this.pictureBoxSlash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSlash.TabIndex = 112;
            this.pictureBoxSlash.TabStop = false;
            // 
            // radioButtonSlash
            // 
            this.radioButtonSlash.AutoSize = true;
            this.radioButtonSlash.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonSlash.Location = new System.Drawing.Point(357, 29);
            this.radioButtonSlash.Name = "radioButtonSlash";
            this.radioButtonSlash.Size = new System.Drawing.Size(14, 13);
            this.radioButtonSlash.TabIndex = 111;
            this.radioButtonSlash.UseVisualStyleBackColor = true;
            this.radioButtonSlash.Click += new System.EventHandler(this.radioButtonSlash_Clicked);
            // 
            // pictureBoxNormal
            // 
            this.pictureBoxNormal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNormal.Image")));
            this.pictureBoxNormal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxNormal.Location = new System.Drawing.Point(339, 28);
            this.pictureBoxNormal.Name = "pictureBoxNormal";
            this.pictureBoxNormal.Size = new System.Drawing.Size(15, 14);
            this.pictureBoxNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxNormal.TabIndex = 110;
            this.pictureBoxNormal.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(243, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 108;
            this.label15.Text = "Zero Char:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxReservePrinter
            // 
            this.comboBoxReservePrinter.BackColor = System.Drawing.Color.White;
            this.comboBoxReservePrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxReservePrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxReservePrinter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboBoxReservePrinter.FormattingEnabled = true;
            this.comboBoxReservePrinter.Location = new System.Drawing.Point(70, 10);
            this.comboBoxReservePrinter.Name = "comboBoxReservePrinter";
            this.comboBoxReservePrinter.Size = new System.Drawing.Size(70, 21);
            this.comboBoxReservePrinter.TabIndex = 85;
            this.comboBoxReservePrinter.SelectedIndexChanged += new System.EventHandler(this.comboBoxReservePrinter_SelectedIndexChanged_1);
            this.comboBoxReservePrinter.Click += new System.EventHandler(this.comboBoxReservePrinter_Clicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(49, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 79;
            this.label4.Text = "Reserve Printer:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(9, 17);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(30, 30);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 77;
            this.pictureBox5.TabStop = false;
            // 
            // groupBoxAudio
            // 
            this.groupBoxAudio.AutoSize = true;
            this.groupBoxAudio.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxAudio.Controls.Add(this.groupBox6);
            this.groupBoxAudio.Controls.Add(this.groupBox5);
            this.groupBoxAudio.Controls.Add(this.buttonAudioTest);
            this.groupBoxAudio.Controls.Add(this.pictureBox1);
            this.groupBoxAudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAudio.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxAudio.Location = new System.Drawing.Point(16, 262);
            this.groupBoxAudio.Name = "groupBoxAudio";
            this.groupBoxAudio.Size = new System.Drawing.Size(416, 146);
            this.groupBoxAudio.TabIndex = 0;
            this.groupBoxAudio.TabStop = false;
            this.groupBoxAudio.Text = "Audio         ";
            this.groupBoxAudio.Enter += new System.EventHandler(this.groupBoxAudio_Enter);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.trackBarVolume);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox6.Location = new System.Drawing.Point(74, 14);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(110, 112);
            this.groupBox6.TabIndex = 279;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Volume";
            // 
            // trackBarVolume
            // 
            this.trackBarVolume.AutoSize = false;
            this.trackBarVolume.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarVolume.LargeChange = 1;
            this.trackBarVolume.Location = new System.Drawing.Point(14, 25);
            this.trackBarVolume.Maximum = 4;
            this.trackBarVolume.Minimum = 1;
            this.trackBarVolume.Name = "trackBarVolume";
            this.trackBarVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVolume.Size = new System.Drawing.Size(36, 84);
            this.trackBarVolume.TabIndex = 270;
            this.trackBarVolume.Value = 1;
            this.trackBarVolume.Scroll += new System.EventHandler(this.trackBarVolume_Scroll);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Location = new System.Drawing.Point(48, 69);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 13);
            this.label18.TabIndex = 265;
            this.label18.Text = "Low";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(48, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 264;
            this.label19.Text = "Med";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(48, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 268;
            this.label6.Text = "Mute";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(48, 32);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 263;
            this.label20.Text = "High";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.radioButtonErrSound3);
            this.groupBox5.Controls.Add(this.radioButtonErrSound1);
            this.groupBox5.Controls.Add(this.radioButtonErrSound2);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox5.Location = new System.Drawing.Point(194, 14);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(110, 112);
            this.groupBox5.TabIndex = 278;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Cигнал ошибки";
            // 
            // radioButtonErrSound3
            // 
            this.radioButtonErrSound3.AutoSize = true;
            this.radioButtonErrSound3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonErrSound3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonErrSound3.Location = new System.Drawing.Point(21, 80);
            this.radioButtonErrSound3.Name = "radioButtonErrSound3";
            this.radioButtonErrSound3.Size = new System.Drawing.Size(68, 17);
            this.radioButtonErrSound3.TabIndex = 277;
            this.radioButtonErrSound3.Text = "Sound3";
            this.radioButtonErrSound3.UseVisualStyleBackColor = true;
            this.radioButtonErrSound3.CheckedChanged += new System.EventHandler(this.radioButtonErrSound3_CheckedChanged);
            // 
            // radioButtonErrSound1
            // 
            this.radioButtonErrSound1.AutoSize = true;
            this.radioButtonErrSound1.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonErrSound1.Checked = true;
            this.radioButtonErrSound1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonErrSound1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonErrSound1.Location = new System.Drawing.Point(21, 32);
            this.radioButtonErrSound1.Name = "radioButtonErrSound1";
            this.radioButtonErrSound1.Size = new System.Drawing.Size(68, 17);
            this.radioButtonErrSound1.TabIndex = 1;
            this.radioButtonErrSound1.TabStop = true;
            this.radioButtonErrSound1.Text = "Sound1";
            this.radioButtonErrSound1.UseVisualStyleBackColor = false;
            this.radioButtonErrSound1.CheckedChanged += new System.EventHandler(this.radioButtonErrSound1_CheckedChanged);
            // 
            // radioButtonErrSound2
            // 
            this.radioButtonErrSound2.AutoSize = true;
            this.radioButtonErrSound2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonErrSound2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonErrSound2.Location = new System.Drawing.Point(21, 57);
            this.radioButtonErrSound2.Name = "radioButtonErrSound2";
            this.radioButtonErrSound2.Size = new System.Drawing.Size(68, 17);
            this.radioButtonErrSound2.TabIndex = 276;
            this.radioButtonErrSound2.Text = "Sound2";
            this.radioButtonErrSound2.UseVisualStyleBackColor = true;
            this.radioButtonErrSound2.CheckedChanged += new System.EventHandler(this.radioButtonErrSound2_CheckedChanged);
            // 
            // buttonAudioTest
            // 
            this.buttonAudioTest.BackColor = System.Drawing.Color.White;
            this.buttonAudioTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAudioTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAudioTest.Location = new System.Drawing.Point(305, 51);
            this.buttonAudioTest.Name = "buttonAudioTest";
            this.buttonAudioTest.Size = new System.Drawing.Size(105, 22);
            this.buttonAudioTest.TabIndex = 266;
            this.buttonAudioTest.Text = "Play Sound";
            this.toolTipService.SetToolTip(this.buttonAudioTest, "Play the audio settings");
            this.buttonAudioTest.UseVisualStyleBackColor = false;
            this.buttonAudioTest.Click += new System.EventHandler(this.buttonAudioTest_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 76;
            this.pictureBox1.TabStop = false;
            // 
            // groupBoxCustomFunctions
            // 
            this.groupBoxCustomFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCustomFunctions.Controls.Add(this.pictureBox4);
            this.groupBoxCustomFunctions.Controls.Add(this.pictureBox3);
            this.groupBoxCustomFunctions.Controls.Add(this.comboBoxF2);
            this.groupBoxCustomFunctions.Controls.Add(this.comboBoxF1);
            this.groupBoxCustomFunctions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupBoxCustomFunctions.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxCustomFunctions.Location = new System.Drawing.Point(16, 198);
            this.groupBoxCustomFunctions.Name = "groupBoxCustomFunctions";
            this.groupBoxCustomFunctions.Size = new System.Drawing.Size(416, 60);
            this.groupBoxCustomFunctions.TabIndex = 0;
            this.groupBoxCustomFunctions.TabStop = false;
            this.groupBoxCustomFunctions.Text = "Custom Functions";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(206, 17);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(36, 36);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 78;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.ErrorImage")));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(12, 17);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(36, 36);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 77;
            this.pictureBox3.TabStop = false;
            // 
            // comboBoxF2
            // 
            this.comboBoxF2.BackColor = System.Drawing.Color.White;
            this.comboBoxF2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxF2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboBoxF2.FormattingEnabled = true;
            this.comboBoxF2.Location = new System.Drawing.Point(246, 25);
            this.comboBoxF2.Name = "comboBoxF2";
            this.comboBoxF2.Size = new System.Drawing.Size(140, 21);
            this.comboBoxF2.TabIndex = 56;
            this.comboBoxF2.SelectedIndexChanged += new System.EventHandler(this.comboBoxF2_SelectedIndexChanged);
            // 
            // comboBoxF1
            // 
            this.comboBoxF1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxF1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxF1.BackColor = System.Drawing.Color.White;
            this.comboBoxF1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxF1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboBoxF1.FormattingEnabled = true;
            this.comboBoxF1.Location = new System.Drawing.Point(52, 25);
            this.comboBoxF1.Name = "comboBoxF1";
            this.comboBoxF1.Size = new System.Drawing.Size(140, 21);
            this.comboBoxF1.TabIndex = 54;
            this.comboBoxF1.SelectedIndexChanged += new System.EventHandler(this.comboBoxF1_SelectedIndexChanged);
            // 
            // groupBoxSleepTimeout
            // 
            this.groupBoxSleepTimeout.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxSleepTimeout.Controls.Add(this.pictureBox2);
            this.groupBoxSleepTimeout.Controls.Add(this.PowerUp);
            this.groupBoxSleepTimeout.Controls.Add(this.checkBoxTimeDelay);
            this.groupBoxSleepTimeout.Controls.Add(this.label11);
            this.groupBoxSleepTimeout.Controls.Add(this.textBoxTimeDelay);
            this.groupBoxSleepTimeout.Controls.Add(this.numericUpDownTimeDelay);
            this.groupBoxSleepTimeout.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupBoxSleepTimeout.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBoxSleepTimeout.Location = new System.Drawing.Point(16, 54);
            this.groupBoxSleepTimeout.Name = "groupBoxSleepTimeout";
            this.groupBoxSleepTimeout.Size = new System.Drawing.Size(416, 76);
            this.groupBoxSleepTimeout.TabIndex = 0;
            this.groupBoxSleepTimeout.TabStop = false;
            this.groupBoxSleepTimeout.Text = "Sleep Timeout";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.ErrorImage")));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(346, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 59);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 79;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // PowerUp
            // 
            this.PowerUp.BackColor = System.Drawing.Color.Transparent;
            this.PowerUp.Image = ((System.Drawing.Image)(resources.GetObject("PowerUp.Image")));
            this.PowerUp.Location = new System.Drawing.Point(12, 26);
            this.PowerUp.Name = "PowerUp";
            this.PowerUp.Size = new System.Drawing.Size(36, 36);
            this.PowerUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PowerUp.TabIndex = 80;
            this.PowerUp.TabStop = false;
            // 
            // checkBoxTimeDelay
            // 
            this.checkBoxTimeDelay.AutoSize = true;
            this.checkBoxTimeDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTimeDelay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxTimeDelay.Location = new System.Drawing.Point(88, 16);
            this.checkBoxTimeDelay.Name = "checkBoxTimeDelay";
            this.checkBoxTimeDelay.Size = new System.Drawing.Size(140, 17);
            this.checkBoxTimeDelay.TabIndex = 49;
            this.checkBoxTimeDelay.Text = "Enable Sleep Mode ";
            this.checkBoxTimeDelay.UseVisualStyleBackColor = true;
            this.checkBoxTimeDelay.Visible = false;
            this.checkBoxTimeDelay.CheckedChanged += new System.EventHandler(this.checkBoxTimeDelay_CheckedChanged);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(52, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 26);
            this.label11.TabIndex = 78;
            this.label11.Text = "Tiempo de  retardo";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // textBoxTimeDelay
            // 
            this.textBoxTimeDelay.BackColor = System.Drawing.Color.White;
            this.textBoxTimeDelay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTimeDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTimeDelay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxTimeDelay.Location = new System.Drawing.Point(206, 39);
            this.textBoxTimeDelay.Multiline = true;
            this.textBoxTimeDelay.Name = "textBoxTimeDelay";
            this.textBoxTimeDelay.ReadOnly = true;
            this.textBoxTimeDelay.Size = new System.Drawing.Size(50, 20);
            this.textBoxTimeDelay.TabIndex = 51;
            this.textBoxTimeDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxTimeDelay.WordWrap = false;
            this.textBoxTimeDelay.Enter += new System.EventHandler(this.textBoxTimeDelay_Enter);
            // 
            // numericUpDownTimeDelay
            // 
            this.numericUpDownTimeDelay.BackColor = System.Drawing.Color.White;
            this.numericUpDownTimeDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDownTimeDelay.Location = new System.Drawing.Point(204, 38);
            this.numericUpDownTimeDelay.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownTimeDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTimeDelay.Name = "numericUpDownTimeDelay";
            this.numericUpDownTimeDelay.ReadOnly = true;
            this.numericUpDownTimeDelay.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownTimeDelay.TabIndex = 50;
            this.numericUpDownTimeDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownTimeDelay.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownTimeDelay.ValueChanged += new System.EventHandler(this.numericUpDownTimeDelay_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(100, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 23);
            this.label5.TabIndex = 20;
            // 
            // UserControlSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "UserControlSettings";
            this.Size = new System.Drawing.Size(450, 466);
            this.Load += new System.EventHandler(this.UserControlSettings_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.groupBoxImprinter.ResumeLayout(false);
            this.groupBoxImprinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSlash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBoxAudio.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxCustomFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBoxSleepTimeout.ResumeLayout(false);
            this.groupBoxSleepTimeout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeDelay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
