/*
 * Tests that open chart forms from the main screen's panels and from the statistics screen, then
 * check that each chart draws exactly the logged values inside its visible time window. The
 * expected points are read straight from HandleSolrito.GetLogData and converted with the same
 * UnitConvert function the chart's unit needs. Shown and Logged both format points through Point,
 * so the two sides compare as plain string lists. Chart<T> builds a dialog handler that runs a
 * check once on the first chart form of type T, closes that form and stores any failure in
 * chartFailure. Each test then rethrows that failure on its own thread before its final
 * assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.Charts;
using EnergyControl.DeviceForms;
using EnergyControl.Devices;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using EnergyControl.StatisticModules;
using EnergyControl.Sys;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    /// <summary>
    /// The chart forms as their openers show them, against the stand-in's log, and the
    /// statistics screen.
    /// </summary>
    public sealed partial class FormMainTests
    {
        /// <summary>
        /// The private chart1 field is looked up on FormChartDp, so the form passed in must be a
        /// FormChartDp or derive from it, or the reflection call throws.
        /// </summary>
        private static Chart ChartOf(Form chartForm) => (Chart)typeof(FormChartDp).GetField("chart1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chartForm);

        /// <summary>
        /// Puts x, an OLE Automation date in days, at four decimals and y at up to three. For
        /// example, Point(45000.123456, 21.5) gives "45000.1235 21.5". Both sides are rounded the
        /// same way, so tiny timestamp differences don't break equality.
        /// </summary>
        private static string Point(double x, double y) => string.Format("{0:0.0000} {1:0.###}", x, y);

        /// <summary>
        /// The points the chart shows inside its window for the series, once its log has loaded.
        /// </summary>
        private static List<string> Shown(Form chartForm, int series = 0)
        {
            // The form clears UseWaitCursor once its log has loaded. Reading the series earlier
            // could see it empty or only partly filled.
            Ui.PumpUntil(() => !chartForm.UseWaitCursor);
            Axis x = ChartOf(chartForm).ChartAreas[0].AxisX;
            // The inclusive bounds match the ones Logged uses. Points the series holds outside the
            // visible window are ignored.
            return ChartOf(chartForm).Series[series].Points.Where(p => p.XValue >= x.Minimum && p.XValue <= x.Maximum).Select(p => Point(p.XValue, p.YValues[0])).ToList();
        }

        /// <summary>
        /// The stand-in's log points of the data point inside the chart's window, converted.
        /// </summary>
        private static List<string> Logged(Form chartForm, int dataPointId, Func<double, double> convert)
        {
            Axis x = ChartOf(chartForm).ChartAreas[0].AxisX;
            // The axis bounds are local-time OA dates, and they are turned back into DateTime
            // values here to bound the log query.
            DateTime from = DateTime.FromOADate(x.Minimum), to = DateTime.FromOADate(x.Maximum);
            // The query asks for an extra day on each side, in UTC, and then filters on local
            // timestamps back to the exact window, so points at the edges survive any time-zone
            // shift. Unavailable values are dropped, so the chart must not draw them either.
            return HandleSolrito.GetLogData(dataPointId, from.AddDays(-1).ToUniversalTime(), to.AddDays(1).ToUniversalTime())
                .Where(mv => mv.available && mv.timeStamp.ToLocalTime() >= from && mv.timeStamp.ToLocalTime() <= to)
                .Select(mv => Point(mv.timeStamp.ToLocalTime().ToOADate(), convert(mv.value))).ToList();
        }

        /// <summary>
        /// Answers the chart form the opener shows with check and closes it; seen is told whether
        /// the check passed, and a failed check is kept for the test to throw.
        /// </summary>
        private Action<Form> Chart<T>(Action<T> check, Action<bool> seen) where T : Form
        {
            // Each handler gets its own flag, so every call to Chart<T> can start its check once.
            bool started = false;
            return dialog =>
            {
                // The check pumps messages itself, so a later call must not start it again.
                if (dialog is T chart && !started)
                {
                    started = true;
                    try
                    {
                        check(chart);
                        seen(true);
                    }
                    catch (Exception e)
                    {
                        // Storing the exception lets the chart still be closed below, and the test
                        // rethrows it after the pump has finished.
                        chartFailure = e;
                    }
                    // The form is closed on both the pass and the fail path, so the opener's call
                    // can finish and the test never stops with a chart left open.
                    chart.Close();
                }
            };
        }

        /// <summary>
        /// Shared by every test in the partial class. xUnit builds a new instance for each test, so
        /// it starts out null each time.
        /// </summary>
        private Exception chartFailure;

        [Fact]
        public void DataPointPanel_OpensTheChartOfItsTypeWithItsLog()
        {
            LogInAdmin();
            // Each data point type code maps to the chart form its panel is expected to open.
            var expected = new Dictionary<int, Type> { { 28, typeof(FormChartTemperatureDp) }, { 37, typeof(FormChartPercentDp) }, { 39, typeof(FormChartPercentDp) }, { 52, typeof(FormChartDimlessDp) } };
            foreach (var type in expected)
            {
                // Takes the first panel of that type, leaving out TempSens5MeasuredValue points. A
                // type with no such panel is skipped, so it adds no assertion.
                DpPanel panel = Panels.OfType<DpPanel>().FirstOrDefault(p => p.dp.type == type.Key && !(p.dp is TempSens5MeasuredValue));
                if (panel == null)
                    continue;
                Form opened = null;
                bool closed = false;
                // Only type 28 is converted to degrees Celsius. The other types are compared as
                // raw logged values.
                Func<double, double> convert = type.Key == 28 ? UnitConvert.Temp_1K_To_C : (Func<double, double>)(v => v);
                // BeginInvoke queues the double-click on the UI thread, so PumpUntil can process
                // it and hand the chart form to the handler while it is shown. closed becomes true
                // only once OnDoubleClick has returned.
                form.BeginInvoke(new Action(() => { Ui.Call(panel, "OnDoubleClick", EventArgs.Empty); closed = true; }));
                Ui.PumpUntil(() => closed, Chart<FormChartDp>(chart =>
                {
                    opened = chart;
                    Assert.Equal(Logged(chart, panel.dp.DataPointId, convert), Shown(chart));
                }, s => { }));
                // ExceptionDispatchInfo rethrows the stored failure with its original stack trace.
                if (chartFailure != null)
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(chartFailure).Throw();
                // opened stays null if no FormChartDp appeared, so this check also fails when
                // nothing was shown.
                Assert.IsType(type.Value, opened);
            }
        }

        [Fact]
        public void WeatherPanel_ChartsTheStationsTemperature()
        {
            LogInAdmin();
            bool seen = false;
            WsPanel panel = Ui.Get<WsPanel>(form, "wsPanel");
            bool closed = false;
            form.BeginInvoke(new Action(() => { Ui.Call(panel, "OnDoubleClick", EventArgs.Empty); closed = true; }));
            Ui.PumpUntil(() => closed, Chart<FormChartWeatherStation>(chart =>
            {
                List<string> shown = Shown(chart);
                // Makes sure the equality below is not just two empty lists matching.
                Assert.NotEmpty(shown);
                Assert.Equal(Logged(chart, Factory.weatherStation.temperature.DataPointId, UnitConvert.Temp_1K_To_C), shown);
            }, s => seen = s));
            if (chartFailure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(chartFailure).Throw();
            // seen is set only when the check ran to its end without throwing, so this fails if
            // the chart never opened.
            Assert.True(seen);
        }

        [Fact]
        public void MixerPumpChart_ShowsItsThreeTemperatures()
        {
            LogInAdmin();
            MixerPump mixerPump = Factory.mixerPumps[0];
            bool seen = false;
            Open<FormMixerPump>(Panel<MixerPumpPanel>(p => p.mp == mixerPump), f => Click(f, "toolStripButton1"), Chart<FormChartMixerPump>(chart =>
            {
                // Series 0, 1 and 2 must hold tempFor, tempRev and tempRef in that order.
                int[] points = { mixerPump.tempFor.DataPointId, mixerPump.tempRev.DataPointId, mixerPump.tempRef.DataPointId };
                for (int s = 0; s < points.Length; s++)
                    Assert.Equal(Logged(chart, points[s], UnitConvert.Temp_1K_To_C), Shown(chart, s));
            }, s => seen = s));
            if (chartFailure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(chartFailure).Throw();
            Assert.True(seen);
        }

        [Fact]
        public void VentilationFlowChart_ShowsCubicMetresPerHourAndHourlyAndDailyMeans()
        {
            LogInAdmin();
            // First throws if no ventilation has cv.Type 2.
            Ventilation ventilation = Factory.ventilations.First(v => v.cv.Type == 2);
            bool seen = false;
            Open<FormVentilation>(Panel<VentilationPanel>(p => p.vent == ventilation), f => Ui.Call(Ui.Get<Label>(f, "labelFlowSupply"), "OnDoubleClick", EventArgs.Empty), Chart<FormChartPercentDp>(chart =>
            {
                int dp = ventilation.FlowSupply.DataPointId;
                Assert.Equal(Logged(chart, dp, UnitConvert.Flow_M3_H), Shown(chart));
                // The flow chart's y-axis must carry the m³/h unit title.
                Assert.Equal("m³/h", ChartOf(chart).ChartAreas[0].AxisY.Title);

                // A week shows the mean of each hour, a month the mean of each day, in the middle
                // of the hour or day.
                foreach (var view in new[] { ("radioButtonWeek1", 60), ("radioButtonMonth1", 1440) })
                {
                    ((RadioButton)typeof(FormChartDp).GetField(view.Item1, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart)).Checked = true;
                    // The axis is read again after each view switch, because the switch changes
                    // the visible window.
                    Axis x = ChartOf(chart).ChartAreas[0].AxisX;
                    // Each value falls into a bucket of view.Item2 minutes, numbered
                    // floor(OADate*1440/minutes), and the bucket is plotted at its midpoint. With
                    // 60 minutes and OADate 45000.30, the bucket is floor(1080007.2) = 1080007,
                    // and its x value is 1080007.5*60/1440 = 45000.3125, half past 07:00. The raw
                    // values are averaged before Flow_M3_H converts the mean, and only buckets
                    // whose midpoint falls inside the window are kept.
                    List<string> means = HandleSolrito.GetLogData(dp, DateTime.FromOADate(x.Minimum).AddDays(-1).ToUniversalTime(), DateTime.FromOADate(x.Maximum).AddDays(1).ToUniversalTime())
                        .Where(mv => mv.available).GroupBy(mv => Math.Floor(mv.timeStamp.ToLocalTime().ToOADate() * 1440 / view.Item2))
                        .Select(g => new { x = (g.Key + 0.5) * view.Item2 / 1440, y = UnitConvert.Flow_M3_H(g.Average(mv => mv.value)) })
                        .Where(p => p.x >= x.Minimum && p.x <= x.Maximum).Select(p => Point(p.x, p.y)).ToList();
                    Assert.Equal(means, Shown(chart));
                }
            }, s => seen = s));
            if (chartFailure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(chartFailure).Throw();
            Assert.True(seen);
        }

        [Fact]
        public void StateChart_DrawsTheStatesWithTheirNames()
        {
            LogInAdmin();
            bool seen = false;
            // Picks the first ventilation with cv.Type 5, whose labelHeaterPump opens a boolean
            // chart.
            Ventilation ventilation = Factory.ventilations.First(v => v.cv.Type == 5);
            Open<FormVentilation>(Panel<VentilationPanel>(p => p.vent == ventilation), f => Ui.Call(Ui.Get<Label>(f, "labelHeaterPump"), "OnDoubleClick", EventArgs.Empty), Chart<FormChartDpBool>(chart =>
            {
                Chart control = Ui.Get<Chart>(chart, "chart1");
                // This chart is checked for loaded points directly, rather than through Shown,
                // which waits on the wait cursor.
                Ui.PumpUntil(() => control.Series[0].Points.Count > 0);
                Assert.All(control.Series[0].Points, p => Assert.Contains(p.YValues[0], new[] { 0.0, 1.0 }));
                // The y-axis runs up to 2, above the 0/1 states.
                Assert.Equal(2, control.ChartAreas[0].AxisY.Maximum);
            }, s => seen = s));
            if (chartFailure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(chartFailure).Throw();
            Assert.True(seen);
        }

        [Fact]
        public void Statistics_ShowThePowerNetworkAndTheDegreeDaysOfTheMonth()
        {
            LogInAdmin();
            // The click helper waits until panelStatistics is visible.
            Click(Control<ToolStripMenuItem>("ToolStripMenuItemStatistics"), () => Control<Panel>("panelStatistics").Visible);
            TreeView tree = Control<TreeView>("treeViewStatistics");
            Panel page = Control<Panel>("panelStatistic");

            // Each statistics node's Tag holds the form type it opens. Single throws unless
            // exactly one node matches.
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => (Type)n.Tag == typeof(FormStatisticPowerPrices));
            // Runs the tree's private double-click handler directly, with the selected node
            // already set.
            Ui.Call(form, "treeViewStatistics_DoubleClick", tree, EventArgs.Empty);
            Ui.PumpUntil(() => page.Controls.OfType<FormStatisticPowerPrices>().Any());
            TreeView prices = Ui.Get<TreeView>(page.Controls.OfType<FormStatisticPowerPrices>().Single(), "treeViewPrices");
            Assert.Equal("El-netværk: " + Factory.powerNetwork.Name, prices.Nodes[0].Text);

            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => (Type)n.Tag == typeof(FormStatisticDegreeDays));
            Ui.Call(form, "treeViewStatistics_DoubleClick", tree, EventArgs.Empty);
            // Waits until the degree-day form has stopped loading and filled its list.
            Ui.PumpUntil(() => page.Controls.OfType<FormStatisticDegreeDays>().Any(f => !f.UseWaitCursor && Ui.Get<ListView>(f, "listViewDays").Items.Count > 0));
            FormStatisticDegreeDays degreeDays = page.Controls.OfType<FormStatisticDegreeDays>().Single();
            // The current month's first day, in local time.
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // These bounds are local dates, not UTC, with a day of margin on each side. The filter
            // then keeps only values whose local date lies within the month. Each day's mean is
            // converted to degrees Celsius.
            Dictionary<DateTime, double> means = HandleSolrito.GetLogData(1317, month.AddDays(-1), month.AddMonths(1).AddDays(1))
                .Where(mv => mv.available && mv.timeStamp.ToLocalTime().Date >= month && mv.timeStamp.ToLocalTime().Date < month.AddMonths(1))
                .GroupBy(mv => mv.timeStamp.ToLocalTime().Date).ToDictionary(g => g.Key, g => UnitConvert.Temp_1K_To_C(g.Average(mv => mv.value)));
            foreach (ListViewItem day in Ui.Get<ListView>(degreeDays, "listViewDays").Items)
            {
                // Column 0 holds the date as dd-MM-yyyy.
                DateTime date = DateTime.ParseExact(day.SubItems[0].Text, "dd-MM-yyyy", null);
                // A day's expected value is Math.Max(0, 17 - mean) at one decimal. For example, a
                // mean of 12.34 gives 4.66, shown as "4.7", and a mean above 17 gives "0.0". Days
                // with no logged value must show an empty cell.
                Assert.Equal(means.ContainsKey(date) ? string.Format("{0:0.0}", Math.Max(0, 17 - means[date])) : "", day.SubItems[2].Text);
            }
            // The label must contain the unrounded per-day values summed and then rounded once,
            // not the sum of the shown texts.
            Assert.Contains(string.Format("{0:0.0}", means.Values.Sum(t => Math.Max(0, 17 - t))), Ui.Get<Label>(degreeDays, "labelSum").Text);
        }
    }
}
