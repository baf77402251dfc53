/*
 * Manages the device panels laid over the tab-page picture boxes of the main form, and the
 * periodic refresh of the main form. Each panel is placed from its saved layout record, can be
 * dragged to a new spot or onto another tab, and has its layout record updated and put in
 * guiUpdates, guiDpUpdates or guiSpUpdates on mouse up. Dragging uses state shared across
 * handlers: mouse down sets movingPanelCommon and movingPanelLocation, mouse move sets
 * changeTabPage and changeTabPageTag, and mouse up reads all four and then clears them.
 * timer1_Tick checks the session and idle state, then redraws flashing alarm icons, panels, tree
 * nodes and weather-station labels. Double-click handlers open a modal dialog for each device
 * type, and Form1_Load sets a placeholder user and tries a saved automatic login.
 */
using EnergyControl.Properties;
using EnergyControl.Devices;
using EnergyControl.GuiComponents;
using EnergyControl.SOLRITO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.DeviceForms;
using EnergyControl.Sys;
using EnergyControl.Charts;
using log4net;
using EnergyControl.Util;
using EnergyControl.Model.Authorization;
using EnergyControl.Alarm;
using EnergyControl.Model;
using MelvoMex;

namespace EnergyControl
{
	public partial class FormMain : Form
	{
		private string GiveFormName()
		{
			return FormName;
		}

		/// <summary>
		/// Looks up the layout record whose Device.Id equals panel.devId. There are three outcomes.
		/// A record with a resolvable tab keeps its saved position. A record without one is moved
		/// to the first tab at (0,0). With no record, a new one is created at (0,0) on the first
		/// tab and queued in guiUpdates. In every case the drag handlers are attached and the panel
		/// is added to the UI.
		/// </summary>
		private void FePanelCommonInit(List<CloudFeTabPage> feTabPages, List<CloudFEGUI> feguis, FePanel panel)
		{
			CloudFEGUI cloudFeGui = feguis.Where((CloudFEGUI c) => c.Device.Id == panel.devId).FirstOrDefault();
			if (cloudFeGui != null)
			{
				if (cloudFeGui.FeTabPage == null)
				{
					// TabPage is zero-based and CloudFeTabPage.Idx is one-based, so a record with
					// TabPage 2 resolves to the tab page with Idx 3.
					cloudFeGui.FeTabPage = feTabPages.FirstOrDefault((CloudFeTabPage x) => x.Idx == cloudFeGui.TabPage + 1);
				}
				if (cloudFeGui.FeTabPage == null)
				{
					// If no tab page matches, the record is rewritten to the first tab page and
					// index 0, and the panel goes to the origin. This corrected record is not
					// queued; only the new-record branch below queues one.
					CloudFeTabPage cloudFeTabPage = (cloudFeGui.FeTabPage = feTabPages.FirstOrDefault());
					cloudFeGui.TabPage = 0;
					panel.FeGui = cloudFeGui;
					panel.tabPage = cloudFeTabPage;
					panel.SetPos(new Point(0, 0));
				}
				else
				{
					panel.SetPos(new Point(cloudFeGui.PosX, cloudFeGui.PosY));
					panel.tabPage = cloudFeGui.FeTabPage;
					panel.FeGui = cloudFeGui;
				}
			}
			else
			{
				CloudFeTabPage cloudFeTabPage = feTabPages.FirstOrDefault();
				// The new record takes its installation id from Global.User, so the current user
				// must already be set when panels are built.
				cloudFeGui = new CloudFEGUI
				{
					PosX = 0,
					PosY = 0,
					Device = new CloudDevice
					{
						Id = panel.devId
					},
					Installation = new CloudInstallation
					{
						Id = Global.User.InstallationID
					},
					FeTabPage = cloudFeTabPage,
					TabPage = 0
				};
				guiUpdates.Enqueue(cloudFeGui);
				panel.FeGui = cloudFeGui;
				panel.tabPage = cloudFeTabPage;
				panel.SetPos(new Point(0, 0));
			}
			// The handlers are attached only after the panel's position and tab are set.
			panel.MouseDown += Common_PanelmouseDown;
			panel.MouseUp += Common_PanelmouseUp;
			panel.MouseMove += Common_PanelmouseMove;
			AddPanelToUI(panel);
		}

