/*
 * Builds a tree of selectable sensor sources from the components and module lists in Factory. It
 * also resolves a numeric sensor index back to a sensor, a display name or its tree node.
 * GetSensors makes one group node per source, and each group holds leaf nodes whose index is
 * computed from the module or device number. Every lookup walks the groups in order, and the first
 * leaf with a matching index wins. The tree is cached in the static nodes field: the lookups build
 * it on first use, but only GetSensors rebuilds it, so later changes in Factory appear only after
 * GetSensors runs again.
 */
using EnergyControl.Util;
using System.Collections.Generic;
using System;
using System.Linq;
using EnergyControl.Components;
using EnergyControl.Sys;
using SensTyp = MelvoMex.IOModuleType;

namespace EnergyControl.SOLRITO {
    public static class ActuatorHandler {
        /// <summary>
        /// Tree from the last GetSensors call; null until the first build, and shared by every
        /// lookup in this class.
        /// </summary>
        private static List<TempSensNode> nodes;

        /// <summary>
        /// Rebuilds and replaces the cache on each call. Group order matters because lookups search
        /// in this order, so an index produced by two sources resolves to the earlier group.
        /// </summary>
        public static List<TempSensNode> GetSensors() {
            nodes = new List<TempSensNode>
            {
                GetMisc(),
                Get_SC_CC_01(),
                Get_SC_IM_01(),
                Get_SC_IM_04(),
                Get_SC_SS_01(),
                Get_SC_SM_02(),
                GetEnOceans(),
                GetZigBees(),
            };
                        
            // LCF02 and RESI 2RTD groups are added only when at least one matching module exists,
            // unlike the groups above, which are added even when empty.
            TempSensNode tn2 = Get_LC02();
            if (tn2.Child.Count > 0) {
                nodes.Add(tn2);
            }

            TempSensNode tn3 = Get_R2RTD();
            if (tn3.Child.Count > 0) {
                nodes.Add(tn3);
            }
            
            return nodes;
        }

        /// <summary>
        /// Returns a new TemperatureSensor copied from the first matching leaf, or null when no
        /// leaf carries idx.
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
        /// Depth-first search: a node with children is only a container and is never matched
        /// itself. Only nodes without children are compared, and that includes a group node that
        /// received no children.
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
        /// Same search as GetSensor but returns the leaf's long name; an unknown index falls back
        /// to "Custom".
        /// </summary>
        public static string GetSensorName(int idx) {
            if (nodes == null) {
                GetSensors();
            }
            string name = "Custom";

            foreach (TempSensNode tn in nodes) {
                string s = FindTempSensName(tn, idx);
                if (s != null) {
                    name = s;
                    break;
                }
            }
            return name;
        }

        /// <summary>
        /// Unlike GetSensor this returns the cached node itself, not a copy, so changes made to it
        /// stay in the tree until GetSensors rebuilds it.
        /// </summary>
        public static TempSensNode GetTempSensEventByIdx(int idx) {
            if (nodes == null) {
                GetSensors();
            }
            TempSensNode tn = null;
            foreach (TempSensNode tn0 in nodes) {
                TempSensNode tn1 = FindTempSensevent(tn0, idx);
                if (tn1 != null) {
                    tn = tn1;
                    break;
                }
            }
            return tn;
        }

        private static TempSensNode FindTempSensevent(TempSensNode treeNode, int idx) {
            TempSensNode tn = null;
            if (treeNode.Child.Count > 0) {
                foreach (TempSensNode child in treeNode.Child) {
                    TempSensNode tn0 = FindTempSensevent(child, idx);
                    if (tn0 != null) {
                        tn = tn0;
                        break;
                    }
                }
            }
            else {
                if (treeNode.Idx == idx) {
                    tn = treeNode;
                }
            }
            return tn;
        }

