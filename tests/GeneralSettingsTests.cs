/*
 * Drives the General Settings tab, which a start with no argument opens, along with the window's
 * menu commands. Apply buttons write integer flags under the vendor key or its SDK subkey. Save
 * and load go through a file dialog that Modal fills with a temporary XML path: save takes its
 * values from the registry, and load fills only the controls. Refresh rereads the registry, and
 * the GigE and DirectShow controls need an InstallDir under the SDK subkey.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace RegistryControlUtility.Tests
{
    [TestFixture]
    public class GeneralSettingsTests : FormDriver
    {
        /// <summary>
        /// A random file name in the temp folder gives each save or load its own file.
        /// </summary>
        static string TempXml()
        {
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
        }

        [Test]
        public void ApplyEnumerationWritesOneForDisabledAndCreatesAMissingSdkSubkey()
        {
            // Only the vendor key exists, so the apply must create the SDK subkey itself. An
            // unchecked interface is written as 1 and a checked one as 0.
            Registry.LocalMachine.CreateSubKey(VendorKey);
            Start();
            Get<CheckBox>("chkFirewireEnumeration").Checked = false;
            Click("btnApplyInterfaceEnumeration");
            Assert.AreEqual(1, Read(SdkKey, "Disable1394Enumeration"));
            Assert.AreEqual(0, Read(SdkKey, "DisableUSBEnumeration"));
            Assert.AreEqual(0, Read(SdkKey, "DisableGigEEnumeration"));

            Start();
            Assert.IsFalse(Get<CheckBox>("chkFirewireEnumeration").Checked);
            Get<CheckBox>("chkFirewireEnumeration").Checked = true;
            Click("btnApplyInterfaceEnumeration");
            Assert.AreEqual(0, Read(SdkKey, "Disable1394Enumeration"));
        }

        [Test]
        public void ApplyWithoutTheVendorKeyNamesTheKey()
        {
            // With no vendor key, the apply shows a message ending in the key's quoted name and
            // "not found", and creates no key.
            Start();
            List<string> texts = Modal(() => Click("btnApplyInterfaceEnumeration"));
            StringAssert.EndsWith(new MELREMEXRegistrySet().m_melremexRegistryKeyName + "\" not found", texts[0]);
            Assert.IsNull(Registry.LocalMachine.OpenSubKey(VendorKey));
        }

        [Test]
        public void ApplyC1EWritesTheVendorKeyAndTheNextStartShowsIt()
        {
            InstallSdk();
            Start();
            Get<CheckBox>("chkDisableC1E").Checked = true;
            Click("btnApplyC1E");
            // The C1E flag lives in the vendor key itself, not in the SDK subkey.
            Assert.AreEqual(1, Read(VendorKey, "EnhancedHaltStateDisable"));

            Start();
            Assert.IsTrue(Get<CheckBox>("chkDisableC1E").Checked);
            Get<CheckBox>("chkDisableC1E").Checked = false;
            Click("btnApplyC1E");
            Assert.AreEqual(0, Read(VendorKey, "EnhancedHaltStateDisable"));
        }

        [Test]
        public void SaveWritesTheRegistrysSettingsNotUnappliedEdits()
        {
            InstallSdk();
            Write(VendorKey, "EnhancedHaltStateDisable", 1);
            Start();
            // This edit is never applied, so the saved file must still show USB enumeration as
            // enabled. The C1E value written before start comes out as true.
            Get<CheckBox>("chkUSBEnumeration").Checked = false;

            string path = TempXml();
            Modal(() => Click("btnSave"), path);
            string xml = File.ReadAllText(path);
            StringAssert.Contains("<MELREMEXRegistrySet ", xml);
            StringAssert.Contains("IsC1EDisabled=\"true\"", xml);
            StringAssert.Contains("IsUSBEnumerationDisabled=\"false\"", xml);

            string menuPath = TempXml();
            Modal(() => Get<ToolStripMenuItem>("saveToolStripMenuItem").PerformClick(), menuPath);
            // The menu's save must produce exactly the same file text as the button's.
            Assert.AreEqual(xml, File.ReadAllText(menuPath));
        }

        [Test]
        public void LoadFillsTheControlsAndLeavesTheRegistryUntilApply()
        {
            InstallSdk();
            InstallDriver();
            Start();
            string path = TempXml();
            // The file sets C1E, USB, DMA mode and gap count, so the controls on both tabs change.
            // Yet the asserts below find the registry values still absent.
            File.WriteAllText(path, "<MELREMEXRegistrySet IsC1EDisabled=\"true\" IsUSBEnumerationDisabled=\"true\" CurrentDMAMode=\"PacketPerBuffer\" GapCount=\"40\" />");
            Modal(() => Click("btnLoad"), path);
            Assert.IsTrue(Get<CheckBox>("chkDisableC1E").Checked);
            Assert.IsFalse(Get<CheckBox>("chkUSBEnumeration").Checked);
            Assert.IsTrue(Get<RadioButton>("radioPacketperbuffer").Checked);
            Assert.AreEqual("40", Get<TextBox>("txtGapCount").Text);
            Assert.IsNull(Read(VendorKey, "EnhancedHaltStateDisable"));
            Assert.IsNull(Read(SdkKey, "DisableUSBEnumeration"));

            // A file with only one attribute is enough for load to set that checkbox.
            File.WriteAllText(path, "<MELREMEXRegistrySet IsC1EDisabled=\"false\" />");
            Modal(() => Get<ToolStripMenuItem>("loadToolStripMenuItem").PerformClick(), path);
            Assert.IsFalse(Get<CheckBox>("chkDisableC1E").Checked);
        }

        [Test]
        public void LoadOfACorruptedFileSaysSo()
        {
            InstallSdk();
            Start();
            string path = TempXml();
            // The XML breaks off in the middle of an attribute, so load cannot parse it and
            // reports an error in a message box.
            File.WriteAllText(path, "<MELREMEXRegistrySet IsC1EDisabled=");
            List<string> texts = Modal(() => Click("btnLoad"), path);
            StringAssert.StartsWith("Error loading XML file", texts[0]);
        }

        [Test]
        public void RefreshRereadsTheRegistryAndDropsUnappliedEdits()
        {
            InstallSdk();
            Start();
            Get<CheckBox>("chkDisableC1E").Checked = true;
            // The registry changes behind the form while the checkbox holds an unapplied edit.
            // Refresh must drop the edit and show the new USB value.
            Write(SdkKey, "DisableUSBEnumeration", 1);
            Get<ToolStripMenuItem>("refreshStripMenuItem").PerformClick();
            Assert.IsFalse(Get<CheckBox>("chkDisableC1E").Checked);
            Assert.IsFalse(Get<CheckBox>("chkUSBEnumeration").Checked);

            InstallDriver();
            Get<TextBox>("txtGapCount").Text = "25";
            // The driver appears only after start, and refresh must still replace the edited text
            // with the stored gap count.
            Write(AdapterKey, "UsePingGapCount", 40);
            Get<ToolStripMenuItem>("refreshStripMenuItem").PerformClick();
            Assert.AreEqual("40", Get<TextBox>("txtGapCount").Text);
        }

        [Test]
        public void AboutShowsItsMessage()
        {
            Start();
            List<string> texts = Modal(() => Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick());
            Assert.AreEqual("Registry Control Utility for VALVOBEX Software", texts[0]);
        }

        [Test]
        public void ExitClosesTheMainWindow()
        {
            // Exit is tested inside Application.Run, which returns once the main form closes. The
            // timer stops on its first tick so exit is clicked once, and the form must then be
            // disposed.
            Form = new Form1(new string[0]);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                timer.Stop();
                Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            };
            timer.Start();
            Application.Run(Form);
            Assert.IsTrue(Form.IsDisposed);
        }

        [Test]
        public void GigEAndDirectShowControlsNeedInstallDir()
        {
            // The SDK subkey exists without InstallDir, which keeps the GigE checkbox and the GigE
            // and DirectShow groups disabled until a start that finds InstallDir.
            Registry.LocalMachine.CreateSubKey(SdkKey);
            Start();
            Assert.IsFalse(Get<CheckBox>("chkGigeEnumeration").Enabled);
            Assert.IsFalse(Get<GroupBox>("gp_registerReadTimeout").Enabled);
            Assert.IsFalse(Get<GroupBox>("gp_numOfRetries").Enabled);
            Assert.IsFalse(Get<GroupBox>("gp_directShow").Enabled);

            InstallSdk();
            Start();
            Assert.IsTrue(Get<CheckBox>("chkGigeEnumeration").Enabled);
            Assert.IsTrue(Get<GroupBox>("gp_registerReadTimeout").Enabled);
            Assert.IsTrue(Get<GroupBox>("gp_numOfRetries").Enabled);
            Assert.IsTrue(Get<GroupBox>("gp_directShow").Enabled);
        }
    }
}