		/// <summary>
		/// Adds the panel to fePanels before it tries to find a parent, so the timer refreshes the
		/// panel even if it is never placed on a picture box. The picture box is matched by a
		/// CloudFeTabPage tag with the same positive Id. If none matches, picBoxes[panel.page] is
		/// used when that index is below the count. Any exception is logged, not rethrown.
		/// </summary>
		private void AddPanelToUI(FePanel panel)
		{
			try
			{
				fePanels.Add(panel);
				PictureBox pictureBox = null;
				if (panel.tabPage != null)
				{
					CloudFeTabPage tabPage = panel.tabPage;
					if (tabPage != null)
					{
						// Tab pages with Id 0 or less never match by Id, so such panels are placed
						// only through the index fallback.
						pictureBox = picBoxes.FirstOrDefault((PictureBox x) => x.Tag is CloudFeTabPage cloudFeTabPage && cloudFeTabPage.Id > 0 && cloudFeTabPage.Id == tabPage.Id);
					}
				}
				if (pictureBox == null && panel.page < picBoxes.Count && picBoxes.Count > 0)
				{
					pictureBox = picBoxes[panel.page];
				}
				if (pictureBox != null)
				{
					pictureBox.Controls.Add(panel);
				}
			}
			catch (Exception ex)
			{
				log.Error("[FAILURE] AddPanelToUI: " + ex.StackTrace, ex);
			}
		}

		/// <summary>
		/// Returns false when Global.User is null as well as when the user is not logged on.
		/// </summary>
		private bool CheckForLoggedIn()
		{
			return Global.User?.IsUserLoggedOn ?? false;
		}

		private void toolStripButtonAlarmLog_Click(object sender, EventArgs e)
		{
			if (CheckForLoggedIn())
			{
				FormAlarmLog formAlarmLog = new FormAlarmLog();
				formAlarmLog.ShowDialog();
			}
		}

		/// <summary>
		/// Runs MessageBox.Show on a thread-pool task, owned by a temporary top-most form, and
		/// pumps this thread's messages with DoEvents until the task completes. The calling UI
		/// stays responsive while it waits. If the dialog throws, reading task.Result throws an
		/// AggregateException.
		/// </summary>
		private static DialogResult ShowMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			Task<DialogResult> task = new Task<DialogResult>(delegate
			{
				Form form = new Form
				{
					TopMost = true
				};
				DialogResult result = MessageBox.Show(form, message, caption, buttons, icon);
				form.Dispose();
				return result;
			});
			task.Start();
			while (!task.IsCompleted && !task.IsFaulted)
			{
				Application.DoEvents();
			}
			return task.Result;
		}

