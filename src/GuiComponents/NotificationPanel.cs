using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using EnergyControl.Alarm;

namespace EnergyControl.GuiComponents
{
    public class NotificationPanel : Panel
    {
        public CloudNotificationReceiver rec;

        public bool selected;

        public void SetOwnerForm(FormNotifications owner)
        {
            throw new NotImplementedException();
        }

        public void SetReceiver(CloudNotificationReceiver receiver)
        {
            throw new NotImplementedException();
        }

        public void SetSelectMode(bool selectMode)
        {
            throw new NotImplementedException();
        }

        public void SetSelected(bool isSelected)
        {
            throw new NotImplementedException();
        }

        public bool LevelChanged()
        {
            throw new NotImplementedException();
        }

        public void ResetLevel()
        {
            throw new NotImplementedException();
        }
    }
}
