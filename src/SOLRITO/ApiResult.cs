/*
 * Carries a server result together with a flag saying whether it arrived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.SOLRITO
{
    public class ApiResult<T>
    {
        public bool Status;

        public T Data;
    }
}
