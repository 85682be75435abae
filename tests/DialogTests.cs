/*
 * Tests for the two dialogs FormMain opens: the targets dialog behind the Targets link, and the
 * help dialog behind the title-bar help button. Both dialogs are opened through App.Post, because
 * the test thread must then find the open form with OpenForm and press its buttons.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace selvinia.Tests
{
    public class DialogTests
    {
        static void ClickTargetsLink(App app)
        {
            LinkLabel link = app.Get<LinkLabel>("LinkLabelTargets");
            // LinkLabel raises LinkClicked from its protected OnLinkClicked; the call is posted so
            // that a dialog it opens does not block the test.
            App.Post(() => App.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0])));
        }

        [Fact]
        public void TargetsDialogDeletesATargetFromTheListAndTheFile()
        {
            // Two targets with host-b flagged last, written before FormMain starts.
            using (App app = new App(pub => App.WriteTargets(pub + "targets.xml", ("host-a", false), ("host-b", true))))
            {
                ClickTargetsLink(app);
                FormTargets dialog = App.OpenForm<FormTargets>();
                App.Run(() =>
                {
                    DataGridView grid = (DataGridView)dialog.Controls.Find("DataGridViewTargets", true)[0];
                    // Clearing the default selection first means only host-a's row is deleted.
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["target"].Value == "host-a").Selected = true;
                    // Takes the same path as pressing Delete in the grid, which removes the
                    // selected row from the bound table.
                    App.Call(grid, "ProcessDeleteKey", Keys.Delete);
                    ((Button)dialog.Controls.Find("ButtonOK", true)[0]).PerformClick();
                    return 0;
                });

                ComboBox targets = app.Get<ComboBox>("ComboBoxTarget");
                // After OK the dialog must be hidden and the main target box must be down to one
                // item.
                App.Until(() => !dialog.Visible && targets.Items.Count == 1, "one target left");
                Assert.Equal("host-b", App.Run(() => targets.Text));
                DataTable saved = App.ReadTargets(app.Public + "targets.xml");
                // The row is gone from the file as well, which the OK handler of FormTargets
                // wrote.
                Assert.Equal(new[] { "host-b" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["target"]));
            }
        }

        [Fact]
        public void TargetsLinkWithoutTargetsOnlyLogs()
        {
            using (App app = new App())
            {
                ClickTargetsLink(app);
                // A fresh folder has no targets.xml, so the link only logs and no FormTargets
                // opens.
                app.UntilLogged("No targets available!");
                Assert.Empty(App.Run(() => Application.OpenForms.OfType<FormTargets>().ToArray()));
            }
        }

        [Fact]
        public void HelpButtonOpensHelpAndClosingItLeavesTheWindow()
        {
            using (App app = new App())
            {
                int rows = app.Log.Length;
                // Form raises HelpButtonClicked from this protected method; posting lets the test
                // close the help dialog.
                App.Post(() => App.Call(app.Main, "OnHelpButtonClicked", new CancelEventArgs()));
                FormHelp help = App.OpenForm<FormHelp>();
                App.Run(() => { ((Button)help.Controls.Find("ButtonClose", true)[0]).PerformClick(); return 0; });

                // Closing the help dialog must neither close the main window nor add log rows.
                App.Until(() => !help.Visible, "help closed");
                Assert.True(App.Run(() => app.Main.Visible && !app.Main.IsDisposed));
                Assert.Equal(rows, app.Log.Length);
            }
        }
    }
}