        /// <summary>
        /// Mirrors FindSensor but yields NameLong; null means not found, so the caller moves on to
        /// the next group.
        /// </summary>
        private static string FindTempSensName(TempSensNode treeNode, int idx) {
            string name = null;
            if (treeNode.Child.Count > 0) {
                foreach (TempSensNode child in treeNode.Child) {
                    string s = FindTempSensName(child, idx);
                    if (s != null) {
                        name = s;
                        break;
                    }
                }
            }
            else {
                if (treeNode.Idx == idx) {
                    name = treeNode.NameLong;
                }
            }
            return name;
        }

        private static TempSensNode Get_SC_CC_01() {
            TempSensNode tn0 = new TempSensNode("G120");
            tn0.AddTempSensNode(
                "T1",
                "SC.CC.01 -> T1",
                1,
                1);
            return tn0;
        }

        private static TempSensNode Get_SC_IM_01() {
            TempSensNode tn0 = new TempSensNode("SC.IM.01");

            // Every SccG120 component contributes Hc5mrCnt sub-nodes of five sensors each. The
            // index restarts at 2001 for each component, so two such components produce the same
            // indices and lookups resolve to the first.
            var im01s = Factory.components.Where(x => x is SccG120);
            foreach (SccG120 c in im01s) {
                for (int i = 0; i < c.SccConfig.Hc5mrCnt; ++i) {
                    TempSensNode tn1 = new TempSensNode(
                        $"No {i + 1}");
                    for (int j = 0; j < 5; ++j) {
                        // Index is 2001 + j + i*5: the third sensor of the second unit (i = 1, j =
                        // 2) gets 2001 + 2 + 5 = 2008.
                        tn1.AddTempSensNode(
                            $"T{j + 1}",
                            $"SC.IM.01: No {i + 1} -> T{j + 1}",
                            2001 + j + (i * 5),
                            j + 1);
                    }
                    tn0.Child.Add(tn1);
                }
            }
            return tn0;
        }

        private static TempSensNode Get_SC_IM_04() {
            TempSensNode tn0 = new TempSensNode("SC.IM.04");
            // Each SC.IM.04 module gets five channel nodes of twenty sensors, and all its indices
            // sit in the module's own block of 100 starting at 10000 + (Index - 1) * 100.
            var im04s = Factory.im04Modules.Where(c => c.Type == (int)SensTyp.SC_IM_04);
            foreach (var m in im04s) {
                TempSensNode chn = new TempSensNode(m.Name);
                for (int i = 0; i < 5; ++i) {
                    TempSensNode tn1 = new TempSensNode(
                        $"Channel {i + 1}");
                    chn.Child.Add(tn1);
                    for (int j = 0; j < 20; ++j) {
                        // Offset j*5 + i interleaves the channels within the block and tops out at
                        // 19*5 + 4 = 99, so one module's indices stay inside its block. Example:
                        // module Index 2, Channel 2 (i = 1), T4 (j = 3) gives 10000 + 100 + 15 + 1
                        // = 10116.
                        tn1.AddTempSensNode(
                            $"T{j + 1}",
                            $"SC.IM.04: {m.Name} -> T{i + 1}.{j + 1}",
                            10000 + ((m.Index - 1) * 100) + (j * 5) + i,
                            i + 1,
                            m.Name);
                    }
                }
                tn0.Child.Add(chn);
            }
            return tn0;
        }

        private static TempSensNode Get_SC_SM_02() {
            TempSensNode tn0 = new TempSensNode("SC.SM.02");
            var im04s = Factory.im04Modules.Where(c => c.Type == (int)SensTyp.SC_SM_02);
            foreach (var m in im04s) {
                // One leaf per module at the base of its 10000 + (Index - 1) * 100 block. The
                // other module groups use the same formula, so indices from different module types
                // coincide when their Index values do.
                tn0.AddTempSensNode(
                    m.Name,
                    m.Name ?? "",
                    10000 + ((m.Index - 1) * 100),
                    0);
            }
            return tn0;
        }

