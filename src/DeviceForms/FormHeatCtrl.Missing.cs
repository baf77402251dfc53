using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    public partial class FormHeatCtrl : Form
    {
        private IContainer components;

        private HeatCtrl hc;

        private FormMain mainformobj;

        private bool editLockComfortHeat;

        private bool doNotSendConfiguration;

        private ToolTip toolTip1;

        private ToolStripButton toolStripButtonComfortHeatApply;

        private ToolStripButton toolStripButtonComfortHeatCancel;

        private ToolStripButton winterSummerAccepttoolStripButton;

        private ToolStripButton winterSummerReverttoolStripButton;

        private ComboBox winterSummerComboBox;

        private Label labelPrimaryHumidity;

        private Label labelPrimaryActuator;

        private Label labelPrimaryTemperatureSensor;

        public FormHeatCtrl(FormMain mainForm)
        {
            throw new NotImplementedException();
        }

        public void SetHeatCtrl(HeatCtrl heatCtrl)
        {
            throw new NotImplementedException();
        }

        private void UpdateComfortHeatCnf()
        {
            throw new NotImplementedException();
        }

        private void SetMiscCnfChanged()
        {
            throw new NotImplementedException();
        }

        private void CopyPaste(string what)
        {
            throw new NotImplementedException();
        }
    }
}
