/*
 * Opens an SSH connection to a fixed gateway using password and keyboard-interactive logins,
 * forwards a local port to RDP port 3389 on the chosen target, and starts the Windows Remote
 * Desktop client against that local port. Targets are kept in a DataTable that is saved as XML in
 * the public profile folder; BindTargets loads it into the combo box and InsertHistoryRow flags
 * the last target used. A Connect click takes the first free local port of three, writes that
 * port's .rdp template from resources, and runs StartSession on a worker thread. StartSession
 * fills in the template, waits for the client to exit, then deletes the file and disconnects.
 * WriteLog adds rows to dtLogs on the UI thread, so worker code can call it, and the grid colors
 * each row by its MsgType.
 */
using selvinia.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace selvinia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Warnings and errors are negative and the other kinds are zero or positive;
        /// DataGridViewMainLog_CellFormatting gives every kind except neutral its own text color.
        /// </summary>
        public enum MsgType { neutral = 0, success = 1, info = 2, telratec = 3, warning = -1, error = -2 }

        /// <summary>
        /// Ids of every mstsc process that GetProcessesCount has seen; ids are added here and never
        /// removed.
        /// </summary>
        private readonly HashSet<int> allRDPProcesses = new HashSet<int>();
        /// <summary>
        /// Ids of the clients this form started; worker threads change it, so every access locks on
        /// the set itself.
        /// </summary>
        private readonly HashSet<int> startedRDPProcesses = new HashSet<int>();

        /// <summary>
        /// Trailing backslashes are trimmed and exactly one is appended, so "C:\Users\Public" and
        /// "C:\Users\Public\" both become "C:\Users\Public\"; file names are appended to it
        /// directly. If PUBLIC is undefined the text stays "%PUBLIC%", Directory.Exists fails, and
        /// targets are neither loaded nor saved.
        /// </summary>
        private readonly string publicPath = $@"{Environment.ExpandEnvironmentVariables(@"%PUBLIC%").TrimEnd(new char[] { '\\' })}\";

        private readonly DataTable dtLogs = new DataTable("logs");
        private readonly DataTable dt = new DataTable("targets");

        private string publicTargetsFile;

        /// <summary>
        /// Stays -1 until FormMain_Shown selects the first display option; TouchRDPFile treats any
        /// value other than 1 as a single display.
        /// </summary>
        private int selectedDisplayIndex = -1;
        private int selectedTargetIndex = -1;

        public FormMain()
        {
            // Must run first, because everything below uses controls that InitializeComponent
            // creates.
            this.InitializeComponent();

            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;

            this.publicTargetsFile = Path.Combine(this.publicPath, "targets.xml");

            this.SetDoubleBuffered(this.TableLayoutPanelMain, true);

            #region logs

            this.dtLogs.Columns.Add("date", typeof(DateTime));
            this.dtLogs.Columns.Add("log", typeof(string));
            this.dtLogs.Columns.Add("msgtype", typeof(MsgType));
            // Each row added to the log scrolls the grid so the newest entry stays visible.
            this.dtLogs.RowChanged += this.Row_Changed;

            this.SetDoubleBuffered(this.DataGridViewMainLog, true);
            // Must be false before DataSource is set; otherwise the msgtype column would appear.
            // The two designer columns are bound by DataPropertyName.
            this.DataGridViewMainLog.AutoGenerateColumns = false;
            this.DataGridViewMainLog.DataSource = this.dtLogs;
            this.DataGridViewMainLog.Columns[0].DataPropertyName = "date";
            this.DataGridViewMainLog.Columns[1].DataPropertyName = "log";
            #endregion

            #region targets

            // Unique stops the same target from being stored twice; InsertHistoryRow reuses an
            // existing row instead of adding a duplicate.
            DataColumn col1 = new DataColumn("target"); col1.DataType = Type.GetType("System.String"); col1.Unique = true;
            this.dt.Columns.Add(col1);
            // The default of false means only rows that InsertHistoryRow marks count as the last
            // used target.
            DataColumn col2 = new DataColumn("last"); col2.DataType = Type.GetType("System.Boolean"); col2.DefaultValue = false;
            this.dt.Columns.Add(col2);
            #endregion

            this.WriteLog($"Start {Application.ProductName} v{Application.ProductVersion}", MsgType.neutral);
        }

        #region events
        /// <summary>
        /// Targets load once the window is visible. Setting SelectedIndex raises
        /// ComboBoxDisplay_SelectedIndexChanged, which sets selectedDisplayIndex and the icon.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            this.BindTargets();

            this.ComboBoxDisplay.SelectedIndex = 0;
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveTargets(false);
        }

        /// <summary>
        /// Writes only when the folder exists and at least one target is held, so an empty table
        /// never overwrites the file. WriteSchema stores the column types, so ReadXml gets "last"
        /// back as a Boolean. Both callers pass false, so failures here are silent.
        /// </summary>
        private void SaveTargets(bool showError)
        {
            try
            {
                if (Directory.Exists(this.publicPath) && this.dt.Rows.Count > 0)
                {
                    this.dt.WriteXml(this.publicTargetsFile, XmlWriteMode.WriteSchema);
                }
            }
            catch (Exception ex)
            {
                if (showError) MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After the dialog closes, the table is reloaded from the file, so whatever the file holds
        /// at that point is shown.
        /// </summary>
        private void LinkLabelTargets_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.dt.Rows.Count > 0)
            {
                Form fTargets = new FormTargets(this.publicTargetsFile);
                fTargets.ShowDialog();
                this.BindTargets();
            }
            else
            { this.WriteLog("No targets available!", MsgType.info); }
        }

        private void BindTargets()
        {
            // Clearing first means a missing or unreadable file leaves the list empty and does not
            // keep stale rows.
            this.dt.Clear();
            try
            {
                if (Directory.Exists(this.publicPath) && File.Exists(this.publicTargetsFile))
                {
                    this.dt.ReadXml(this.publicTargetsFile);
                    try
                    {
                        // Drops rows whose target is empty; AcceptChanges then commits the
                        // deletions before the table is bound.
                        for (int I = 0; I < this.dt.Rows.Count; I++)
                        {
                            if (string.IsNullOrEmpty((string)(this.dt?.Rows?[I][0] ?? string.Empty))) this.dt.Rows[I].Delete();
                        }
                        this.dt.AcceptChanges();
                    }
                    catch { }
                }
            }
            catch (Exception ex) { this.WriteLog($"{ex.Message}", MsgType.error); }

            // Rebinding on every call makes the combo box show the table as it stands after a
            // reload.
            this.ComboBoxTarget.DataSource = this.dt;
            this.ComboBoxTarget.DisplayMember = "target";
            this.ComboBoxTarget.ValueMember = "target";
            if (this.dt.Rows.Count > 0)
            {
                try
                {
                    // Selects the row flagged "last". If no row is flagged, FirstOrDefault returns
                    // null, IndexOf gives -1, and nothing is selected.
                    DataRow r = this.dt.AsEnumerable().FirstOrDefault(rr => rr.Field<bool>("last"));
                    this.ComboBoxTarget.SelectedIndex = this.dt.Rows.IndexOf(r);
                }
                catch { }
            }
        }

        private void ComboBoxTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedTargetIndex = this.ComboBoxTarget.SelectedIndex;
        }

        /// <summary>
        /// Index 1 is the "Multiple Displays" item; TouchRDPFile reads this value later, when the
        /// .rdp file is filled in.
        /// </summary>
        private void ComboBoxDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.selectedDisplayIndex = this.ComboBoxDisplay.SelectedIndex;
            if (this.selectedDisplayIndex == 1)
            {
                this.LabelDisplay.Image = Resources.icon_monitor_multi;
            }
            else
            {
                this.LabelDisplay.Image = Resources.icon_monitor;
            }
        }

        /// <summary>
        /// Tries local ports 54711, 54712 and 54713 in order and takes the first one with no active
        /// TCP listener. A running session's forwarded port is itself a listener, so while a
        /// session holds 54711 the next click uses 54712, which caps concurrent sessions at three.
        /// StartSession runs on the thread pool because it blocks until the RDP client exits; the
        /// string it returns is logged.
        /// </summary>
        private async void ButtonConnect_Click(object sender, EventArgs e)
        {
            string _tempFile = string.Empty;

            string _ssh = "ssh-gateway.example";
            string _user = this.TextBoxAccount.Text.Trim();
            // The password is used as typed, without trimming, unlike the account and target.
            string _password = this.TextBoxPassword.Text;
            string _target = this.ComboBoxTarget.Text.Trim();

            if (!this.PortInUse(54711))
            {
                _tempFile = $@"{publicPath}tmp_54711.rdp";
                // A fresh copy of the port's template is written each time, because TouchRDPFile
                // replaces the placeholders in place.
                File.WriteAllBytes(_tempFile, Resources._54711_s);
                this.WriteLog(await Task.Run(() => this.StartSession(_tempFile, 54711, _ssh, _user, _password, _target)), MsgType.neutral);
            }
            else if (!this.PortInUse(54712))
            {
                _tempFile = $@"{publicPath}tmp_54712.rdp";
                File.WriteAllBytes(_tempFile, Resources._54712_s);
                this.WriteLog(await Task.Run(() => this.StartSession(_tempFile, 54712, _ssh, _user, _password, _target)), MsgType.neutral);
            }
            else if (!this.PortInUse(54713))
            {
                _tempFile = $@"{publicPath}tmp_54713.rdp";
                File.WriteAllBytes(_tempFile, Resources._54713_s);
                this.WriteLog(await Task.Run(() => this.StartSession(_tempFile, 54713, _ssh, _user, _password, _target)), MsgType.neutral);
            }
            else
            {
                this.WriteLog("All ports are already in use! Please close the connections you do not need and try again.", MsgType.error);
            }
        }

        private void InsertHistoryRow(string _target)
        {
            // Called from the worker thread in StartSession, so the table and its bound combo box
            // are changed on the UI thread.
            this.InvokeIfRequired(this.ComboBoxTarget, new MethodInvoker(() =>
            {
                if (this.dt.Rows.Count > 0)
                {
                    DataColumn c = this.dt.Columns["last"];
                    // Clears every flag so that only the target just connected is marked as last.
                    foreach (DataRow r in this.dt.Rows) { r[c] = false; }
                }

                // Wraps [, ], * and % in brackets so LIKE reads them literally, and doubles single
                // quotes; "a%b" becomes "a[%]b". The LIKE substring search only narrows the rows;
                // Where then keeps rows whose target equals the input, ignoring case.
                string escapedTarget = Regex.Replace(_target, @"[\[\]\*%]", "[$0]").Replace("'", "''");
                DataRow[] arrR = this.dt.Select($"target LIKE '%{escapedTarget}%'").Where(r => string.Equals((string)r["target"], _target, StringComparison.CurrentCultureIgnoreCase)).ToArray();
                if (arrR.Length == 0)
                {
                    DataRow r = this.dt.NewRow();
                    r["target"] = _target;
                    r["last"] = true;
                    this.dt.Rows.Add(r);
                }
                else
                {
                    arrR[0]["last"] = true;
                }

                // Saving and then rebinding puts the flagged target back in the combo box as its
                // selection.
                this.SaveTargets(false);
                this.BindTargets();
            }));
        }

        private void TextBoxAccount_TextChanged(object sender, EventArgs e)
        {
            string _accountTXT = this.TextBoxAccount.Text;
            // Drops everything up to the last backslash, so "DOMAIN\jdoe" becomes "jdoe";
            // TouchRDPFile adds its own prefix. Setting Text raises this handler again, but the
            // new text has no backslash, so it stops there.
            if (_accountTXT.Length > 0 && _accountTXT.Contains("\\"))
            {
                this.WriteLog($"Unnecessary part '{_accountTXT.Substring(0, _accountTXT.LastIndexOf('\\') + 1)}' removed.", MsgType.info);
                this.TextBoxAccount.Text = _accountTXT.Remove(0, _accountTXT.LastIndexOf('\\') + 1);
            }
        }

        private void Row_Changed(object sender, DataRowChangeEventArgs e)
        {
            this.DataGridViewMainLog.FirstDisplayedScrollingRowIndex = this.DataGridViewMainLog.Rows.Count - 1;
        }

        private void DataGridViewMainLog_SelectionChanged(object sender, EventArgs e)
        {
            // Clears every selection so that log rows never appear highlighted.
            this.DataGridViewMainLog.ClearSelection();
        }

        private void DataGridViewMainLog_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the log column (index 1) is colored. The grid's row index is used as the dtLogs
            // row index, which holds because the grid is not sortable and users cannot add or
            // delete rows.
            if (e.ColumnIndex > 0)
            {
                switch ((MsgType)this.dtLogs.Rows[e.RowIndex]["msgtype"])
                {
                    case MsgType.info:
                        e.CellStyle.ForeColor = Color.SteelBlue;
                        break;

                    case MsgType.success:
                        e.CellStyle.ForeColor = Color.Green;
                        break;

                    case MsgType.telratec:
                        e.CellStyle.ForeColor = Color.FromArgb(241, 147, 39);
                        break;

                    case MsgType.warning:
                        e.CellStyle.ForeColor = Color.Orchid;
                        break;

                    case MsgType.error:
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                }
            }
        }
        #endregion

        #region utilities
        /// <summary>
        /// Runs on a worker thread and returns a message for the log. Empty input returns at once
        /// without connecting; every other path, failures included, ends with the closing message.
        /// It offers both password and keyboard-interactive logins; HandleKeyEvent answers the
        /// prompts and TrustHostKey decides on the host key.
        /// </summary>
        private string StartSession(string _tempFile, uint _port, string _ssh, string _user, string _password, string _target)
        {
            string error = string.Empty;

            if (_user.Trim().Length == 0) { return "TELRATEC-Account is empty!"; }

            if (_password.Trim().Length == 0) { return "Password is empty!"; }

            if (_target.Trim().Length == 0) { return "Target is empty!"; }

            Renci.SshNet.KeyboardInteractiveAuthenticationMethod keybd = new Renci.SshNet.KeyboardInteractiveAuthenticationMethod(_user);
            keybd.AuthenticationPrompt += this.HandleKeyEvent;
            Renci.SshNet.PasswordAuthenticationMethod passwordMethod = new Renci.SshNet.PasswordAuthenticationMethod(_user, _password);
            Renci.SshNet.ConnectionInfo connection = new Renci.SshNet.ConnectionInfo(_ssh, _user, passwordMethod, keybd);

            using (Renci.SshNet.SshClient ssh = new Renci.SshNet.SshClient(connection))
            {
                try
                {
                    this.WriteLog($"Attempts to connect: {_ssh}", MsgType.info);
                    this.WriteLog($"Using: {_tempFile}", MsgType.info);

                    // A keep-alive every 10 seconds keeps an idle tunnel open during long RDP
                    // sessions.
                    ssh.KeepAliveInterval = TimeSpan.FromSeconds(10);
                    ssh.HostKeyReceived += (sender, e) => e.CanTrust = this.TrustHostKey(_ssh, e);

                    ssh.Connect();

                    // Listens on localhost at the chosen port and forwards through the gateway to
                    // port 3389 on the target; it is added to the client before Start.
                    Renci.SshNet.ForwardedPortLocal port = new Renci.SshNet.ForwardedPortLocal("localhost", _port, _target, 3389);
                    ssh.AddForwardedPort(port);
                    port.Start();

                    if (ssh.IsConnected)
                    {
                        this.WriteLog($"Server: {ssh.ConnectionInfo.ServerVersion}", MsgType.info);

                        using (Process process = new Process())
                        {
                            // Placeholders are filled in before the client starts; if that fails
                            // the client is not launched and the error is logged.
                            error = this.TouchRDPFile(_user, _port, _tempFile);
                            if (error == string.Empty)
                            {
                                process.StartInfo = new ProcessStartInfo
                                {
                                    UseShellExecute = false,
                                    RedirectStandardOutput = true,
                                    FileName = Environment.ExpandEnvironmentVariables(@"%SystemRoot%\system32\mstsc.exe"),
                                    Arguments = _tempFile,
                                };

                                process.Start();
                                lock (this.startedRDPProcesses) { this.startedRDPProcesses.Add(process.Id); }
                                this.InsertHistoryRow(_target);
                                // The figure counts launched clients that are still running, out
                                // of the three available ports.
                                this.WriteLog($"Target: {_target}@{_port} established ({this.GetProcessesCount()}/3)", MsgType.success);

                                // Blocks this worker thread until the client's output stream
                                // closes, which keeps the SSH tunnel up for the whole RDP session;
                                // cleanup runs only after that.
                                process.StandardOutput.ReadToEnd();
                                lock (this.startedRDPProcesses) { this.startedRDPProcesses.Remove(process.Id); }

                                error = this.DeleteRDPFile(_tempFile);

                                if (error != string.Empty)
                                {
                                    this.WriteLog(error, MsgType.error);
                                }
                            }
                            else
                            {
                                this.WriteLog(error, MsgType.error);
                            }
                        }
                    }
                    ssh.Disconnect();
                }
                catch (Exception ex) { this.WriteLog($"{ex.Message}", MsgType.error); }
                finally { ssh.Dispose(); }
            }

            return $"Closing connection to: {_target}";
        }

        /// <summary>
        /// Each prompt is matched against "User", "Password" and "OTP", ignoring case. The text
        /// boxes are read on the UI thread. For an OTP prompt, a modal FormOTP opens; if it is not
        /// confirmed with OK, no response is set. Invoke blocks the SSH thread until the dialog
        /// closes.
        /// </summary>
        private void HandleKeyEvent(object sender, Renci.SshNet.Common.AuthenticationPromptEventArgs e)
        {
            foreach (Renci.SshNet.Common.AuthenticationPrompt prompt in e.Prompts)
            {
                if (prompt.Request.IndexOf("User", StringComparison.InvariantCultureIgnoreCase) != -1)
                    this.InvokeIfRequired(this, new MethodInvoker(() => prompt.Response = this.TextBoxAccount.Text.Trim()));
                if (prompt.Request.IndexOf("Password", StringComparison.InvariantCultureIgnoreCase) != -1)
                    this.InvokeIfRequired(this, new MethodInvoker(() => prompt.Response = this.TextBoxPassword.Text));
                if (prompt.Request.IndexOf("OTP", StringComparison.InvariantCultureIgnoreCase) != -1)
                {
                    this.InvokeIfRequired(this, new MethodInvoker(() =>
                    {
                        FormOTP fOTP = new FormOTP();
                        if (fOTP.ShowDialog() == DialogResult.OK) prompt.Response = fOTP.OTPResult;
                    }));
                }
            }
        }

        private bool TrustHostKey(string _ssh, Renci.SshNet.Common.HostKeyEventArgs e)
        {
            // known_hosts lines as OpenSSH writes them: host, key type, key
            string knownHostsFile = Path.Combine(this.publicPath, "known_hosts");
            // Builds the line in known_hosts form: host, key type, and base64 key.
            string hostKey = $"{_ssh} {e.HostKeyName} {Convert.ToBase64String(e.HostKey)}";
            string[] knownKeys = File.Exists(knownHostsFile) ? File.ReadAllLines(knownHostsFile).Where(l => l.StartsWith($"{_ssh} ")).ToArray() : new string[0];
            if (knownKeys.Contains(hostKey)) { return true; }
            // Another key on record for this host means the key has changed, so the connection is
            // refused without asking.
            if (knownKeys.Length > 0)
            {
                this.WriteLog($"Host key of {_ssh} does not match the one in {knownHostsFile}!", MsgType.error);
                return false;
            }

            // The SHA-256 fingerprint is shown in unpadded base64, the form OpenSSH prints. A
            // missing file counts as no known keys.
            string fingerprint = Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(e.HostKey)).TrimEnd('=');
            DialogResult answer = DialogResult.No;
            this.InvokeIfRequired(this, new MethodInvoker(() =>
            {
                answer = MessageBox.Show(this, $"The host key of {_ssh} is not known yet:\n\n{e.HostKeyName} SHA256:{fingerprint}\n\nTrust it?", "Unknown host key", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }));
            // Only keys the user accepts are stored; AppendAllText creates the file if needed, so
            // the next connection matches without a prompt.
            if (answer == DialogResult.Yes) { File.AppendAllText(knownHostsFile, hostKey + Environment.NewLine); }
            return answer == DialogResult.Yes;
        }

        /// <summary>
        /// Adds the ids of all running mstsc processes to allRDPProcesses, then counts the started
        /// ids found there. With started {100, 200} and running {100, 200, 300}, the result is 2;
        /// process 300 was not started by this form.
        /// </summary>
        private int GetProcessesCount()
        {
            Process[] rdpInstances = Process.GetProcessesByName("mstsc");
            lock (this.startedRDPProcesses)
            foreach (Process rdpInstance in rdpInstances)
            {
                this.allRDPProcesses.Add(rdpInstance.Id);
            }

            int count = 0;
            lock (this.startedRDPProcesses)
            foreach (int rdpId in this.startedRDPProcesses)
            {
                if (this.allRDPProcesses.Contains(rdpId))
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Returns an empty string on success or if the file is missing, otherwise the exception
        /// message, which StartSession logs.
        /// </summary>
        private string DeleteRDPFile(string _tempFile)
        {
            string returnValue = string.Empty;

            try
            {
                if (File.Exists(_tempFile))
                {
                    File.Delete(_tempFile);
                }
            }
            catch (Exception ex)
            {
                returnValue = ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Fills the template that ButtonConnect_Click wrote: the display placeholder gets "1" for
        /// multiple displays and "0" otherwise, then the port, then the user with a WIN\ prefix.
        /// For jdoe on port 54712 with multiple displays, that gives "1", "54712" and "WIN\jdoe".
        /// Returns the exception message on failure, or an empty string.
        /// </summary>
        private string TouchRDPFile(string _user, uint _port, string _tempFile)
        {
            string returnValue = string.Empty;

            try
            {
                string content = File.ReadAllText(_tempFile);
                if (this.selectedDisplayIndex == 1)
                {
                    content = content.Replace("<<display>>", "1");
                }
                else
                {
                    content = content.Replace("<<display>>", "0");
                }
                content = content.Replace("<<port>>", $"{_port}");
                content = content.Replace("<<username>>", $@"WIN\{_user}");
                File.WriteAllText(_tempFile, content);
            }
            catch (Exception ex)
            {
                returnValue = ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Counts only TCP listeners on any local address; established connections on the port are
        /// ignored.
        /// </summary>
        private bool PortInUse(int _port)
        {
            bool result = false;

            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] ipActiveApplications = ipGlobalProperties.GetActiveTcpListeners();
            foreach (IPEndPoint endPoint in ipActiveApplications)
            {
                if (endPoint.Port == _port) { result = true; break; }
            }

            return result;
        }

        private void FormMain_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            Form fHelp = new FormHelp();
            fHelp.ShowDialog();
            // Cancelling stops the form from switching to its context-help cursor after showing
            // the help dialog.
            e.Cancel = true;
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, so reflection sets it on controls this form does
        /// not subclass. The styles are set and then UpdateStyles applies them; if the property is
        /// not found, nothing changes.
        /// </summary>
        private void SetDoubleBuffered(Control _ctrl, bool _value)
        {
            // set instance non-public property with name "DoubleBuffered" to the given value
            PropertyInfo property = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.SetProperty);
            if (property != null)
            {
                property.SetValue(_ctrl, _value, null);

                // call instance non-public method "SetStyle" to enable style "OptimizedDoubleBuffer"
                MethodInfo method = typeof(Control).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
                if (method != null) method.Invoke(_ctrl, new object[] { ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true });

                // call the instance method "UpdateStyles"
                method = typeof(Control).GetMethod("UpdateStyles", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
                if (method != null) method.Invoke(_ctrl, null);
            }
        }

        private void InvokeIfRequired(Control _ctrl, Delegate methodToInvoke)
        {
            // Invoke runs the delegate synchronously on the control's thread, so a worker waits
            // for it to finish; on the UI thread the delegate runs directly.
            if (_ctrl.InvokeRequired) { _ctrl.Invoke(methodToInvoke); } else { methodToInvoke.DynamicInvoke(); }
        }

        /// <summary>
        /// Safe to call from any thread; the timestamp is taken when the row is added on the UI
        /// thread.
        /// </summary>
        private void WriteLog(string _msg, MsgType _msgType)
        {
            this.InvokeIfRequired(this.DataGridViewMainLog, new MethodInvoker(() =>
            {
                this.dtLogs.Rows.Add(DateTime.Now, _msg, _msgType);
            }));
        }

        #endregion
    }
}
