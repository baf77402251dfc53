/*
 * Builds a small update prompt placed so that its lower-right corner lands on the given point. It
 * closes with OK to update or Cancel to skip, and the caller reads DialogResult. Enter chooses
 * Opdater and Esc chooses Spring over.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl
{
    /// <summary>
    /// Offers the newest version in the corner given as bottomRight: OK starts the update, Cancel
    /// skips this version.
    /// </summary>
    public class PopupForm : Form
    {
        public PopupForm(Point bottomRight, Version newestVersion)
        {
            Text = "Opdatering";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Manual placement is needed because otherwise the Location set below is ignored when
            // the form is shown.
            StartPosition = FormStartPosition.Manual;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 95);
            // Width and Height are the outer size once ClientSize is set, borders and caption
            // included. For example, a 316×134 window with the point (1920, 1040) starts at (1604,
            // 906).
            Location = new Point(bottomRight.X - Width, bottomRight.Y - Height);
            var buttonOk = new Button { Text = "Opdater", Location = new Point(125, 60), Width = 75, DialogResult = DialogResult.OK };
            var buttonSkip = new Button { Text = "Spring over", Location = new Point(210, 60), Width = 80, DialogResult = DialogResult.Cancel };
            AcceptButton = buttonOk;
            CancelButton = buttonSkip;
            Controls.AddRange(new Control[]
            {
                new Label { Text = $"Version {newestVersion} er klar.\nVil du opdatere nu?", Location = new Point(12, 12), AutoSize = true },
                buttonOk, buttonSkip
            });
        }
    }
}
