using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    /// <summary>
    /// Server tasks started by the device forms. While any of them runs, the forms show the main
    /// form's progress bar.
    /// </summary>
    public static class ProgressTaskHandler
    {
        public static List<Task> RunningTask = new List<Task>();

        /// <summary>
        /// Awaits every task now in RunningTask and then removes the finished ones, also when one
        /// of them failed. Tasks added meanwhile stay until they are finished.
        /// </summary>
        public static async Task RunTasks()
        {
            try
            {
                await Task.WhenAll(RunningTask.ToList());
            }
            finally
            {
                RunningTask.RemoveAll(t => t.IsCompleted);
            }
        }
    }
}
