/*
 * Drives the FireWire tab, opened by argument "1", over the class key that InstallDriver builds:
 * adapter 0000 belongs to another driver and 0001 to the 1394 driver. The DMA mode apply writes
 * BufferFill into the Parameters subkey of each adapter whose InfSection matches and says a reboot
 * is required. The gap count apply writes UsePingGapCount.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace RegistryControlUtility.Tests
{
    [TestFixture]
    public class FireWireTests : FormDriver
    {
        [Test]
        public void ApplyDmaModeWritesEveryAdapterOfTheDriverAndTheNextStartShowsIt()
        {
            InstallDriver();
            // A second matching adapter, 0002, checks that every adapter of the driver is written,
            // not just the first one found.
            Registry.LocalMachine.CreateSubKey(ClassKey + @"\0002").SetValue("InfSection", "MELREMEX1394b_DDI");
            Start("1");
            Get<RadioButton>("radioPacketperbuffer").Checked = true;
            List<string> texts = Modal(() => Click("btnDMAApply"));
            StringAssert.StartsWith("A Reboot is required", texts[0]);
            Assert.AreEqual(0, Read(AdapterKey, "BufferFill"));
            Assert.AreEqual(0, Read(ClassKey + @"\0002\Parameters", "BufferFill"));
            // Adapter 0000 has another InfSection, so it gets no Parameters subkey at all.
            Assert.IsNull(Registry.LocalMachine.OpenSubKey(ClassKey + @"\0000\Parameters"));

            Start("1");
            Assert.IsTrue(Get<RadioButton>("radioPacketperbuffer").Checked);
            Get<RadioButton>("radioBufferfill").Checked = true;
            Modal(() => Click("btnDMAApply"));
            // Packet per buffer was stored as 0 and buffer fill as 1.
            Assert.AreEqual(1, Read(AdapterKey, "BufferFill"));
        }

        [Test]
        public void ApplyDmaModeWithoutTheDriverSaysToInstallIt()
        {
            // No class key exists here, so the apply shows a message about installing the driver.
            Start("1");
            List<string> texts = Modal(() => Click("btnDMAApply"));
            StringAssert.Contains("make sure FirePro driver is installed", texts[0]);
        }

        [Test]
        public void ApplyGapCountWritesTheModeAndTheNextStartShowsIt()
        {
            InstallDriver();
            Start("1");
            Get<RadioButton>("radAuto").Checked = true;
            Modal(() => Click("btnApplyGapCount"));
            // One value holds the mode: 0 for normal, 1 for auto and the count itself for manual.
            // So 40 reads back on the next start as manual with "40" in the box.
            Assert.AreEqual(1, Read(AdapterKey, "UsePingGapCount"));

            Get<RadioButton>("radManual").Checked = true;
            Get<TextBox>("txtGapCount").Text = "40";
            Modal(() => Click("btnApplyGapCount"));
            Assert.AreEqual(40, Read(AdapterKey, "UsePingGapCount"));

            Start("1");
            Assert.IsTrue(Get<RadioButton>("radManual").Checked);
            Assert.AreEqual("40", Get<TextBox>("txtGapCount").Text);
            Get<RadioButton>("radNormal").Checked = true;
            Modal(() => Click("btnApplyGapCount"));
            Assert.AreEqual(0, Read(AdapterKey, "UsePingGapCount"));

            Write(AdapterKey, "UsePingGapCount", 1);
            Start("1");
            Assert.IsTrue(Get<RadioButton>("radAuto").Checked);
        }

        [Test]
        public void InvalidManualCountDisablesApplyUntilAnotherModeIsChosen()
        {
            InstallDriver();
            Start("1");
            Get<RadioButton>("radManual").Checked = true;
            Get<TextBox>("txtGapCount").Text = "4a";
            // "4a" is not a number, so the box turns light pink and the apply is disabled. An
            // empty box disables it too, while "4" enables it.
            Assert.AreEqual(Color.LightPink, Get<TextBox>("txtGapCount").BackColor);
            Assert.IsFalse(Get<Button>("btnApplyGapCount").Enabled);

            Get<TextBox>("txtGapCount").Text = "4";
            Assert.IsTrue(Get<Button>("btnApplyGapCount").Enabled);
            Get<TextBox>("txtGapCount").Text = "";
            Assert.IsFalse(Get<Button>("btnApplyGapCount").Enabled);

            // Choosing another mode enables the apply again even though the box is still empty.
            Get<RadioButton>("radNormal").Checked = true;
            Assert.IsTrue(Get<Button>("btnApplyGapCount").Enabled);
        }
    }
}
