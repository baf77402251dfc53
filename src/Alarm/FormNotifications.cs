/*
 * Lists the alarm notification receivers fetched from Global.solrito, one NotificationPanel per
 * receiver in the flow panel, and lets the user add, edit, re-level and delete them. Adding or
 * double-clicking opens FormNotificationReceiver, and on OK the change is saved and the whole list
 * is fetched and redrawn. The delete button sets deleteMode, which puts the panels into select
 * mode and swaps the enabled toolbar buttons. Apply saves changed levels and deletes selected
 * receivers, while cancel resets levels; both leave deleteMode. RecList and deleteMode are the
 * shared state that ShowReceivers, ShowIcons and SetReceiverPanelModes read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using EnergyControl.GuiComponents;
using EnergyControl.Sys;
using EnergyControl.Model.Authorization;

namespace EnergyControl.Alarm {
	public partial class FormNotifications : Form {
		/// <summary>
		/// True from the delete button until apply or cancel; ShowIcons and SetReceiverPanelModes
		/// both read it.
		/// </summary>
		bool deleteMode;
		/// <summary>
		/// Last list fetched from the service; ShowReceivers builds panels from it, so reassign it
		/// before calling ShowReceivers.
		/// </summary>
		List<CloudNotificationReceiver> RecList;

		public FormNotifications() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Attached only for users who are not read-only, and the role is checked again here; rec
		/// is passed by ref, so the edited receiver is the one saved on OK before the list is
		/// fetched again.
		/// </summary>
		private void NotificationPanelMouseDBL_DoubleClick(object sender, EventArgs e) {
			if (Global.User.IsUserAllowed(ValmeRaRoles.User)) {
				CloudNotificationReceiver rec = ((NotificationPanel)sender).rec;
				FormNotificationReceiver frm = new FormNotificationReceiver(ref rec);
				if (frm.ShowDialog() == DialogResult.OK) {
					Global.solrito.UpdateNotificationReceiver(rec);
					RecList = Global.solrito.GetNotificationReceivers();
					this.ShowReceivers();
				}
			}
		}

		private void toolStripButtonDeleteEvents_Click(object sender, EventArgs e) {
			this.deleteMode = true;
			this.SetReceiverPanelModes();
			this.ShowIcons();
		}

		/// <summary>
		/// Enables apply and cancel without entering delete mode, so level edits made outside
		/// delete mode can be saved or reset.
		/// </summary>
		public void SetCnfChange() {
			this.toolStripButtonWeekPrgCancel.Enabled = true;
			this.toolStripButtonWeekPrgApply.Enabled = true;
		}

		/// <summary>
		/// Must run after ShowIcons, because ShowIcons enables buttons and this only disables them
		/// for users without the User role.
		/// </summary>
		private void SetPermissions() {
			foreach (var it in this.toolStrip7.Items) {
				var btn = it as ToolStripButton;
				if (btn != null) {
					if (!Global.User.IsUserAllowed(ValmeRaRoles.User)) {
						btn.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Replaces every panel, so unsaved level changes and selections are lost; new panels start
		/// outside select mode.
		/// </summary>
		private void ShowReceivers() {
			this.flowLayoutPanelReceivers.Controls.Clear();

			foreach (var r in RecList) {
				NotificationPanel panel = new NotificationPanel();
				panel.SetOwnerForm(this);
				panel.SetReceiver(r);
				if (!Global.User.IsReadOnly()) {
					panel.DoubleClick += this.NotificationPanelMouseDBL_DoubleClick;
				}
				flowLayoutPanelReceivers.Controls.Add(panel);
			}
		}

		/// <summary>
		/// ShowIcons runs with deleteMode false, enabling add and delete, before SetPermissions can
		/// disable them.
		/// </summary>
		private void FormNotifications_Load(object sender, EventArgs e) {
			this.ShowIcons();
			this.RecList = Global.solrito.GetNotificationReceivers();
			this.ShowReceivers();
			this.SetPermissions();
		}

		/// <summary>
		/// The new receiver is prefilled with the signed-in user's name and email; nothing is saved
		/// if the dialog is not OK.
		/// </summary>
		private void toolStripButtonAddEvent_Click(object sender, EventArgs e) {
			CloudNotificationReceiver rec = new CloudNotificationReceiver();
			rec.Name = Global.User.Name;
			rec.Email = Global.User.Email;
			FormNotificationReceiver frm = new FormNotificationReceiver(ref rec);
			if (frm.ShowDialog() == DialogResult.OK) {
				Global.solrito.CreateNotificationReceiver(rec);
				RecList = Global.solrito.GetNotificationReceivers();
				this.ShowReceivers();
			}
		}

		/// <summary>
		/// Delete mode enables only select-all, deselect-all, apply and cancel; normal mode enables
		/// only add and delete.
		/// </summary>
		private void ShowIcons() {
			if (this.deleteMode) {
				this.toolStripButtonAddEvent.Enabled = false;
				this.toolStripButtonDeleteEvents.Enabled = false;
				this.toolStripButtonDeselectAll.Enabled = true;
				this.toolStripButtonSelectAll.Enabled = true;
				this.toolStripButtonWeekPrgCancel.Enabled = true;
				this.toolStripButtonWeekPrgApply.Enabled = true;
			} else {
				this.toolStripButtonAddEvent.Enabled = true;
				this.toolStripButtonDeleteEvents.Enabled = true;
				this.toolStripButtonDeselectAll.Enabled = false;
				this.toolStripButtonSelectAll.Enabled = false;
				this.toolStripButtonWeekPrgCancel.Enabled = false;
				this.toolStripButtonWeekPrgApply.Enabled = false;
			}
		}

		private void SetReceiverPanelModes() {
			foreach (var it in flowLayoutPanelReceivers.Controls) {
				// The cast relies on the flow panel holding only NotificationPanel controls, which
				// ShowReceivers keeps true.
				NotificationPanel panel = (NotificationPanel)it;
				panel.SetSelectMode(this.deleteMode);
			}
		}

		/// <summary>
		/// Saves level changes first, then in delete mode removes selected receivers by Id.
		/// </summary>
		private void toolStripButtonWeekPrgApply_Click(object sender, EventArgs e) {
			bool doReload = false;

			foreach (var it in flowLayoutPanelReceivers.Controls) {
				NotificationPanel panel = (NotificationPanel)it;
				if (panel.LevelChanged()) {
					Global.solrito.UpdateNotificationReceiver(panel.rec);
					doReload = true;
				}
			}

			if (this.deleteMode) {
				foreach (var it in this.flowLayoutPanelReceivers.Controls) {
					NotificationPanel panel = (NotificationPanel)it;
					if (panel.selected) {
						Global.solrito.DeleteCloudNotificationReceiver(panel.rec.Id);
					}
				}
				// In delete mode a reload happens even if no panel was selected, which also
				// returns the panels to normal mode.
				doReload = true;
			}

			this.deleteMode = false;

			// Without a reload the existing panels stay, so their changed levels are not reset
			// here.
			if (doReload) {
				RecList = Global.solrito.GetNotificationReceivers();
				this.ShowReceivers();
			}

			this.ShowIcons();
		}

		/// <summary>
		/// Clearing deleteMode before SetReceiverPanelModes makes every panel leave select mode.
		/// </summary>
		private void toolStripButtonWeekPrgCancel_Click(object sender, EventArgs e) {
			this.deleteMode = false;

			foreach (var it in this.flowLayoutPanelReceivers.Controls) {
				NotificationPanel panel = (NotificationPanel)it;
				panel.ResetLevel();
			}

			this.ShowIcons();
			this.SetReceiverPanelModes();
		}

		private void toolStripButtonSelectAll_Click(object sender, EventArgs e) {
			foreach (var it in this.flowLayoutPanelReceivers.Controls) {
				NotificationPanel panel = (NotificationPanel)it;
				panel.SetSelected(true);
			}
		}

		private void toolStripButtonDeselectAll_Click(object sender, EventArgs e) {
			foreach (var it in this.flowLayoutPanelReceivers.Controls) {
				NotificationPanel panel = (NotificationPanel)it;
				panel.SetSelected(false);
			}
		}
	}
}
