/*
 * Shows one water meter in a window without sending anything back. The caller hands in the meter
 * with SetWaterMeter before the form is shown. Load then fills the title and the configuration
 * labels once from the meter's cloud object, and a timer keeps redrawing only the consumption
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    /// <summary>
    /// Vandmåleren: forbruget i m³ og målerens opsætning. WaterMeter sender intet til skyen, så
    /// formen viser kun.
    /// </summary>
    public partial class FormWaterMeter : Form
    {
        private WaterMeter waterMeter;

        public FormWaterMeter()
        {
            InitializeComponent();
        }

        public void SetWaterMeter(WaterMeter waterMeter)
        {
            this.waterMeter = waterMeter;
        }

        private void FormWaterMeter_Load(object sender, EventArgs e)
        {
            // waterMeter is read here without a null check, so SetWaterMeter has to run before the
            // form loads.
            Text = string.Format("Vandmåler - {0}", waterMeter.name);
            labelPulseScale.Text = string.Format("{0:0.###}", waterMeter.cwm.PulseScale);
            // Only a mode of exactly 0 shows "Fra"; any other value, negative ones included, shows
            // "Til".
            labelHighFlowMode.Text = waterMeter.cwm.HighFlowDetectMode != 0 ? "Til" : "Fra";
            labelHighFlowVolume.Text = string.Format("{0:0.##}", waterMeter.cwm.HighFlowDetectVolume);
            labelHighFlowTime.Text = string.Format("{0:0.##}", waterMeter.cwm.HighFlowDetectTime);
            ShowValue();
        }

        private void ShowValue()
        {
            // One decimal is shown, so 12.345 shows "12.3 m³". A reading flagged unavailable shows
            // "--" whatever its stored value is.
            labelValue.Text = waterMeter.value.available ? string.Format("{0:0.0} m³", waterMeter.value.value) : "--";
        }

        /// <summary>
        /// Only the consumption is redrawn on each tick; the configuration labels keep what Load
        /// put there.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowValue();
        }
    }
}
