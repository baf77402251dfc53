/*
 * Event handlers for a heat-control form, covering the comfort-heat mixer choice, the
 * winter/summer mode setting and jumps to related component pages. Configuration edits are applied
 * to hc.chc and then announced with hc.ConfigChanged. Sensor labels and list boxes keep
 * TemperatureSensor or TriggerEventCnf objects in their Tag or Items. Hovering selects the list
 * item under the pointer, a click opens that item's page through GoToComponent, and list items are
 * owner-drawn from their own names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Sys;
using log4net;
using System.Linq;
using EnergyControl.Util;
using EnergyControl.Devices;
using EnergyControl.Components;
using EnergyControl.Model;

namespace EnergyControl.DeviceForms
{
    public partial class FormHeatCtrl : Form
    {
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Index 0 is "Ingen"; the others follow Factory.mixerPumps.
            hc.chc.HeatSource = comboBoxMixer.SelectedIndex > 0 ? Factory.mixerPumps[comboBoxMixer.SelectedIndex - 1].cmp.Device : null;
            // With SelectedIndex 2 the heat source is Factory.mixerPumps[1].cmp.Device; with index
            // 0 it is null. ConfigChanged runs only after that value is stored.
            hc.ConfigChanged();

            // The edit is over, so the lock is released and both toolbar buttons are disabled
            // until the next change.
            editLockComfortHeat = false;
            toolStripButtonComfortHeatApply.Enabled = false;
            toolStripButtonComfortHeatCancel.Enabled = false;
            // The flag is raised only around UpdateComfortHeatCnf and lowered right after, so the
            // form refresh is kept apart from a user edit.
            doNotSendConfiguration = true;
            UpdateComfortHeatCnf();
            doNotSendConfiguration = false;
        }

        private void comboBoxMixer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a mixer only marks the settings as changed; nothing reaches hc.chc until the
            // apply handler runs.
            SetMiscCnfChanged();
        }

        private void groupBox14_Enter(object sender, EventArgs e)
        {

        }

        private void WinterSummerAccepttoolStripButton_Click(object sender, EventArgs e)
        {
            // The combo index is stored as the mode value itself, so the item order in
            // winterSummerComboBox must match the values WinterSummerModeCnf takes.
            SetWinterSummerAuto();
            winterSummerAccepttoolStripButton.Enabled = false;
            winterSummerReverttoolStripButton.Enabled = false;
            hc.ConfigChanged();
        }

        private void SetWinterSummerAuto()
        {
            hc.chc.WinterSummerModeCnf = winterSummerComboBox.SelectedIndex;
        }

        private void winterSummerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            winterSummerAccepttoolStripButton.Enabled = true;
            winterSummerReverttoolStripButton.Enabled = true;

        }

        private void winterSummerReverttoolStripButton_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises winterSummerComboBox_SelectedIndexChanged when the
            // value differs, which enables both buttons. They must therefore be disabled after
            // this line, not before.
            winterSummerComboBox.SelectedIndex = hc.chc.WinterSummerModeCnf;
            winterSummerAccepttoolStripButton.Enabled = false;
            winterSummerReverttoolStripButton.Enabled = false;
        }

        private void toolStripCopyWinterSummerAuto_Click(object sender, EventArgs e)
        {
            CopyPaste("WSA");
        }

        /// <summary>
        /// Opens the page for a Component by handing it to the main form and closing this form. A
        /// Device goes through DeviceFormHandler.OpenPage, which reports whether a page opened.
        /// Null, any other type or a false result leads to the no-page message. An exception resets
        /// the main form's sub-screens and shows a load error.
        /// </summary>
        private void GoToComponent(object page)
        {
            try
            {
                bool b = false;
                if (page != null)
                {
                    Components.Component comp = page as Components.Component;
                    if (comp != null)
                    {
                        // The main form navigates before Close, so this form is still open when
                        // the new page is requested.
                        mainformobj.GoToComponent(comp);
                        b = true;
                        Close();
                    }
                    else
                    {
                        Device dev = page as Device;
                        if (dev != null)
                        {
                            b = DeviceFormHandler.OpenPage(dev, mainformobj);
                        }
                    }
                }
                if (!b)
                {
                    MessageBox.Show("Dette komponent har ikke en komponentside");
                }
            }
            catch (Exception)
            {
                mainformobj.ResetSubScreens();
                MessageBox.Show("Komponentsiden kunne ikke indlæses");
            }
        }

        private void labelPrimaryHumidity_Click(object sender, EventArgs e)
        {
            // A label's Tag is its TemperatureSensor (Label_MouseHover shows its NameLong), so the
            // page is the sensor's component, as in ListBox_Click.
            object page = (labelPrimaryHumidity.Tag as TemperatureSensor)?.Item;
            GoToComponent(page);
        }

        private void labelPrimaryActuator_Click(object sender, EventArgs e)
        {
            object page = (labelPrimaryActuator.Tag as TemperatureSensor)?.Item;
            GoToComponent(page);
        }

        private void labelPrimaryTemperatureSensor_Click(object sender, EventArgs e)
        {
            object page = (labelPrimaryTemperatureSensor.Tag as TemperatureSensor)?.Item;
            GoToComponent(page);
        }

        private void ListBox_Click(object sender, EventArgs e)
        {
            ListBox gencompbox = (ListBox)sender;
            TriggerEventCnf trigger = gencompbox.SelectedItem as TriggerEventCnf;
            // A trigger whose Item is null is not a TemperatureSensor either, so such a click does
            // nothing.
            if (trigger != null)
            {
                if (trigger.Item != null)
                {
                    GoToComponent(trigger.Item);
                    return;
                }
            }
            TemperatureSensor s = gencompbox.SelectedItem as TemperatureSensor;
            if (s != null)
            {
                GoToComponent(s.Item);
                return;
            }
            
        }

        private void ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox gencompbox = (ListBox)sender;
            // The repaint redraws the items through ListBox_DrawItem, so the new selection shows.
            gencompbox.Invalidate();
        }

        private void Label_MouseHover(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            TemperatureSensor sensor = lbl.Tag as TemperatureSensor;
            if (sensor != null)
            {
                // The tooltip is set only when a sensor is in the Tag; a label with no sensor
                // keeps its earlier tooltip.
                toolTip1.SetToolTip(lbl, sensor.NameLong);
            }

        }

        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            ListBox comp = sender as ListBox;
            if (comp != null)
            {
                // Hovering selects the item under the pointer, which is what ListBox_Click later
                // reads as SelectedItem. A point outside every item gives an index outside the
                // range, and then nothing changes.
                int index = comp.IndexFromPoint(e.Location);
                if (0 <= index && index < comp.Items.Count)
                {
                    object o = comp.Items[index];
                    TemperatureSensor comp2 = o as TemperatureSensor;
                    if (comp2 != null)
                    {
                        toolTip1.SetToolTip(comp, comp2.NameLong);
                        comp.SelectedItem = comp2;
                        comp.Cursor = Cursors.Hand;
                        return;
                    }
                    TriggerEventCnf trigger = o as TriggerEventCnf;
                    if (trigger != null)
                    {
                        // A trigger's tooltip shows its text, while ListBox_DrawItem shows its
                        // panelname.
                        toolTip1.SetToolTip(comp, trigger.text);
                        comp.SelectedItem = trigger;
                        comp.Cursor = Cursors.Hand;
                        return;
                    }

                    // Items of any other type clear the tooltip, the selection and the hand
                    // cursor.
                    toolTip1.Hide(comp);
                    comp.SelectedItem = null;
                    comp.Cursor = Cursors.Default;
                }
            }
        }

        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Get the Listbox object from the sender.
            ListBox lbox = (ListBox)sender;

            // Obtain the index of the item to draw.
            int itemIndex = e.Index;

            // Obtain the Graphics object that is used to draw.
            Graphics g = e.Graphics;

            // Traverse the list of indices that are in the collection and compare them to the
            // one that is currently being passed in.
            foreach (int indexList in lbox.SelectedIndices)
            {
                // Only selected items get a background here; DrawBackground is then covered with
                // the window color.
                if (itemIndex == indexList)
                {
                    // Draw the background of the ListBox control for each item.
                    e.DrawBackground();
                    // Fill the item bounds with the window color.
                    g.FillRectangle(new SolidBrush(SystemColors.Window), e.Bounds);

                }
            }

            // Draw the item text in black.
            Font font = new Font(lbox.Font, FontStyle.Regular);
            // The text is the sensor's NameLong or the trigger's panelname, and "Ukendt" for any
            // other item.
            if (lbox.Items.Count > 0)
            {
                string s = "Ukendt";
                object item = lbox.Items[itemIndex];
                TemperatureSensor sensor = item as TemperatureSensor;
                if (sensor != null)
                {
                    s = sensor.NameLong;
                }
                else
                {
                    TriggerEventCnf trigger = item as TriggerEventCnf;
                    if (trigger != null)
                    {
                        s = trigger.panelname;
                    }
                }
                g.DrawString(s, font, new SolidBrush(Color.Black), e.Bounds.X, e.Bounds.Y);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
