using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model.Authorization
{
    /// <summary>
    /// A user of an installation as the server keeps it (resource User).
    /// </summary>
    public class User
    {
        public int Id { get; set; }

        public string UserName { get; set; }

        public string Name { get; set; }

        public string Email { get; set; }

        public ValmeRaRoles Role { get; set; }

        public int InstallationId { get; set; }

        /// <summary>
        /// Set until the user has chosen an own password.
        /// </summary>
        public bool FirstLogin { get; set; }

        public IEnumerable<RuleViolationDto> RuleViolation { get; set; }
    }
}
