/*
 * Static slots shared across the program for the solrito handler, the factory and the logged-in
 * user; each is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using EnergyControl.Model.Authorization;
using EnergyControl.SOLRITO;

namespace EnergyControl.Sys
{
    public static class Global
    {
        public static HandleSolrito solrito;

        public static Factory factory;

        public static LoggedInUser User;
    }
}
