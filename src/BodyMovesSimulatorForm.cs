/*
 * Builds a fixed dialog with one button per body move and a result label under them. Clicking a
 * button asks the owning Form1 which selection its mapping holds for that move's key, turns it
 * into a button name and writes "move → button" into the label. Nothing is read until a click, so
 * the text follows the mapping as it stands at that moment. Owner must be a Form1 before any
 * click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VGamepad
{
    /// <summary>
    /// Simulates each body move: clicking a move shows the controller button that the current
    /// mapping presses for it. Form1 shows it with Show(this), so Owner is that Form1.
    /// </summary>
    public class BodyMovesSimulatorForm : Form
    {
        Label result;

        public BodyMovesSimulatorForm()
        {
            Color host = Color.FromArgb(0x1E, 0x1F, 0x24);
            Color bright = Color.FromArgb(0xF2, 0xF4, 0xF8);

            MaximizeBox = false;
            MinimizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Body Moves Simulator";
            ClientSize = new Size(500, 390);
            BackColor = host;
            Font = new Font("Segoe UI", 10F);
            ShowInTaskbar = false;

            // The mapping dialog's rows, each with the key that PopulateBodyComboBoxes gives it.
            string[,] moves = new string[,] {
                { "Left Hand Left", "left_handUp" }, { "Right Hand Right", "right_handUp" },
                { "Both Hands Sides", "both_handUp" }, { "Left Hand Up", "left_handUpUp" },
                { "Right Hand Up", "right_handUpUp" }, { "Both Hands Up", "both_handUpUp" },
                { "Left Hand Forward", "left_handForward" }, { "Right Hand Forward", "right_handForward" },
                { "Left Foot Left", "left_footLeft" }, { "Right Foot Right", "right_footRight" },
                { "Left Foot Up", "left_footUp" }, { "Right Foot Up", "right_footUp" }, { "Sit", "sit" }
            };
            for (int i = 0; i < moves.GetLength(0); i++)
            {
                // Copied into locals inside the loop so each Click lambda captures its own pair;
                // capturing i would read moves[13, …] after the loop and throw.
                string move = moves[i, 0];
                string key = moves[i, 1];
                // i % 2 picks the column (x 20 or 255) and i / 2 the row, 46 px apart; e.g. "Sit",
                // i = 12, lands at x 20, y 20 + 6 * 46 = 296, above the label at 346.
                var button = Form1.MakeBodyActionButton(move, 20 + i % 2 * 235, 20 + i / 2 * 46, 225, Color.FromArgb(0x2A, 0x2E, 0x36), bright);
                button.Click += (s, e) => Simulate(move, key);
                Controls.Add(button);
            }

            // Empty until the first click; spans the form's width so long names stay centred.
            result = new Label
            {
                Text = "",
                ForeColor = Color.FromArgb(0x7D, 0xCF, 0xB6),
                BackColor = Color.Transparent,
                AutoSize = false,
                Size = new Size(460, 28),
                TextAlign = ContentAlignment.MiddleCenter,
                Location = new Point(20, 346)
            };
            Controls.Add(result);
        }
        private void Simulate(string move, string key)
        {
            // Throws InvalidCastException if the owner is another form type, and the next line
            // throws NullReferenceException if the form has no owner.
            var owner = (Form1)Owner;
            // The mapping's stored code is turned back into a display name; a sit mapped to View
            // shows "Sit → SELECT / Share".
            result.Text = move + " → " + owner.GetRightKeyNameReverse(owner.GetSelectedItem(key));
        }
    }
}
