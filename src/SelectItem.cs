/*
 * Holds an integer id with a display text and a selected flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl
{
    public class SelectItem
    {
        public int id;

        public bool selected;

        public string text;
    }
}
