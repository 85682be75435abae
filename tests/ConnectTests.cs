/*
 * End-to-end connection tests that drive FormMain as a user would. Connect fills account, password
 * and target, clicks Connect without waiting, then answers the host-key question and the OTP
 * dialog when they are expected. Account, password and OTP come from environment variables. One
 * test follows two sessions to their end; the other checks that each refused attempt starts no
 * client.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace selvinia.Tests
{
    /// <summary>Runs with the stand-ins of stubs/run: gateway, remote desktop host and mstsc.exe.</summary>
    public class ConnectTests
    {
        /// <summary>
        /// These are read once per process, so the variables must be set before the class is first
        /// used.
        /// </summary>
        static readonly string account = Environment.GetEnvironmentVariable("GATEWAY_ACCOUNT");
        static readonly string password = Environment.GetEnvironmentVariable("GATEWAY_PASSWORD");
        static readonly string otp = Environment.GetEnvironmentVariable("GATEWAY_OTP");

        /// <summary>
        /// A null code means no OTP dialog is expected, so the method returns after the click and
        /// any host-key answer; newHostKey expects a question titled 'Unknown host key' first.
        /// </summary>
        static void Connect(App app, string pass, string target, string code, bool newHostKey = false)
        {
            App.Run(() =>
            {
                app.Get<TextBox>("TextBoxAccount").Text = account;
                app.Get<TextBox>("TextBoxPassword").Text = pass;
                app.Get<ComboBox>("ComboBoxTarget").Text = target;
                return 0;
            });
            // Posted, not Run, because the click leads to dialogs that this thread must answer.
            App.Post(() => app.Get<Button>("ButtonConnect").PerformClick());
            if (newHostKey)
            {
                Form question = App.OpenForm<Form>(f => f.Text == "Unknown host key");
                // Setting DialogResult closes the dialog with Yes, and it must be set on the
                // dialog's own thread.
                question.Invoke(new Action(() => question.DialogResult = DialogResult.Yes));
            }
            if (code == null) return;
            FormOTP dialog = App.OpenForm<FormOTP>();
            dialog.Invoke(new Action(() =>
            {
                // Fills in the code and presses OK, whose DialogResult.OK closes FormOTP.
                dialog.Controls.Find("TextBoxOTP", true)[0].Text = code;
                ((Button)dialog.Controls.Find("ButtonOK", true)[0]).PerformClick();
            }));
        }

        static void EndClients()
        {
            // Kills every mstsc process on the machine, not only the ones this test started.
            foreach (Process p in Process.GetProcessesByName("mstsc")) p.Kill();
        }

        [Fact]
        public void ConnectForwardsThePortAndStartsTheClientUntilItEnds()
        {
            // The finally block ends the clients even when an assertion fails.
            try
            {
                using (App app = new App())
                {
                    // Choosing index 1 instead of the start-up Single Display is what the multimon
                    // check below tests.
                    App.Run(() => app.Get<ComboBox>("ComboBoxDisplay").SelectedIndex = 1);
                    Connect(app, password, "localhost", otp, true);
                    // The first session takes the first port, 54711, and counts as 1 of 3.
                    app.UntilLogged("Target: localhost@54711 established (1/3)");

                    // Each session has its own rdp file, named after its local port, in the PUBLIC
                    // folder.
                    string rdpFile = app.Public + "tmp_54711.rdp";
                    string rdp = File.ReadAllText(rdpFile);
                    Assert.Contains("full address:s:localhost:54711", rdp);
                    // The user name carries a WIN\ prefix even though the account box holds no
                    // domain part.
                    Assert.Contains($@"username:s:WIN\{account}", rdp);
                    Assert.Contains("use multimon:i:1", rdp);
                    DataTable targets = App.ReadTargets(app.Public + "targets.xml");
                    // The connected target becomes the only row flagged last.
                    Assert.Equal("localhost", targets.Select("last = true").Single()["target"]);

                    // Accepting the unknown key stores exactly one known_hosts line for the
                    // gateway.
                    Assert.StartsWith("ssh-gateway.example ssh-rsa ", File.ReadAllLines(app.Public + "known_hosts").Single());

                    // a second session while the first is open takes the next port, with the host key now known
                    Connect(app, password, "127.0.0.1", otp);
                    // No newHostKey here: the stored key is accepted without a question.
                    app.UntilLogged("Target: 127.0.0.1@54712 established (2/3)");

                    EndClients();
                    // Each wait polls the whole log, so the order in which the two closings are
                    // logged does not matter.
                    app.UntilLogged("Closing connection to: localhost");
                    app.UntilLogged("Closing connection to: 127.0.0.1");
                    // The rdp file is removed once its session ends.
                    Assert.False(File.Exists(rdpFile));
                }
            }
            finally { EndClients(); }
        }

        [Fact]
        public void CheckedMistakesStartNoClient()
        {
            using (App app = new App())
            {
                // An empty password is refused before any OTP dialog, so code is null.
                Connect(app, "", "localhost", null);
                app.UntilLogged("Password is empty!");

                // With code 000000 the connection is closed and an error row is logged.
                Connect(app, password, "localhost", "000000", true);
                app.UntilLogged("Closing connection to: localhost");
                Assert.Contains(app.Log, r => (FormMain.MsgType)r["msgtype"] == FormMain.MsgType.error);

                // Stores a gateway line whose key differs from the one the gateway offers, so the
                // next attempt is refused before any OTP.
                File.WriteAllText(app.Public + "known_hosts", "ssh-gateway.example ssh-rsa AAAAB3NzaC1yc2EAAAADAQABAAAAAQC7\n");
                Connect(app, password, "localhost", null);
                // StartsWith, because only the start of this message is fixed.
                App.Until(() => app.Log.Any(r => ((string)r["log"]).StartsWith("Host key of ssh-gateway.example does not match")), "host key refused");

                // Holding all three session ports on loopback leaves the next attempt no free
                // port.
                TcpListener[] taken = new[] { 54711, 54712, 54713 }.Select(p => new TcpListener(IPAddress.Loopback, p)).ToArray();
                foreach (TcpListener l in taken) l.Start();
                try
                {
                    Connect(app, password, "localhost", null);
                    app.UntilLogged("All ports are already in use! Please close the connections you do not need and try again.");
                }
                finally { foreach (TcpListener l in taken) l.Stop(); }

                // None of the four refused attempts may have logged an established session or left
                // a client running.
                Assert.DoesNotContain(app.Log, r => ((string)r["log"]).StartsWith("Target: "));
                Assert.Empty(Process.GetProcessesByName("mstsc"));
            }
        }
    }
}
