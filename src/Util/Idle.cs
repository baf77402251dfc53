using System;
using System.Drawing;
using System.Windows.Forms;

namespace EnergyControl.Util
{
    /// <summary>
    /// Measures the time since the user's last key press or mouse action in this program.
    /// IsIdle says when to warn, IsLogOutDue when to log out.
    /// </summary>
    public static class Idle
    {
        public static TimeSpan WarnAfter = TimeSpan.FromMinutes(25);
        public static TimeSpan LogOutAfter = TimeSpan.FromMinutes(30);

        private static DateTime lastInput = DateTime.Now;

        private static Point lastPosition;

        static Idle()
        {
            Application.AddMessageFilter(new InputFilter());
        }

        public static bool IsIdle()
        {
            return DateTime.Now - lastInput >= WarnAfter;
        }

        public static bool IsLogOutDue()
        {
            return DateTime.Now - lastInput >= LogOutAfter;
        }

        private class InputFilter : IMessageFilter
        {
            /// <summary>
            /// Keyboard messages (0x100-0x109) and mouse messages (0x200-0x20E) count as input. A
            /// window that appears under the resting pointer (the idle warning) gets a mouse move
            /// too, so a move counts only when the pointer has moved.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == 0x200)
                {
                    Point position = Cursor.Position;
                    if (position == lastPosition)
                        return false;
                    lastPosition = position;
                }
                if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E))
                    lastInput = DateTime.Now;
                return false;
            }
        }
    }
}
