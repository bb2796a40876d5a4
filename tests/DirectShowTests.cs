/*
 * Drives the DirectShow tab, which the argument "3" selects. Its apply button writes the camera
 * selection dialog flag under the SDK subkey as 1 or 0, and each new start reads the flag back
 * into the checkbox.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace RegistryControlUtility.Tests
{
    [TestFixture]
    public class DirectShowTests : FormDriver
    {
        [Test]
        public void ApplyHideSelectionDialogWritesTheFlagAndTheNextStartShowsIt()
        {
            InstallSdk();
            Start("3");
            Get<CheckBox>("chkHideDSCameraSelectionDialog").Checked = true;
            Click("btnHideHSCameraSelectionDialog");
            Assert.AreEqual(1, Read(SdkKey, "DirectShowHideCameraSelectionDialog"));

            Start("3");
            Assert.IsTrue(Get<CheckBox>("chkHideDSCameraSelectionDialog").Checked);
            Get<CheckBox>("chkHideDSCameraSelectionDialog").Checked = false;
            Click("btnHideHSCameraSelectionDialog");
            Assert.AreEqual(0, Read(SdkKey, "DirectShowHideCameraSelectionDialog"));
        }

        [Test]
        public void ApplyWithoutTheSdkSubkeyNamesIt()
        {
            InstallSdk();
            Start("3");
            // The subkey is removed only after start, so the group stays enabled but the apply
            // finds no key. The message box then ends with the subkey's quoted name followed by
            // "not found".
            Registry.LocalMachine.DeleteSubKeyTree(SdkKey);
            List<string> texts = Modal(() => Click("btnHideHSCameraSelectionDialog"));
            StringAssert.EndsWith(@"\" + SdkSubkey + "\" not found", texts[0]);
        }
    }
}
