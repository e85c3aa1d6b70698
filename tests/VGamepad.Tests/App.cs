using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VGamepad.Tests
{
    /// <summary>
    /// Starts Form1 as Program does, over a settings file that a test writes, and drives it.
    /// </summary>
    static class App
    {
        internal const string DefaultMapping = "left_handUp?NL&right_handUp?NR&sit?ND&left_handForward?X&right_handForward?Y&right_handDown?!Y!NR!Menu!RB!NU&left_handDown?!X!NL!Menu!LB!NU&left_footUp?B&right_footUp?A&left_footDown?!B!LT!ND&right_footDown?!A!RT!ND&left_footLeft?LT&right_footRight?RT&both_handUp?Menu&left_handUpUp?LB&right_handUpUp?RB&both_handUpUp?NU";
        internal static readonly string SettingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VGamepad", "Settings.config");

        /// <summary>Writes the settings line, or removes the file when it is null, then starts Form1.</summary>
        internal static Form1 Start(string settings)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            if (settings == null)
                File.Delete(SettingsFile);
            else
                File.WriteAllText(SettingsFile, settings);
            var form = new Form1();
            form.Show();
            return form;
        }

        internal static string Settings(string mapping) => $"Pass:pw1, body:{mapping}, key:Alt+S, talk:Alt+M, sounds:False, transport:bluetooth";

        /// <summary>The value of the settings file's field at that position.</summary>
        internal static string Field(int index) => File.ReadAllText(SettingsFile).Split(',')[index].Split(':')[1];

        internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        internal static Button Button(Control parent, string text) => parent.Controls.OfType<Button>().Single(b => b.Text == text);

        internal static Form MappingDialog(Form1 form)
        {
            Button(form, "Body Moves Mapping").PerformClick();
            return form.OwnedForms.Single();
        }

        /// <summary>Pumps the UI thread's messages until the condition holds, or fails after ten seconds.</summary>
        internal static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(10))
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        internal static string ManagerLogLine()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VGamepadManager.log");
            return File.Exists(log) ? File.ReadLines(log).LastOrDefault() : null;
        }

        internal static int[] Managers() => Process.GetProcessesByName("VGamepadManager").Select(p => p.Id).ToArray();

        /// <summary>
        /// Waits until one manager runs, none of those that ran before, and it has logged its
        /// start; returns that log line.
        /// </summary>
        internal static string WaitForRestart(int[] before)
        {
            WaitFor(() =>
            {
                var running = Managers();
                return running.Length == 1 && !before.Contains(running[0]) && (ManagerLogLine()?.StartsWith(running[0] + " ") ?? false);
            });
            return ManagerLogLine();
        }

        /// <summary>
        /// Runs the clicks with a timer that closes every message box they show, until that many
        /// have been seen and none is left open; returns their titles, one for each box.
        /// </summary>
        internal static List<string> CloseMessageBoxes(int count, Action clicks)
        {
            var seen = new List<Form>();
            var open = new List<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // A box shown from a pool thread may join or leave OpenForms while it is read,
                    // and may not take a Close sent before it is visible; the next tick tries again.
                    try
                    {
                        open = Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList();
                    }
                    catch (InvalidOperationException)
                    {
                        return;
                    }
                    seen.AddRange(open.Except(seen));
                    open.ForEach(form => form.Close());
                };
                timer.Start();
                clicks();
                WaitFor(() => seen.Count >= count && !open.Any());
            }
            return seen.Select(form => form.Text).ToList();
        }
    }
}
