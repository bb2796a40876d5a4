/*
 * Checks the hover help. Each control's hover shows its own FormHelp and hides whichever one was
 * showing, the Show Help menu item turns this off, and a tab change hides the open window. A
 * window the user closes is only hidden, so it can appear again. Hover calls OnMouseHover
 * directly, so no real mouse is needed.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace RegistryControlUtility.Tests
{
    [TestFixture]
    public class HelpWindowTests : FormDriver
    {
        [Test]
        public void HoverShowsThatControlsWindowAndHidesTheOther()
        {
            Start();
            Hover("chkDisableC1E");
            Assert.IsTrue(Get<FormHelp>("C1EHelpWindow").Visible);
            Assert.AreEqual("C1E State", Get<FormHelp>("C1EHelpWindow").Title);

            Hover("btnSave");
            Assert.IsFalse(Get<FormHelp>("C1EHelpWindow").Visible);
            Assert.IsTrue(Get<FormHelp>("SaveHelpWindow").Visible);
            Assert.AreEqual("SAVE", Get<FormHelp>("SaveHelpWindow").Title);
        }

        [Test]
        public void HoverShowsNothingWhileShowHelpIsUnchecked()
        {
            Start();
            // Help is on at start, since a hover in the other tests shows a window, so one click
            // turns it off.
            Get<ToolStripMenuItem>("showHelpToolStripMenuItem").PerformClick();
            Hover("chkDisableC1E");
            Hover("chkUSBEnumeration");
            Assert.IsFalse(Get<FormHelp>("C1EHelpWindow").Visible);
            Assert.IsFalse(Get<FormHelp>("InterfaceEnumerationHelpWindow").Visible);
        }

        [Test]
        public void ChangingTabHidesTheOpenWindow()
        {
            Start();
            Hover("chkFirewireEnumeration");
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            Assert.IsFalse(Get<FormHelp>("InterfaceEnumerationHelpWindow").Visible);
        }

        [Test]
        public void WindowClosedByTheUserShowsAgainOnTheNextHover()
        {
            Start("1");
            Hover("radioBufferfill");
            // Close raises FormClosing with the user as the reason, which FormHelp cancels and
            // turns into a hide.
            Get<FormHelp>("BufferfillHelpWindow").Close();
            Assert.IsFalse(Get<FormHelp>("BufferfillHelpWindow").Visible);

            Hover("radioBufferfill");
            Assert.IsTrue(Get<FormHelp>("BufferfillHelpWindow").Visible);
        }
    }
}
