/*
 * Starts the application through Harness with no saved settings. It checks that the main window
 * shows, the tab order, and the graph choices.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVA_GUI.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithoutSavedSettings()
        {
            // The using block disposes the harness even when an assert fails.
            using (Harness harness = new Harness())
            {
                MainForm form = harness.Start();

                Assert.True(form.Visible);
                Assert.Equal(new[] { "tabPage2", "tabPage3", "tabPage5", "tabGraphs", "tabPage6" },
                    harness.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(page => page.Name));
                Assert.Equal(new[] { "kv Monitor", "mA Monitor", "Control Temperature" },
                    harness.Get<ComboBox>("graphSelectComboBox").Items.Cast<string>());
            }
        }
    }
}
