/*
 * Lets a user view and change a set of camera-driver settings stored under HKEY_LOCAL_MACHINE,
 * back them up to an XML file and load them again. On load, the Get... readers copy registry
 * values into the shared registrySet object, and UpdateGUIControls copies registrySet into the
 * controls; control events then copy user edits back into registrySet. The registry changes only
 * when an Apply button writes its group's values from registrySet and reads them back to check,
 * except for the two GigE Enable checkboxes, which create or delete their registry values at once.
 * Hovering over a control can open a help window, and at most one is shown at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Configuration;

namespace RegistryControlUtility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set true for the whole of Form1_Load. The text-box TextChanged handlers and
        /// radManual_CheckedChanged skip their work while it is set, so filling the controls from
        /// registrySet does not validate, colour or re-parse them. Refresh and Load run
        /// UpdateGUIControls with it false, so those handlers do run then.
        /// </summary>
        bool Initializing = false;
        /// <summary>
        /// Index of the tab selected after loading, taken from the first command-line argument.
        /// Once the constructor finishes it always lies between 0 and TabCount - 1.
        /// </summary>
        int tabIndex;
        /// <summary>
        /// The settings model that the whole form shares. The readers fill it from the registry,
        /// control events edit it, the Apply handlers write parts of it out, and Save and Load
        /// serialize it as a whole.
        /// </summary>
        MELREMEXRegistrySet registrySet;
        /// <summary>
        /// Shows the error icon beside a text box whose input fails validation. Setting an empty
        /// message clears the icon.
        /// </summary>
        ErrorProvider errorProvider;

        /// <summary>
        /// One help window per topic, created once in InitializeHelpWindows and then only shown or
        /// hidden. HideAllHelpWindows touches every one of them, so all must exist before any hover
        /// or tab change can happen.
        /// </summary>
        FormHelp C1EHelpWindow;
        FormHelp PPBHelpWindow;
        FormHelp BufferfillHelpWindow;
        FormHelp InterfaceEnumerationHelpWindow;
        FormHelp SaveHelpWindow;
        FormHelp LoadHelpWindow;
        FormHelp DSHelpWindow;
        FormHelp ReadTimeoutHelpWindow;
        FormHelp NumRetriesHelpWindow;
        FormHelp NormalGapCountHelpWindow;
        FormHelp AutomaticGapCountHelpWindow;
        FormHelp ManualGapCountHelpWindow;
        FormHelp GapCountHelpWindow;

        /// <summary>
        /// Reads the starting tab from args[0]. Any text that is not a number, and any negative
        /// value or value past the last tab, falls back to 0. With the four tabs that
        /// InitializeComponent adds, "2" opens the third tab and "7" opens the first. TabCount is
        /// read after InitializeComponent, so the check uses the real number of tabs.
        /// </summary>
        public Form1(string[] args)
        {
            InitializeComponent();

            if (args.Length != 0)
            {
                if ( !Int32.TryParse(args[0], out tabIndex) || tabIndex >= tabControl1.TabCount || tabIndex < 0)
                {
                    tabIndex = 0;
                }
            }
            else
            {
                tabIndex = 0;
            }

           
            // initialize error provider and Registry Set
            errorProvider = new ErrorProvider();
            // With NeverBlink the error icon is drawn without flashing whenever SetError is given
            // a non-empty message.
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            registrySet = new MELREMEXRegistrySet();
        }

        /// <summary>
        /// The order of steps matters. The help windows must exist before SelectedIndex is set,
        /// because changing the tab raises tabControl1_SelectedIndexChanged, and that handler hides
        /// every help window. registrySet must also be filled before UpdateGUIControls copies it
        /// into the controls. The CheckedChanged handlers of the checkboxes and radio buttons still
        /// fire while Initializing is set, and they write back the same values that were just read.
        /// radManual_CheckedChanged is the one exception: it returns early.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Initializing = true;
            InitializeHelpWindows();
            
            RefreshRegistrySet();
            
            UpdateGUIControls();
            
            tabControl1.SelectedIndex = tabIndex;
            
            Initializing = false;
        }

        /// <summary>
        /// Overwrites every field of registrySet with what the registry holds now, so any choice
        /// made in the controls but not yet applied is lost from registrySet. It does not touch the
        /// controls. Callers that need the controls in step call UpdateGUIControls next.
        /// </summary>
        private void RefreshRegistrySet()
        {
            GetDMAStatus();

            GetGapCountStatus();

            GetEnumerationStatus();

            registrySet.IsC1EDisabled = GetC1EDisableStatus();

            registrySet.IsDSSelectionDialogHidden = GetDSHideCameraSelectionDialogStatus();

            GetGigEReadTimeout();

            GetGigENumOfRetries();
        }

        /// <summary>
        /// A missing value, a missing key or a SecurityException all read as not disabled, so each
        /// matching checkbox then starts ticked.
        /// </summary>
        private void GetEnumerationStatus()
        {
            registrySet.IsFireWireEnumerationDisabled = GetInterfaceEnumerationDisableStatus(InterfaceType.IEEE1394);

            registrySet.IsGigEEnumerationDisabled = GetInterfaceEnumerationDisableStatus(InterfaceType.GigE);

            registrySet.IsUSBEnumerationDisabled = GetInterfaceEnumerationDisableStatus(InterfaceType.USB2);
        }

        private void GetDMAStatus()
        {
            registrySet.CurrentDMAMode = GetCurrentDMAModeForDevice();
        }

        private void GetGapCountStatus()
        {
            registrySet.GapCount = GetGapCount();
        }

        private void GetGigENumOfRetries()
        {
            registrySet.NumOfRetries = GetCurrentNumOfRetries();
        }

        private void GetGigEReadTimeout()
        {
            // Integer division truncates. A stored 100000 becomes 100, and a stored 1500 becomes
            // 1, so saving and reapplying that value later writes 1000, not 1500.
            registrySet.ReadTimeout = GetCurrentReadTimeout() / 1000;
        }

        /// <summary>
        /// Copies registrySet into the controls. Setting Checked or Text raises each control's
        /// change handler, and these copy the same values back into registrySet. The gap-count
        /// controls and the two GigE Enable boxes have further side effects, noted below.
        /// </summary>
        private void UpdateGUIControls()
        {
            // If FC2 is not installed, disable GigE related controls
            if (!CheckFC2Presence())
            {
                // No code in this form sets these four controls' Enabled back to true. Once
                // disabled here, they stay disabled for the life of the form.
                chkGigeEnumeration.Enabled = false;
                gp_numOfRetries.Enabled = false;
                gp_registerReadTimeout.Enabled = false;
                gp_directShow.Enabled = false;
            }

            // Default is Bufferfill mode
            switch (registrySet.CurrentDMAMode)
            {
                // Invalid means no driver class key or no matching device was found. It falls to
                // the default case and shows Bufferfill. When that changes the radio's state,
                // radioBufferfill_CheckedChanged then sets registrySet.CurrentDMAMode to
                // BufferFill.
                case FireProDmaMode.PacketPerBuffer:
                    radioPacketperbuffer.Checked = true;
                    break;
                
                case FireProDmaMode.BufferFill:
                    radioBufferfill.Checked = true;
                    break;

                default:
                    radioBufferfill.Checked = true;
                    break;
            }

            // 0 selects Normal and 1 selects Automatic. Any other value, for example 5, is a
            // manual count and is shown in the text box.
            if (registrySet.GapCount == 0)
            {
                radNormal.Checked = true;
            }
            else if (registrySet.GapCount == 1)
            {
                radAuto.Checked = true;
            }
            else
            {
                // The text is set before Manual is checked, so that outside Initializing
                // radManual_CheckedChanged parses the new count, not the old text.
                txtGapCount.Text = registrySet.GapCount.ToString();
                radManual.Checked = true;
            }

            // The checkboxes mean "enabled", so each disable flag is negated here. The
            // CheckedChanged handlers negate it again on the way back.
            chkFirewireEnumeration.Checked = !registrySet.IsFireWireEnumerationDisabled;

            chkGigeEnumeration.Checked = !registrySet.IsGigEEnumerationDisabled;

            chkUSBEnumeration.Checked = !registrySet.IsUSBEnumerationDisabled;

            chkDisableC1E.Checked = registrySet.IsC1EDisabled;

            chkHideDSCameraSelectionDialog.Checked = registrySet.IsDSSelectionDialogHidden;

            // When Initializing is false, these assignments run the TextChanged validation, which
            // colours each box. An out-of-range value also disables that box's Apply button.
            txtNumOfRetries.Text = registrySet.NumOfRetries.ToString();

            txtReadTimeout.Text = registrySet.ReadTimeout.ToString();

            // The assignment runs right to left: whether the value exists in the registry sets the
            // Enabled state of the Apply button and the text box, and then the checkbox. If the
            // checkbox changes state, chk_NumberofRetries_CheckedChanged runs. Becoming checked
            // re-reads the stored count into the text box, replacing the value just copied from
            // registrySet. Becoming unchecked sets the text to 0 and tries to delete the registry
            // value.
            chk_NumberofRetries.Checked = txtNumOfRetries.Enabled = btnApplyNumOfRetries.Enabled = CheckRegistryPresence("GigENumberOfRetries");

            // The same chain for the read timeout. Whenever this box becomes checked, the text is
            // reloaded from the registry and divided by 1000, so a timeout loaded from a file is
            // replaced by the stored one.
            chk_RegisterReadTimeout.Checked = txtReadTimeout.Enabled = btnApplyReadTimeout.Enabled = CheckRegistryPresence("GigEAsyncTimeout");
        }

        /// <summary>
        /// Finds the first subkey of the device class key whose InfSection string matches the
        /// expected driver section, and reads that subkey's Parameters\BufferFill value. Exactly 1
        /// means BufferFill. Any other number means PacketPerBuffer, and so does a missing value,
        /// because Convert turns null into 0. Invalid is returned when the class key, a matching
        /// subkey or that subkey's Parameters key is absent.
        /// </summary>
        private FireProDmaMode GetCurrentDMAModeForDevice()
        {
            RegistryKey root_key;

            // ReadWriteSubTree opens the key with write access, so this read needs the rights to
            // write under HKLM.
            root_key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{361A40FB-DC46-4ED9-BFF4-068E83D5C8AF}", RegistryKeyPermissionCheck.ReadWriteSubTree);
            
            if (root_key == null)
            {
                return FireProDmaMode.Invalid;
            }

            // Search sub keys for correct InfSection
            string[] subKeyNames = root_key.GetSubKeyNames();
            for (int i = 0; i < subKeyNames.Length; i++)
            {
                RegistryKey sub_key = root_key.OpenSubKey(subKeyNames[i], RegistryKeyPermissionCheck.ReadWriteSubTree);
                // A subkey with no InfSection value yields null from the cast, which fails the
                // comparison, so that subkey is simply passed over.
                if (sub_key != null)
                {
                    // firewire device found
                    if ( (string)sub_key.GetValue("InfSection") == "MELREMEX1394b_DDI")
                    {
                        // get parameters key
                        RegistryKey parameters_key = sub_key.OpenSubKey("Parameters", RegistryKeyPermissionCheck.ReadWriteSubTree);
                        // A matching device without a Parameters key ends the search at once. The
                        // later subkeys are not examined, and Invalid is returned.
                        if (parameters_key == null)
                        {
                            sub_key.Close();
                            root_key.Close();
                            break;
                        }

                        // get the setting
                        uint bufferfill_reg_val = Convert.ToUInt32(parameters_key.GetValue("BufferFill"));

                        // For example, BufferFill = 1 gives BufferFill, while 0, 2 or no value at
                        // all give PacketPerBuffer.
                        if (bufferfill_reg_val == 1)
                        {
                            // bufferfill mode
                            parameters_key.Close();
                            sub_key.Close();
                            root_key.Close();
                            return FireProDmaMode.BufferFill;
                        }
                        else
                        {
                            // ppb mode
                            parameters_key.Close();
                            sub_key.Close();
                            root_key.Close();
                            return FireProDmaMode.PacketPerBuffer;
                        }
                    }
                    sub_key.Close();
                }
            }
            root_key.Close();

            // If FirePro miniport is not installed, return invalid 
            return FireProDmaMode.Invalid;
        }

        /// <summary>
        /// Runs the same search as GetCurrentDMAModeForDevice, but reads Parameters\UsePingGapCount
        /// from the first matching device. Both branches return the stored number unchanged, and a
        /// missing value reads as 0. 0 is also returned when the driver keys are absent, so to
        /// UpdateGUIControls an absent driver looks the same as the Normal setting.
        /// </summary>
        private int GetGapCount()
        {
            RegistryKey root_key;

            root_key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{361A40FB-DC46-4ED9-BFF4-068E83D5C8AF}", RegistryKeyPermissionCheck.ReadWriteSubTree);
            
            if (root_key == null)
            {
                return 0;
            }

            // Search sub keys for correct InfSection
            string[] subKeyNames = root_key.GetSubKeyNames();
            for (int i = 0; i < subKeyNames.Length; i++)
            {
                RegistryKey sub_key = root_key.OpenSubKey(subKeyNames[i], RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (sub_key != null)
                {
                    // firewire device found
                    if ( (string)sub_key.GetValue("InfSection") == "MELREMEX1394b_DDI")
                    {
                        // get parameters key
                        RegistryKey parameters_key = sub_key.OpenSubKey("Parameters", RegistryKeyPermissionCheck.ReadWriteSubTree);
                        if (parameters_key == null)
                        {
                            sub_key.Close();
                            root_key.Close();
                            break;
                        }

                        // get the setting
                        int registry_val = Convert.ToInt32(parameters_key.GetValue("UsePingGapCount"));

                        if (registry_val == 0)
                        {
                            parameters_key.Close();
                            sub_key.Close();
                            root_key.Close();
                            return 0;
                        }
                        else
                        {
                            parameters_key.Close();
                            sub_key.Close();
                            root_key.Close();
                            return registry_val;
                        }
                    }
                    sub_key.Close();
                }
            }
            root_key.Close();

            // If FirePro miniport is not installed, return 0 
            return 0;
        }

        /// <summary>
        /// Reads one disable flag from the settings subkey under the vendor key in HKLM\SOFTWARE.
        /// Any non-zero value counts as disabled; for example 2 reads the same as 1. A missing
        /// value, a missing key or a SecurityException while opening all count as enabled. USB2 and
        /// USB3 share one registry value, so this method cannot tell them apart.
        /// </summary>
        private bool GetInterfaceEnumerationDisableStatus(InterfaceType type)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;
            RegistryKey sub_key;

            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }

            // return if registry pertains to FlyCap/SpinView is not found
            if (melremex_key == null)
            {
                return false;
            }

            sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if ( sub_key == null )
            {
                melremex_key.Close();
                root_key.Close();
                return false;
            }

            bool isDisabled;

            switch ( type )
            {
                case InterfaceType.IEEE1394:
                    isDisabled = (Convert.ToUInt32(sub_key.GetValue("Disable1394Enumeration")) == 0) ? false : true;
                    break;

                case InterfaceType.GigE:
                    isDisabled = (Convert.ToUInt32(sub_key.GetValue("DisableGigEEnumeration")) == 0) ? false : true;
                    break;

                case InterfaceType.USB2:
                case InterfaceType.USB3:
                    isDisabled = (Convert.ToUInt32(sub_key.GetValue("DisableUSBEnumeration")) == 0) ? false : true;
                    break;

                default:
                    isDisabled = false;
                    break;
            }

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();

            return isDisabled;
        }

        /// <summary>
        /// Returns true when the settings subkey exists and holds an InstallDir value; the value's
        /// content is never read. It also returns true when opening the vendor key raises a
        /// SecurityException, so the GigE and DirectShow controls stay usable in that case. A
        /// missing vendor key or settings subkey gives false.
        /// </summary>
        private bool CheckFC2Presence()
        {
            RegistryKey root_key;
            RegistryKey melremex_key;
            bool is_FC2_Present = false;

            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                // Let's set it to true to keep everything available
                return true;
            }

            if ( melremex_key != null )
            {
                RegistryKey sub_key;
                sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if ( sub_key == null )
                {
                    melremex_key.Close();
                    root_key.Close();
                    return is_FC2_Present;
                }

                if (sub_key.GetValue("InstallDir") != null)
                {
                    is_FC2_Present = true;
                }

                melremex_key.Close();
                root_key.Close();
                sub_key.Close();
            }

            return is_FC2_Present;
        }

        /// <summary>
        /// This flag lives on the vendor key itself, not on its settings subkey. Only exactly 1
        /// counts as disabled, unlike the enumeration flags, where any non-zero value does; here a
        /// stored 2 reads as enabled.
        /// </summary>
        private bool GetC1EDisableStatus()
        {
            RegistryKey root_key;
            RegistryKey melremex_key;

            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }

            if (melremex_key == null)
            {
                return false;
            }
            else
            {
                bool isDisabled = (Convert.ToUInt32(melremex_key.GetValue("EnhancedHaltStateDisable")) == 1) ? true : false;

                melremex_key.Close();
                root_key.Close();

                return isDisabled;
            }
        }

        /// <summary>
        /// Reads the DirectShow dialog flag from the settings subkey. As with C1E, only exactly 1
        /// means hidden, and every failure path returns false.
        /// </summary>
        private bool GetDSHideCameraSelectionDialogStatus()
        {
            RegistryKey root_key;
            RegistryKey melremex_key;
            RegistryKey sub_key;

            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }

            if (melremex_key == null)
            {
                return false;
            }
            else
            {
                sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (sub_key == null)
                {
                    melremex_key.Close();
                    root_key.Close();
                    return false;
                }
                
                bool isHidden = (Convert.ToUInt32(sub_key.GetValue("DirectShowHideCameraSelectionDialog")) == 1)? true : false;

                melremex_key.Close();
                root_key.Close();
                sub_key.Close();

                return isHidden;
            }
        }

        /// <summary>
        /// Returns the stored count as it is, or 0 when the value, either key or access is missing.
        /// A stored 0 therefore looks the same as an absent value, and that is why
        /// UpdateGUIControls asks CheckRegistryPresence separately.
        /// </summary>
        private int GetCurrentNumOfRetries()
        {
            int numOfRetries = 0;

            RegistryKey root_key;
            RegistryKey melremex_key;

            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                return 0;
            }

            if (melremex_key == null)
            {
                return 0;
            }

            RegistryKey sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if ( sub_key == null )
            {
                melremex_key.Close();
                root_key.Close();
                return 0;
            }

            numOfRetries = System.Convert.ToInt32(sub_key.GetValue("GigENumberOfRetries"));

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();

            return numOfRetries;
        }

        /// <summary>
        /// Returns the timeout in the registry's own units; callers divide it by 1000 for display.
        /// Returns 0 for a missing key or value and for a SecurityException.
        /// </summary>
        private int GetCurrentReadTimeout()
        {
            int asyncTimeout = 0;

            RegistryKey root_key;
            RegistryKey melremex_key;
            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                return 0;
            }

            if (melremex_key != null)
            {
                RegistryKey sub_key;
                sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
                if ( sub_key == null )
                {
                    melremex_key.Close();
                    root_key.Close();
                    return 0;
                }

                asyncTimeout = System.Convert.ToInt32(sub_key.GetValue("GigEAsyncTimeout"));

                melremex_key.Close();
                root_key.Close();
                sub_key.Close();
            }

            return asyncTimeout;
        }

        /// <summary>
        /// regKey is a value name looked up in the settings subkey, not a key. The result says only
        /// whether that value exists, not what it holds.
        /// </summary>
        private bool CheckRegistryPresence(string regKey)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;

            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }

            if (melremex_key == null)
            {
                return false;
            }

            RegistryKey sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if ( sub_key == null )
            {
                melremex_key.Close();
                root_key.Close();
                return false;
            }

            if (sub_key.GetValue(regKey) == null)
            {
                melremex_key.Close();
                root_key.Close();
                sub_key.Close();
                return false;
            }

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();
            return true;
        }

        /// <summary>
        /// When createKey is true, adds the named value with its default only if it is missing:
        /// 100000 for GigEAsyncTimeout and 3 for GigENumberOfRetries. It then reports whether the
        /// read-back matches. A value that already exists is kept and counts as success, and any
        /// other name returns false without writing anything. When createKey is false, deletes the
        /// value and returns false if the deletion throws. Both callers ignore the result.
        /// </summary>
        private bool ModifyReadTimeoutRegistryKey(bool createKey, string keyName)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;
            bool result = false;

            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                return false;
            }

            if (melremex_key == null)
            {
                return false;
            }

            RegistryKey sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if ( sub_key == null )
            {
                melremex_key.Close();
                root_key.Close();
                return false;
            }

            if (createKey)
            {
                if (sub_key.GetValue(keyName) == null)
                {
                    UInt32 defaultNumTimeoutVal;
                    if ( keyName.Equals("GigEAsyncTimeout") )
                    {
                        sub_key.SetValue(keyName, 100000, RegistryValueKind.DWord);
                        defaultNumTimeoutVal = 100000;
                    }
                    else if ( keyName.Equals("GigENumberOfRetries") )
                    {
                        sub_key.SetValue(keyName, 3, RegistryValueKind.DWord);
                        defaultNumTimeoutVal = 3;
                    }
                    else
                    {
                        melremex_key.Close();
                        root_key.Close();
                        sub_key.Close();
                        return false;
                    }

                    // The read-back checks that the default was stored. The timeout default of
                    // 100000 shows as 100 once callers divide it by 1000.
                    if (defaultNumTimeoutVal != Convert.ToUInt32(sub_key.GetValue(keyName)))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                try
                {
                    // DeleteValue throws when the value does not exist, for example when the box
                    // is unchecked twice in a row. The bare catch turns that into false.
                    sub_key.DeleteValue(keyName);
                    result = true;
                }
                catch
                {
                    result = false;
                }
            }

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();
            return result;
        }

        /// <summary>
        /// Refreshing first makes the file record what the registry holds now, not edits made in
        /// the controls but never applied. Cancelling the dialog leaves FileName empty, so nothing
        /// is written. FileMode.Create replaces an existing file of the same name.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // make sure saved settings are up to date
            RefreshRegistrySet();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML Config|*.xml";
            dlg.Title = "Backup Current Registry Configuration";
            dlg.ShowDialog();

            if (dlg.FileName != "")
            {
                try
                {
                    FileStream fs = new FileStream(dlg.FileName, FileMode.Create);
                    // XmlSerializer maps public members by name, so renaming a member of
                    // MELREMEXRegistrySet leaves that setting at its default when older files are
                    // loaded.
                    XmlSerializer x = new XmlSerializer(typeof(MELREMEXRegistrySet));
                    x.Serialize(fs, registrySet);
                    fs.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("Problem writing XML to disk.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Replaces registrySet with the deserialized object and shows it in the controls. Nothing
        /// reaches the registry until the Apply buttons are used. If opening or deserializing
        /// throws, the assignment never happens and registrySet keeps its previous contents.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "XML Config|*.xml";
            dlg.Title = "Backup Current Registry Configuration";
            dlg.ShowDialog();

            if (dlg.FileName != "")
            {
                try
                {
                    using (FileStream fs = new FileStream(dlg.FileName, FileMode.Open))
                    {
                        XmlSerializer x = new XmlSerializer(typeof(MELREMEXRegistrySet));
                        registrySet = (MELREMEXRegistrySet)x.Deserialize(fs);
                    }

                    // Runs with Initializing false. The text boxes are therefore validated and
                    // coloured as they are filled, and the GigE Enable boxes may create or delete
                    // registry values, as described in UpdateGUIControls.
                    UpdateGUIControls();
                }
                catch (Exception)
                {
                    MessageBox.Show("Error loading XML file. The file might be corrupted.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }    
            }
        }

        /// <summary>
        /// Writes the three enumeration flags from registrySet into the settings subkey as DWORD 1
        /// for disabled or 0 for enabled. It then reads each flag back and gathers the labels of
        /// any that did not match into a single message.
        /// </summary>
        private void btnApplyInterfaceEnumeration_Click(object sender, EventArgs e)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;
            RegistryKey sub_key;
            bool result = true;
            string interfaces = string.Empty;

            // Disable or enable interface enumeration in registry
            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");

                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName);
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show("Unable to open registry. This function has been disabled by your administrator");
                result = false;
                return;
            }

            // A missing vendor key is reported and nothing is created. Only the settings subkey
            // below it is created when it is missing.
            if ( melremex_key == null )
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", Registry.LocalMachine.OpenSubKey("SOFTWARE").Name, registrySet.m_melremexRegistryKeyName) );
                result = false;
                return;
            }

            sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if(sub_key ==null)
            {
                // The keys that were opened read-only are closed, and the vendor key is reopened
                // writable, because CreateSubKey needs write access to its parent. Any failure
                // here, including a null vendor key, is caught and reported as the key not being
                // found.
                melremex_key.Close();
                root_key.Close();
                try
                {
                    root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");
                    melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName, true);
                    sub_key = melremex_key.CreateSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch(Exception)
                {
                    MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found.", Registry.LocalMachine.OpenSubKey("SOFTWARE").Name, registrySet.m_melremexRegistryKeyName));
                    result = false;
                    return;
                }
            }

            uint setValue;

            if (registrySet.IsFireWireEnumerationDisabled)
            {
                setValue = 1;
                sub_key.SetValue("Disable1394Enumeration", Convert.ToInt32(setValue), RegistryValueKind.DWord);
            }
            else
            {
                setValue = 0;
                sub_key.SetValue("Disable1394Enumeration", Convert.ToInt32(setValue), RegistryValueKind.DWord);
            }
            // Compares the stored DWORD with the value just written. A mismatch marks this
            // interface as failed, and the checks go on with the next interface.
            if (setValue != Convert.ToUInt32(sub_key.GetValue("Disable1394Enumeration")))
            {
                result = false;
                interfaces += "1394";
            }

            if (registrySet.IsGigEEnumerationDisabled)
            {
                setValue = 1;
                sub_key.SetValue("DisableGigEEnumeration", Convert.ToInt32(setValue), RegistryValueKind.DWord);
            }
            else
            {
                setValue = 0;
                sub_key.SetValue("DisableGigEEnumeration", Convert.ToInt32(setValue), RegistryValueKind.DWord);
            }
            if (setValue != Convert.ToUInt32(sub_key.GetValue("DisableGigEEnumeration")))
            {
                result = false;
                interfaces += " GigE,";
            }

            if (registrySet.IsUSBEnumerationDisabled)
            {
                setValue = 1;
                sub_key.SetValue("DisableUSBEnumeration", Convert.ToInt32(setValue), RegistryValueKind.DWord);
            }
            else
            {
                setValue = 0;
                sub_key.SetValue("DisableUSBEnumeration", Convert.ToInt32(setValue), RegistryValueKind.DWord);
            }
            if (setValue != Convert.ToUInt32(sub_key.GetValue("DisableUSBEnumeration")))
            {
                result = false;
                interfaces += " USB";
            }

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();

            if (result == false)
            {
                MessageBox.Show(string.Format("There was a problem updating registry for {0} interface{1}", interfaces, interfaces.Split(',').Length > 1 ? "s": "" ));
            }
        }

        /// <summary>
        /// Writes registrySet.IsC1EDisabled as EnhancedHaltStateDisable, 1 or 0, directly on the
        /// vendor key opened writable, then reads it back to check. A SecurityException or a
        /// missing vendor key is reported, and nothing is written.
        /// </summary>
        private void btnApplyC1E_Click(object sender, EventArgs e)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;

            bool result = true;

            string registryUpdated = string.Empty;

            // Disable or enable C1E state in registry
            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");
                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show("Unable to open registry. This function has been disabled by your administrator");
                result = false;
                return;
            }

            if ( melremex_key == null )
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", Registry.LocalMachine.OpenSubKey("SOFTWARE").Name, registrySet.m_melremexRegistryKeyName));
                result = false;
                return;
            }

            uint c1eSetting;

            if (registrySet.IsC1EDisabled)
            {
                c1eSetting = 1;
                melremex_key.SetValue("EnhancedHaltStateDisable", Convert.ToInt32(c1eSetting), RegistryValueKind.DWord);
            }
            else
            {
                c1eSetting = 0;
                melremex_key.SetValue("EnhancedHaltStateDisable", Convert.ToInt32(c1eSetting), RegistryValueKind.DWord);
            }

            if (c1eSetting != Convert.ToUInt32(melremex_key.GetValue("EnhancedHaltStateDisable")))
            {
                result = false;
                registryUpdated = "C1E";
            }

            melremex_key.Close();
            root_key.Close();

            if (result == false)
            {
                MessageBox.Show(string.Format("There was a problem updating registry for {0} status", registryUpdated));
            }
        }

        /// <summary>
        /// The reader stops at the first matching device, but this loop writes the mode to every
        /// subkey of the device class whose InfSection matches, and creates Parameters where it is
        /// missing. The DWORD written is the numeric value of registrySet.CurrentDMAMode.
        /// GetCurrentDMAModeForDevice later reads it as BufferFill only when it equals 1. The first
        /// read-back mismatch stops the loop and reports failure.
        /// </summary>
        private void btnDMAApply_Click(object sender, EventArgs e)
        {
            RegistryKey root_key;

            root_key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{361A40FB-DC46-4ED9-BFF4-068E83D5C8AF}", RegistryKeyPermissionCheck.ReadWriteSubTree);
            
            if (root_key == null)
            {
                MessageBox.Show("There was a problem querying DMA registry. Please make sure FirePro driver is installed.");
                return;
            }

            // Search sub keys for correct InfSection
            string[] subKeyNames = root_key.GetSubKeyNames();
            for (int i = 0; i < subKeyNames.Length; i++)
            {
                RegistryKey sub_key = root_key.OpenSubKey(subKeyNames[i], RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (sub_key != null)
                {
                    // firewire device found
                    if ( (string)sub_key.GetValue("InfSection") == "MELREMEX1394b_DDI")
                    {
                        // get parameters key
                        RegistryKey parameters_key = sub_key.CreateSubKey("Parameters", RegistryKeyPermissionCheck.ReadWriteSubTree);
                        if (parameters_key == null)
                        {
                            sub_key.Close();
                            root_key.Close();
                            MessageBox.Show("There was a problem querying DMA registry status.");
                            return;
                        }

                        // clear and configure registry based on the selection
                        parameters_key.SetValue("BufferFill", (uint)registrySet.CurrentDMAMode, RegistryValueKind.DWord);

                        if ((uint)registrySet.CurrentDMAMode != Convert.ToUInt32(parameters_key.GetValue("BufferFill")))
                        {
                            parameters_key.Close();
                            sub_key.Close();
                            root_key.Close();
                            MessageBox.Show("There was a problem changing DMA registry status.");
                            return;
                        }
                        parameters_key.Close();
                    }
                    sub_key.Close();
                }
            }
            root_key.Close();

            MessageBox.Show("A Reboot is required to let DMA change take effect", "Operation Succeeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes registrySet.GapCount as UsePingGapCount to the Parameters key of every matching
        /// device, creating that key if needed. 0 means Normal and 1 means Automatic; a manual
        /// count such as 5 is written as it is. The loop stops and reports failure at the first
        /// device whose stored value differs from the one written.
        /// </summary>
        private void btnApplyGapCount_Click(object sender, EventArgs e)
        {
            RegistryKey root_key;

            root_key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control\\Class\\{361A40FB-DC46-4ED9-BFF4-068E83D5C8AF}", RegistryKeyPermissionCheck.ReadWriteSubTree);
            
            if (root_key == null)
            {
                MessageBox.Show("There was a problem applying Gap Count registry. Please make sure FirePro driver is installed.");
                return;
            }

            // Search sub keys for correct InfSection
            string[] subKeyNames = root_key.GetSubKeyNames();
            for (int i = 0; i < subKeyNames.Length; i++)
            {
                RegistryKey sub_key = root_key.OpenSubKey(subKeyNames[i], RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (sub_key != null)
                {
                    // firewire device found
                    if ( (string)sub_key.GetValue("InfSection") == "MELREMEX1394b_DDI")
                    {
                        // get parameters key
                        RegistryKey parameters_key = sub_key.CreateSubKey("Parameters", RegistryKeyPermissionCheck.ReadWriteSubTree);
                        if (parameters_key == null)
                        {
                            sub_key.Close();
                            root_key.Close();
                            MessageBox.Show("There was a problem querying Gap Count registry status.");
                            return;
                        }

                        // clear and configure registry based on the selection
                        parameters_key.SetValue("UsePingGapCount", (uint)registrySet.GapCount, RegistryValueKind.DWord);

                        // The uint on the left and the int from Convert are both widened to long
                        // for this comparison.
                        if ((uint)registrySet.GapCount != Convert.ToInt32(parameters_key.GetValue("UsePingGapCount")))
                        {
                            parameters_key.Close();
                            sub_key.Close();
                            root_key.Close();
                            MessageBox.Show("There was a problem changing Gap Count registry status.");
                            return;
                        }
                        parameters_key.Close();
                    }
                    sub_key.Close();
                }
            }
            root_key.Close();

            MessageBox.Show("Please disable/enable 1394 adapters to let Gap Count change take effect", "Operation Succeeded", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Writes the hide flag to the settings subkey as 1 or 0 and reads it back. Unlike the
        /// enumeration Apply, this one reports a missing settings subkey instead of creating it.
        /// </summary>
        private void btnHideHSCameraSelectionDialog_Click(object sender, EventArgs e)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;
            RegistryKey sub_key;

            bool result = true;

            string registryUpdated = string.Empty;

            // Disable or enable camera selection dialog in registry
            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");
                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show("Unable to open registry. This function has been disabled by your administrator");
                result = false;
                return;
            }

            if ( melremex_key == null )
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", Registry.LocalMachine.OpenSubKey("SOFTWARE").Name, registrySet.m_melremexRegistryKeyName));
                result = false;
                return;
            }

            sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (sub_key == null)
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", melremex_key.Name, "FlyCapture2"));
                melremex_key.Close();
                root_key.Close();
                result = false;
                return;
            }

            uint regVal;

            if (registrySet.IsDSSelectionDialogHidden)
            {
                regVal = 1;
                sub_key.SetValue("DirectShowHideCameraSelectionDialog", Convert.ToInt32(regVal), RegistryValueKind.DWord);
            }
            else
            {
                regVal = 0;
                sub_key.SetValue("DirectShowHideCameraSelectionDialog", Convert.ToInt32(regVal), RegistryValueKind.DWord);
            }

            if (regVal != Convert.ToUInt32(sub_key.GetValue("DirectShowHideCameraSelectionDialog")))
            {
                result = false;
                registryUpdated = "DirectShow Camear Selection Dialog";
            }

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();

            if (result == false)
            {
                MessageBox.Show(string.Format("There was a problem updating registry for {0} status", registryUpdated));
            }
        }

        /// <summary>
        /// The text box holds the stored value divided by 1000, so the registry receives the text
        /// times 1000: "100" is stored as 100000. Text that does not parse leaves readTimeout at 0
        /// and writes nothing. The read-back check then fails unless the stored value is already 0.
        /// </summary>
        private void btnApplyReadTimeout_Click(object sender, EventArgs e)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;

            bool result = true;

            string registryUpdated = string.Empty;

            // Update GigE read timeout in registry
            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");
                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show("Unable to open registry. This function has been disabled by your administrator");
                result = false;
                return;
            }

            if ( melremex_key == null )
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", Registry.LocalMachine.OpenSubKey("SOFTWARE").Name, registrySet.m_melremexRegistryKeyName));
                result = false;
                return;
            }

            RegistryKey sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (sub_key == null)
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", melremex_key.Name, "FlyCapture2"));
                melremex_key.Close();
                root_key.Close();
                result = false;
                return;
            }

            UInt32 readTimeout;
            if (UInt32.TryParse(this.txtReadTimeout.Text, out readTimeout))
            {
                // The TextChanged validator allows at most 10000, so the largest product,
                // 10,000,000, fits in a DWORD.
                sub_key.SetValue("GigEAsyncTimeout", readTimeout * 1000, RegistryValueKind.DWord);
            }

            if (readTimeout * 1000 != Convert.ToUInt32(sub_key.GetValue("GigEAsyncTimeout")))
            {
                result = false;
                registryUpdated = "GigE Async Read Timeout";
            }

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();

            if (result == false)
            {
                MessageBox.Show(string.Format("There was a problem updating registry for {0} status", registryUpdated));
            }
        }

        /// <summary>
        /// Stores the count exactly as typed, with no scaling. The TextChanged validator allows
        /// only 0 to 10 before it enables Apply. As with the timeout, text that does not parse
        /// leaves 0 and writes nothing, and the read-back then reports a problem unless 0 is
        /// already stored.
        /// </summary>
        private void btnApplyNumOfRetries_Click(object sender, EventArgs e)
        {
            RegistryKey root_key;
            RegistryKey melremex_key;

            bool result = true;

            string registryUpdated = string.Empty;

            // Update GigE number of retries in registry
            try
            {
                root_key = Registry.LocalMachine.OpenSubKey("SOFTWARE");
                melremex_key = root_key.OpenSubKey(registrySet.m_melremexRegistryKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show("Unable to open registry. This function has been disabled by your administrator");
                result = false;
                return;
            }

            if ( melremex_key == null )
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", Registry.LocalMachine.OpenSubKey("SOFTWARE").Name, registrySet.m_melremexRegistryKeyName));
                result = false;
                return;
            }

            RegistryKey sub_key = melremex_key.OpenSubKey("FlyCapture2", RegistryKeyPermissionCheck.ReadWriteSubTree);
            if (sub_key == null)
            {
                MessageBox.Show(string.Format("The Registry Key: \"{0}\\{1}\" not found", melremex_key.Name, "FlyCapture2"));
                melremex_key.Close();
                root_key.Close();
                result = false;
                return;
            }

            UInt32 numOfRetries;
            if (UInt32.TryParse(txtNumOfRetries.Text, out numOfRetries))
            {
                sub_key.SetValue("GigENumberOfRetries", numOfRetries, RegistryValueKind.DWord);
            }

            if (numOfRetries != Convert.ToUInt32(sub_key.GetValue("GigENumberOfRetries")))
            {
                result = false;
                registryUpdated = "GigE Number of Retries";
            }

            melremex_key.Close();
            root_key.Close();
            sub_key.Close();

            if (result == false)
            {
                MessageBox.Show(string.Format("There was a problem updating registry for {0} status", registryUpdated));
            }
        }

        /// <summary>
        /// Updates registrySet only; the registry changes when Apply is pressed. The checkbox means
        /// "enabled", so its state is inverted into the disable flag.
        /// </summary>
        private void chkFirewireEnumeration_CheckedChanged(object sender, EventArgs e)
        {
            registrySet.IsFireWireEnumerationDisabled = !chkFirewireEnumeration.Checked;
        }

        private void chkUSBEnumeration_CheckedChanged(object sender, EventArgs e)
        {
            registrySet.IsUSBEnumerationDisabled = !chkUSBEnumeration.Checked;
        }

        private void chkGigeEnumeration_CheckedChanged(object sender, EventArgs e)
        {
            registrySet.IsGigEEnumerationDisabled = !chkGigeEnumeration.Checked;
        }

        /// <summary>
        /// Not inverted, because this checkbox already means "disabled".
        /// </summary>
        private void chkDisableC1E_CheckedChanged(object sender, EventArgs e)
        {
            registrySet.IsC1EDisabled = chkDisableC1E.Checked;
        }

        /// <summary>
        /// The radios of a group uncheck one another, so each change raises two events. Only the
        /// radio that became checked writes the mode; the event of the radio that was unchecked
        /// does nothing.
        /// </summary>
        private void radioPacketperbuffer_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPacketperbuffer.Checked)
            {
                registrySet.CurrentDMAMode = FireProDmaMode.PacketPerBuffer;
            }
        }

        private void radioBufferfill_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBufferfill.Checked)
            {
                registrySet.CurrentDMAMode = FireProDmaMode.BufferFill;
            }
        }

        /// <summary>
        /// Re-enables Apply, which Manual with invalid text may have disabled, and records 0 for
        /// Normal.
        /// </summary>
        private void radNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (radNormal.Checked)
            {
                btnApplyGapCount.Enabled = true;
                registrySet.GapCount = 0;
            }
        }

        /// <summary>
        /// Records 1, the value that UpdateGUIControls maps back to this radio.
        /// </summary>
        private void radAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (radAuto.Checked)
            {
                btnApplyGapCount.Enabled = true;
                registrySet.GapCount = 1;
            }
        }

        /// <summary>
        /// Skipped during Initializing: registrySet.GapCount already holds the registry value.
        /// Invalid text leaves GapCount at its previous value and disables Apply.
        /// </summary>
        private void radManual_CheckedChanged(object sender, EventArgs e)
        {
            if (radManual.Checked && !Initializing)
            {
                int tmpGapCount;
                // This method never enables Apply. txtGapCount_TextChanged enables it before it
                // calls here, and the Normal and Automatic handlers enable it when they are
                // selected.
                if (int.TryParse(txtGapCount.Text, out tmpGapCount))
                {
                    registrySet.GapCount = tmpGapCount;
                }
                else
                {
                    btnApplyGapCount.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clicking the box selects Manual. If Manual was not checked before, this raises
        /// radManual_CheckedChanged, which parses the current text into registrySet.
        /// </summary>
        private void txtGapCount_Click(object sender, EventArgs e)
        {
            radManual.Checked = true;
        }

        /// <summary>
        /// Validates the text as the user types. When Manual is selected, it also keeps Apply's
        /// Enabled state and registrySet.GapCount in step with the text. When another radio is
        /// selected, only the colour and the error icon change.
        /// </summary>
        private void txtGapCount_TextChanged(object sender, EventArgs e)
        {
            if (!Initializing)
            {
                // The character class [0-9999] admits the same characters as [0-9], so any run of
                // digits matches. The length check rejects the empty string, which * would accept.
                // For example, "12" passes, while "1a" and "" fail.
                if (ValidateTextBox(txtGapCount, @"^[0-9999]*$") && txtGapCount.Text.Length != 0)
                {
                    this.txtGapCount.BackColor = Color.PaleGreen;
                    errorProvider.SetError(this.txtGapCount, "");

                    if (radManual.Checked)
                    {
                        btnApplyGapCount.Enabled = true;
                        // Pushes the new count into registrySet, or disables Apply again when the
                        // digits are too many for an int. It is called directly because Manual is
                        // already checked, so its CheckedChanged will not fire again.
                        radManual_CheckedChanged(this, null);
                    }
                }
                else
                {
                    this.txtGapCount.BackColor = Color.LightPink;
                    errorProvider.SetError(this.txtGapCount, "Please enter a valid numberic value");

                    if (radManual.Checked)
                    {
                        btnApplyGapCount.Enabled = false;
                    }
                }
            }
        }

        private void chkHideDSCameraSelectionDialog_CheckedChanged(object sender, EventArgs e)
        {
            registrySet.IsDSSelectionDialogHidden = chkHideDSCameraSelectionDialog.Checked;
        }

        /// <summary>
        /// A two-stage check. The regex rejects anything but digits, and then the parse and range
        /// test reject numbers outside 0 to 10000, including those too long for an int. For
        /// example, "100" turns green, while "10001" and "-5" turn pink and disable Apply.
        /// </summary>
        private void txtReadTimeout_TextChanged(object sender, EventArgs e)
        {
            if (!Initializing)
            {
                int currentValue = 0;
                if (ValidateTextBox(this.txtReadTimeout, @"^[0-9]*$") && txtReadTimeout.Text.Length != 0)
                {
                    if (int.TryParse(txtReadTimeout.Text, out currentValue) && currentValue >= 0 && currentValue <= 10000)
                    {
                        this.txtReadTimeout.BackColor = Color.PaleGreen;
                        errorProvider.SetError(this.txtReadTimeout, "");
                        this.btnApplyReadTimeout.Enabled = true;
                    }
                    else
                    {
                        this.txtReadTimeout.BackColor = Color.LightPink;
                        errorProvider.SetError(this.txtReadTimeout, "Please enter a valid value between 0 - 10000");
                        this.btnApplyReadTimeout.Enabled = false;
                    }
                }
                else
                {
                    this.txtReadTimeout.BackColor = Color.LightPink;
                    errorProvider.SetError(this.txtReadTimeout, "Please enter a valid value between 0-10000");
                    this.btnApplyReadTimeout.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The same two-stage check as the read timeout, with a range of 0 to 10. For example, "3"
        /// passes and "11" fails.
        /// </summary>
        private void txtNumOfRetries_TextChanged(object sender, EventArgs e)
        {
            if (!Initializing)
            {
                int currentValue = 0;
                if (ValidateTextBox(this.txtNumOfRetries, @"^[0-9]*$") && txtNumOfRetries.Text.Length != 0)
                {
                    if (int.TryParse(txtNumOfRetries.Text, out currentValue) && currentValue >= 0 && currentValue <= 10)
                    {
                        this.txtNumOfRetries.BackColor = Color.PaleGreen;
                        errorProvider.SetError(this.txtNumOfRetries, "");
                        this.btnApplyNumOfRetries.Enabled = true;
                    }
                    else
                    {
                        this.txtNumOfRetries.BackColor = Color.LightPink;
                        errorProvider.SetError(this.txtNumOfRetries, "Please enter a valid value between 0-10");
                        this.btnApplyNumOfRetries.Enabled = false;
                    }
                }
                else
                {
                    this.txtNumOfRetries.BackColor = Color.LightPink;
                    errorProvider.SetError(this.txtNumOfRetries, "Please enter a valid value between 0-10");
                    this.btnApplyNumOfRetries.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds a new Regex on every call and reports whether the control's Text matches. The
        /// patterns passed in are anchored with ^ and $, so the whole text must match, not just
        /// part of it.
        /// </summary>
        private bool ValidateTextBox(Control control, string rules)
        {
            System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(rules);
            if (exp.IsMatch(control.Text))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Acts on the registry at once, not through Apply. Checking creates GigEAsyncTimeout with
        /// its default if it is absent and shows the stored value divided by 1000, for example 100
        /// for the default 100000. Unchecking deletes the value.
        /// </summary>
        private void chk_RegisterReadTimeout_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_RegisterReadTimeout.Checked)
            {
                ModifyReadTimeoutRegistryKey(true, "GigEAsyncTimeout");
                int regVal = GetCurrentReadTimeout() / 1000;
                txtReadTimeout.Text = (regVal).ToString();
                txtReadTimeout.Enabled = true;
                btnApplyReadTimeout.Enabled = true;
            }
            else
            {
                // The text is set before the box and button are disabled. Outside Initializing,
                // this assignment runs txtReadTimeout_TextChanged, which accepts "0", colours the
                // box green and enables Apply; the lines after it then undo those changes.
                txtReadTimeout.Text = String.Format("{0}", 0);
                ModifyReadTimeoutRegistryKey(false, "GigEAsyncTimeout");
                txtReadTimeout.Enabled = false;
                btnApplyReadTimeout.Enabled = false;
                txtReadTimeout.BackColor = SystemColors.GradientInactiveCaption;
            }
        }

        /// <summary>
        /// The same scheme as the read-timeout box, but the count is shown unscaled, so a newly
        /// created value shows as 3.
        /// </summary>
        private void chk_NumberofRetries_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_NumberofRetries.Checked)
            {
                ModifyReadTimeoutRegistryKey(true, "GigENumberOfRetries");
                txtNumOfRetries.Text = this.GetCurrentNumOfRetries().ToString();
                txtNumOfRetries.Enabled = true;
                btnApplyNumOfRetries.Enabled = true;
            }
            else
            {
                // Set before the controls are disabled, for the same reason as in
                // chk_RegisterReadTimeout_CheckedChanged: the validator's green colour and enabled
                // Apply are then overridden.
                txtNumOfRetries.Text = String.Format("{0}", 0);
                ModifyReadTimeoutRegistryKey(false, "GigENumberOfRetries");
                txtNumOfRetries.Enabled = false;
                btnApplyNumOfRetries.Enabled = false;
                txtNumOfRetries.BackColor = SystemColors.GradientInactiveCaption;
            }
        }

        /// <summary>
        /// Creates every help window once and fills in its title, message and reference fields.
        /// Windows without a reference get empty strings for the reference text and the subtitle.
        /// The one InterfaceEnumerationHelpWindow serves all three enumeration checkboxes.
        /// </summary>
        private void InitializeHelpWindows()
        {
            // C1E Helpwindow
            C1EHelpWindow = new FormHelp();
            C1EHelpWindow.Title = "C1E State";
            C1EHelpWindow.Message = String.Format("VALVOBEX has found that the C1E Enhanced Halt State can cause image tearing.");
            C1EHelpWindow.Message += String.Format(" C1E will be disabled while Flycapture is running if this setting is set.  C1E will be re-enabled when Flycapture exits.");
            C1EHelpWindow.KBArticle = "KB10367 - Image tearing causes and solutions";
            C1EHelpWindow.URL = "http://support.example/KB/10367";

            // PPB Helpwindow
            PPBHelpWindow = new FormHelp();
            PPBHelpWindow.Title = "Packet-Per-Buffer Mode";
            PPBHelpWindow.Message = String.Format("Each incoming isochronous data packet is DMA'ed into its own piece of memory that is the size of exactly one packet. If the packet is bigger, the remainder is dropped.");
            PPBHelpWindow.Message += String.Format(" For more information, visit KB article below.");
            PPBHelpWindow.KBArticle = String.Format("KB10042 - Image divided or chopped into parts and frame rate decreases");
            PPBHelpWindow.URL = String.Format("http://support.example/KB/10042");

            // Bufferfill Helpwindow
            BufferfillHelpWindow = new FormHelp();
            BufferfillHelpWindow.Title = "Bufferfill Mode";
            BufferfillHelpWindow.Message = "Buffer fill mode is recommended as it helps to prevent image tearings.";
            BufferfillHelpWindow.Message += String.Format(" For more information, please visit knowledge base article below.");
            BufferfillHelpWindow.KBArticle = String.Format("KB10200 - How does image data get from a MELREMEX IEEE-1394 digital cam...");
            BufferfillHelpWindow.URL = String.Format("http://support.example/KB/10200");

            // FireWire/GigE/USB interface enumeration
            InterfaceEnumerationHelpWindow = new FormHelp();
            InterfaceEnumerationHelpWindow.Title = "Interface Enumeration";
            InterfaceEnumerationHelpWindow.Message = "Disable or enable corresponding interface enumeration in FlyCapture2 library.";
            InterfaceEnumerationHelpWindow.Message += String.Format(" For more information on FlyCapture2, please visit following knowledge base article.");
            InterfaceEnumerationHelpWindow.KBArticle = String.Format("KB10266 - Transitioning to FlyCapture 2");
            InterfaceEnumerationHelpWindow.URL = String.Format("http://support.example/KB/10266");

            SaveHelpWindow = new FormHelp();
            SaveHelpWindow.Title = "SAVE";
            SaveHelpWindow.Message = "Save current regsitry settings to an XML file, which can be loaded back later.";
            SaveHelpWindow.KBArticle = "";
            SaveHelpWindow.Subtitle = "";


            LoadHelpWindow = new FormHelp();
            LoadHelpWindow.Title = "LOAD";
            LoadHelpWindow.Message = "Load registry settings from an XML file. Note that loaded settings are NOT automatically applied to Windows registry.";
            LoadHelpWindow.KBArticle = "";
            LoadHelpWindow.Subtitle = "";

            // DirecShow
            DSHelpWindow = new FormHelp();
            DSHelpWindow.Title = "Camera Selection Dialog (DirectShow)";
            DSHelpWindow.Message = "Hide or show Camera Selection Dialog while enumerating multiple cameras through DirectShow interface.";
            DSHelpWindow.KBArticle = "KB10057 - My camera does not work with DirectShow applications";
            DSHelpWindow.URL = "http://support.example/KB/10057";

            // Read Timeout
            ReadTimeoutHelpWindow = new FormHelp();
            ReadTimeoutHelpWindow.Title = "Register Read Timeout";
            ReadTimeoutHelpWindow.Message = "Register read/write timeout value, in milliseconds. The recommended value is 100.";
            ReadTimeoutHelpWindow.KBArticle = "";
            ReadTimeoutHelpWindow.Subtitle = "";

            // Retries
            NumRetriesHelpWindow = new FormHelp();
            NumRetriesHelpWindow.Title = "Number of Read Retires";
            NumRetriesHelpWindow.Message = "Number of retries to perform when a register read/write timeout is received by the library. The recommended value is 3.";
            NumRetriesHelpWindow.KBArticle = "";
            NumRetriesHelpWindow.Subtitle = "";

            // Normal Gap Count
            NormalGapCountHelpWindow = new FormHelp();
            NormalGapCountHelpWindow.Title = "Normal Setting of Gap Count";
            NormalGapCountHelpWindow.Message = "Gap Count is controlled by MS driver. For more information on Gap Count, please visit following knowledge base article.";
            NormalGapCountHelpWindow.KBArticle = "KB10572 - Setting Gap Count for Long Cables";
            NormalGapCountHelpWindow.URL = "http://support.example/KB/10572";

            //Automatic Gap Count
            AutomaticGapCountHelpWindow = new FormHelp();
            AutomaticGapCountHelpWindow.Title = "Automatic Setting of Gap Count";
            AutomaticGapCountHelpWindow.Message = "Gap count is controlled automatically by FirePro driver. This driver is required for this feature to work.  For more information on Gap Count, please visit following knowledge base article";
            AutomaticGapCountHelpWindow.KBArticle = "KB10572 - Setting Gap Count for Long Cables";
            AutomaticGapCountHelpWindow.URL = "http://support.example/KB/10572";

            // Manual Gap Count
            ManualGapCountHelpWindow = new FormHelp();
            ManualGapCountHelpWindow.Title = "Manual Setting of Gap Count";
            ManualGapCountHelpWindow.Message = "Gap count is configured manually by user. FirePro driver is required for this feature to work.";
            ManualGapCountHelpWindow.Message += " For more information on Gap Count, please visit following knowledge base article.";
            ManualGapCountHelpWindow.KBArticle = "KB10572 - Setting Gap Count for Long Cables";
            ManualGapCountHelpWindow.URL = "http://support.example/KB/10572";

            GapCountHelpWindow = new FormHelp();
            GapCountHelpWindow.Title = "# of Gap Count";
            GapCountHelpWindow.Message = "Number of Gap Count that FirePro driver will use.";
            GapCountHelpWindow.KBArticle = "";
            GapCountHelpWindow.Subtitle = "";
        }

        /// <summary>
        /// Shows the C1E help only when it is not already visible and help is switched on. Every
        /// help window is hidden first, so at most one shows. The window is placed 10 pixels right
        /// of and below the cursor, and Focus returns focus to this form after Show.
        /// </summary>
        private void chkDisableC1E_MouseHover(object sender, EventArgs e)
        {
            if (!C1EHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                C1EHelpWindow.StartPosition = FormStartPosition.Manual;
                C1EHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                C1EHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern as chkDisableC1E_MouseHover, for the Packet-Per-Buffer help.
        /// </summary>
        private void radioPacketperbuffer_MouseHover(object sender, EventArgs e)
        {
            if (!PPBHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                PPBHelpWindow.StartPosition = FormStartPosition.Manual;
                PPBHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                PPBHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the Bufferfill help.
        /// </summary>
        private void radioBufferfill_MouseHover(object sender, EventArgs e)
        {
            if (!BufferfillHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                BufferfillHelpWindow.StartPosition = FormStartPosition.Manual;
                BufferfillHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                BufferfillHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// Unlike most hover handlers, this one does not check Visible. Hovering again hides the
        /// shared window and shows it again at the new cursor position.
        /// </summary>
        private void chkFirewireEnumeration_MouseHover(object sender, EventArgs e)
        {
            if (showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                InterfaceEnumerationHelpWindow.StartPosition = FormStartPosition.Manual;
                InterfaceEnumerationHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                InterfaceEnumerationHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// Shares the interface enumeration window and behaviour with the FireWire checkbox.
        /// </summary>
        private void chkUSBEnumeration_MouseHover(object sender, EventArgs e)
        {
            if (showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                InterfaceEnumerationHelpWindow.StartPosition = FormStartPosition.Manual;
                InterfaceEnumerationHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                InterfaceEnumerationHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// Shares the interface enumeration window and behaviour with the FireWire checkbox.
        /// </summary>
        private void chkGigeEnumeration_MouseHover(object sender, EventArgs e)
        {
            if (showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                InterfaceEnumerationHelpWindow.StartPosition = FormStartPosition.Manual;
                InterfaceEnumerationHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                InterfaceEnumerationHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the Save button's help.
        /// </summary>
        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            if (!SaveHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                SaveHelpWindow.StartPosition = FormStartPosition.Manual;
                SaveHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                SaveHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the Load button's help.
        /// </summary>
        private void btnLoad_MouseHover(object sender, EventArgs e)
        {
            if (!LoadHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                LoadHelpWindow.StartPosition = FormStartPosition.Manual;
                LoadHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                LoadHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the DirectShow dialog help.
        /// </summary>
        private void chkHideDSCameraSelectionDialog_MouseHover(object sender, EventArgs e)
        {
            if (!DSHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                DSHelpWindow.StartPosition = FormStartPosition.Manual;
                DSHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                DSHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// Attached to the read-timeout group box. MouseHover fires over the group's own area, not
        /// over the child controls inside it.
        /// </summary>
        private void groupBox6_MouseHover(object sender, EventArgs e)
        {
            if (!ReadTimeoutHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                ReadTimeoutHelpWindow.StartPosition = FormStartPosition.Manual;
                ReadTimeoutHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                ReadTimeoutHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// Attached to the retries group box, with the same behaviour as the read-timeout group.
        /// </summary>
        private void groupBox7_MouseHover(object sender, EventArgs e)
        {
            if (!NumRetriesHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                NumRetriesHelpWindow.StartPosition = FormStartPosition.Manual;
                NumRetriesHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                NumRetriesHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the Normal gap count help.
        /// </summary>
        private void radNormal_MouseHover(object sender, EventArgs e)
        {
            if (!NormalGapCountHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                NormalGapCountHelpWindow.StartPosition = FormStartPosition.Manual;
                NormalGapCountHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                NormalGapCountHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the Automatic gap count help.
        /// </summary>
        private void radAuto_MouseHover(object sender, EventArgs e)
        {
            if (!AutomaticGapCountHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                AutomaticGapCountHelpWindow.StartPosition = FormStartPosition.Manual;
                AutomaticGapCountHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                AutomaticGapCountHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the Manual gap count help.
        /// </summary>
        private void radManual_MouseHover(object sender, EventArgs e)
        {
            if (!ManualGapCountHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                ManualGapCountHelpWindow.StartPosition = FormStartPosition.Manual;
                ManualGapCountHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                ManualGapCountHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// The same pattern, for the gap count text box help.
        /// </summary>
        private void txtGapCount_MouseHover(object sender, EventArgs e)
        {
            if (!GapCountHelpWindow.Visible && showHelpToolStripMenuItem.Checked)
            {
                HideAllHelpWindows();

                GapCountHelpWindow.StartPosition = FormStartPosition.Manual;
                GapCountHelpWindow.Location = new Point(Cursor.Position.X + 10, Cursor.Position.Y + 10);
                GapCountHelpWindow.Show();
                Focus();
            }
        }

        /// <summary>
        /// Hides all thirteen windows whatever their state; Hide on a window that is not shown has
        /// no effect.
        /// </summary>
        private void HideAllHelpWindows()
        {
            C1EHelpWindow.Hide();
            PPBHelpWindow.Hide();
            BufferfillHelpWindow.Hide();
            InterfaceEnumerationHelpWindow.Hide();
            SaveHelpWindow.Hide();
            LoadHelpWindow.Hide();
            DSHelpWindow.Hide();
            ReadTimeoutHelpWindow.Hide();
            NumRetriesHelpWindow.Hide();
            AutomaticGapCountHelpWindow.Hide();
            NormalGapCountHelpWindow.Hide();
            ManualGapCountHelpWindow.Hide();
            GapCountHelpWindow.Hide();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No help window stays open for a control on a tab that is no longer shown.
            HideAllHelpWindows();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes null EventArgs; btnSave_Click never reads its arguments.
            btnSave_Click(this, null);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes null EventArgs; btnLoad_Click never reads its arguments.
            btnLoad_Click(this, null);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form, including any visible help window.
            System.Windows.Forms.Application.Exit();
        }

        private void refreshStripMenuItem_Click(object sender, EventArgs e)
        {
            // Discards unapplied edits: registrySet is re-read from the registry and the controls
            // are updated from it. Initializing is false here, so the validation and the GigE
            // Enable side effects run.
            RefreshRegistrySet();

            UpdateGUIControls();
        }

        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The designer does not set CheckOnClick, so the tick is toggled here. Turning help
            // off leaves an already visible help window open until the next call to
            // HideAllHelpWindows.
            if (showHelpToolStripMenuItem.Checked)
            {
                showHelpToolStripMenuItem.Checked = false;
            }
            else
            {
                showHelpToolStripMenuItem.Checked = true;
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Registry Control Utility for VALVOBEX Software", "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
