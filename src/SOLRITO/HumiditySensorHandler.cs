/*
 * Keeps a separate, smaller tree of humidity sources and resolves an index back to a sensor or a
 * display name, searching the same way ActuatorHandler does. It groups SC.SM.02 modules, EnOcean
 * devices of types 2 and 20, and five ZigBee device classes. Indices use the same formulas as that
 * tree, so a device gets the same number in both. The static nodes cache is built lazily by the
 * lookups but refreshed only when GetSensors is called.
 */
using EnergyControl.Components;
using EnergyControl.Sys;
using EnergyControl.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EnergyControl.SOLRITO {
    /// <summary>
    /// Declared as an instance class, but every member is static, so instances carry no state of
    /// their own.
    /// </summary>
    public class HumiditySensorHandler {
        /// <summary>
        /// Cache separate from ActuatorHandler's; null until the first build.
        /// </summary>
        private static List<TempSensNode> nodes;

        /// <summary>
        /// Rebuilds the cache on every call; all three groups are added even when empty, and
        /// lookups search them in this order.
        /// </summary>
        public static List<TempSensNode> GetSensors() {
            nodes = new List<TempSensNode>
            {
                Get_SC_SM_02(),
                GetEnOceans(),
                GetZigBees()
            };

            return nodes;
        }

        /// <summary>
        /// Returns a new TemperatureSensor copied from the first leaf whose index equals idx, or
        /// null when none matches.
        /// </summary>
        public static TemperatureSensor GetSensor(int idx) {
            if (nodes == null) {
                GetSensors();
            }
            TemperatureSensor ts = null;
            foreach (TempSensNode tn in nodes) {
                TemperatureSensor t = FindSensor(tn, idx);
                if (t != null) {
                    ts = t;
                    break;
                }
            }
            return ts;
        }

        /// <summary>
        /// Only childless nodes are compared, so a container is never returned, while an empty
        /// group node is still checked.
        /// </summary>
        private static TemperatureSensor FindSensor(TempSensNode tn, int idx) {
            TemperatureSensor ts = null;
            if (tn.Child.Count > 0) {
                foreach (TempSensNode c in tn.Child) {
                    TemperatureSensor t = FindSensor(c, idx);
                    if (t != null) {
                        ts = t;
                        break;
                    }
                }
            }
            else {
                if (tn.Idx == idx) {
                    ts = new TemperatureSensor {
                        Idx = tn.Idx,
                        Name = tn.Name,
                        NameLong = tn.NameLong,
                        Item = tn.Item
                    };
                }
            }
            return ts;
        }

        /// <summary>
        /// Unknown indices yield "Custom" rather than null.
        /// </summary>
        public static string GetSensorName(int idx) {
            if (nodes == null) {
                GetSensors();
            }
            string name = "Custom";
            foreach (TempSensNode tn in nodes) {
                string s = FindSensName(tn, idx);
                if (s != null) {
                    name = s;
                    break;
                }
            }
            return name;
        }

        /// <summary>
        /// Returns NameLong of the first matching leaf, or null so the caller tries the next group.
        /// </summary>
        private static string FindSensName(TempSensNode tn, int idx) {
            string name = null;
            if (tn.Child.Count > 0) {
                foreach (TempSensNode c in tn.Child) {
                    string s = FindSensName(c, idx);
                    if (s != null) {
                        name = s;
                        break;
                    }
                }
            }
            else {
                if (tn.Idx == idx) {
                    name = tn.NameLong;
                }
            }
            return name;
        }

        private static TempSensNode GetEnOceans() {
            TempSensNode tn0 = new TempSensNode("EnOcean");
            var ens = Factory.enOceans.OrderBy(o => o.Name);
            foreach (var n in ens) {
                // Only these two type numbers are accepted here, a subset of the types
                // ActuatorHandler lists.
                if (n.Type == 2 ||
                    n.Type == 20) {
                    tn0.AddTempSensNode(n.Name, n.Name ?? "", 1000 + n.Idx, 0);
                }
            }
            return tn0;
        }

        private static TempSensNode Get_SC_SM_02() {
            TempSensNode tn0 = new TempSensNode("SC.SM.02");
            var im04s = Factory.im04Modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_SM_02);
            foreach (var m in im04s) {
                // One leaf per module at 10000 + (Index - 1) * 100, e.g. Index 4 gives 10300.
                tn0.AddTempSensNode(
                    m.Name,
                    m.Name ?? "",
                    10000 + ((m.Index - 1) * 100),
                    0);
            }
            return tn0;
        }

        /// <summary>
        /// Same five ZigBee subgroups and 2000000 + Idx * 100 indices as ActuatorHandler; each leaf
        /// is also given its component object.
        /// </summary>
        private static TempSensNode GetZigBees() {
            TempSensNode tn0 = new TempSensNode("ZigBee");

            TempSensNode tn1 = new TempSensNode("Aqara Weather");
            var czig = Factory.components.Where(c => c is SldAqaraWeather);
            foreach (var c in czig) {
                tn1.AddTempSensNode(c.Name,
                    c.Name ?? "",
                    2000000 + (c.Idx * 100),
                    0, "", c);
            }
            tn0.Child.Add(tn1);

            tn1 = new TempSensNode("Aqara Window Sensor");
            czig = Factory.components.Where(c => c is SldAqaraWindowSensor);
            foreach (var c in czig) {
                tn1.AddTempSensNode(c.Name,
                    c.Name ?? "",
                    2000000 + (c.Idx * 100),
                    0, "", c);
            }
            tn0.Child.Add(tn1);

            tn1 = new TempSensNode("Danfoss Ally");
            czig = Factory.components.Where(c => c is SldDanfossAlly);
            foreach (var c in czig) {
                tn1.AddTempSensNode(c.Name,
                    c.Name ?? "",
                    2000000 + (c.Idx * 100),
                    0, "", c);
            }
            tn0.Child.Add(tn1);

            tn1 = new TempSensNode("Develco Window Sensor");
            czig = Factory.components.Where(c => c is SldDevelcoWindowSensor);
            foreach (var c in czig) {
                tn1.AddTempSensNode(c.Name,
                    c.Name ?? "",
                    2000000 + (c.Idx * 100),
                    0, "", c);
            }
            tn0.Child.Add(tn1);

            tn1 = new TempSensNode("Develco Motion Sensor");
            czig = Factory.components.Where(c => c is SldMotionSensor);
            foreach (var c in czig) {
                tn1.AddTempSensNode(c.Name,
                    c.Name ?? "",
                    2000000 + (c.Idx * 100),
                    0, "", c);
            }
            tn0.Child.Add(tn1);

            return tn0;
        }
    }
}
