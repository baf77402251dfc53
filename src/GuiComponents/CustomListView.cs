/*
 * A ListView extended with one settable list of minimum column widths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EnergyControl.GuiComponents
{
    public class CustomListView : ListView
    {
        /// <summary>
        /// Null until a caller assigns a list.
        /// </summary>
        public List<int> MinimumColumnWidth { get; set; }
    }
}