		/// <summary>
		/// Runs in this order: session check, token renewal, idle handling, idle logout, then the
		/// flash-driven redraw. A user known to be logged off only closes the idle form. A null
		/// user passes the first check, because null is not false, and reaches the token branch.
		/// </summary>
		private async void timer1_Tick(object sender, EventArgs e)
		{
			LoggedInUser user = Global.User;
			if (user?.IsUserLoggedOn == false)
			{
				if (formIdle != null)
				{
					formIdle.Close();
					formIdle.Dispose();
				}
				return;
			}
			// A missing user or an expired token lands here. The stored credentials are used to
			// log in again only for stay-signed-in users whose refresh token expiry is earlier
			// than now; otherwise the session is logged out. On a first login, a failed
			// password-reset prompt also logs out.
			if (user?.IsTokenExpire ?? true)
			{
				if (user?.Isstayigned == true && user?.Tokens?.RefreshToken?.Expires < DateTimeOffset.Now)
				{
					LoginResult loginResult = await ManageAccount.LogInAsync(Global.User.UserName, Global.User.Password, Global.User.Isstayigned, Global.User.IsRememberme);
					if (loginResult.FirstLogin && !ManageAccount.ResetPassword("Da vi har øget sikkerheden i vores loginsystem, har vi sendt en mail med en engangskode, så du kan ændre dit kodeord.", Global.User.UserName))
					{
						await LogOutAsync();
					}
				}
				else
				{
					await LogOutAsync();
				}
			}
			// The flash phase follows the parity of a tick counter. A counter moving from 1 to 2
			// gives true, and 3 gives false, so blinking icons alternate between two images on
			// each tick.
			flash_prescaler++;
			bool flash = flash_prescaler % 2 == 0;
			HandleIdleForm();
			// Automatic logout on idle applies only to users who did not choose to stay signed in.
			if (!Global.User.Isstayigned && Idle.IsLogOutDue())
			{
				if (formIdle != null)
				{
					formIdle.Close();
					formIdle.Dispose();
				}
				await LogOutAsync();
			}
			if (!Global.User.IsUserLoggedOn)
			{
				return;
			}
			// Because flash alternates, this block normally runs every tick. A tick that returned
			// early leaves lastFlashState unchanged, so the next tick may match it and skip the
			// redraw.
			if (flash != lastFlashState)
			{
				// LOW alternates orange and grey, MEDIUM alternates red and orange, and HIGH
				// alternates red and grey. NO_ALARM shows a steady green bell, and any other value
				// leaves the image as it is.
				AlarmPriority activeAlarms = AlarmLog.ActiveAlarms();
				switch (activeAlarms)
				{
				default:
					if (activeAlarms == AlarmPriority.NO_ALARM)
					{
						toolStripButtonAlarmLog.Image = Resources.BellGreen_32;
					}
					break;
				case AlarmPriority.LOW:
					toolStripButtonAlarmLog.Image = (flash ? Resources.Bell_orange_32 : Resources.Bell_grey_32);
					break;
				case AlarmPriority.MEDIUM:
					toolStripButtonAlarmLog.Image = (flash ? Resources.BellRed_32 : Resources.Bell_orange_32);
					break;
				case AlarmPriority.HIGH:
					toolStripButtonAlarmLog.Image = (flash ? Resources.BellRed_32 : Resources.Bell_grey_32);
					break;
				}
				toolStripButtonSms.Image = ((AlarmLog.GetSmsModuleFault() && flash) ? Resources.BellRed_32 : Resources.SMS_Blue_32);
				// Holding Ctrl without Shift tells panels to show energy values. Ctrl+Shift is
				// kept for dragging panels in Common_PanelmouseDown.
				bool showEnergyValue = ModifierKeys.HasFlag(Keys.Control) && !ModifierKeys.HasFlag(Keys.Shift);
				foreach (FePanel fePanel in fePanels)
				{
					fePanel?.Show(flash, showEnergyValue);
				}
				wsPanel?.Show(flash);
				// BeginUpdate and EndUpdate batch all node changes into one tree redraw.
				treeView1.BeginUpdate();
				foreach (EcTreeNode treeNode in treeNodes)
				{
					// timerFirstRun is true only on the first redraw and is cleared at the end of
					// this block.
					treeNode.Show(flash, timerFirstRun);
				}
				if (Factory.weatherStation != null)
				{
					// The temperature is shown with one decimal through UnitConvert.Temp_1K_To_C,
					// and as "--" when no reading is available.
					string temperatureText = (Factory.weatherStation.temperature.available ? string.Format("{0:0.0}°C", UnitConvert.Temp_1K_To_C(Factory.weatherStation.temperature.value)) : "--");
					string windText;
					// The four combinations of available readings each get their own text. A speed
					// of 3.4 and a direction of 270 give "3m/s - 270°", because the format rounds
					// to whole numbers.
					if (Factory.weatherStation.windDir.available && Factory.weatherStation.windSpeed.available)
					{
						windText = $"{Factory.weatherStation.windSpeed.value:0}m/s - {Factory.weatherStation.windDir.value:0}°";
					}
					else if (Factory.weatherStation.windDir.available && !Factory.weatherStation.windSpeed.available)
					{
						windText = $"--m/s - {Factory.weatherStation.windDir.value:0}°";
					}
					else if (!Factory.weatherStation.windDir.available && Factory.weatherStation.windSpeed.available)
					{
						windText = $"{Factory.weatherStation.windSpeed.value:0}m/s - --°";
					}
					else
					{
						windText = "--";
					}
					string lightText = (Factory.weatherStation.light.available ? string.Format("{0:0}Lux", Factory.weatherStation.light.value) : "--Lux");
					// The light label is shown when a light reading exists or when a weather
					// station is present.
					bool visible = false;
					if (Factory.weatherStation.light.available)
					{
						visible = true;
					}
					else
					{
						if (Factory.weatherStation.HasWeatherStation)
						{
							visible = true;
						}
					}
					toolStripStatusLabelWsLight.Visible = visible;
					// All label and node updates depend on a "Weatherstation" node in the tree.
					// Each status label is compared first, and a node's text changes only together
					// with its label, and only when a station is present.
					TreeNode weatherStationNode = treeView1.Nodes["Weatherstation"];
					if (weatherStationNode != null)
					{
						if (!temperatureText.Equals(toolStripStatusLabelWsTemperature.Text))
						{
							toolStripStatusLabelWsTemperature.Text = temperatureText;
							if (Factory.weatherStation.HasWeatherStation)
							{
								weatherStationNode.Nodes["TEMPERATURE"].Text = temperatureText;
							}
						}
						if (!windText.Equals(toolStripStatusLabelWsWind.Text))
						{
							toolStripStatusLabelWsWind.Text = windText;
							if (Factory.weatherStation.HasWeatherStation)
							{
								weatherStationNode.Nodes["WIND_SPEED"].Text = windText;
							}
						}
						if (!lightText.Equals(toolStripStatusLabelWsLight.Text))
						{
							toolStripStatusLabelWsLight.Text = lightText;
							if (Factory.weatherStation.HasWeatherStation)
							{
								weatherStationNode.Nodes["LIGHT"].Text = lightText;
							}
						}
					}
				}
				treeView1.EndUpdate();
				treeView1.Update();
				tempTreeNodes = treeNodes;
				timerFirstRun = false;
				lastFlashState = flash;
			}
		}