        private static TempSensNode Get_SC_SS_01() {
            TempSensNode tn0 = new TempSensNode("SC.SS.01");
            var im04s = Factory.im04Modules.Where(c => c.Type == (int)SensTyp.SC_SS_01);
            foreach (var m in im04s) {
                tn0.AddTempSensNode(
                    m.Name,
                    m.Name ?? "",
                    10000 + ((m.Index - 1) * 100),
                    0);
            }
            return tn0;
        }

        private static TempSensNode Get_LC02() {
            TempSensNode tn0 = new TempSensNode("LCF02");
            var lcfs = Factory.im04Modules.Where(c => c.Type == (int)SensTyp.TKLCF02);
            foreach (var m in lcfs) {
                // Two leaves per module: the block base for the (int) sensor and base + 1 for
                // (ext); with Index 3 these are 10200 and 10201.
                tn0.AddTempSensNode(
                    m.Name + " (int)",
                    m.Name + " (int) ",
                    10000 + ((m.Index - 1) * 100),
                    0);
                tn0.AddTempSensNode(
                    m.Name + " (ext)",
                    m.Name + " (ext) ",
                    10001 + ((m.Index - 1) * 100),
                    0);
            }
            return tn0;
        }

        private static TempSensNode Get_R2RTD() {
            TempSensNode tn0 = new TempSensNode("RESI 2RTD");
            var r2rtds = Factory.im04Modules.Where(c => c.Type == (int)SensTyp.RESI2RTD);
            foreach (var m in r2rtds) {
                TempSensNode c = new TempSensNode(m.Name);
                // T1 and T2 take the block base and base + 1, like the LCF02 pair, but sit under a
                // per-module node.
                c.AddTempSensNode(
                    "T1",
                    $"{m.Name} -> T1",
                    10000 + ((m.Index - 1) * 100),
                    0);
                c.AddTempSensNode(
                    "T2",
                    $"{m.Name} -> T2",
                    10001 + ((m.Index - 1) * 100),
                    0);
                tn0.Child.Add(c);
            }
            return tn0;
        }

        private static TempSensNode GetEnOceans() {
            TempSensNode tn0 = new TempSensNode("EnOcean");
            var ens = Factory.enOceans.OrderBy(o => o.Name);
            foreach (var n in ens) {
                // Only EnOcean devices of these type numbers are listed and all others are
                // skipped; sorting by name only sets the display order.
                if (n.Type == 1 ||
                    n.Type == 2 ||
                    n.Type == 3 ||
                    n.Type == 8 ||
                    n.Type == 9 ||
                    n.Type == 12 ||
                    n.Type == 17 ||
                    n.Type == 19 ||
                    n.Type == 20) {
                    // EnOcean indices are 1000 + device Idx, e.g. Idx 5 gives 1005.
                    tn0.AddTempSensNode(n.Name, n.Name ?? "", 1000 + n.Idx, 0);
                }
            }
            return tn0;
        }

        /// <summary>
        /// Builds one subgroup per ZigBee device class, each added even when empty. Every device
        /// gets 2000000 + Idx * 100, e.g. Idx 7 gives 2000700.
        /// </summary>
        private static TempSensNode GetZigBees() {
            TempSensNode tn0 = new TempSensNode("ZigBee");

            TempSensNode tn1 = new TempSensNode("Aqara Weather");
            var czig = Factory.components.Where(c => c is SldAqaraWeather);
            foreach (var c in czig) {
                // Unlike the module groups, ZigBee leaves are also given the component object
                // itself as the last argument.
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

        private static TempSensNode GetMisc() {
            TempSensNode tn0 = new TempSensNode("Misc");

            // Misc is the first group searched, so index 0 always resolves to "None"; "Fixed 20°C"
            // sits at 50000.
            tn0.AddTempSensNode(
                "None",
                "None",
                0,
                0);

            tn0.AddTempSensNode(
                "Fixed 20°C",
                "Fixed 20°C",
                50000,
                0);

            return tn0;
        }
    }
}
