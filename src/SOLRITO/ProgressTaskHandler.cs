using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    public static class ProgressTaskHandler
    {
        public static List<Task> RunningTask = new List<Task>();

        public static Task RunTasks()
        {
            throw new NotImplementedException();
        }
    }
}