		/// <summary>
		/// ShowDialog is modal, so the timer tick that calls this method waits here until the idle
		/// form closes. When the user is no longer idle, the form is closed and disposed but the
		/// field keeps the disposed instance. That is why the IsDisposed check recreates the form.
		/// </summary>
		private void HandleIdleForm()
		{
			if (Idle.IsIdle())
			{
				if (formIdle == null)
				{
					formIdle = new FormIdle(this);
				}
				if (formIdle.IsDisposed)
				{
					formIdle = new FormIdle(this);
				}
				if (!formIdle.Visible)
				{
					formIdle.ShowDialog();
				}
			}
			else if (formIdle != null)
			{
				formIdle.Close();
				formIdle.Dispose();
			}
		}

		private void toolStripButtonSmsNotifications_Click(object sender, EventArgs e)
		{
			if (CheckForLoggedIn())
			{
				FormSms formSms = new FormSms(solrito);
				formSms.ShowDialog();
			}
		}

		private void WS_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			// The weather-station chart always opens on the temperature graph.
			FormChartWeatherStation formChartWeatherStation = new FormChartWeatherStation(Factory.weatherStation, GRAPH_TYPE.TEMPERATURE);
			formChartWeatherStation.ShowDialog();
		}

		/// <summary>
		/// This handler and the similar ones below cast sender to one panel type, so each must be
		/// attached only to panels of that type. Each opens a modal dialog and closes it once
		/// ShowDialog returns.
		/// </summary>
		private void SK_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			GALDETRO_House house = ((GaldetroHousePanel)sender).house;
			FormGaldetroHouse formGaldetroHouse = new FormGaldetroHouse(house);
			formGaldetroHouse.ShowDialog();
			formGaldetroHouse.Close();
		}

		private void HC_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormHeatCtrl formHeatCtrl = new FormHeatCtrl(this);
			formHeatCtrl.SetHeatCtrl(((HeatCtrlPanel)sender).hc);
			formHeatCtrl.ShowDialog();
			formHeatCtrl.Close();
		}

		private void HP_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormHeatPump formHeatPump = new FormHeatPump(this);
			formHeatPump.SetHeatPump(((HeatPumpPanel)sender).hp);
			formHeatPump.ShowDialog();
			formHeatPump.Close();
		}

		/// <summary>
		/// A drag starts only for an Admin user, with the left button and exactly Ctrl+Shift held.
		/// The grab point is stored in panel coordinates so that mouse moves keep the panel's
		/// offset under the cursor.
		/// </summary>
		private void Common_PanelmouseDown(object sender, MouseEventArgs e)
		{
			FePanel fePanel = (FePanel)sender;
			if (Global.User.IsUserAllowed(ValmeRaRoles.Admin) && e.Button == MouseButtons.Left && ModifierKeys == (Keys.Control | Keys.Shift))
			{
				movingPanelCommon = fePanel;
				movingPanelLocation = new Point(e.X, e.Y);
			}
		}

		/// <summary>
		/// When a tab was marked during the drag, the panel is moved from picBoxes[page] to
		/// picBoxes[changeTabPage]. Its tab page comes from the marked tab's tag, or otherwise from
		/// Factory.feTabPages by Idx = index + 1. The layout record is then filled with position,
		/// device, installation and tab and queued in guiUpdates. Clearing movingPanelCommon ends
		/// the drag.
		/// </summary>
		private void Common_PanelmouseUp(object sender, MouseEventArgs e)
		{
			if (movingPanelCommon != null)
			{
				if (changeTabPage != -1)
				{
					picBoxes[movingPanelCommon.page].Controls.Remove(movingPanelCommon);
					picBoxes[changeTabPage].Controls.Add(movingPanelCommon);
					CloudFeTabPage cloudFeTabPage = changeTabPageTag;
					if (cloudFeTabPage != null)
					{
						movingPanelCommon.tabPage = cloudFeTabPage;
					}
					else
					{
						List<CloudFeTabPage> feTabPages = Factory.feTabPages;
						movingPanelCommon.tabPage = feTabPages.FirstOrDefault((CloudFeTabPage x) => x.Idx == changeTabPage + 1);
					}
					changeTabPage = -1;
					tabControlEnergyControl.Invalidate();
				}
				CloudFEGUI feGui = movingPanelCommon.FeGui;
				feGui.PosX = movingPanelCommon.Location.X;
				feGui.PosY = movingPanelCommon.Location.Y;
				feGui.Device = new CloudDevice
				{
					Id = movingPanelCommon.devId
				};
				feGui.Installation = new CloudInstallation
				{
					Id = Global.User.InstallationID
				};
				feGui.FeTabPage = movingPanelCommon.tabPage;
				feGui.TabPage = movingPanelCommon.page;
				guiUpdates.Enqueue(feGui);
				movingPanelCommon = null;
			}
		}

		/// <summary>
		/// The new position is the current position plus the cursor's move since the grab, clamped
		/// to the shown image. With Left 100, a grab X of 10 and e.X of 25, x is 115. With an
		/// 800-pixel image and a 120-pixel panel, x is capped at 680.
		/// </summary>
		private void Common_PanelmouseMove(object sender, MouseEventArgs e)
		{
			if (movingPanelCommon != null)
			{
				int x = Math.Max(0, e.X + movingPanelCommon.Left - movingPanelLocation.X);
				x = Math.Min(pictureBoxAct.Image.Width - movingPanelCommon.Width, x);
				int y = Math.Max(0, e.Y + movingPanelCommon.Top - movingPanelLocation.Y);
				y = Math.Min(pictureBoxAct.Image.Height - movingPanelCommon.Height, y);
				movingPanelCommon.Location = new Point(x, y);
				// A cursor 5 to 30 pixels above the panel's top edge triggers a hit test of the
				// tab headers. The screen mouse position is converted into the tab control's
				// coordinates for this test.
				if (e.Y < -5 && e.Y > -30)
				{
					bool overTab = false;
					Point point = tabControlEnergyControl.PointToClient(Control.MousePosition);
					for (int i = 0; i < tabControlEnergyControl.TabPages.Count; i++)
					{
						if (tabControlEnergyControl.GetTabRect(i).Contains(point))
						{
							overTab = true;
							changeTabPage = i;
							// changeTabPageTag follows the tab under the mouse and is null when
							// that tab has no CloudFeTabPage tag.
							if (tabControlEnergyControl.TabPages[i].Tag is CloudFeTabPage cloudFeTabPage)
							{
								changeTabPageTag = cloudFeTabPage;
							}
							else
							{
								changeTabPageTag = null;
							}
							tabControlEnergyControl.Invalidate();
						}
					}
					// Leaving the header strip clears any marked tab, so releasing the mouse
					// elsewhere does not move the panel to another tab.
					if (!overTab)
					{
						if (changeTabPage != -1)
						{
							ResetMarkedTabPage();
						}
						return;
					}
				}
				else if (changeTabPage != -1)
				{
					ResetMarkedTabPage();
				}
			}
		}

		/// <summary>
		/// The value -1 means that no target tab is marked. The invalidation repaints the tab
		/// control after the mark is cleared.
		/// </summary>
		private void ResetMarkedTabPage()
		{
			changeTabPageTag = null;
			changeTabPage = -1;
			tabControlEnergyControl.Invalidate();
		}

		private void MP_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormMixerPump formMixerPump = new FormMixerPump();
			formMixerPump.SetMixerPump(((MixerPumpPanel)sender).mp);
			formMixerPump.ShowDialog();
			formMixerPump.Close();
		}

		private void PriceAwareEnergySwitch_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormPriceAwareEnergySwitch formPriceAwareEnergySwitch = new FormPriceAwareEnergySwitch();
			formPriceAwareEnergySwitch.SetPriceAwareEnergySwitch(((PriceAwareEnergySwitchPanel)sender).PriceAwareEnergySwitch);
			formPriceAwareEnergySwitch.ShowDialog();
			formPriceAwareEnergySwitch.Close();
		}

		private void R_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormRelayCtrl formRelayCtrl = new FormRelayCtrl(this);
			formRelayCtrl.SetRelayCtrl(((RelayPanel)sender).r);
			formRelayCtrl.ShowDialog();
			formRelayCtrl.Close();
		}

		private void SA_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			// Security alarm and key-lock panels open through DeviceFormHandler.OpenPage instead
			// of building a dialog here.
			DeviceFormHandler.OpenPage(((SecurityAlarmPanel)sender).sa, this);
		}

		private void StageComponent_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormStageComponent formStageComponent = new FormStageComponent(this);
			formStageComponent.SetStageComponent(((StageComponentPanel)sender).StageComponent);
			formStageComponent.ShowDialog();
			formStageComponent.Close();
		}

		private void KL_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			DeviceFormHandler.OpenPage(((KeyLockCtrlPanel)sender).keyLock, this);
		}

		private void V_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormVentilation formVentilation = new FormVentilation(this);
			formVentilation.SetVentilation(((VentilationPanel)sender).vent);
			formVentilation.ShowDialog();
			formVentilation.Close();
		}

		private void B_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormBellCtrl formBellCtrl = new FormBellCtrl(this);
			formBellCtrl.SetBellCtrl(((BellPanel)sender).b);
			formBellCtrl.ShowDialog();
			formBellCtrl.Close();
		}

		private void HM_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormHeatMeter formHeatMeter = new FormHeatMeter(((HeatMeterPanel)sender).hm);
			formHeatMeter.ShowDialog();
			formHeatMeter.Close();
		}

		private void WM_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormWaterMeter formWaterMeter = new FormWaterMeter();
			formWaterMeter.SetWaterMeter(((WaterMeterPanel)sender).wm);
			formWaterMeter.ShowDialog();
			formWaterMeter.Close();
		}

		private void PM_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			FormPowerMeter formPowerMeter = new FormPowerMeter();
			formPowerMeter.SetPowerMeter(((PowerMeterPanel)sender).pm);
			formPowerMeter.ShowDialog();
			formPowerMeter.Close();
		}

		private void DP_TempSens5_DoubleClick(object sender, EventArgs e)
		{
			// The panel's data point must be a TempSens5MeasuredValue, or the cast throws
			// InvalidCastException.
			FormTempSens5 formTempSens = new FormTempSens5((TempSens5MeasuredValue)((DpPanel)sender).dp);
			formTempSens.ShowDialog();
		}

		private void DP_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
			DpPanel dpPanel = (DpPanel)sender;
			Form form;
			// The chart form is chosen by data point type code. CO2 passes an extra argument of 2,
			// and unknown types fall back to the dimensionless chart.
			switch (dpPanel.dp.type)
			{
			case (int)DataPointType.Temperature:
				form = new FormChartTemperatureDp(dpPanel.dp.DataPointId, dpPanel.dp.name);
				break;
			case (int)DataPointType.Percent:
			case (int)DataPointType.Humidity:
				form = new FormChartPercentDp(dpPanel.dp.DataPointId, dpPanel.dp.name);
				break;
			case (int)DataPointType.CO2:
				form = new FormChartPercentDp(dpPanel.dp.DataPointId, dpPanel.dp.name, 2);
				break;
			default:
				form = new FormChartDimlessDp(dpPanel.dp.DataPointId, dpPanel.dp.name);
				break;
			}
			form.ShowDialog();
			form.Close();
		}

		/// <summary>
		/// Follows the same tab re-parenting as Common_PanelmouseUp, but writes a CloudFeDpGUI that
		/// holds the data point id and queues it in guiDpUpdates. No installation is set on this
		/// record.
		/// </summary>
		private void DP_PanelmouseUp(object sender, MouseEventArgs e)
		{
			if (movingPanelCommon == null)
			{
				return;
			}
			if (changeTabPage != -1)
			{
				picBoxes[movingPanelCommon.page].Controls.Remove(movingPanelCommon);
				picBoxes[changeTabPage].Controls.Add(movingPanelCommon);
				CloudFeTabPage cloudFeTabPage = changeTabPageTag;
				if (cloudFeTabPage != null)
				{
					movingPanelCommon.tabPage = cloudFeTabPage;
				}
				else
				{
					List<CloudFeTabPage> feTabPages = Factory.feTabPages;
					movingPanelCommon.tabPage = feTabPages.FirstOrDefault((CloudFeTabPage x) => x.Idx == changeTabPage + 1);
				}
				changeTabPage = -1;
				tabControlEnergyControl.Invalidate();
			}
			CloudFeDpGUI feDpGui = movingPanelCommon.FeDpGui;
			feDpGui.dp = new CloudDataPoint
			{
				Id = movingPanelCommon.dp.DataPointId
			};
			feDpGui.PosX = movingPanelCommon.Location.X;
			feDpGui.PosY = movingPanelCommon.Location.Y;
			feDpGui.TabPage = movingPanelCommon.page;
			feDpGui.FeTabPage = movingPanelCommon.tabPage;
			guiDpUpdates.Enqueue(feDpGui);
			movingPanelCommon = null;
		}

		/// <summary>
		/// Uses the same clamped move as Common_PanelmouseMove but does no tab-header hit test.
		/// </summary>
		private void DP_PanelmouseMove(object sender, MouseEventArgs e)
		{
			if (movingPanelCommon != null)
			{
				int x = Math.Max(0, e.X + movingPanelCommon.Left - movingPanelLocation.X);
				x = Math.Min(pictureBoxAct.Image.Width - movingPanelCommon.Width, x);
				int y = Math.Max(0, e.Y + movingPanelCommon.Top - movingPanelLocation.Y);
				y = Math.Min(pictureBoxAct.Image.Height - movingPanelCommon.Height, y);
				movingPanelCommon.Location = new Point(x, y);
			}
		}

		private void SP_PanelmouseDBL_DoubleClick(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Works like DP_PanelmouseUp for set-point panels. It writes position and tab into
		/// FeSpGui, with no device or data point id, and queues the record in guiSpUpdates.
		/// </summary>
		private void SP_PanelmouseUp(object sender, MouseEventArgs e)
		{
			if (movingPanelCommon == null)
			{
				return;
			}
			if (changeTabPage != -1)
			{
				picBoxes[movingPanelCommon.page].Controls.Remove(movingPanelCommon);
				picBoxes[changeTabPage].Controls.Add(movingPanelCommon);
				CloudFeTabPage cloudFeTabPage = changeTabPageTag;
				if (cloudFeTabPage != null)
				{
					movingPanelCommon.tabPage = cloudFeTabPage;
				}
				else
				{
					List<CloudFeTabPage> feTabPages = Factory.feTabPages;
					movingPanelCommon.tabPage = feTabPages.FirstOrDefault((CloudFeTabPage x) => x.Idx == changeTabPage + 1);
				}
				changeTabPage = -1;
				tabControlEnergyControl.Invalidate();
			}
			CloudFeSpGUI feSpGui = movingPanelCommon.FeSpGui;
			feSpGui.PosX = movingPanelCommon.Location.X;
			feSpGui.PosY = movingPanelCommon.Location.Y;
			feSpGui.TabPage = movingPanelCommon.page;
			feSpGui.FeTabPage = movingPanelCommon.tabPage;
			guiSpUpdates.Enqueue(feSpGui);
			movingPanelCommon = null;
		}

		/// <summary>
		/// The timer is disabled and the trees are cleared first. A logged-off placeholder user
		/// with installation 1 and the Unauthorized role is then set, so code reading Global.User
		/// finds a value during startup.
		/// </summary>
		private async void Form1_Load(object sender, EventArgs e)
		{
			RelocateLoadingLabel();
			timer1.Enabled = false;
			treeView1.Nodes.Clear();
			treeViewComponents.Nodes.Clear();
			Global.User = new LoggedInUser
			{
				InstallationID = 1,
				IsUserLoggedOn = false,
				Role = ValmeRaRoles.Unauthorized,
				UserName = "Ikke logget på"
			};
			treeView1.Sorted = true;
			treeViewComponents.Sorted = true;
			await UpdateUserAsync(LoginType.Login);
			AutoCompleteClass savedUserName = APPSetting.GetSavedUserName(null);
			// Automatic login is tried only when a saved user name and password are both non-empty
			// and stay-signed-in was chosen. A first login that fails the password-reset prompt
			// logs out; otherwise the user state is refreshed again.
			if (savedUserName != null && !string.IsNullOrEmpty(savedUserName.UserName) && !string.IsNullOrEmpty(savedUserName.Password) && savedUserName.IsStaySign)
			{
				LoginResult loginResult = await ManageAccount.LogInAsync(savedUserName.UserName, savedUserName.Password, savedUserName.IsStaySign, savedUserName.IsRem);
				bool passwordOk = true;
				if (loginResult.FirstLogin)
				{
					passwordOk = ManageAccount.ResetPassword("Da vi har øget sikkerheden i vores loginsystem, har vi sendt en mail med en engangskode, så du kan ændre dit kodeord.", Global.User.UserName);
				}
				if (!passwordOk)
				{
					await LogOutAsync();
				}
				else
				{
					await UpdateUserAsync(LoginType.Login);
				}
			}
			// PopupHandler runs last, after any automatic login has finished or been skipped.
			PopupHandler();
		}

		private void treeView1_Click(object sender, EventArgs e)
		{
		}
	}
}
