using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Services
{
    public static class UpdateCheckerService
    {
        public static bool HasMandatoryUpdate()
        {
            throw new NotImplementedException();
        }

        public static bool IsVersionSupported()
        {
            throw new NotImplementedException();
        }

        public static CloudApplicationVersion GetCurrentVersionFromDatabase()
        {
            throw new NotImplementedException();
        }

        public static bool CheckUpdateSkipped()
        {
            throw new NotImplementedException();
        }

        public static bool CheckForUpdate()
        {
            throw new NotImplementedException();
        }
    }
}
