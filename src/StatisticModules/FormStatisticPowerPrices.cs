/*
 * Shows the installation's power network, tariff and customer type as three top-level tree nodes.
 * They are filled once in the constructor from Global.factory and Factory.powerNetwork.
 */
using System.Drawing;
using System.Windows.Forms;
using EnergyControl.Sys;

namespace EnergyControl.StatisticModules
{
    /// <summary>
    /// The installation's power network with its tariff and customer type. The caller opens it
    /// only when Factory.powerNetwork is set.
    /// </summary>
    public class FormStatisticPowerPrices : Form
    {
        private Label labelTitle;

        private TreeView treeViewPrices;

        public FormStatisticPowerPrices()
        {
            InitializeComponent();
            CloudInstallation installation = Global.factory.installation;
            treeViewPrices.Nodes.Add("El-netværk: " + Factory.powerNetwork.Name);
            // A tariff or customer type that is not set is shown as "-".
            treeViewPrices.Nodes.Add("Tarif: " + (installation.PowerTariff?.Name ?? "-"));
            treeViewPrices.Nodes.Add("Kundetype: " + (installation.PowerTariffCustomerType?.Name ?? "-"));
        }

        private void InitializeComponent()
        {
            this.labelTitle = new Label();
            this.treeViewPrices = new TreeView();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.labelTitle.Location = new Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "El-priser";
            // 
            // treeViewPrices
            // 
            this.treeViewPrices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.treeViewPrices.Location = new Point(12, 40);
            this.treeViewPrices.Name = "treeViewPrices";
            this.treeViewPrices.Size = new Size(906, 507);
            this.treeViewPrices.TabIndex = 1;
            // 
            // FormStatisticPowerPrices
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(930, 559);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.treeViewPrices);
            this.Name = "FormStatisticPowerPrices";
            this.Text = "El-priser";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
