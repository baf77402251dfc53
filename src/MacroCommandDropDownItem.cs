/*
 * Pairs a numeric id with display text, which ToString returns so a list control can show the
 * item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public class MacroCommandDropDownItem
    {
        public int Id { get; set; }

        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
