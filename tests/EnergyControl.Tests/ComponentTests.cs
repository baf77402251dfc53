/*
 * Tests for the components screen. ShowComponents logs in as admin and opens the screen.
 * ShowComponent selects the tree node tagged with a component, runs the tree's double-click
 * handler and returns the form placed in panelComponent. Advanced then swaps that form for its
 * advanced page through buttonComponentAdvancedEnter. Settings changed in a form are applied with
 * its toolbar button, then read back through Global.solrito to check what was stored. Commands(id)
 * is counted before and after an action, so only the commands that action sent are examined. The
 * messages counter is checked where a form should or should not have shown a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.ComponentModules;
using EnergyControl.Components;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.Sys;
using EnergyControl.Util;
using MelvoMex;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The components screen: the tree, each component's form as a double-click on its node
    /// shows it, and the forms' settings and advanced actions against the stand-in server.
    /// </summary>
    public sealed partial class FormMainTests
    {
        private TreeView ComponentTree => Control<TreeView>("treeViewComponents");

        /// <summary>
        /// SingleOrDefault gives null when the panel holds no form and throws if it holds more than
        /// one.
        /// </summary>
        private Form ComponentForm => Control<Panel>("panelComponent").Controls.OfType<Form>().SingleOrDefault();

        private void ShowComponents()
        {
            LogInAdmin();
            Click(Control<ToolStripMenuItem>("ToolStripMenuItemComponents"), () => Control<Panel>("panelComponents").Visible);
        }

        /// <summary>
        /// Double-clicks the component's node and returns the form shown in the right-hand panel.
        /// </summary>
        private T ShowComponent<T>(Component component) where T : Form
        {
            // The tree has group nodes holding component nodes. Because Tag is typed object, ==
            // compares references, so the node must carry this exact component instance. Single
            // throws if it is missing or appears twice.
            ComponentTree.SelectedNode = ComponentTree.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).Single(n => n.Tag == component);
            Do(() => Ui.Call(form, "treeViewComponents_DoubleClick", ComponentTree, EventArgs.Empty));
            // IsAssignableFrom also accepts subclasses of T, whereas Advanced requires the exact
            // type.
            return Assert.IsAssignableFrom<T>(ComponentForm);
        }

        private T Advanced<T>() where T : Form
        {
            // Fails with a clear assertion when the shown form offers no advanced page, before the
            // click is attempted.
            Assert.True(Control<Button>("buttonComponentAdvancedEnter").Visible);
            Do(() => Control<Button>("buttonComponentAdvancedEnter").PerformClick());
            return Assert.IsType<T>(ComponentForm);
        }

        private static string Text(Form owner, string label) => Ui.Get<Label>(owner, label).Text;

        [Fact]
        public void ComponentsMenu_ShowsEveryComponentInItsGroup()
        {
            ShowComponents();

            // ToDictionary throws on a repeated Tag, so this also asserts that each component
            // appears only once in the tree.
            Dictionary<object, string> groupOf = ComponentTree.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>()).ToDictionary(n => n.Tag, n => n.Parent.Name);
            // The counts are equal and every factory component is present, so the tree holds
            // exactly the factory's components.
            Assert.Equal(Factory.components.Count, groupOf.Count);
            Assert.All(Factory.components, c => Assert.True(groupOf.ContainsKey(c)));
            // Single requires exactly one temperature-and-humidity EnOcean component.
            EnOceanComponent humidity = Factory.components.OfType<EnOceanComponent>().Single(c => c.ComponentType == ComponentTypes.TemperatureAndHumidity);
            Assert.Equal("TemperatureAndHumiditySensors", groupOf[humidity]);
            Assert.All(Factory.components.OfType<SldDanfossAlly>(), c => Assert.Equal("Actuators", groupOf[c]));
        }

        [Fact]
        public void ZigBeeForms_ShowTheComponentItsFaultAndItsLogOfTheDay()
        {
            ShowComponents();
            // Each ZigBee form type is paired with the first component of its kind. The two
            // motion-sensor forms are told apart by the device's SquidLinkDevice.Type.
            var kinds = new Dictionary<Type, ZigBeeComponent>
            {
                { typeof(FormComponentDanalock), Factory.components.OfType<SldDanalock>().First() },
                { typeof(FormComponentDanfossAlly), Factory.components.OfType<SldDanfossAlly>().First() },
                { typeof(FormComponentAqaraWeather), Factory.components.OfType<SldAqaraWeather>().First() },
                { typeof(FormComponentAqaraWindowSensor), Factory.components.OfType<SldAqaraWindowSensor>().First() },
                { typeof(FormComponentDevelcoWindowSensor), Factory.components.OfType<SldDevelcoWindowSensor>().First() },
                { typeof(FormComponentButtonGeneric), Factory.components.OfType<SldButtonGeneric>().First() },
                { typeof(FormComponentEasyAirSns210), Factory.components.OfType<SldEasyAirSns210>().First() },
                { typeof(FormComponentGenericRouter), Factory.components.OfType<SldGenericRouter>().First() },
                { typeof(FormComponentAqaraMotionSensor), Factory.components.OfType<SldMotionSensor>().First(m => m.Component.SquidLinkDevice.Type == (int)ZigBeeDevTypes.ZbType.AQARA_MOTION_SENSOR) },
                { typeof(FormComponentDevelcoMotionSensor), Factory.components.OfType<SldMotionSensor>().First(m => m.Component.SquidLinkDevice.Type != (int)ZigBeeDevTypes.ZbType.AQARA_MOTION_SENSOR) },
            };
            foreach (var kind in kinds)
            {
                CloudSquidLinkDevice device = kind.Value.Component.SquidLinkDevice;
                // The fault is set to Offline before the form is shown, so the form must render
                // the offline error text and make the error label visible.
                device.Faults.Value = (int)SquidLinkDeviceFault.Offline;
                Form shown = ShowComponent<Form>(kind.Value);

                Assert.IsType(kind.Key, shown);
                Assert.Equal(device.Name, Text(shown, "labelDevName"));
                Assert.Equal("1 - Demo", Text(shown, "labelInstallation"));
                Assert.Equal(string.Format("{0:0} dB", device.SignalStrength.Value), Text(shown, "labelSignalStrength"));
                Assert.Equal(device.Eui, Text(shown, "labelEui"));
                Assert.Equal("Enheden er offline", Text(shown, "labelError"));
                Assert.True(Ui.Get<Label>(shown, "labelError").Visible);
                // Each mini chart shows the stand-in's log points of the last 24 hours.
                List<Chart> charts = shown.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(Chart)).Select(f => (Chart)f.GetValue(shown)).ToList();
                double dayAgo = DateTime.Now.AddDays(-1).ToOADate();
                // Waits until each chart has points and all of them are newer than 24 hours ago. A
                // form without charts passes at once.
                Ui.PumpUntil(() => charts.All(c => c.Series[0].Points.Count > 0 && c.Series[0].Points.All(p => p.XValue > dayAgo)));
                if (shown is FormComponentDanalock)
                {
                    Chart lockChart = Ui.Get<Chart>(shown, "chartLock");
                    // The lock chart may only hold the LOCKED and UNLOCKED values, and its y-axis
                    // must run from 1 to 2.
                    Assert.All(lockChart.Series[0].Points, p => Assert.Contains(p.YValues[0], new[] { (double)LockState.LOCKED, (double)LockState.UNLOCKED }));
                    Assert.Equal(new[] { 1.0, 2.0 }, new[] { lockChart.ChartAreas[0].AxisY.Minimum, lockChart.ChartAreas[0].AxisY.Maximum });
                }
            }
        }

        [Fact]
        public void ControllerAndEnOceanForms_ShowTheirIdsAndOfferTheAdvancedPage()
        {
            ShowComponents();

            SccG120 scc = Factory.components.OfType<SccG120>().First();
            FormComponentSccG120 sccForm = ShowComponent<FormComponentSccG120>(scc);
            Assert.Equal(scc.Component.Device.Name, Text(sccForm, "labelDevName"));
            // The type label depends on ComponentType: SC_CC_01 shows "SC.CC.01", and anything
            // else shows "SC.CC.03".
            Assert.Equal(scc.ComponentType == ComponentTypes.SC_CC_01 ? "SC.CC.01" : "SC.CC.03", Text(sccForm, "labelDevType"));
            Assert.Equal("1 - Demo", Text(sccForm, "labelInstallation"));
            Assert.Equal(scc.Component.MacAddress, Text(sccForm, "labelMacAddress"));
            Assert.True(Control<Button>("buttonComponentAdvancedEnter").Visible);

            SquidLink squidLink = Factory.components.OfType<SquidLink>().First();
            string eui = squidLink.Component.Eui;
            FormComponentSquidLink squidLinkForm = ShowComponent<FormComponentSquidLink>(squidLink);
            // The serial number is the EUI's first 16 characters in four groups of four, joined by
            // hyphens. For example, "0011223344556677" becomes "0011-2233-4455-6677".
            Assert.Equal(string.Join("-", eui.Substring(0, 4), eui.Substring(4, 4), eui.Substring(8, 4), eui.Substring(12, 4)), Text(squidLinkForm, "labelDevSerialNumber"));
            Assert.Equal("SC.GH.04", Text(squidLinkForm, "labelDevType"));

            EnOceanComponent enOcean = Factory.components.OfType<EnOceanComponent>().First(c => c.ComponentType == ComponentTypes.TemperatureAndHumidity);
            FormComponentEnocean enOceanForm = ShowComponent<FormComponentEnocean>(enOcean);
            Assert.Equal(enOcean.Name, Text(enOceanForm, "labelDevName"));
            Assert.Equal("Temperatur- og luftfugtighedssensor", Text(enOceanForm, "labelDevType"));
            // X08 means uppercase hex padded to eight digits. For example, 0x181A2C9 shows as
            // "0181A2C9".
            Assert.Equal(enOcean.Component.enoceanId.ToString("X08"), Text(enOceanForm, "labelEnOceanId"));
            // None of the three forms may have shown a message.
            Assert.Equal(0, messages);
        }

        [Fact]
        public void DanfossAlly_ToggleAndMinimumAreAppliedToTheStandIn()
        {
            ShowComponents();
            SldDanfossAlly ally = Factory.components.OfType<SldDanfossAlly>().First();
            var cloud = (CloudSldDanfossAlly)ally.Component;
            // Records the current lock state, so the test can expect its opposite after the
            // toggle.
            bool locked = cloud.KeyLock == (int)LockState.LOCKED;
            // Derives a new minimum from the stored RefMin. For example, a converted value of 5
            // gives 5 % 20 + 1 = 6, and converted values from 0 upward map into 1 to 20.
            decimal minimum = (decimal)Math.Round(UnitConvert.Temp_1K_To_C(cloud.RefMin)) % 20 + 1;

            FormComponentDanfossAlly f = ShowComponent<FormComponentDanfossAlly>(ally);
            RJToggleButton toggle = Ui.Get<RJToggleButton>(f, "toggleButtonLockState");
            Assert.Equal(locked, toggle.Checked);
            // The apply button stays disabled until something in the form changes.
            Assert.False(Ui.Get<ToolStripButton>(f, "toolStripButtonApplyChanges").Enabled);
            Do(() =>
            {
                // The toggle is clicked through its OnClick method, and the numeric value is set
                // in the same queued action.
                Ui.Call(toggle, "OnClick", EventArgs.Empty);
                Ui.Get<NumericUpDown>(f, "numericUpDownMinTemp").Value = minimum;
            });
            Assert.Equal(!locked, toggle.Checked);
            Assert.True(Ui.Get<ToolStripButton>(f, "toolStripButtonApplyChanges").Enabled);
            Do(() => Click(f, "toolStripButtonApplyChanges"));

            CloudSldDanfossAlly stored = Global.solrito.GetDanfossAlly(cloud.Id);
            Assert.Equal((int)(locked ? LockState.UNLOCKED : LockState.LOCKED), stored.KeyLock);
            // The stored RefMin, once converted, must equal the chosen minimum to three decimals.
            Assert.Equal((double)minimum, UnitConvert.Temp_1K_To_C(stored.RefMin), 3);
        }

        [Fact]
        public void EasyAir_CalibrationIsAppliedToTheStandIn()
        {
            ShowComponents();
            SldEasyAirSns210 easyAir = Factory.components.OfType<SldEasyAirSns210>().First();
            var cloud = (CloudSldEasyAirSns210)easyAir.Component;
            // The calibration is derived from the stored value. For example, 21.5 gives 21.5 % 90
            // + 5 = 26.5, and non-negative values land between 5 and 95.
            decimal calibration = (decimal)cloud.calibratedValue % 90 + 5;

            FormComponentEasyAirSns210 f = ShowComponent<FormComponentEasyAirSns210>(easyAir);
            Do(() => Ui.Get<NumericUpDown>(f, "numericUpDownSetpoint").Value = calibration);
            Do(() => Click(f, "toolStripButtonApplyChanges"));

            // Compared as float, the type calibratedValue is stored in.
            Assert.Equal((float)calibration, Global.solrito.GetEasyAirSns210(cloud.Id).calibratedValue);
        }

        [Fact]
        public void EnOceanReplace_RefusesAnIdThatIsNotEightHexDigitsAndSendsAValidOneWithARestart()
        {
            ShowComponents();
            EnOceanComponent enOcean = Factory.components.OfType<EnOceanComponent>().First();
            // The restart command goes to the controller the EnOcean component is attached to, so
            // that controller's command list is counted.
            int sccId = enOcean.Component.scc.Device.Id;
            int oldId = enOcean.Component.enoceanId;
            int commands = Commands(sccId).Count;
            ShowComponent<FormComponentEnocean>(enOcean);
            var advanced = Advanced<FormComponentEnoceanActuatorAdvanced>();
            Button replace = Ui.Get<Button>(advanced, "buttonChangeDevice");

            // The input box: its text box gets the id, then OK.
            Action<Form> typeId(string id) => dialog =>
            {
                // Gathers the dialog's controls and their direct children, one level deep, so a
                // text box or button inside a container is still found.
                List<Control> controls = dialog.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Prepend(c)).ToList();
                // Acts only on a top-level window that has a text box. Any other dialog passes
                // through untouched.
                if (dialog.TopLevel && controls.OfType<TextBox>().Any())
                {
                    controls.OfType<TextBox>().First().Text = id;
                    controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                }
            };
            // "0181A2X9" contains a non-hex digit. It must raise one message, leave the stored id
            // unchanged and send no command.
            Do(() => replace.PerformClick(), typeId("0181A2X9"));
            Assert.Equal(1, messages);
            Assert.Equal(oldId, Global.solrito.GetEnOceanAsync(enOcean.Component.Id).Result.enoceanId);
            Assert.Equal(commands, Commands(sccId).Count);

            // The old id plus one, so the new id differs from the stored one. With int.MaxValue
            // the unchecked addition wraps to int.MinValue, shown as "80000000".
            int newId = oldId + 1;
            Do(() => replace.PerformClick(), typeId(newId.ToString("X08")));
            // The command may arrive after the click returns, so the test pumps until the list
            // grows.
            Ui.PumpUntil(() => Commands(sccId).Count > commands);
            Assert.Equal(newId, Global.solrito.GetEnOceanAsync(enOcean.Component.Id).Result.enoceanId);
            CloudDeviceCommand restart = Commands(sccId).Last();
            Assert.Equal(4, restart.Command);

            // Back shows the component's own form again, with the new id.
            Do(() => Ui.Call(form, "pictureBoxComponentsBack_Click", Control<PictureBox>("pictureBoxComponentsBack"), EventArgs.Empty));
            // The id label must show the new id in eight-digit uppercase hex.
            Assert.Equal(newId.ToString("X08"), Text(Assert.IsType<FormComponentEnocean>(ComponentForm), "labelEnOceanId"));
        }

        [Fact]
        public void ControllerRestart_SendsTheSccAndSquidLinkCommandsAndBackReturnsToTheForm()
        {
            ShowComponents();
            SccG120 scc = Factory.components.OfType<SccG120>().First();
            SquidLink squidLink = Factory.components.OfType<SquidLink>().First();
            // Both counts are taken before any restart, so each device's new commands can be
            // isolated below.
            int sccCommands = Commands(scc.DeviceId).Count, squidLinkCommands = Commands(squidLink.DeviceId).Count;

            ShowComponent<FormComponentSccG120>(scc);
            Do(() => Ui.Get<Button>(Advanced<FormComponentSccG120Advanced>(), "buttonRestart").PerformClick());
            ShowComponent<FormComponentSquidLink>(squidLink);
            Do(() => Ui.Get<Button>(Advanced<FormComponentSquidLinkAdvanced>(), "buttonRestart").PerformClick());

            // Skip followed by Single requires exactly one new command for each device.
            Assert.Equal(4, Commands(scc.DeviceId).Skip(sccCommands).Single().Command);
            Assert.Equal(2, Commands(squidLink.DeviceId).Skip(squidLinkCommands).Single().Command);
            Do(() => Ui.Call(form, "pictureBoxComponentsBack_Click", Control<PictureBox>("pictureBoxComponentsBack"), EventArgs.Empty));
            // Back must return to the last component shown, the SquidLink, as the same instance.
            Assert.Same(squidLink, Assert.IsType<FormComponentSquidLink>(ComponentForm).GetComponent());
        }

        [Fact]
        public void ComponentTexts_SignalFaultAndLockStateAndTheEnOceanIdRule()
        {
            // A data point without quality shows "--" instead of its value.
            Assert.Equal("-67 dB", Common.GetDecibelByDatapoint(new CloudDataPoint { Value = -67, Quality = true }));
            Assert.Equal("--", Common.GetDecibelByDatapoint(new CloudDataPoint { Value = -67, Quality = false }));
            Assert.Equal(SquidLinkDeviceFault.HardwareFault, Common.GetDpFault(new CloudDataPoint { Value = (int)SquidLinkDeviceFault.HardwareFault }));
            // A fault value with no known message shows as "Ukendt fejl" followed by its number in
            // parentheses.
            Assert.Equal(new[] { "Ingen fejl", "Lavt batteri", "Enheden er offline", "Hardwarefejl", "Ukendt fejl (9)" },
                new[] { SquidLinkDeviceFault.OK, SquidLinkDeviceFault.Battery_Low, SquidLinkDeviceFault.Offline, SquidLinkDeviceFault.HardwareFault, (SquidLinkDeviceFault)9 }.Select(Common.GetFaultMessage));
            // Lock values 1, 2 and 0 with quality map to the three texts, while the same value 1
            // with Quality left unset gives "--".
            Assert.Equal(new[] { "Låst", "Låst op", "Ukendt", "--" },
                new[] { new CloudDataPoint { Value = 1, Quality = true }, new CloudDataPoint { Value = 2, Quality = true }, new CloudDataPoint { Value = 0, Quality = true }, new CloudDataPoint { Value = 1 } }.Select(Common.GetDanalockMessage));

            using (var advanced = new FormComponentEnoceanActuatorAdvanced())
            {
                // Calls the form's private ParseEnOceanId by reflection. It returns a nullable
                // int, where null means the id was refused.
                int? Parse(string id) => (int?)Ui.Call(advanced, "ParseEnOceanId", id);
                // Hex digits are accepted in either case.
                Assert.Equal(0x0181A2C9, Parse("0181a2C9"));
                // Eight F digits give -1, because the 32 bits land in a signed int.
                Assert.Equal(-1, Parse("FFFFFFFF"));
                // Together with the next three lines, only exactly eight hex digits are accepted,
                // with no prefix: seven or nine digits, a non-hex letter or a "0x" prefix all give
                // null.
                Assert.Null(Parse("181A2C9"));
                Assert.Null(Parse("0181A2C90"));
                Assert.Null(Parse("0181A2G9"));
                Assert.Null(Parse("0x81A2C9"));
            }
        }
    }
}
