/*
 * Carries a device id, a command code and an argument, which SendCommand copies into a cloud
 * device command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    public class DeviceCommand
    {
        public int deviceId;

        public int command;

        public int argument;
    }
}
