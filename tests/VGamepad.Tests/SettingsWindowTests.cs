/*
 * Drives Form1's window against a written settings file: loading values into controls, writing
 * defaults when the file is missing, editing and resetting the body mapping, the simulator's
 * result and the page buttons' message boxes.
 */
using System;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VGamepad.Tests
{
    public class SettingsWindowTests
    {
        [Fact]
        public void StartShowsStoredSettingsAndProbeAddressAndWritesDefaultsWhenNoFile()
        {
            using (var form = App.Start(App.Settings(App.DefaultMapping)))
            {
                Assert.Equal("pw1", App.Find<MaskedTextBox>(form, "PassTextBox").Text);
                Assert.Equal("Alt+S", App.Find<ComboBox>(form, "RecKey").SelectedItem);
                Assert.Equal("Alt+M", App.Find<ComboBox>(form, "TalkKeyComboBox").SelectedItem);
                Assert.False(App.Find<CheckBox>(form, "SoundCheckBox").Checked);
                Assert.True(App.Find<CheckBox>(form, "BluetoothCheckBox").Checked);
                // label2 is expected to show the loopback address.
                Assert.Equal("127.0.0.1", App.Find<Label>(form, "label2").Text);
            }
            // With the file deleted, Form1 must write the default mapping as field 1.
            using (App.Start(null))
                Assert.Equal(App.DefaultMapping, App.Field(1));
            Form1 commaForm = null;
            // The password holds a comma and a colon, the file's own separators; startup must show
            // no message box and still read the password whole and the later fields. The form is
            // assigned inside the lambda because it starts while boxes are watched.
            Assert.Empty(App.CloseMessageBoxes(0, () => commaForm = App.Start(App.Settings(App.DefaultMapping).Replace("pw1", "p,w:1"))));
            using (commaForm)
            {
                Assert.Equal("p,w:1", App.Find<MaskedTextBox>(commaForm, "PassTextBox").Text);
                Assert.Equal("Alt+S", App.Find<ComboBox>(commaForm, "RecKey").SelectedItem);
            }
        }

        [Fact]
        public void MappingDialogShowsStoredMappingEditsItAndResets()
        {
            // Changes left_handUp from NL to A and the matching entry in left_handDown's list, so
            // the dialog must show the stored mapping, not the default.
            string stored = App.DefaultMapping.Replace("left_handUp?NL", "left_handUp?A").Replace("!X!NL!", "!X!A!");
            using (var form = App.Start(App.Settings(stored)))
            {
                var dialog = App.MappingDialog(form);
                // comboBox1 to comboBox13 follow the move rows in order, from Left Hand Left down
                // to Sit (DOWN).
                var combos = Enumerable.Range(1, 13).Select(i => App.Find<ComboBox>(dialog, "comboBox" + i)).ToList();
                Assert.Equal(new[] {
                    "A / Cross", "RIGHT", "START / Options", "LB / Shoulder Left", "RB / Shoulder Right", "UP",
                    "X / Square", "Y / Triangle", "LT / Left Trigger", "RT / Right Trigger", "B / Circle", "A / Cross", "DOWN"
                }, combos.Select(c => (string)c.SelectedItem));

                // Each selection saves at once: left_handUp becomes B and left_handDown's list
                // swaps A for B in place.
                combos[0].SelectedItem = "B / Circle";
                Assert.StartsWith("left_handUp?B&", App.Field(1));
                Assert.Contains("&left_handDown?!X!B!Menu!LB!NU&", App.Field(1));
                // Once combos[6] also selects B, the list reads !B!B!; the expected !A!B! pins
                // which of two equal entries a later change rewrites.
                combos[6].SelectedItem = "B / Circle";
                combos[0].SelectedItem = "A / Cross";
                Assert.Contains("&left_handDown?!A!B!Menu!LB!NU&", App.Field(1));

                // Reset writes the default mapping back and the first combo returns to LEFT.
                App.Button(dialog, "Reset").PerformClick();
                Assert.Equal(App.DefaultMapping, App.Field(1));
                Assert.Equal("LEFT", combos[0].SelectedItem);
            }
        }

        [Fact]
        public void SimulatorShowsTheButtonThatTheStoredMappingGivesAMove()
        {
            // Sit and every "!ND" release entry use View, whose display name is SELECT / Share.
            string stored = App.DefaultMapping.Replace("sit?ND", "sit?View").Replace("!ND", "!View");
            using (var form = App.Start(App.Settings(stored)))
            {
                App.Button(App.MappingDialog(form), "Simulator").PerformClick();
                // The simulator is owned by Form1, not by the mapping dialog that opened it.
                var simulator = form.OwnedForms.OfType<BodyMovesSimulatorForm>().Single();
                App.Button(simulator, "Sit").PerformClick();
                Assert.Equal("Sit → SELECT / Share", simulator.Controls.OfType<Label>().Single().Text);
            }
        }

        [Fact]
        public void PageButtonsTryToOpenTheirPagesAndSayWhenTheyCannot()
        {
            using (var form = App.Start(App.Settings(App.DefaultMapping)))
            {
                // OnClick is protected and PictureBox has no PerformClick, so reflection raises
                // Click on the two image buttons.
                var click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                var titles = App.CloseMessageBoxes(3, () =>
                {
                    App.Button(form, "Test Gamepad").PerformClick();
                    click.Invoke(App.Find<PictureBox>(form, "GameRecordButton"), new object[] { EventArgs.Empty });
                    click.Invoke(App.Find<PictureBox>(form, "bunifuImageButton1"), new object[] { EventArgs.Empty });
                });
                // Sorted because the three boxes may open in any order; each click is expected to
                // produce one.
                Assert.Equal(new[] { "Controller Settings", "Recording Settings", "Test Gamepad" }, titles.OrderBy(t => t));
            }
        }
    }
}
