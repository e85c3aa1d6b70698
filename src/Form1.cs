/*
 * Runs a Windows Forms settings window for a phone-to-gamepad server. The constructor reads one
 * comma-separated line from a machine-wide Settings.config into the password box, hotkey lists and
 * check boxes. After that, any change writes the whole line back through WriteSettings, and most
 * changes then restart the VGamepadManager process. A second dialog, built in code on first use,
 * maps body poses to controller buttons by editing the '&'-separated string in bodyTrackerSettings
 * and saving it on every pick. Pool threads check a web page for a newer version and stop and
 * start the manager. The loadComplete flag stays false until loading ends, so change handlers
 * fired while the constructor fills controls neither save nor restart.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Diagnostics;
using System.Linq;
using Bunifu.Framework.UI;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace VGamepad
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Tray icon for the current balloon. Each ShowBalloon call replaces this reference with a
        /// new icon and disposes that icon after its own timeout.
        /// </summary>
        NotifyIcon notifyIcon1;
        /// <summary>
        /// Serializes ReadSettings and WriteSettings. C# lock is reentrant on one thread, so
        /// ReadSettings can call WriteSettings while it still holds this lock.
        /// </summary>
        readonly object settingsFileLock = new object();
        /// <summary>
        /// The body mapping dialog. It is built on the first click and kept after that; closing it
        /// only hides it, so this reference stays set.
        /// </summary>
        Form form;
        /// <summary>
        /// Password as last loaded or written. "NULL" is the unset marker the constructor tests
        /// for. WriteSettings resets this to the box text.
        /// </summary>
        private string pass = "NULL";
        /// <summary>
        /// Pose map. Entries are split by '&amp;'; each is "move?BUTTON", or a down list
        /// "move?!B1!B2…" with one '!' before each button. Example:
        /// "left_handUp?NL&amp;left_handDown?!X!NL".
        /// </summary>
        string bodyTrackerSettings;
        /// <summary>
        /// Mapping combo boxes in creation order. PopulateBodyComboBoxes addresses them by index 0
        /// to 12, in the same order as the moves array in BodyMappingButton_Click.
        /// </summary>
        List<ComboBox> comboBoxes = new List<ComboBox>();
        /// <summary>
        /// Number for the next combo box name. SelectedValueChanged switches on the names
        /// "comboBox1" to "comboBox13", so this starts at 1 and the dialog is built only once.
        /// </summary>
        int comboBoxCounter = 1;
        /// <summary>
        /// Mirrors SoundCheckBox. It is saved as bool.ToString text, "True" or "False", which
        /// Convert.ToBoolean reads back.
        /// </summary>
        private bool sounds = true;
        /// <summary>
        /// Simulator window. Its FormClosed handler sets this back to null, so the next click
        /// builds a fresh one.
        /// </summary>
        BodyMovesSimulatorForm bodyMovesSimulator;
        /// <summary>
        /// Set as the constructor's last step; the change handlers check it before saving or
        /// restarting.
        /// </summary>
        bool loadComplete = false;
        /// <summary>
        /// Status line under the mapping dialog's buttons. It stays null until the dialog is built,
        /// so the Reset and Apply handlers check it first.
        /// </summary>
        Label bodyMappingStatus;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The whole load runs inside one try. An exception shows its message and leaves the
        /// remaining fields unread. loadComplete then stays false, so later control changes neither
        /// save nor restart.
        /// </summary>
        public Form1()
        {
            try
            {
                // Builds the controls. This must come first because every later step reads or sets
                // them.
                InitializeComponent();
                MaximizeBox = false;
                try
                {
                    // Copies the window icon into the header picture; any failure is ignored.
                    if (Icon != null)
                    {
                        pictureBox3.Image = Icon.ToBitmap();
                    }
                }
                catch { }
                // The settings line holds comma-separated "name:value" fields in fixed positions:
                // Pass, body, key, talk, sounds, transport. They are read by index, not by name.
                // The fields are split on the ", " that WriteSettings joins them with, and the
                // password keeps all the text after its first ':', so a password containing ','
                // or ':' reads back whole; one containing ", " still does not.
                string settings = ReadSettings();
                string[] settingsList = settings.Split(new[] { ", " }, StringSplitOptions.None);
                // On first run ReadSettings writes a new file and returns "", so the split gives
                // [""]. That call also set pass to the empty password box text, so the check below
                // sees "" and shows the balloon.
                if (settingsList.Any() && !string.IsNullOrEmpty(settingsList[0]))
                {
                    // Split with a count of 2 keeps everything after the first ':'. Example:
                    // "Pass:a:b" gives "a:b". A field with no ':' has no index 1 and throws into
                    // the outer catch.
                    pass = settingsList[0].Split(new[] { ':' }, 2)[1];
                    PassTextBox.Text = pass;
                    if (pass == "NULL" || string.IsNullOrEmpty(pass))
                        MessageBox.Show(this, "Please choose a password.", "Warning");
                }
                // Runs the address lookup on the UI thread, so SetLabel2Text takes its direct
                // branch here.
                SetLabel2Text(GetLocalIPAddress());
                if (string.IsNullOrEmpty(pass) || pass == "NULL")
                    ShowBalloon("VGamepad", "Please choose a password to connect. Also make sure that this program is added to your firewall exception list otherwise you won't be able to connect!", 4000);
                // The version check runs on a pool thread. A network failure there ends that task
                // and never reaches this constructor's catch.
                Task.Run(() => {
                    CheckForUpdate();
                });
                // The body field is split on every ':', and index 1 is kept. If the field is
                // missing, the defaults are stored instead, which also writes the file.
                if (settingsList.Count() > 1 && !string.IsNullOrEmpty(settingsList[1]))
                    bodyTrackerSettings = settingsList[1].Split(':')[1];
                else
                    WriteBodyTrackerDefaultSettings();
                // Selects the default first. If a saved name is then not found, FindStringExact
                // returns -1 and the box ends with no selection. Setting the index fires the
                // change handler, but loadComplete is still false.
                RecKey.SelectedIndex = RecKey.FindStringExact(@"WIN+Alt+R (Default)");
                // When the key field is missing, the file is rewritten so it gains one, using the
                // current selections. The talk box has no selection yet at that point.
                if (settingsList.Count() > 2 && !string.IsNullOrEmpty(settingsList[2]))
                    RecKey.SelectedIndex = RecKey.FindStringExact(settingsList[2].Split(':')[1]);
                else
                    WriteSettings();
                TalkKeyComboBox.SelectedIndex = TalkKeyComboBox.FindStringExact(@"Alt+T (Default)");
                if (settingsList.Count() > 3 && !string.IsNullOrEmpty(settingsList[3]))
                    TalkKeyComboBox.SelectedIndex = TalkKeyComboBox.FindStringExact(settingsList[3].Split(':')[1]);
                else                    
                    WriteSettings();
                // Convert.ToBoolean accepts "True" or "False" in any case; any other text throws
                // into the outer catch.
                if (settingsList.Count() > 4 && !string.IsNullOrEmpty(settingsList[4]))
                {
                    SoundCheckBox.Checked = Convert.ToBoolean(settingsList[4].Split(':')[1]);
                    sounds = SoundCheckBox.Checked;
                }
                // Any transport text other than "bluetooth", in any case, leaves the box
                // unchecked, which WriteSettings saves as "wifi".
                if (settingsList.Count() > 5 && !string.IsNullOrEmpty(settingsList[5]))
                {
                    var transport = settingsList[5].Split(':')[1]?.Trim();
                    BluetoothCheckBox.Checked = string.Equals(transport, "bluetooth", StringComparison.OrdinalIgnoreCase);
                }
                // Set only after every control has its loaded value, so the handlers fired by the
                // assignments above did nothing.
                loadComplete = true;
            }
            catch (Exception e)
            {
                // Shown without an owner window, because the form is not yet visible.
                MessageBox.Show(e.Message);
            }           
        }
        /// <summary>
        /// Takes the running version from the version label. Example: "V6.8" splits on 'V' into
        /// ["", "6.8"], and its first space-separated word is "6.8". Any string difference prompts
        /// an update, whether the page version is older or newer.
        /// </summary>
        private void CheckForUpdate()
        {
            string curVersion = VersionContainer.Text.Split('V')[1].Split(' ').FirstOrDefault();
            // Runs on the same pool thread. A network or HTTP failure in the fetch propagates out
            // of this method.
            string availableVersion = FindAvailableVersion();
            if (!string.IsNullOrEmpty(curVersion) && !string.IsNullOrEmpty(availableVersion) && curVersion != availableVersion)
                AskForUpdate(availableVersion);
        }
        /// <summary>
        /// Downloads the project page as HTML and takes the version from the first match of the
        /// pattern below. It returns "" when there is no stream, no match, or a match without a V
        /// word.
        /// </summary>
        private string FindAvailableVersion()
        {
            string url = @"https://github.com/GarvaRix/VGamepad";
            string source = "";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
            // GetResponse throws on network failures and HTTP error statuses; nothing here catches
            // that.
            WebResponse response = request.GetResponse();
            using (Stream stream = response.GetResponseStream())
            {
                if (stream == null)
                    return "";
                using (StreamReader sr = new StreamReader(stream))
                {
                    source = sr.ReadToEnd();
                }
            }
            List<string> resultList = new List<string>();
            // '.' does not cross line breaks, and '.*' is greedy, so a match runs to the last " -"
            // on that line. Example: "VGamepad-Server V6.9 - notes" matches "VGamepad-Server V6.9
            // -".
            string pattern = @"VGamepad-Server V(.* -)";
            MatchCollection matches = Regex.Matches(source, pattern);
            foreach (Match match in matches)
                resultList.Add(match.Value);
            if (resultList.Any())
            {
                // Only the first match counts. Its second space-separated word is the version.
                // Example: "V6.9" loses every 'V' and becomes "6.9".
                var splitted = resultList.FirstOrDefault().Split(' ');
                if (splitted.Length > 1 && splitted[1].Contains("V"))
                {
                    return splitted[1].Replace("V", "");
                }
            }
            return "";
        }
        /// <summary>
        /// Invoke runs the dialog on the UI thread and blocks this thread until it closes. Only
        /// then is the window minimized and the page opened.
        /// </summary>
        private void AskForUpdate(string availableVersion)
        {
            VersionContainer.Invoke(new MethodInvoker(delegate { MessageBox.Show(this, "Please install the new version to have the latest features.", "VGamepad-Server " + availableVersion + " Available"); WindowState = FormWindowState.Minimized; }));
            Process.Start("https://github.com/GarvaRix/VGamepad");
        }
        /// <summary>
        /// Kills every process with this exact name. Kill throws if a process cannot be ended, so
        /// callers wrap this in try.
        /// </summary>
        private void ShutDownVGamepadManager()
        {
            var processes = Process.GetProcessesByName("VGamepadManager");
            foreach (var p in processes)
            {
                p.Kill();
            }
        }
        /// <summary>
        /// Starts the manager only when none is running. The "runas" verb with shell execute asks
        /// Windows for elevation; if the user declines, the start throws and the message is shown
        /// over this window.
        /// </summary>
        private void StartManager()
        {
            try
            {
                if (!Process.GetProcessesByName("VGamepadManager").Any())
                {
                    var processInfo = new ProcessStartInfo();
                    processInfo.FileName = "VGamepadManager.exe";
                    processInfo.Verb = "runas";
                    processInfo.UseShellExecute = true;
                    processInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    Process.Start(processInfo);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.Message, "Error Starting VGamepadManager.exe");
            }
        }
        private void SetLabel2Text(string text)
        {
            if (label2.InvokeRequired)
            {
                label2.Invoke(new MethodInvoker(() =>
                {
                    float size = text.Length > 24 ? 12f : 18f;
                    label2.Font = new Font("Segoe UI", size, FontStyle.Bold);
                    label2.Text = text;
                }));
            }
            else
            {
                float size = text.Length > 24 ? 12f : 18f;
                label2.Font = new Font("Segoe UI", size, FontStyle.Bold);
                label2.Text = text;
            }
        }
        /// <summary>
        /// Returns the address to show for the phone: first by routing, then from DNS, else an
        /// error text.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            string localIP = "";
            try
            {
                // Connecting a UDP socket sends no packet, but it makes the OS pick a route and a
                // local address. The probe target comes from the VGAMEPAD_ROUTE_PROBE environment
                // variable, else a fixed public address, with port 65530.
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, 0))
                {
                    socket.Connect(Environment.GetEnvironmentVariable("VGAMEPAD_ROUTE_PROBE") ?? "8.8.8.8", 65530);
                    IPEndPoint endPoint = socket.LocalEndPoint as IPEndPoint;
                    localIP = endPoint.Address.ToString();
                }
                // The DNS fallback is reached only when the routed local address comes back empty.
                if (!string.IsNullOrEmpty(localIP))
                    return localIP;
                var host = Dns.GetHostEntry(Dns.GetHostName());
                string ips = null;
                {
                    // Keeps addresses whose text starts with "192". If none do, the host's last
                    // address is added on its own.
                    var ipList = host.AddressList.Where(i => i.ToString().StartsWith("192")).ToList();
                    if (ipList == null || !ipList.Any())
                        ipList.Add(host.AddressList.LastOrDefault());
                    if (ipList != null && ipList.Any())
                    {
                        int counter = 0;
                        foreach (var ip in ipList)
                        {
                            counter++;
                            if (counter > 3)
                                break;
                            if (ip.AddressFamily == AddressFamily.InterNetwork)
                            {
                                ips += (string.IsNullOrEmpty(ips) ? "" : " or ") + ip.ToString();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("No network adapters with an IPv4 address in the system!");
                    }
                    return ips;
                }
            }
            catch
            {
                // Any socket or DNS exception becomes this text, which then shows in the IP label.
                return "Error finding IP";
            }
        }
        /// <summary>
        /// The folder is the machine-wide common application data folder, shared by all users.
        /// SpecialFolderOption.Create makes the base folder if it is absent.
        /// </summary>
        private string GetSettingsFolder()
        {
            var commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.Create);
            // Combines the common data folder with "VGamepad"; ReadSettings and WriteSettings add
            // "\Settings.config" to it.
            return Path.Combine(commonDataFolder, "VGamepad");
        }
        /// <summary>
        /// Returns the file's whole text. If the file is missing, WriteSettings first creates it
        /// from the controls as they stand, and "" is returned. At construction that file reads
        /// "Pass:, body:, key:, talk:, sounds:True, transport:wifi". If the folder cannot be
        /// created, "" is returned and nothing is written.
        /// </summary>
        private string ReadSettings()
        {
            lock (settingsFileLock)
            {
                var settingsFolder = GetSettingsFolder();
                if (!Directory.Exists(settingsFolder))
                    Directory.CreateDirectory(settingsFolder);
                if (Directory.Exists(settingsFolder))
                {
                    var settingsFilePath = settingsFolder + "\\Settings.config";
                    if (File.Exists(settingsFilePath))
                    {
                        return File.ReadAllText(settingsFilePath);
                    }
                    else
                    {
                        WriteSettings();
                    }
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Rebuilds the whole line from the controls and fields and overwrites the file. Every
        /// handler uses this, so a hotkey change also saves whatever text the password box holds at
        /// that moment, even if Save was not clicked.
        /// </summary>
        private void WriteSettings()
        {
            lock (settingsFileLock)
            {
                var settingsFolder = GetSettingsFolder();
                if (!Directory.Exists(settingsFolder))
                    Directory.CreateDirectory(settingsFolder);
                if (Directory.Exists(settingsFolder))
                {
                    var settingsFilePath = settingsFolder + "\\Settings.config";
                    if (!File.Exists(settingsFilePath))
                        File.CreateText(settingsFilePath).Dispose();
                    // Fields are joined with ", ", which the constructor splits on. Reading goes by
                    // position, so the name text is never compared.
                    File.WriteAllText(settingsFilePath, $"Pass:{PassTextBox.Text}, body:{bodyTrackerSettings}, key:{RecKey.SelectedItem?.ToString()}, talk:{TalkKeyComboBox.SelectedItem?.ToString()}, sounds:{sounds.ToString()}, transport:{(BluetoothCheckBox.Checked ? "bluetooth" : "wifi")}");
                    // pass follows the box text after each write, not only after a Save click.
                    pass = PassTextBox.Text;
                }
            }
        }
        /// <summary>
        /// Stops the manager, writes the file, then starts the manager again after a 2-second
        /// blocking wait on the UI thread, during which the window does not repaint. The button is
        /// disabled for the duration and re-enabled even when an exception is swallowed.
        /// </summary>
        private void SavePass_Click(object sender, EventArgs e)
        {
            try {
                SavePass.Enabled = false;
                if (string.IsNullOrEmpty(PassTextBox.Text))
                    MessageBox.Show(this, "You should choose a password.", "Warning");
                else
                {
                    ShutDownVGamepadManager();
                    WriteSettings();
                    Task.Delay(2000).Wait();
                    StartManager();
                }
                SavePass.Enabled = true;
            } catch { SavePass.Enabled = true; }
        }
        /// <summary>
        /// async void, so callers do not wait. It makes a new tray icon, shows the balloon for time
        /// milliseconds, waits that long on the UI context, then disposes the icon to remove it
        /// from the tray. The constructor passes 4000.
        /// </summary>
        private async void ShowBalloon(string title, string body, int time = 60000)
        {
            notifyIcon1 = new NotifyIcon();
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.Icon = System.Drawing.SystemIcons.Information;
            if (title != null)
                notifyIcon1.BalloonTipTitle = title;
            if (body != null)
                notifyIcon1.BalloonTipText = body;
            notifyIcon1.Visible = true;
            notifyIcon1.ShowBalloonTip(time);
            await Task.Delay(time);
            notifyIcon1.Dispose();
        }
        /// <summary>
        /// Shell execute hands the address to the default browser; a failure is shown over this
        /// window.
        /// </summary>
        private void TestGamepadButton_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = "https://controllertest.io/",
                    UseShellExecute = true
                });
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, exc.Message, "Test Gamepad");
            }
        }
        /// <summary>
        /// Both image buttons open their settings page on a pool thread. Errors there show a
        /// message box without an owner.
        /// </summary>
        private void GameRecordButton_Click(object sender, EventArgs e) => Task.Factory.StartNew(() => this.OpenGameRecorder());
        private void BunifuImageButton1_Click(object sender, EventArgs e) => Task.Factory.StartNew(() => this.OpenScreenRecorder());
        /// <summary>
        /// The Game Bar settings page, where the controller's Game Bar button is set.
        /// </summary>
        private void OpenGameRecorder() => OpenSettingsPage("ms-settings:gaming-gamebar", "Controller Settings");
        /// <summary>
        /// The Captures page, which holds the recording settings behind the Rec hotkey.
        /// </summary>
        private void OpenScreenRecorder() => OpenSettingsPage("ms-settings:gaming-gamedvr", "Recording Settings");
        /// <summary>
        /// Shell execute is what lets Windows resolve the ms-settings: URI scheme and open the
        /// matching Settings page.
        /// </summary>
        private void OpenSettingsPage(string uri, string title)
        {
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = uri,
                    UseShellExecute = true
                });
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, title);
            }
        }
        /// <summary>
        /// The first click builds the dialog; later clicks toggle it between hidden and shown. Each
        /// of the 13 rows adds a label and a combo box 38 px below the last, starting at 4.
        /// Example: the last row sits at 4 + 12 × 38 = 460, inside the 520 px panel, which scrolls
        /// if needed.
        /// </summary>
        private void BodyMappingButton_Click(object sender, EventArgs e)
        {
            if (form == null)
            {
                Color host = Color.FromArgb(0x1E, 0x1F, 0x24);
                Color muted = Color.FromArgb(0x9A, 0xA3, 0xB2);
                Color label = Color.FromArgb(0xCB, 0xD2, 0xDC);
                Color bright = Color.FromArgb(0xF2, 0xF4, 0xF8);
                Color accent = Color.FromArgb(0x22, 0xC5, 0x5E);
                Color input = Color.FromArgb(0x14, 0x16, 0x1A);

                form = new Form
                {
                    MaximizeBox = false,
                    MinimizeBox = false,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    StartPosition = FormStartPosition.CenterParent,
                    Text = "Body Moves Mapping",
                    ClientSize = new Size(500, 700),
                    BackColor = host,
                    Font = new Font("Segoe UI", 10F),
                    ShowInTaskbar = false
                };
                try
                {
                    form.Icon = this.Icon;
                }
                catch { }

                form.Controls.Add(new Label
                {
                    Text = "Body Moves Mapping",
                    Font = new Font("Segoe UI", 20F, FontStyle.Bold),
                    ForeColor = bright,
                    BackColor = Color.Transparent,
                    AutoSize = true,
                    Location = new Point(20, 18)
                });
                form.Controls.Add(new Label
                {
                    Text = "Map each phone AR pose to a controller button.",
                    Font = new Font("Segoe UI", 10F),
                    ForeColor = muted,
                    BackColor = Color.Transparent,
                    AutoSize = false,
                    Size = new Size(460, 22),
                    Location = new Point(20, 52)
                });

                var scroll = new Panel
                {
                    Location = new Point(20, 84),
                    Size = new Size(460, 520),
                    AutoScroll = true,
                    BackColor = host,
                    BorderStyle = BorderStyle.None
                };

                // Row order fixes the combo box names: row i gets "comboBox" + (i + 1). That name
                // decides which map key the row edits in SelectedValueChanged. Example: "Left Hand
                // Left" is comboBox1, which edits left_handUp.
                string[] moves = new[] {
                    "Left Hand Left", "Right Hand Right", "Both Hands Sides",
                    "Left Hand Up", "Right Hand Up", "Both Hands Up",
                    "Left Hand Forward", "Right Hand Forward",
                    "Left Foot Left", "Right Foot Right", "Left Foot Up", "Right Foot Up", "Sit"
                };

                int rowY = 4;
                foreach (var name in moves)
                {
                    scroll.Controls.Add(new Label
                    {
                        Text = name,
                        ForeColor = label,
                        BackColor = Color.Transparent,
                        AutoSize = false,
                        Size = new Size(250, 28),
                        TextAlign = ContentAlignment.MiddleLeft,
                        Location = new Point(0, rowY)
                    });
                    // GetComboBox names the box and hooks its change handler; PopulateComboBox
                    // then fills it with the 14 button names.
                    var combo = PopulateComboBox(GetComboBox());
                    combo.Location = new Point(260, rowY);
                    combo.Size = new Size(180, 28);
                    combo.BackColor = input;
                    combo.ForeColor = bright;
                    combo.FlatStyle = FlatStyle.Flat;
                    scroll.Controls.Add(combo);
                    rowY += 38;
                }
                form.Controls.Add(scroll);

                int actionRowY = 620;
                var reset = MakeBodyActionButton("Reset", 40, actionRowY, 100, Color.FromArgb(0x2A, 0x2E, 0x36), bright);
                reset.Click += BodyReset_Click;
                form.Controls.Add(reset);
                var sim = MakeBodyActionButton("Simulator", 150, actionRowY, 110, Color.FromArgb(0x2A, 0x2E, 0x36), bright);
                sim.Click += BodySimulatorButton_Click;
                form.Controls.Add(sim);
                var apply = MakeBodyActionButton("Apply", 270, actionRowY, 120, accent, Color.White);
                apply.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
                apply.Click += BodyApply_Click;
                form.Controls.Add(apply);

                bodyMappingStatus = new Label
                {
                    Text = "",
                    ForeColor = Color.FromArgb(0x7D, 0xCF, 0xB6),
                    BackColor = Color.Transparent,
                    AutoSize = false,
                    Size = new Size(460, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Location = new Point(20, 668)
                };
                form.Controls.Add(bodyMappingStatus);

                // A user close is turned into a hide plus a manager restart; see the handler.
                form.FormClosing += BodyMappingForm_FormClosing;
                // Selections are made after the boxes exist. Each one fires SelectedValueChanged
                // and a file write. With the default map every pick is already in its entries, so
                // the string itself is left unchanged.
                form.Show(this);
                PopulateBodyComboBoxes();
            }
            else
            {
                if (form.Visible)
                    form.Hide();
                else{
                    form.Show(this);
                    form.BringToFront();
                }
            }
        }
        /// <summary>
        /// Builds a flat, borderless 40 px high button at the given spot, with the given colors.
        /// The caller sets its Click handler and adds it.
        /// </summary>
        internal static Button MakeBodyActionButton(string text, int x, int y, int width, Color back, Color fore) => new Button
        {
            Text = text,
            Location = new Point(x, y),
            Size = new Size(width, 40),
            FlatStyle = FlatStyle.Flat,
            BackColor = back,
            ForeColor = fore,
            Cursor = Cursors.Hand,
            Font = new Font("Segoe UI", 10F),
            FlatAppearance = { BorderSize = 0 }
        };
        /// <summary>
        /// DropDownList means only listed items can be chosen. The box is added to comboBoxes in
        /// the same order its name number rises, so index 0 is comboBox1.
        /// </summary>
        private ComboBox GetComboBox()
        {
            ComboBox newBox = new ComboBox();
            newBox.Name = "comboBox" + comboBoxCounter.ToString();
            newBox.DropDownStyle = ComboBoxStyle.DropDownList;
            newBox.SelectedValueChanged += new System.EventHandler(this.SelectedValueChanged);
            comboBoxes.Add(newBox);
            comboBoxCounter++;
            return newBox;
        }
        /// <summary>
        /// Only a user close is cancelled and turned into a hide, so the dialog and its combo boxes
        /// are reused. The manager is restarted on each such close. Other close reasons, such as
        /// application exit, go ahead.
        /// </summary>
        private void BodyMappingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                form.Hide();
                RestartVGamepadManager();
            }
        }
        /// <summary>
        /// These item texts must equal what GetRightKeyNameReverse returns, or FindStringExact
        /// cannot select them when the boxes are filled.
        /// </summary>
        private ComboBox PopulateComboBox(ComboBox comboBox)
        {
            comboBox.Items.Add("A / Cross");
            comboBox.Items.Add("B / Circle");
            comboBox.Items.Add("X / Square");
            comboBox.Items.Add("Y / Triangle");
            comboBox.Items.Add("RB / Shoulder Right");
            comboBox.Items.Add("LB / Shoulder Left");
            comboBox.Items.Add("RT / Right Trigger");
            comboBox.Items.Add("LT / Left Trigger");
            comboBox.Items.Add("UP");
            comboBox.Items.Add("DOWN");
            comboBox.Items.Add("LEFT");
            comboBox.Items.Add("RIGHT");
            comboBox.Items.Add("SELECT / Share");
            comboBox.Items.Add("START / Options");
            return comboBox;
        }
        /// <summary>
        /// Returns at once. A pool thread kills the manager, waits 2 seconds, then starts it;
        /// errors show in a message box without an owner.
        /// </summary>
        private void RestartVGamepadManager()
        {
            Task.Run(() => {
                try
                {
                    ShutDownVGamepadManager();
                    Task.Delay(2000).Wait();
                    StartVGamepadManager();
                }
                catch(Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }                
            });
        }
        /// <summary>
        /// Same start logic as StartManager, but with no owner window, since it runs from
        /// RestartVGamepadManager's pool thread.
        /// </summary>
        private void StartVGamepadManager()
        {
            try
            {
                if (!Process.GetProcessesByName("VGamepadManager").Any())
                {
                    var processInfo = new ProcessStartInfo();
                    processInfo.FileName = "VGamepadManager.exe";
                    processInfo.Verb = "runas";
                    processInfo.UseShellExecute = true;
                    processInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                    Process.Start(processInfo);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error Starting VGamepadManager.exe");
            }
        }
        /// <summary>
        /// Each case edits one "up" entry, which holds a single button, and one or two down lists,
        /// which hold '!'-prefixed buttons, then saves. Example: changing comboBox1 from the
        /// default to "A / Cross" turns "left_handUp?NL" into "left_handUp?A" and
        /// "left_handDown?!X!NL!Menu!LB!NU" into "left_handDown?!X!A!Menu!LB!NU".
        /// </summary>
        private void SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBox control = (ComboBox)sender;
            // Display text becomes the stored code. Example: "UP" becomes "NU", and "A / Cross"
            // becomes "A".
            var selectedValue = GetRightKeyName(control.SelectedItem.ToString());
            var lastValue = "";
            var targetString = "";
            var newString = "";
            string valueToFind = "";
            string downListKey = "";
            switch (control.Name)
            {
                case "comboBox1":
                    {
                        valueToFind = "left_handUp";
                        // Takes the first entry that starts with the key, up to the next '&'.
                        // lastValue is the text after its last '?'.
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if(!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                // The '?' in the pattern must follow the key directly, so
                                // "left_handUpUp?LB" does not match "left_handUp\?" and is left
                                // alone.
                                bodyTrackerSettings = new Regex($"{valueToFind}\\?[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?"+ selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        valueToFind = "left_handDown";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if(!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                // Only the first "!old" inside this one entry is swapped, so a
                                // button that another move shares stays listed. Replacing
                                // targetString in the whole string then touches every identical
                                // copy of that entry text.
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                // Reached when the pick is unchanged or there was no previous
                                // value. Contains is a plain substring test. Example: "B" is
                                // already found inside "!LB", so nothing is appended.
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&left_handDown?!" + selectedValue;
                        break;
                    }
                case "comboBox2":
                    {
                        valueToFind = "right_handUp";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}\\?[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        valueToFind = "right_handDown";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&right_handDown?!" + selectedValue;
                        break;
                    }
                case "comboBox3":
                    {
                        // Both hands up feeds both hand down lists. The same lastValue swap is
                        // applied to each list in turn.
                        valueToFind = "both_handUp";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}\\?[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "right_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        downListKey = "left_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox4":
                    {
                        valueToFind = "left_handUpUp";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                // This pattern has no '?' after the key, so it replaces every
                                // entry that starts with "left_handUpUp", up to its '&'.
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "left_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox5":
                    {
                        valueToFind = "right_handUpUp";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "right_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox6":
                    {
                        valueToFind = "both_handUpUp";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "right_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        downListKey = "left_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox7":
                    {
                        valueToFind = "left_handForward";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "left_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox8":
                    {
                        valueToFind = "right_handForward";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "right_handDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox9":
                    {
                        // Foot moves edit the foot down lists instead of the hand ones; the steps
                        // are the same as for the hand cases.
                        valueToFind = "left_footLeft";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "left_footDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox10":
                    {
                        valueToFind = "right_footRight";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "right_footDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox11":
                    {
                        valueToFind = "left_footUp";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "left_footDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox12":
                    {
                        valueToFind = "right_footUp";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "right_footDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox13":
                    {
                        // Sit feeds both foot down lists, right first, then left.
                        valueToFind = "sit";
                        targetString = new Regex($"{valueToFind}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            lastValue = targetString.Split('?').LastOrDefault();
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                bodyTrackerSettings = new Regex($"{valueToFind}[^&]*").Replace(bodyTrackerSettings, $"{valueToFind}?" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + $"&{valueToFind}?" + selectedValue;
                        downListKey = "right_footDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        downListKey = "left_footDown";
                        targetString = new Regex($"{downListKey}[^&]*").Match(bodyTrackerSettings).Value;
                        if (!string.IsNullOrEmpty(targetString))
                        {
                            if (!string.IsNullOrEmpty(lastValue) && lastValue != selectedValue)
                            {
                                newString = new Regex("!" + lastValue).Replace(targetString, "!" + selectedValue, 1);
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, newString);
                            }
                            else if (!targetString.Contains(selectedValue))
                            {
                                bodyTrackerSettings = bodyTrackerSettings.Replace(targetString, targetString + "!" + selectedValue);
                            }
                        }
                        else
                            bodyTrackerSettings = bodyTrackerSettings + "&" + downListKey + "?!" + selectedValue;
                        break;
                    }
                case "comboBox14":
                    {
                        break;
                    }
            }
            // Every pick saves the map at once. The manager is not restarted here; that happens on
            // Apply or when the dialog is closed.
            WriteSettings();
        }
        /// <summary>
        /// The switch maps the D-pad names. The prefix chain below then maps the rest, and its
        /// order matters. Example: "RB / Shoulder Right" does not start with A, B, X or Y, so it
        /// reaches the RB test. Text that matches nothing is returned unchanged.
        /// </summary>
        private string GetRightKeyName(string key)
        {
            var result = key;
            switch (key)
            {
                case "UP":
                    result = "NU";
                    break;
                case "DOWN":
                    result = "ND";
                    break;
                case "LEFT":
                    result = "NL";
                    break;
                case "RIGHT":
                    result = "NR";
                    break;
            }
            if (key.StartsWith("START")){ result = "Menu"; }
            else if (key.StartsWith("SELECT")) { result = "View"; }
            else if (key.StartsWith("A")) { result = "A"; }
            else if (key.StartsWith("B")) { result = "B"; }
            else if (key.StartsWith("X")) { result = "X"; }
            else if (key.StartsWith("Y")) { result = "Y"; }
            else if (key.StartsWith("RB")) { result = "RB"; }
            else if (key.StartsWith("LB")) { result = "LB"; }
            else if (key.StartsWith("RT")) { result = "RT"; }
            else if (key.StartsWith("LT")) { result = "LT"; }
            return result;
        }
        /// <summary>
        /// Needs all 13 combo boxes to exist. A stored code with no matching item gives index -1,
        /// and that box shows no selection.
        /// </summary>
        private void PopulateBodyComboBoxes()
        {
            comboBoxes[0].SelectedIndex = comboBoxes[0].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("left_handUp")));
            comboBoxes[1].SelectedIndex = comboBoxes[1].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("right_handUp")));
            comboBoxes[2].SelectedIndex = comboBoxes[2].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("both_handUp")));
            comboBoxes[3].SelectedIndex = comboBoxes[3].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("left_handUpUp")));
            comboBoxes[4].SelectedIndex = comboBoxes[4].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("right_handUpUp")));
            comboBoxes[5].SelectedIndex = comboBoxes[5].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("both_handUpUp")));
            comboBoxes[6].SelectedIndex = comboBoxes[6].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("left_handForward")));
            comboBoxes[7].SelectedIndex = comboBoxes[7].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("right_handForward")));
            comboBoxes[8].SelectedIndex = comboBoxes[8].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("left_footLeft")));
            comboBoxes[9].SelectedIndex = comboBoxes[9].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("right_footRight")));
            comboBoxes[10].SelectedIndex = comboBoxes[10].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("left_footUp")));
            comboBoxes[11].SelectedIndex = comboBoxes[11].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("right_footUp")));
            comboBoxes[12].SelectedIndex = comboBoxes[12].FindStringExact(GetRightKeyNameReverse(GetSelectedItem("sit")));
        }
        /// <summary>
        /// Takes the first entry that starts with move and returns the text after its last '?'.
        /// Example: "left_handUp?NL" gives "NL". A missing move gives "". For "left_handUp" the
        /// result relies on that entry coming before "left_handUpUp", as it does in the default
        /// map.
        /// </summary>
        internal string GetSelectedItem(string move)
        {
            var moveText = new Regex($"{move}[^&]*").Match(bodyTrackerSettings).Value;
            return moveText.Split('?').LastOrDefault();
        }
        /// <summary>
        /// Inverse of GetRightKeyName for the codes it produces. Unknown codes, including "", are
        /// returned unchanged.
        /// </summary>
        internal string GetRightKeyNameReverse(string key)
        {
            var result = key;
            switch (key)
            {
                case "NU":
                    result = "UP";
                    break;
                case "ND":
                    result = "DOWN";
                    break;
                case "NL":
                    result = "LEFT";
                    break;
                case "NR":
                    result = "RIGHT";
                    break;
                case "Menu":
                    {
                        result = "START / Options";
                        break;
                    }
                case "View":
                    result = "SELECT / Share";
                    break;
                case "A":
                    result = "A / Cross";
                    break;
                case "B":
                    result = "B / Circle";
                    break;
                case "X":
                    result = "X / Square";
                    break;
                case "Y":
                    result = "Y / Triangle";
                    break;
                case "RB":
                    result = "RB / Shoulder Right";
                    break;
                case "LB":
                    result = "LB / Shoulder Left";
                    break;
                case "RT":
                    result = "RT / Right Trigger";
                    break;
                case "LT":
                    result = "LT / Left Trigger";
                    break;
            }
            return result;
        }
        /// <summary>
        /// A new simulator is made when none exists or the old one was disposed. A visible one is
        /// brought to the front instead of shown again.
        /// </summary>
        private void BodySimulatorButton_Click(object sender, EventArgs e)
        {
            if (bodyMovesSimulator == null || bodyMovesSimulator.IsDisposed)
            {
                bodyMovesSimulator = new BodyMovesSimulatorForm();
                bodyMovesSimulator.FormClosed += (s, args) => bodyMovesSimulator = null;
            }
            if (!bodyMovesSimulator.Visible)
                bodyMovesSimulator.Show(this);
            else
            {
                bodyMovesSimulator.BringToFront();
                bodyMovesSimulator.Focus();
            }
        }
        /// <summary>
        /// Restores and saves the default map, then reselects every box; each reselection writes
        /// the file again. The manager keeps its old map until Apply restarts it.
        /// </summary>
        private void BodyReset_Click(object sender, EventArgs e)
        {
            WriteBodyTrackerDefaultSettings();
            PopulateBodyComboBoxes();
            if (bodyMappingStatus != null)
                bodyMappingStatus.Text = "Defaults restored. Click Apply to restart.";
        }
        /// <summary>
        /// The map was already saved on each pick, so Apply only restarts the manager.
        /// </summary>
        private void BodyApply_Click(object sender, EventArgs e)
        {
            RestartVGamepadManager();
            if (bodyMappingStatus != null)
                bodyMappingStatus.Text = "Saved. Restarting VGamepad…";
        }
        /// <summary>
        /// Seventeen entries. Each down list holds exactly the buttons of the up entries whose
        /// cases feed it. Example: left_handDown has X, NL, Menu, LB and NU, from left_handForward,
        /// left_handUp, both_handUp, left_handUpUp and both_handUpUp.
        /// </summary>
        private void WriteBodyTrackerDefaultSettings()
        {
            bodyTrackerSettings = $"left_handUp?NL&right_handUp?NR&sit?ND&left_handForward?X&right_handForward?Y&right_handDown?!Y!NR!Menu!RB!NU&left_handDown?!X!NL!Menu!LB!NU&left_footUp?B&right_footUp?A&left_footDown?!B!LT!ND&right_footDown?!A!RT!ND&left_footLeft?LT&right_footRight?RT&both_handUp?Menu&left_handUpUp?LB&right_handUpUp?RB&both_handUpUp?NU";
            WriteSettings();
        }
        /// <summary>
        /// The assignment from settings during construction also lands here, but loadComplete keeps
        /// it from saving or restarting.
        /// </summary>
        private void SoundCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if(SoundCheckBox.Checked)
            {
                sounds = true;
            }
            else
            {
                sounds = false;
            }
            if(loadComplete)
            {
                WriteSettings();
                RestartVGamepadManager();
            }
        }
        /// <summary>
        /// The saved transport is read straight from Checked, so this handler only saves and
        /// restarts.
        /// </summary>
        private void BluetoothCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                WriteSettings();
                RestartVGamepadManager();
            }
        }
        /// <summary>
        /// Saves the selected item text itself; the constructor finds it again with
        /// FindStringExact.
        /// </summary>
        private void RecKey_SelectedValueChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {                
                WriteSettings();
                RestartVGamepadManager();
            }
        }
        private void TalkKeyComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (loadComplete)
            {
                WriteSettings();
                RestartVGamepadManager();
            }
        }
        /// <summary>
        /// Opens a fixed web page through Process.Start; exceptions are not caught here.
        /// </summary>
        private void bunifuImageButton4_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.twitch.tv/garvarix");
        }
        private void bunifuImageButton3_Click(object sender, EventArgs e)
        {
            Process.Start("https://discord.gg/example-invite");
        }

        /// <summary>
        /// Disposes the container that owns the tooltip and notifyIcon2. notifyIcon1 is not in it;
        /// ShowBalloon disposes that icon after its wait.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds, places and wires every control of the main window. The constructor relies on a
        /// few of these values: VersionContainer's "V…" text, which CheckForUpdate parses, and the
        /// "(Default)" entries it searches for in both hotkey lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VGamepad.Form1));
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.PassTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SavePass = new System.Windows.Forms.Button();
            this.notifyIcon2 = new System.Windows.Forms.NotifyIcon(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.GameRecordButton = new Bunifu.Framework.UI.BunifuImageButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TestGamepadButton = new System.Windows.Forms.Button();
            this.bunifuImageButton1 = new Bunifu.Framework.UI.BunifuImageButton();
            this.bunifuImageButton4 = new Bunifu.Framework.UI.BunifuImageButton();
            this.bunifuImageButton3 = new Bunifu.Framework.UI.BunifuImageButton();
            this.label22 = new System.Windows.Forms.Label();
            this.RecKey = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.TalkKeyComboBox = new System.Windows.Forms.ComboBox();
            this.BluetoothCheckBox = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.BodyMappingButton = new System.Windows.Forms.Button();
            this.VersionContainer = new System.Windows.Forms.Label();
            this.SoundCheckBox = new System.Windows.Forms.CheckBox();
            this.connectionPanel = new System.Windows.Forms.Panel();
            this.brandTitle = new System.Windows.Forms.Label();
            this.brandSub = new System.Windows.Forms.Label();
            this.connectionHeader = new System.Windows.Forms.Label();
            this.settingsHeader = new System.Windows.Forms.Label();
            this.bluetoothHint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GameRecordButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton3)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Location = new System.Drawing.Point(30, 25);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(78, 80);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(26)))));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.label2.Location = new System.Drawing.Point(51, 194);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(495, 49);
            this.label2.TabIndex = 16;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label2, "IP to enter in VGamepad App on your phone");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            this.label1.Location = new System.Drawing.Point(600, 182);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 19);
            this.label1.TabIndex = 17;
            this.label1.Text = "Password";
            // 
            // PassTextBox
            // 
            this.PassTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(26)))));
            this.PassTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PassTextBox.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.PassTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.PassTextBox.Location = new System.Drawing.Point(600, 218);
            this.PassTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PassTextBox.Name = "PassTextBox";
            this.PassTextBox.Size = new System.Drawing.Size(539, 29);
            this.PassTextBox.TabIndex = 18;
            this.toolTip1.SetToolTip(this.PassTextBox, "Password to enter in VGamepad App on your phone");
            // 
            // SavePass
            // 
            this.SavePass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(197)))), ((int)(((byte)(94)))));
            this.SavePass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SavePass.FlatAppearance.BorderSize = 0;
            this.SavePass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(128)))), ((int)(((byte)(61)))));
            this.SavePass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(163)))), ((int)(((byte)(74)))));
            this.SavePass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SavePass.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.SavePass.ForeColor = System.Drawing.Color.White;
            this.SavePass.Location = new System.Drawing.Point(30, 655);
            this.SavePass.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SavePass.Name = "SavePass";
            this.SavePass.Size = new System.Drawing.Size(1110, 68);
            this.SavePass.TabIndex = 19;
            this.SavePass.Text = "Save";
            this.toolTip1.SetToolTip(this.SavePass, "Save Password");
            this.SavePass.UseVisualStyleBackColor = false;
            this.SavePass.Click += new System.EventHandler(this.SavePass_Click);
            // 
            // notifyIcon2
            // 
            this.notifyIcon2.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon2.Icon")));
            this.notifyIcon2.Text = "VGamepad";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(26)))));
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(114)))), ((int)(((byte)(128)))));
            this.label3.Location = new System.Drawing.Point(51, 246);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(495, 49);
            this.label3.TabIndex = 20;
            this.label3.Text = "Enter this IP in the phone app if auto-discover fails.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // GameRecordButton
            // 
            this.GameRecordButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(46)))), ((int)(((byte)(54)))));
            this.GameRecordButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.GameRecordButton.Image = ((System.Drawing.Image)(resources.GetObject("GameRecordButton.Image")));
            this.GameRecordButton.ImageActive = null;
            this.GameRecordButton.Location = new System.Drawing.Point(189, 385);
            this.GameRecordButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GameRecordButton.Name = "GameRecordButton";
            this.GameRecordButton.Size = new System.Drawing.Size(60, 62);
            this.GameRecordButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.GameRecordButton.TabIndex = 21;
            this.GameRecordButton.TabStop = false;
            this.toolTip1.SetToolTip(this.GameRecordButton, "Controller Settings");
            this.GameRecordButton.Zoom = 10;
            this.GameRecordButton.Click += new System.EventHandler(this.GameRecordButton_Click);
            // 
            // TestGamepadButton
            // 
            this.TestGamepadButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(197)))), ((int)(((byte)(94)))));
            this.TestGamepadButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TestGamepadButton.FlatAppearance.BorderSize = 0;
            this.TestGamepadButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(128)))), ((int)(((byte)(61)))));
            this.TestGamepadButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(163)))), ((int)(((byte)(74)))));
            this.TestGamepadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TestGamepadButton.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.TestGamepadButton.ForeColor = System.Drawing.Color.White;
            this.TestGamepadButton.Location = new System.Drawing.Point(51, 305);
            this.TestGamepadButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TestGamepadButton.Name = "TestGamepadButton";
            this.TestGamepadButton.Size = new System.Drawing.Size(495, 55);
            this.TestGamepadButton.TabIndex = 55;
            this.TestGamepadButton.Text = "Test Gamepad";
            this.toolTip1.SetToolTip(this.TestGamepadButton, "Open gamepad-tester.com to verify the virtual controller");
            this.TestGamepadButton.UseVisualStyleBackColor = false;
            this.TestGamepadButton.Click += new System.EventHandler(this.TestGamepadButton_Click);
            // 
            // bunifuImageButton1
            // 
            this.bunifuImageButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(46)))), ((int)(((byte)(54)))));
            this.bunifuImageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bunifuImageButton1.Image = ((System.Drawing.Image)(resources.GetObject("bunifuImageButton1.Image")));
            this.bunifuImageButton1.ImageActive = null;
            this.bunifuImageButton1.Location = new System.Drawing.Point(105, 385);
            this.bunifuImageButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bunifuImageButton1.Name = "bunifuImageButton1";
            this.bunifuImageButton1.Size = new System.Drawing.Size(60, 62);
            this.bunifuImageButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton1.TabIndex = 22;
            this.bunifuImageButton1.TabStop = false;
            this.toolTip1.SetToolTip(this.bunifuImageButton1, "Recording Settings");
            this.bunifuImageButton1.Zoom = 10;
            this.bunifuImageButton1.Click += new System.EventHandler(this.BunifuImageButton1_Click);
            // 
            // bunifuImageButton4
            // 
            this.bunifuImageButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(46)))), ((int)(((byte)(54)))));
            this.bunifuImageButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bunifuImageButton4.Image = ((System.Drawing.Image)(resources.GetObject("bunifuImageButton4.Image")));
            this.bunifuImageButton4.ImageActive = null;
            this.bunifuImageButton4.Location = new System.Drawing.Point(357, 385);
            this.bunifuImageButton4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bunifuImageButton4.Name = "bunifuImageButton4";
            this.bunifuImageButton4.Size = new System.Drawing.Size(60, 62);
            this.bunifuImageButton4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton4.TabIndex = 45;
            this.bunifuImageButton4.TabStop = false;
            this.toolTip1.SetToolTip(this.bunifuImageButton4, "Our Twitch Channel");
            this.bunifuImageButton4.Zoom = 10;
            this.bunifuImageButton4.Click += new System.EventHandler(this.bunifuImageButton4_Click);
            // 
            // bunifuImageButton3
            // 
            this.bunifuImageButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(46)))), ((int)(((byte)(54)))));
            this.bunifuImageButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bunifuImageButton3.Image = ((System.Drawing.Image)(resources.GetObject("bunifuImageButton3.Image")));
            this.bunifuImageButton3.ImageActive = null;
            this.bunifuImageButton3.Location = new System.Drawing.Point(441, 385);
            this.bunifuImageButton3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bunifuImageButton3.Name = "bunifuImageButton3";
            this.bunifuImageButton3.Size = new System.Drawing.Size(60, 62);
            this.bunifuImageButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton3.TabIndex = 46;
            this.bunifuImageButton3.TabStop = false;
            this.toolTip1.SetToolTip(this.bunifuImageButton3, "Our Discord Channel");
            this.bunifuImageButton3.Zoom = 10;
            this.bunifuImageButton3.Click += new System.EventHandler(this.bunifuImageButton3_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            this.label22.Location = new System.Drawing.Point(600, 283);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 19);
            this.label22.TabIndex = 39;
            this.label22.Text = "Rec hotkey";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label22, "VGamepad REC Button Will Trigger These Keys To Start/Stop Recording/Streaming");
            // 
            // RecKey
            // 
            this.RecKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(26)))));
            this.RecKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RecKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.RecKey.FormattingEnabled = true;
            this.RecKey.Items.AddRange(new object[] {
            "WIN+Alt+R (Default)",
            "Alt+S",
            "Alt+R",
            "Alt+Ctrl+S",
            "Alt+Ctrl+R",
            "Ctrl+S",
            "Ctrl+R"});
            this.RecKey.Location = new System.Drawing.Point(600, 317);
            this.RecKey.Name = "RecKey";
            this.RecKey.Size = new System.Drawing.Size(253, 28);
            this.RecKey.TabIndex = 40;
            this.toolTip1.SetToolTip(this.RecKey, "Select From The Combinations");
            this.RecKey.SelectedValueChanged += new System.EventHandler(this.RecKey_SelectedValueChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            this.label23.Location = new System.Drawing.Point(885, 283);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 19);
            this.label23.TabIndex = 41;
            this.label23.Text = "Talk hotkey";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label23, "VGamepad Talk Button Will Trigger These Keys To Enable/Disable Microphone");
            // 
            // TalkKeyComboBox
            // 
            this.TalkKeyComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(26)))));
            this.TalkKeyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TalkKeyComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TalkKeyComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.TalkKeyComboBox.FormattingEnabled = true;
            this.TalkKeyComboBox.Items.AddRange(new object[] {
            "Alt+T (Default)",
            "Alt+M",
            "Alt+Ctrl+T",
            "Alt+Ctrl+M",
            "Ctrl+T",
            "Ctrl+M"});
            this.TalkKeyComboBox.Location = new System.Drawing.Point(885, 317);
            this.TalkKeyComboBox.Name = "TalkKeyComboBox";
            this.TalkKeyComboBox.Size = new System.Drawing.Size(253, 28);
            this.TalkKeyComboBox.TabIndex = 42;
            this.toolTip1.SetToolTip(this.TalkKeyComboBox, "Select From The Combinations");
            this.TalkKeyComboBox.SelectedValueChanged += new System.EventHandler(this.TalkKeyComboBox_SelectedValueChanged);
            // 
            // BluetoothCheckBox
            // 
            this.BluetoothCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.BluetoothCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.BluetoothCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            this.BluetoothCheckBox.Location = new System.Drawing.Point(600, 375);
            this.BluetoothCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BluetoothCheckBox.Name = "BluetoothCheckBox";
            this.BluetoothCheckBox.Size = new System.Drawing.Size(36, 37);
            this.BluetoothCheckBox.TabIndex = 48;
            this.toolTip1.SetToolTip(this.BluetoothCheckBox, "Off = Wi‑Fi TCP (default). On = Bluetooth advertising.");
            this.BluetoothCheckBox.UseVisualStyleBackColor = false;
            this.BluetoothCheckBox.CheckedChanged += new System.EventHandler(this.BluetoothCheckBox_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            this.label25.Location = new System.Drawing.Point(639, 378);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(177, 19);
            this.label25.TabIndex = 47;
            this.label25.Text = "Bluetooth LE (Android & iOS)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label25, "Use Bluetooth instead of Wi‑Fi TCP for Android and iOS. Default is Wi‑Fi.");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            this.label24.Location = new System.Drawing.Point(639, 452);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(146, 19);
            this.label24.TabIndex = 43;
            this.label24.Text = "Play sounds (reserved)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.label24, "Enable/Disable Sounds");
            // 
            // BodyMappingButton
            // 
            this.BodyMappingButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(46)))), ((int)(((byte)(54)))));
            this.BodyMappingButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BodyMappingButton.FlatAppearance.BorderSize = 0;
            this.BodyMappingButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
            this.BodyMappingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BodyMappingButton.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.BodyMappingButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.BodyMappingButton.Location = new System.Drawing.Point(30, 582);
            this.BodyMappingButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BodyMappingButton.Name = "BodyMappingButton";
            this.BodyMappingButton.Size = new System.Drawing.Size(1110, 58);
            this.BodyMappingButton.TabIndex = 56;
            this.BodyMappingButton.Text = "Body Moves Mapping";
            this.toolTip1.SetToolTip(this.BodyMappingButton, "Body Moves Mapping");
            this.BodyMappingButton.UseVisualStyleBackColor = false;
            this.BodyMappingButton.Click += new System.EventHandler(this.BodyMappingButton_Click);
            // 
            // VersionContainer
            // 
            this.VersionContainer.AutoSize = true;
            this.VersionContainer.BackColor = System.Drawing.Color.Transparent;
            this.VersionContainer.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.VersionContainer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(114)))), ((int)(((byte)(128)))));
            this.VersionContainer.Location = new System.Drawing.Point(300, 83);
            this.VersionContainer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.VersionContainer.Name = "VersionContainer";
            this.VersionContainer.Size = new System.Drawing.Size(29, 15);
            this.VersionContainer.TabIndex = 23;
            this.VersionContainer.Text = "V6.8";
            // 
            // SoundCheckBox
            // 
            this.SoundCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SoundCheckBox.Checked = true;
            this.SoundCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SoundCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.SoundCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            this.SoundCheckBox.Location = new System.Drawing.Point(600, 449);
            this.SoundCheckBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SoundCheckBox.Name = "SoundCheckBox";
            this.SoundCheckBox.Size = new System.Drawing.Size(36, 37);
            this.SoundCheckBox.TabIndex = 44;
            this.SoundCheckBox.UseVisualStyleBackColor = false;
            this.SoundCheckBox.CheckedChanged += new System.EventHandler(this.SoundCheckBox_CheckedChanged);
            // 
            // connectionPanel
            // 
            this.connectionPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(26)))));
            this.connectionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.connectionPanel.Location = new System.Drawing.Point(30, 138);
            this.connectionPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.connectionPanel.Name = "connectionPanel";
            this.connectionPanel.Size = new System.Drawing.Size(539, 414);
            this.connectionPanel.TabIndex = 49;
            // 
            // brandTitle
            // 
            this.brandTitle.AutoSize = true;
            this.brandTitle.BackColor = System.Drawing.Color.Transparent;
            this.brandTitle.Font = new System.Drawing.Font("Segoe UI", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.brandTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.brandTitle.Location = new System.Drawing.Point(123, 22);
            this.brandTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.brandTitle.Name = "brandTitle";
            this.brandTitle.Size = new System.Drawing.Size(171, 41);
            this.brandTitle.TabIndex = 50;
            this.brandTitle.Text = "VGamepad";
            // 
            // brandSub
            // 
            this.brandSub.AutoSize = true;
            this.brandSub.BackColor = System.Drawing.Color.Transparent;
            this.brandSub.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.brandSub.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(197)))), ((int)(((byte)(94)))));
            this.brandSub.Location = new System.Drawing.Point(129, 80);
            this.brandSub.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.brandSub.Name = "brandSub";
            this.brandSub.Size = new System.Drawing.Size(94, 20);
            this.brandSub.TabIndex = 51;
            this.brandSub.Text = "by GARVARIX";
            // 
            // connectionHeader
            // 
            this.connectionHeader.AutoSize = true;
            this.connectionHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(22)))), ((int)(((byte)(26)))));
            this.connectionHeader.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.connectionHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(163)))), ((int)(((byte)(178)))));
            this.connectionHeader.Location = new System.Drawing.Point(51, 157);
            this.connectionHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.connectionHeader.Name = "connectionHeader";
            this.connectionHeader.Size = new System.Drawing.Size(119, 19);
            this.connectionHeader.TabIndex = 52;
            this.connectionHeader.Text = "Phone connection";
            // 
            // settingsHeader
            // 
            this.settingsHeader.AutoSize = true;
            this.settingsHeader.BackColor = System.Drawing.Color.Transparent;
            this.settingsHeader.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.settingsHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(163)))), ((int)(((byte)(178)))));
            this.settingsHeader.Location = new System.Drawing.Point(600, 138);
            this.settingsHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.settingsHeader.Name = "settingsHeader";
            this.settingsHeader.Size = new System.Drawing.Size(99, 19);
            this.settingsHeader.TabIndex = 53;
            this.settingsHeader.Text = "Server settings";
            // 
            // bluetoothHint
            // 
            this.bluetoothHint.BackColor = System.Drawing.Color.Transparent;
            this.bluetoothHint.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.bluetoothHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(114)))), ((int)(((byte)(128)))));
            this.bluetoothHint.Location = new System.Drawing.Point(639, 412);
            this.bluetoothHint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bluetoothHint.Name = "bluetoothHint";
            this.bluetoothHint.Size = new System.Drawing.Size(501, 28);
            this.bluetoothHint.TabIndex = 54;
            this.bluetoothHint.Text = "Uses Bluetooth instead of Wi‑Fi. Phone scans for VGamepad.";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(31)))), ((int)(((byte)(36)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1170, 751);
            this.Controls.Add(this.TestGamepadButton);
            this.Controls.Add(this.BodyMappingButton);
            this.Controls.Add(this.bluetoothHint);
            this.Controls.Add(this.settingsHeader);
            this.Controls.Add(this.connectionHeader);
            this.Controls.Add(this.brandSub);
            this.Controls.Add(this.brandTitle);
            this.Controls.Add(this.BluetoothCheckBox);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.bunifuImageButton3);
            this.Controls.Add(this.bunifuImageButton4);
            this.Controls.Add(this.SoundCheckBox);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.TalkKeyComboBox);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.RecKey);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.VersionContainer);
            this.Controls.Add(this.bunifuImageButton1);
            this.Controls.Add(this.GameRecordButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SavePass);
            this.Controls.Add(this.PassTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.connectionPanel);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(248)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VGamepad Settings";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GameRecordButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its Text is saved as the Pass field, with nothing escaped, so a ", " inside the password
        /// ends the field early when it is read back.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox PassTextBox;
        private System.Windows.Forms.Button SavePass;
        private System.Windows.Forms.NotifyIcon notifyIcon2;
        private System.Windows.Forms.Label label3;
        private BunifuImageButton GameRecordButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private BunifuImageButton bunifuImageButton1;
        /// <summary>
        /// Its text must keep a 'V' before the version number, or CheckForUpdate's Split('V')[1]
        /// fails.
        /// </summary>
        private System.Windows.Forms.Label VersionContainer;
        /// <summary>
        /// Item texts are written to the file verbatim; renaming an item makes a saved choice load
        /// as no selection.
        /// </summary>
        private System.Windows.Forms.ComboBox TalkKeyComboBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox RecKey;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Its designer state is Checked, which is why a new settings file records sounds:True.
        /// </summary>
        private System.Windows.Forms.CheckBox SoundCheckBox;
        private System.Windows.Forms.Label label24;
        private BunifuImageButton bunifuImageButton3;
        private BunifuImageButton bunifuImageButton4;
        /// <summary>
        /// Checked is saved as "bluetooth", and unchecked as "wifi".
        /// </summary>
        private System.Windows.Forms.CheckBox BluetoothCheckBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel connectionPanel;
        private System.Windows.Forms.Label brandTitle;
        private System.Windows.Forms.Label brandSub;
        private System.Windows.Forms.Label connectionHeader;
        private System.Windows.Forms.Label settingsHeader;
        private System.Windows.Forms.Label bluetoothHint;
        private System.Windows.Forms.Button TestGamepadButton;
        private System.Windows.Forms.Button BodyMappingButton;
    }
}
