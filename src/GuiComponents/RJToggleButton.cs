using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    /// <summary>
    /// An on/off switch: a check box drawn as a rounded track with a round toggle, on the right in
    /// the On colours when checked and on the left in the Off colours when not. A click toggles
    /// Checked as for any check box.
    /// </summary>
    public class RJToggleButton : CheckBox
    {
        public Color OnBackColor { get; set; } = Color.MediumSlateBlue;

        public Color OnToggleColor { get; set; } = Color.WhiteSmoke;

        public Color OffBackColor { get; set; } = Color.Gray;

        public Color OffToggleColor { get; set; } = Color.Gainsboro;

        public RJToggleButton()
        {
            MinimumSize = new Size(45, 22);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Parent?.BackColor ?? BackColor);

            int size = Height - 1;
            int toggleSize = size - 5;
            using (GraphicsPath track = new GraphicsPath())
            using (Brush backBrush = new SolidBrush(Checked ? OnBackColor : OffBackColor))
            using (Brush toggleBrush = new SolidBrush(Checked ? OnToggleColor : OffToggleColor))
            {
                track.AddArc(0, 0, size, size, 90, 180);
                track.AddArc(Width - size - 1, 0, size, size, 270, 180);
                track.CloseFigure();
                g.FillPath(backBrush, track);

                int x = Checked ? Width - size + 1 : 2;
                g.FillEllipse(toggleBrush, new Rectangle(x, 2, toggleSize, toggleSize));
            }
        }
    }
}
