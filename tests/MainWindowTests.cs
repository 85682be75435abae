/*
 * Checks FormMain's start-up and shutdown: the first log row and the display box, the loading and
 * saving of the target history, and the removal of a domain prefix from the account box. Each test
 * builds its own App and so runs against a fresh PUBLIC folder.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace selvinia.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensTheWindowWithTheStartRowAndSingleDisplayShown()
        {
            using (App app = new App())
            {
                Assert.True(App.Run(() => app.Main.Visible));
                // The first row is 'Start', one word and a dotted version with at least two parts,
                // e.g. 'Start app v1.2'.
                Assert.Matches(@"^Start \S+ v\d+(\.\d+)+$", (string)app.Log[0]["log"]);

                ComboBox display = app.Get<ComboBox>("ComboBoxDisplay");
                Assert.Equal("Single Display", App.Run(() => display.Text));
                // the owner-drawn box shows its text: dark pixels on its white background
                int dark = App.Run(() =>
                {
                    // Draws the control into a bitmap to check that the owner-drawn text is really
                    // painted, not only set.
                    using (Bitmap b = new Bitmap(display.Width, display.Height))
                    {
                        display.DrawToBitmap(b, new Rectangle(Point.Empty, display.Size));
                        int n = 0;
                        // Leaves out the right 20 columns, where the drop-down button sits, and 3
                        // rows at the top and bottom for the border.
                        for (int x = 0; x < b.Width - 20; x++)
                            for (int y = 3; y < b.Height - 3; y++)
                                if (b.GetPixel(x, y).GetBrightness() < 0.3f) n++;
                        return n;
                    }
                });
                // More than 20 pixels below brightness 0.3 means text was drawn.
                Assert.True(dark > 20, $"{dark} dark pixels");
            }
        }

        [Fact]
        public void TargetHistoryIsLoadedWithTheLastSelectedAndWrittenBackOnClose()
        {
            string file = null;
            // file is captured inside prepare so its path can still be used after App is disposed.
            using (App app = new App(pub => App.WriteTargets(file = pub + "targets.xml", ("host-a", false), ("host-b", true), ("host-c", false))))
            {
                ComboBox targets = app.Get<ComboBox>("ComboBoxTarget");
                Assert.Equal(3, App.Run(() => targets.Items.Count));
                // The row flagged last is the one shown in the box.
                Assert.Equal("host-b", App.Run(() => targets.Text));
                // Deleting the file before Dispose shows that closing writes it anew.
                File.Delete(file);
            }

            DataTable saved = App.ReadTargets(file);
            // The order and the last flag both survive the round trip.
            Assert.Equal(new[] { "host-a", "host-b", "host-c" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["target"]));
            Assert.Equal("host-b", saved.Select("last = true").Single()["target"]);
        }

        [Fact]
        public void AccountLosesItsDomainPartWithAnInfoRow()
        {
            using (App app = new App())
            {
                TextBox account = app.Get<TextBox>("TextBoxAccount");
                // The prefix is removed during this set, so the next read already sees 'alice'.
                App.Run(() => account.Text = @"DOMAIN\alice");

                Assert.Equal("alice", App.Run(() => account.Text));
                DataRow last = app.Log.Last();
                // The newest row is an info row that quotes the removed prefix with its backslash.
                Assert.Equal(@"Unnecessary part 'DOMAIN\' removed.", last["log"]);
                Assert.Equal(FormMain.MsgType.info, (FormMain.MsgType)last["msgtype"]);
            }
        }
    }
}
