/*
 * Opens a modal control dialog for a device, picked by its runtime type: a security alarm and a
 * key lock each get their own form tied to the main form.
 */
using EnergyControl.Devices;

namespace EnergyControl.DeviceForms
{
    public class DeviceFormHandler
    {
        /// <summary>
        /// Returns true only if a dialog was shown; a null device or any other device type returns
        /// false.
        /// </summary>
        public static bool OpenPage(Device device, FormMain baseForm)
        {
            bool res = false;

            SecurityAlarm securityAlarm = device as SecurityAlarm;
            keyLockCtrl keyLockCtrl;

            if (securityAlarm != null)
            {
                OpenWindow(securityAlarm, baseForm);
                res = true;
            }
            else if ((keyLockCtrl = device as EnergyControl.Devices.keyLockCtrl) != null)
            {
                OpenWindow(keyLockCtrl, baseForm);
                res = true;
            }

            return res;
        }

        static void OpenWindow(SecurityAlarm securityAlarm, FormMain baseForm)
        {
            FormSecurityAlarmCtrl formSecurityAlarmCtrl = new FormSecurityAlarmCtrl(baseForm);

            // The device is set before ShowDialog, which blocks until the user closes the dialog.
            formSecurityAlarmCtrl.SetSecurityAlarmCtrl(securityAlarm);
            formSecurityAlarmCtrl.ShowDialog();
            formSecurityAlarmCtrl.Close();

        }

        static void OpenWindow(keyLockCtrl keyLockCtrl, FormMain baseForm)
        {
            FormKeyLockCtrl formKeyLockCtrl = new FormKeyLockCtrl(baseForm);
            formKeyLockCtrl.SetKeyLockCtrl(keyLockCtrl);
            formKeyLockCtrl.ShowDialog();
            formKeyLockCtrl.Close();
        }
    }
}
