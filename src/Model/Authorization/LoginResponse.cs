/*
 * Outcomes of a log-in. LogInAsync returns NoInternet when the request throws
 * HttpRequestException, NoAuth on a non-success status, and Success once the answer is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EnergyControl.Model.Authorization
{
    public enum LoginResponse
    {
        Success = 0,
        NoAuth = 1,
        RuleViolation = 2,
        NoInternet = 3,
    }
}
