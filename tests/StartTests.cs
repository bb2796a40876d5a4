/*
 * Checks that Form1's first argument picks the tab by index: "3" opens DirectShow, while an index
 * with no tab or a text that is not a number falls back to General Settings.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace RegistryControlUtility.Tests
{
    [TestFixture]
    public class StartTests : FormDriver
    {
        [Test]
        public void FirstArgumentPicksTheTabAndAnythingElseOpensGeneralSettings()
        {
            Start("3");
            Assert.AreEqual("DirectShow", Get<TabControl>("tabControl1").SelectedTab.Text);

            Start("7");
            Assert.AreEqual("General Settings", Get<TabControl>("tabControl1").SelectedTab.Text);

            Start("abc");
            Assert.AreEqual("General Settings", Get<TabControl>("tabControl1").SelectedTab.Text);
        }
    }
}
