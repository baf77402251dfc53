/*
 * Result of a log-in. LogInAsync fills ResponseType and, on success, FirstLogin from the server's
 * user. A new instance reads as Success because that is value 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model.Authorization
{
    public class LoginResult
    {
        public LoginResponse ResponseType { get; set; }

        public bool FirstLogin { get; set; }

        public User User { get; set; }
    }
}
