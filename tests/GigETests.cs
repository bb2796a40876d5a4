/*
 * Drives the GigE tab, opened by argument "2", for two optional values under the SDK subkey.
 * Checking a box creates the value at its default at once, the apply writes the edited number, and
 * unchecking deletes the value. A text out of range or not a number turns the box light pink and
 * disables the apply.
 */
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace RegistryControlUtility.Tests
{
    [TestFixture]
    public class GigETests : FormDriver
    {
        [Test]
        public void ReadTimeoutIsCreatedAppliedInMicrosecondsAndDeleted()
        {
            InstallSdk();
            Start("2");
            Get<CheckBox>("chk_RegisterReadTimeout").Checked = true;
            // The value is stored as a thousand times the box's number, so the default 100 becomes
            // 100000 and 250 becomes 250000.
            Assert.AreEqual(100000, Read(SdkKey, "GigEAsyncTimeout"));
            Assert.AreEqual("100", Get<TextBox>("txtReadTimeout").Text);

            Get<TextBox>("txtReadTimeout").Text = "250";
            Click("btnApplyReadTimeout");
            Assert.AreEqual(250000, Read(SdkKey, "GigEAsyncTimeout"));

            // 10001 is rejected as too large, and "1O" holds the letter O rather than a zero.
            Get<TextBox>("txtReadTimeout").Text = "10001";
            Assert.AreEqual(Color.LightPink, Get<TextBox>("txtReadTimeout").BackColor);
            Assert.IsFalse(Get<Button>("btnApplyReadTimeout").Enabled);
            Get<TextBox>("txtReadTimeout").Text = "1O";
            Assert.IsFalse(Get<Button>("btnApplyReadTimeout").Enabled);

            Get<CheckBox>("chk_RegisterReadTimeout").Checked = false;
            Assert.IsNull(Read(SdkKey, "GigEAsyncTimeout"));
        }

        [Test]
        public void NumberOfRetriesIsCreatedAppliedAndDeleted()
        {
            InstallSdk();
            Start("2");
            Get<CheckBox>("chk_NumberofRetries").Checked = true;
            Assert.AreEqual(3, Read(SdkKey, "GigENumberOfRetries"));
            Assert.AreEqual("3", Get<TextBox>("txtNumOfRetries").Text);

            Get<TextBox>("txtNumOfRetries").Text = "10";
            Click("btnApplyNumOfRetries");
            Assert.AreEqual(10, Read(SdkKey, "GigENumberOfRetries"));

            // 10 was applied and 11 is rejected, so the retry count tops out at 10.
            Get<TextBox>("txtNumOfRetries").Text = "11";
            Assert.AreEqual(Color.LightPink, Get<TextBox>("txtNumOfRetries").BackColor);
            Assert.IsFalse(Get<Button>("btnApplyNumOfRetries").Enabled);

            Start("2");
            Assert.IsTrue(Get<CheckBox>("chk_NumberofRetries").Checked);
            Assert.AreEqual("10", Get<TextBox>("txtNumOfRetries").Text);
            Get<CheckBox>("chk_NumberofRetries").Checked = false;
            Assert.IsNull(Read(SdkKey, "GigENumberOfRetries"));
        }
    }
}
