/*
 * Checks that settings changes rewrite the settings file and replace the VGamepadManager process
 * with one new process whose last log line carries the new values. Each test takes the running
 * manager ids before acting, then waits for exactly one manager outside that set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VGamepad.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void SaveWritesThePasswordAndRestartsOneManagerThatReadsIt()
        {
            using (var form = App.Start(App.Settings(App.DefaultMapping)))
            {
                var save = App.Button(form, "Save");
                var password = App.Find<MaskedTextBox>(form, "PassTextBox");
                // Clicked before the snapshot, so only a manager started by the second save counts
                // as the restart.
                save.PerformClick();
                var before = App.Managers();
                password.Text = "pw2";
                save.PerformClick();
                // Field 0 is the text after "Pass:" in the first comma-separated field.
                Assert.Equal("pw2", App.Field(0));
                string logLine = App.WaitForRestart(before);
                // The log line starts with the manager's process id and a space, then the settings
                // it read.
                Assert.Contains(" Pass:pw2, ", logLine);

                var running = App.Managers();
                // An empty password must raise one Warning box and change nothing: the same
                // processes run and no new log line appears.
                password.Text = "";
                Assert.Equal(new[] { "Warning" }, App.CloseMessageBoxes(1, save.PerformClick));
                Assert.Equal(running, App.Managers());
                Assert.Equal(logLine, App.ManagerLogLine());
            }
        }

        [Fact]
        public void EachServerSettingSavesItsFieldAndRestartsTheManager()
        {
            using (var form = App.Start("Pass:pw1, body:" + App.DefaultMapping + ", key:WIN+Alt+R (Default), talk:Alt+T (Default), sounds:True, transport:wifi"))
            {
                // Each entry is an action on a control, the index of the settings field it should
                // rewrite (2 key, 3 talk, 4 sounds, 5 transport) and the value expected there; no
                // Save click is made.
                var changes = new (Action change, int field, string value)[] {
                    (() => App.Find<ComboBox>(form, "RecKey").SelectedItem = "Ctrl+R", 2, "Ctrl+R"),
                    (() => App.Find<ComboBox>(form, "TalkKeyComboBox").SelectedItem = "Ctrl+M", 3, "Ctrl+M"),
                    (() => App.Find<CheckBox>(form, "BluetoothCheckBox").Checked = true, 5, "bluetooth"),
                    (() => App.Find<CheckBox>(form, "SoundCheckBox").Checked = false, 4, "False")
                };
                foreach (var (change, field, value) in changes)
                {
                    var before = App.Managers();
                    change();
                    Assert.Equal(value, App.Field(field));
                    // The appended comma lets the last field match too; "transport:bluetooth" +
                    // "," contains ":bluetooth,".
                    Assert.Contains($":{value},", App.WaitForRestart(before) + ",");
                }
            }
        }

        [Fact]
        public void MappingApplyRestartsTheManager()
        {
            using (var form = App.Start(App.Settings(App.DefaultMapping)))
            {
                var dialog = App.MappingDialog(form);
                var before = App.Managers();
                App.Button(dialog, "Apply").PerformClick();
                // Apply confirms in the dialog itself before the manager restarts.
                Assert.Contains(dialog.Controls.OfType<Label>(), label => label.Text == "Saved. Restarting VGamepad…");
                App.WaitForRestart(before);
            }
        }
    }
}
