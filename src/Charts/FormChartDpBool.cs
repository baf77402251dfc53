/*
 * Shows the logged states of one data point as a step-line chart over a movable time window. The
 * Load handler picks the last 24 hours, rounded to a whole hour, and starts a background fetch of
 * two months of log values. When the fetch completes, the values are grouped into hourly means and
 * drawn. Each zoom, step or date change moves chartStart and calls DrawChart. DrawChart sets the X
 * axis, copies the visible values into the series and fetches again around the window when it
 * nears either end of the fetched range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnergyControl.Sys;
using EnergyControl.Util;

namespace EnergyControl.Charts
{
	public class FormChartDpBool : Form
	{
		private const int RELATIVE = 0;

		private enum ACT_VAL
		{
			RELATIVE,
			VAL_CNT
		}

		/// <summary>
		/// Raw log values, one list per slot chosen by dataAct; only slot 0 (RELATIVE) exists. Each
		/// background fetch replaces the list wholesale.
		/// </summary>
		private List<MeasuredValue>[] data = new List<MeasuredValue>[1];

		/// <summary>
		/// Hourly means of data, rebuilt in place by DownSample and drawn in the week and month
		/// views.
		/// </summary>
		private List<MeasuredValue>[] data_ds = new List<MeasuredValue>[1];

		private string caption;

		private TIME_SCALE ts;

		/// <summary>
		/// Local start of the visible window; the window ends stepLarge minutes later.
		/// </summary>
		private DateTime chartStart;

		/// <summary>
		/// Start of the fetched range, which reaches two months past it.
		/// </summary>
		private DateTime dataStart;

		private int dataAct;

		/// <summary>
		/// Minutes moved by the small step buttons: 60 in the 8- and 24-hour views, 1440 in week
		/// and month.
		/// </summary>
		private int stepSmall;

		/// <summary>
		/// Window width in minutes, also the large step: 480, 1440, 10080 or 43200.
		/// </summary>
		private int stepLarge;

		private int dpId;

		/// <summary>
		/// Selects the state texts in chart1_Customize.
		/// </summary>
		private int dpType;

		private ChartArea ca;

		private IContainer components;

		private Chart chart1;

		private ToolStrip toolStrip1;

		private GroupBox groupBox4;

		private GroupBox groupBox1;

		private RadioButton radioButtonMonth1;

		private RadioButton radioButtonWeek1;

		private RadioButton radioButtonHour24;

		private RadioButton radioButtonHour8;

		private GroupBox groupBox2;

		private Button buttonDecLarge;

		private Button buttonIncLarge;

		private Button buttonIncSmall;

		private Button buttonDecSmall;

		private GroupBox groupBox3;

		private DateTimePicker dateTimePicker1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton toolStripButton3;

		private ToolStripButton toolStripButton4;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private GroupBox groupBox5;

		private Label labelStartTime;

		private BackgroundWorker backgroundWorkerGetData;

		private ToolStripButton toolStripButton5;

		private SaveFileDialog saveFileDialog1;

		/// <summary>
		/// Only stores the arguments; axes, window and data are set up in the Load handler.
		/// </summary>
		public FormChartDpBool(int aDpId, string aCaption, int type)
		{
			dpId = aDpId;
			dpType = type;
			caption = aCaption;
			InitializeComponent();
		}

		private void FormChartTemperature_Load(object sender, EventArgs e)
		{
			// ca must be set before the radio button below is checked, because its CheckedChanged
			// handler draws through ca.
			ca = chart1.ChartAreas[0];
			ca.AxisY.TextOrientation = TextOrientation.Horizontal;
			// The states 0 and 1 and the "--" above them get one label each (chart1_Customize).
			ca.AxisY.Minimum = 0;
			ca.AxisY.Maximum = 2;
			ca.AxisY.Interval = 1;
			chart1.Series["Series1"].Points.Clear();
			data[0] = new List<MeasuredValue>();
			data_ds[0] = new List<MeasuredValue>();
			// Seconds are dropped and minutes rounded to the nearest hour: 14:47:23 becomes 15:00,
			// and 14:30:10 becomes 14:00.
			chartStart = DateTime.Now.AddHours(-24.0);
			dataStart = DateTime.Now.AddMonths(-1);
			chartStart = chartStart.AddSeconds(-chartStart.Second);
			if (chartStart.Minute > 30)
			{
				chartStart = chartStart.AddMinutes(-chartStart.Minute);
				chartStart = chartStart.AddHours(1.0);
			}
			else
			{
				chartStart = chartStart.AddMinutes(-chartStart.Minute);
			}
			// Checking raises radioButtonHour24_CheckedChanged, which sets ts, the steps and the
			// label format and then draws the still empty lists.
			radioButtonHour24.Checked = true;
			Text = caption;
			SetDataAct(RELATIVE);
			LoadData();
		}

		private void DrawChart()
		{
			// The axis range must follow the new chartStart before points are copied.
			// CheckDataInterval may start a fetch whose completion redraws.
			DrawChartTime();
			CopyDataToChartPoints();
			CheckDataInterval();
		}

		private void DrawChartTime()
		{
			labelStartTime.Text = chartStart.ToLocalTime().ToShortDateString();
			// The X axis uses OLE Automation dates, matching the DateTime X values of the series.
			ca.AxisX.Minimum = chartStart.ToOADate();
			ca.AxisX.Maximum = chartStart.AddMinutes(stepLarge).ToOADate();
		}

		/// <summary>
		/// Each zoom handler acts only for the button becoming checked, since the button losing its
		/// check raises CheckedChanged too.
		/// </summary>
		private void radioButtonHour8_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHour8.Checked)
			{
				ts = TIME_SCALE.HOUR8;
				stepLarge = 480;
				stepSmall = 60;
				ca.AxisX.LabelStyle.Format = "HH:mm";
				DrawChart();
			}
		}

		private void radioButtonHour24_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonHour24.Checked)
			{
				ts = TIME_SCALE.HOUR24;
				stepLarge = 1440;
				stepSmall = 60;
				ca.AxisX.LabelStyle.Format = "HH:mm\nddd";
				DrawChart();
			}
		}

		private void radioButtonWeek1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonWeek1.Checked)
			{
				ts = TIME_SCALE.WEEK;
				stepLarge = 10080;
				stepSmall = 1440;
				ca.AxisX.LabelStyle.Format = "ddd\nd. MMM";
				DrawChart();
			}
		}

		private void radioButtonMonth1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonMonth1.Checked)
			{
				ts = TIME_SCALE.MONTH;
				stepLarge = 43200;
				stepSmall = 1440;
				ca.AxisX.LabelStyle.Format = "ddd\nd. MMM";
				DrawChart();
			}
		}

		/// <summary>
		/// The step handlers shift the window by stepSmall or stepLarge minutes, and
		/// CheckDataInterval fetches again if the window nears an edge of the fetched range.
		/// </summary>
		private void buttonIncSmall_Click(object sender, EventArgs e)
		{
			chartStart = chartStart.AddMinutes(stepSmall);
			DrawChart();
		}

		private void buttonDecSmall_Click(object sender, EventArgs e)
		{
			chartStart = chartStart.AddMinutes(-stepSmall);
			DrawChart();
		}

		private void buttonDecLarge_Click(object sender, EventArgs e)
		{
			chartStart = chartStart.AddMinutes(-stepLarge);
			DrawChart();
		}

		private void buttonIncLarge_Click(object sender, EventArgs e)
		{
			chartStart = chartStart.AddMinutes(stepLarge);
			DrawChart();
		}

		private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
		{
			// Unlike the start in the Load handler, the picked value is used without rounding.
			chartStart = dateTimePicker1.Value;
			DrawChart();
		}

		private void LoadData()
		{
			// A call while a load is running starts nothing.
			if (!backgroundWorkerGetData.IsBusy)
			{
				UseWaitCursor = true;
				backgroundWorkerGetData.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Runs on a worker thread and only replaces data[0]; DownSample and drawing wait for the
		/// completion handler.
		/// </summary>
		private void backgroundWorkerGetData_DoWork(object sender, DoWorkEventArgs e)
		{
			data[0] = Global.solrito.GetLogDataPointsFromAzure(new LogDataPointFilter
			{
				From = dataStart,
				To = dataStart.AddMonths(2),
				DataPointId = dpId
			});
		}

		private void backgroundWorkerGetData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			UseWaitCursor = false;
			// After an error the message is shown, but the chart is still redrawn from whatever
			// data[0] holds.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			for (int i = RELATIVE; i < 1; i++)
			{
				// A null result becomes an empty list so that DownSample and CopyDataToChartPoints
				// can enumerate it.
				if (data[i] == null)
				{
					data[i] = new List<MeasuredValue>();
				}
			}
			DownSample();
			DrawChart();
		}

		private void CheckDataInterval()
		{
			// While a load runs, dataStart stays; the completion redraw checks the range again.
			if (backgroundWorkerGetData.IsBusy)
			{
				return;
			}
			// Fetches again when the window starts within 7 days of dataStart or ends more than 53
			// days after it, centring the new range on the window. In the 24-hour view with
			// chartStart 10 March 00:00, dataStart becomes 10 February 12:00 and the fetch runs to
			// 10 April 12:00.
			if (chartStart < dataStart.AddDays(7.0))
			{
				dataStart = chartStart.AddMonths(-1);
				dataStart = dataStart.AddMinutes(stepLarge / 2);
				LoadData();
			}
			else if (chartStart.AddMinutes(stepLarge) > dataStart.AddDays(53.0))
			{
				dataStart = chartStart.AddMonths(-1);
				dataStart = dataStart.AddMinutes(stepLarge / 2);
				LoadData();
			}
		}

		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			SetDataAct(RELATIVE);
			DrawChart();
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
		}

		private void CopyDataToChartPoints()
		{
			List<MeasuredValue> measuredValues;
			// The week and month views draw the hourly means; shorter views draw the raw values.
			if (ts == TIME_SCALE.MONTH || ts == TIME_SCALE.WEEK)
			{
				measuredValues = data_ds[dataAct];
			}
			else
			{
				measuredValues = data[dataAct];
			}
			chart1.Series["Series1"].Points.Clear();
			try
			{
				// The last available value before the window makes the step line start with the
				// state in force at the left edge. Last throws when there is none, and the empty
				// catch then skips the point.
				MeasuredValue lastBefore = measuredValues.Where((MeasuredValue mv) => mv.available && mv.timeStamp.ToLocalTime() < chartStart).Last();
				chart1.Series["Series1"].Points.AddXY(lastBefore.timeStamp.ToLocalTime(), lastBefore.value);
			}
			catch
			{
			}
			foreach (MeasuredValue item in measuredValues)
			{
				// Only available values strictly inside the window are added, compared in local
				// time like chartStart.
				if (item.available && item.timeStamp.ToLocalTime() > chartStart && item.timeStamp.ToLocalTime() < chartStart.AddMinutes(stepLarge))
				{
					chart1.Series["Series1"].Points.AddXY(item.timeStamp.ToLocalTime(), item.value);
				}
			}
			try
			{
				// The first value after the window carries the last step to the right edge; First
				// throws when there is none, and that case is skipped the same way.
				MeasuredValue firstAfter = measuredValues.Where((MeasuredValue mv) => mv.available && mv.timeStamp.ToLocalTime() > chartStart.AddMinutes(stepLarge)).First();
				chart1.Series["Series1"].Points.AddXY(firstAfter.timeStamp.ToLocalTime(), firstAfter.value);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Groups available values into one-hour buckets. The first bucket starts at the first
		/// element's time stamp. Each finished bucket is stored as its mean at bucket start + 30
		/// min. With 10:05=1, 10:40=0, 11:20=1, the 11:20 value closes a bucket stored as
		/// 10:35=0.5, drawn between the two states.
		/// </summary>
		private void DownSample()
		{
			// With an empty list this value is never read, because the loop has no items.
			DateTime bucketStart = new DateTime(0L);
			for (int i = RELATIVE; i < 1; i++)
			{
				double sum = 0.0;
				int count = 0;
				if (data[i].Count() > 0)
				{
					bucketStart = data[i][RELATIVE].timeStamp;
				}
				data_ds[i].Clear();
				foreach (MeasuredValue item in data[i])
				{
					if (!item.available)
					{
						continue;
					}
					// These time stamps are compared as stored, without ToLocalTime.
					if (item.timeStamp < bucketStart.AddHours(1.0))
					{
						sum += item.value;
						count++;
						continue;
					}
					if (count > 0)
					{
						MeasuredValue measuredValue = new MeasuredValue();
						measuredValue.available = true;
						measuredValue.timeStamp = bucketStart.AddMinutes(30.0);
						measuredValue.value = sum / count;
						data_ds[i].Add(measuredValue);
					}
					// The value that closes a bucket opens the next one, so buckets start at value
					// stamps, not at whole hours.
					bucketStart = item.timeStamp;
					sum = item.value;
					count = 1;
				}
			}
		}

		private void SetDataAct(int act)
		{
			dataAct = act;
			// Overwrites the axis title, legend text and chart title set in InitializeComponent.
			// The points are copied without changing the axis range.
			ca.AxisY.Title = "";
			chart1.Series["Series1"].LegendText = "Status";
			chart1.Titles["Title1"].Text = "Graf for " + caption;
			CopyDataToChartPoints();
		}

		private void backgroundWorkerGetData_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			DownSample();
			DrawChart();
		}

		/// <summary>
		/// Renames the first three Y-axis custom labels in collection order with the state texts
		/// of the type (0 and 1 named, 2 "--"). Any further labels keep their text.
		/// </summary>
		private void chart1_Customize(object sender, EventArgs e)
		{
			string[] stateTexts = new string[3]
			{
				"--",
				"--",
				"--"
			};
			// Types other than 0, 1 and 2 keep "--" on every label.
			if (dpType == 0)
			{
				stateTexts = new string[3]
				{
					"Lukket",
					"Åben",
					"--"
				};
			}
			else if (dpType == 1)
			{
				stateTexts = new string[3]
				{
					"Varmegenvinding",
					"Normal",
					"--"
				};
			}
			else if (dpType == 2)
			{
				stateTexts = new string[3]
				{
					"Stoppet",
					"Kører",
					"--"
				};
			}
			int labelIndex = RELATIVE;
			{
				foreach (CustomLabel customLabel in chart1.ChartAreas[0].AxisY.CustomLabels)
				{
					if (labelIndex < stateTexts.Length)
					{
						customLabel.Text = stateTexts[labelIndex];
						labelIndex++;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Designer-owned components are disposed only on explicit disposal.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup that also wires the worker, chart and control events. The Load handler
		/// clears the eight points added to Series1 here.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0, 0.0);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.00069444444444444447, 1.0);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0013888888888888889, 2.0);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0020833333333333333, 3.0);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0027777777777777779, 4.0);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0034722222222222221, 5.0);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0041666666666666666, 6.0);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.0048611111111111112, 7.0);
			System.Windows.Forms.DataVisualization.Charting.Title title = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormChartDpBool));
			chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			groupBox4 = new System.Windows.Forms.GroupBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			radioButtonMonth1 = new System.Windows.Forms.RadioButton();
			radioButtonWeek1 = new System.Windows.Forms.RadioButton();
			radioButtonHour24 = new System.Windows.Forms.RadioButton();
			radioButtonHour8 = new System.Windows.Forms.RadioButton();
			groupBox2 = new System.Windows.Forms.GroupBox();
			buttonDecLarge = new System.Windows.Forms.Button();
			buttonIncLarge = new System.Windows.Forms.Button();
			buttonIncSmall = new System.Windows.Forms.Button();
			buttonDecSmall = new System.Windows.Forms.Button();
			groupBox3 = new System.Windows.Forms.GroupBox();
			dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			groupBox5 = new System.Windows.Forms.GroupBox();
			labelStartTime = new System.Windows.Forms.Label();
			backgroundWorkerGetData = new System.ComponentModel.BackgroundWorker();
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
			toolStrip1.SuspendLayout();
			groupBox4.SuspendLayout();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox5.SuspendLayout();
			SuspendLayout();
			chartArea.AxisX.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
			chartArea.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea.AxisX.IsMarginVisible = false;
			chartArea.AxisX.IsStartedFromZero = false;
			chartArea.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea.AxisX.MajorTickMark.Interval = 0.0;
			chartArea.AxisX.ScaleView.SmallScrollSize = 1.0;
			chartArea.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
			chartArea.AxisX.ScaleView.Zoomable = false;
			chartArea.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
			chartArea.AxisX.Title = "Tidspunkt";
			chartArea.AxisY.ArrowStyle = System.Windows.Forms.DataVisualization.Charting.AxisArrowStyle.Lines;
			chartArea.AxisY.IsStartedFromZero = false;
			chartArea.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
			chartArea.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
			chartArea.AxisY.Title = "°C";
			chartArea.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
			chartArea.BorderWidth = 2;
			chartArea.CursorX.SelectionColor = System.Drawing.Color.LightGoldenrodYellow;
			chartArea.Name = "ChartArea1";
			chart1.ChartAreas.Add(chartArea);
			legend.Name = "Legend1";
			chart1.Legends.Add(legend);
			chart1.Location = new System.Drawing.Point(5, 12);
			chart1.Name = "chart1";
			series.BorderWidth = 2;
			series.ChartArea = "ChartArea1";
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
			series.Legend = "Legend1";
			series.LegendText = "Temperatur";
			series.Name = "Series1";
			series.Points.Add(dataPoint);
			series.Points.Add(dataPoint2);
			series.Points.Add(dataPoint3);
			series.Points.Add(dataPoint4);
			series.Points.Add(dataPoint5);
			series.Points.Add(dataPoint6);
			series.Points.Add(dataPoint7);
			series.Points.Add(dataPoint8);
			series.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
			chart1.Series.Add(series);
			chart1.Size = new System.Drawing.Size(894, 432);
			chart1.TabIndex = 0;
			chart1.Text = "chart1";
			title.Font = new System.Drawing.Font("Microsoft Sans Serif", 16f, System.Drawing.FontStyle.Bold);
			title.Name = "Title1";
			title.Text = "Graf over fremløbstemperatur";
			chart1.Titles.Add(title);
			chart1.Customize += new System.EventHandler(chart1_Customize);
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				toolStripSeparator1,
				toolStripButton4,
				toolStripButton3,
				toolStripButton1,
				toolStripButton2,
				toolStripButton5
			});
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(1137, 25);
			toolStrip1.TabIndex = 4;
			toolStrip1.Text = "toolStrip1";
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			toolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripButton4.Checked = true;
			toolStripButton4.CheckOnClick = true;
			toolStripButton4.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton4.Image = EnergyControl.Properties.Resources.temp_16;
			toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new System.Drawing.Size(23, 22);
			toolStripButton4.Text = "Temperatur";
			toolStripButton4.ToolTipText = "Udendørstemperatur";
			toolStripButton4.Visible = false;
			toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
			toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripButton3.CheckOnClick = true;
			toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton3.Image = EnergyControl.Properties.Resources.sun_16;
			toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton3.Name = "toolStripButton3";
			toolStripButton3.Size = new System.Drawing.Size(23, 22);
			toolStripButton3.Text = "Lys";
			toolStripButton3.Visible = false;
			toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
			toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripButton1.CheckOnClick = true;
			toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton1.Enabled = false;
			toolStripButton1.Image = EnergyControl.Properties.Resources.Wind_16;
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(23, 22);
			toolStripButton1.Text = "Vindhastighed";
			toolStripButton1.Visible = false;
			toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripButton2.CheckOnClick = true;
			toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton2.Enabled = false;
			toolStripButton2.Image = EnergyControl.Properties.Resources.Wind_16;
			toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new System.Drawing.Size(23, 22);
			toolStripButton2.Text = "Stue";
			toolStripButton2.ToolTipText = "Vindretning";
			toolStripButton2.Visible = false;
			toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton5.Image = EnergyControl.Properties.Resources.Excel_16;
			toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton5.Name = "toolStripButton5";
			toolStripButton5.Size = new System.Drawing.Size(23, 22);
			toolStripButton5.Text = "toolStripButton5";
			toolStripButton5.Visible = false;
			groupBox4.Controls.Add(groupBox1);
			groupBox4.Controls.Add(groupBox2);
			groupBox4.Controls.Add(groupBox3);
			groupBox4.Location = new System.Drawing.Point(940, 34);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new System.Drawing.Size(175, 450);
			groupBox4.TabIndex = 7;
			groupBox4.TabStop = false;
			groupBox1.BackColor = System.Drawing.Color.LightSteelBlue;
			groupBox1.Controls.Add(radioButtonMonth1);
			groupBox1.Controls.Add(radioButtonWeek1);
			groupBox1.Controls.Add(radioButtonHour24);
			groupBox1.Controls.Add(radioButtonHour8);
			groupBox1.Location = new System.Drawing.Point(16, 19);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(139, 117);
			groupBox1.TabIndex = 1;
			groupBox1.TabStop = false;
			groupBox1.Text = "Zoom til";
			radioButtonMonth1.AutoSize = true;
			radioButtonMonth1.Location = new System.Drawing.Point(19, 87);
			radioButtonMonth1.Name = "radioButtonMonth1";
			radioButtonMonth1.Size = new System.Drawing.Size(58, 17);
			radioButtonMonth1.TabIndex = 0;
			radioButtonMonth1.TabStop = true;
			radioButtonMonth1.Text = "Måned";
			radioButtonMonth1.UseVisualStyleBackColor = true;
			radioButtonMonth1.CheckedChanged += new System.EventHandler(radioButtonMonth1_CheckedChanged);
			radioButtonWeek1.AutoSize = true;
			radioButtonWeek1.Location = new System.Drawing.Point(19, 64);
			radioButtonWeek1.Name = "radioButtonWeek1";
			radioButtonWeek1.Size = new System.Drawing.Size(45, 17);
			radioButtonWeek1.TabIndex = 0;
			radioButtonWeek1.TabStop = true;
			radioButtonWeek1.Text = "Uge";
			radioButtonWeek1.UseVisualStyleBackColor = true;
			radioButtonWeek1.CheckedChanged += new System.EventHandler(radioButtonWeek1_CheckedChanged);
			radioButtonHour24.AutoSize = true;
			radioButtonHour24.Location = new System.Drawing.Point(19, 42);
			radioButtonHour24.Name = "radioButtonHour24";
			radioButtonHour24.Size = new System.Drawing.Size(62, 17);
			radioButtonHour24.TabIndex = 0;
			radioButtonHour24.TabStop = true;
			radioButtonHour24.Text = "24 timer";
			radioButtonHour24.UseVisualStyleBackColor = true;
			radioButtonHour24.CheckedChanged += new System.EventHandler(radioButtonHour24_CheckedChanged);
			radioButtonHour8.AutoSize = true;
			radioButtonHour8.Location = new System.Drawing.Point(19, 19);
			radioButtonHour8.Name = "radioButtonHour8";
			radioButtonHour8.Size = new System.Drawing.Size(56, 17);
			radioButtonHour8.TabIndex = 0;
			radioButtonHour8.TabStop = true;
			radioButtonHour8.Text = "8 timer";
			radioButtonHour8.UseVisualStyleBackColor = true;
			radioButtonHour8.CheckedChanged += new System.EventHandler(radioButtonHour8_CheckedChanged);
			groupBox2.Controls.Add(buttonDecLarge);
			groupBox2.Controls.Add(buttonIncLarge);
			groupBox2.Controls.Add(buttonIncSmall);
			groupBox2.Controls.Add(buttonDecSmall);
			groupBox2.Location = new System.Drawing.Point(16, 152);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(139, 100);
			groupBox2.TabIndex = 2;
			groupBox2.TabStop = false;
			groupBox2.Text = "Flyt vindue";
			buttonDecLarge.AutoSize = true;
			buttonDecLarge.Image = EnergyControl.Properties.Resources.SkipBackward_24;
			buttonDecLarge.Location = new System.Drawing.Point(19, 58);
			buttonDecLarge.Name = "buttonDecLarge";
			buttonDecLarge.Size = new System.Drawing.Size(30, 30);
			buttonDecLarge.TabIndex = 0;
			buttonDecLarge.UseVisualStyleBackColor = true;
			buttonDecLarge.Click += new System.EventHandler(buttonDecLarge_Click);
			buttonIncLarge.AutoSize = true;
			buttonIncLarge.Image = EnergyControl.Properties.Resources.SkipForward_24;
			buttonIncLarge.Location = new System.Drawing.Point(55, 58);
			buttonIncLarge.Name = "buttonIncLarge";
			buttonIncLarge.Size = new System.Drawing.Size(30, 30);
			buttonIncLarge.TabIndex = 0;
			buttonIncLarge.UseVisualStyleBackColor = true;
			buttonIncLarge.Click += new System.EventHandler(buttonIncLarge_Click);
			buttonIncSmall.AutoSize = true;
			buttonIncSmall.Image = EnergyControl.Properties.Resources.FastForwardIcon_24;
			buttonIncSmall.Location = new System.Drawing.Point(55, 26);
			buttonIncSmall.Name = "buttonIncSmall";
			buttonIncSmall.Size = new System.Drawing.Size(30, 30);
			buttonIncSmall.TabIndex = 0;
			buttonIncSmall.UseVisualStyleBackColor = true;
			buttonIncSmall.Click += new System.EventHandler(buttonIncSmall_Click);
			buttonDecSmall.AutoSize = true;
			buttonDecSmall.Image = EnergyControl.Properties.Resources.FastBackwardIcon_24;
			buttonDecSmall.Location = new System.Drawing.Point(19, 26);
			buttonDecSmall.Name = "buttonDecSmall";
			buttonDecSmall.Size = new System.Drawing.Size(30, 30);
			buttonDecSmall.TabIndex = 0;
			buttonDecSmall.UseVisualStyleBackColor = true;
			buttonDecSmall.Click += new System.EventHandler(buttonDecSmall_Click);
			groupBox3.Controls.Add(dateTimePicker1);
			groupBox3.Location = new System.Drawing.Point(16, 268);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new System.Drawing.Size(139, 54);
			groupBox3.TabIndex = 3;
			groupBox3.TabStop = false;
			groupBox3.Text = "Vælg dato";
			dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			dateTimePicker1.Location = new System.Drawing.Point(15, 19);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.Size = new System.Drawing.Size(104, 20);
			dateTimePicker1.TabIndex = 0;
			dateTimePicker1.ValueChanged += new System.EventHandler(dateTimePicker1_ValueChanged);
			groupBox5.Controls.Add(labelStartTime);
			groupBox5.Controls.Add(chart1);
			groupBox5.Location = new System.Drawing.Point(19, 34);
			groupBox5.Name = "groupBox5";
			groupBox5.Size = new System.Drawing.Size(905, 450);
			groupBox5.TabIndex = 8;
			groupBox5.TabStop = false;
			labelStartTime.AutoSize = true;
			labelStartTime.BackColor = System.Drawing.Color.White;
			labelStartTime.Location = new System.Drawing.Point(86, 419);
			labelStartTime.Name = "labelStartTime";
			labelStartTime.Size = new System.Drawing.Size(35, 13);
			labelStartTime.TabIndex = 1;
			labelStartTime.Text = "label1";
			backgroundWorkerGetData.WorkerReportsProgress = true;
			backgroundWorkerGetData.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorkerGetData_DoWork);
			backgroundWorkerGetData.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorkerGetData_ProgressChanged);
			backgroundWorkerGetData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorkerGetData_RunWorkerCompleted);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.LightSteelBlue;
			base.ClientSize = new System.Drawing.Size(1137, 501);
			Controls.Add(groupBox5);
			Controls.Add(groupBox4);
			Controls.Add(toolStrip1);
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "FormChartDpBool";
			ShowInTaskbar = false;
			Text = "Graf over loggede værdier";
			Load += new System.EventHandler(FormChartTemperature_Load);
			((System.ComponentModel.ISupportInitialize)chart1).EndInit();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
