/*
 * Lets the user reorder a list of macros by moving the selected one up or down, then hands back
 * the new order. Positions only reach the macros when GetMacroOrder runs, which stores each
 * macro's 1-based position in its cloud record's Order.
 */
using EnergyControl.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EnergyControl.ToolForms
{
    public partial class FormReorderMacros : Form
    {
        public FormReorderMacros(List<Macro> macros)
        {
            InitializeComponent();
            listBoxMacros.Items.Clear();
            foreach (Macro macro in macros)
            {
                listBoxMacros.Items.Add(macro);
            }
        }

        //returns the macros in the shown order and numbers them accordingly
        public List<Macro> GetMacroOrder()
        {
            // Counting starts at 0 and increments before use, so three listed macros get Order 1,
            // 2 and 3.
            int order = 0;
            List<Macro> orderedMacros = new List<Macro>();
            foreach (Macro macro in listBoxMacros.Items)
            {
                order++;
                macro.cm.GuiAppMacro.Order = order;
                orderedMacros.Add(macro);
            }
            return orderedMacros;
        }

        private void listBoxMacros_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonUp.Enabled = listBoxMacros.SelectedIndex > 0;
            // With no selection the index is -1, so Down can stay enabled; its click handler
            // rejects that case.
            buttonDown.Enabled = listBoxMacros.SelectedIndex < listBoxMacros.Items.Count - 1;
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            int index = listBoxMacros.SelectedIndex;
            if (index <= 0)
            {
                return;
            }
            // The item is captured before removal, and reselecting at the new index keeps the same
            // macro selected so repeated clicks keep moving it.
            object item = listBoxMacros.SelectedItem;
            listBoxMacros.Items.RemoveAt(listBoxMacros.SelectedIndex);
            listBoxMacros.Items.Insert(index - 1, item);
            listBoxMacros.SelectedIndex = index - 1;
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            int index = listBoxMacros.SelectedIndex;
            if (index < 0 || index >= listBoxMacros.Items.Count - 1)
            {
                return;
            }
            object item = listBoxMacros.SelectedItem;
            listBoxMacros.Items.RemoveAt(listBoxMacros.SelectedIndex);
            listBoxMacros.Items.Insert(index + 1, item);
            listBoxMacros.SelectedIndex = index + 1;
        }
    }
}
