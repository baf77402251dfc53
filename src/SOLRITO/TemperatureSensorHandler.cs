/*
 * Builds a tree of temperature sensor nodes from the hardware configuration held in Factory,
 * grouped by device family, and resolves numeric sensor indices against that tree. GetTempSensors
 * rebuilds the tree and stores it in a static field. GetSensor, GetSensorName and
 * GetTempSensEventByIdx build the tree only on first use, then walk it depth-first and compare
 * only leaf nodes. Each family derives its indices from its own base offset, so a lookup needs
 * only the integer. The cached tree does not follow later changes in Factory until GetTempSensors
 * is called again.
 */
using System.Collections.Generic;
using EnergyControl.Util;
using System.Data.SqlClient;
using System;
using EnergyControl.Sys;
using System.Linq;

namespace EnergyControl.SOLRITO
{
    public static class TemperatureSensorHandler
    {
        /// <summary>
        /// Null until the first build; each GetTempSensors call replaces the whole list instead of
        /// merging into it.
        /// </summary>
        private static List<TempSensNode> nodes;

        public static List<TempSensNode> GetTempSensors()
        {
            // Lookups scan these top-level groups in this order and stop at the first matching
            // leaf, so the order decides which sensor wins if two leaves share an index.
            nodes = new List<TempSensNode>
            {
                        GetMisc(),
                        Get_SC_CC_01(),
                        Get_SC_IM_01(),
                        Get_SC_IM_04(),
                        Get_SC_SS_01(),
                        Get_SC_SM_02(),
                        GetEnOceans(),
                        GetZigBees()
            };

            // The LCF02 and RESI 2RTD groups are appended only when they hold at least one entry,
            // while the groups above are kept even when empty.
            TempSensNode lc02Node = Get_LC02();
            if (lc02Node.Child.Count > 0)
            {
                nodes.Add(lc02Node);
            }

            TempSensNode r2RTDNode = Get_R2RTD();
            if (r2RTDNode.Child.Count > 0)
            {
                nodes.Add(r2RTDNode);
            }

            return nodes;
        }

        /// <summary>
        /// Returns a new TemperatureSensor filled from the matching leaf's fields, or null when no
        /// leaf in any group has this index.
        /// </summary>
        public static TemperatureSensor GetSensor(int idx)
        {
            if (nodes == null)
            {
                GetTempSensors();
            }

            TemperatureSensor sensor = null;
            foreach (TempSensNode node in nodes)
            {
                TemperatureSensor sn = FindTempSensor(node, idx);
                if (sn != null)
                {
                    sensor = sn;
                    break;
                }
            }

            return sensor;
        }

        /// <summary>
        /// A node with children is treated purely as a group, so its own Idx is never compared;
        /// recursion reaches only leaves and returns the first match in depth-first order.
        /// </summary>
        private static TemperatureSensor FindTempSensor(TempSensNode tn, int idx)
        {
            TemperatureSensor result = null;

            if (tn.Child.Count > 0)
            {
                foreach (TempSensNode child in tn.Child)
                {
                    TemperatureSensor ts = FindTempSensor(child, idx);
                    if (ts != null)
                    {
                        result = ts;
                        break;
                    }
                }
            }
            else if (tn.Idx == idx)
            {
                result = new TemperatureSensor()
                {
                    Idx = tn.Idx,
                    Name = tn.Name,
                    NameLong = tn.NameLong,
                    Item = tn.Item
                };
            }

            return result;
        }

        /// <summary>
        /// Falls back to "Custom" when the index belongs to no leaf in the tree.
        /// </summary>
        public static string GetSensorName(int idx)
        {
            if (nodes == null)
            {
                GetTempSensors();
            }

            string name = "Custom";
            foreach (TempSensNode node in nodes)
            {
                string sn = FindTempSensName(node, idx);
                if (sn != null)
                {
                    name = sn;
                    break;
                }
            }

            return name;
        }

        /// <summary>
        /// Unlike GetSensor, this hands back the cached leaf node itself rather than a new object,
        /// or null when nothing matches.
        /// </summary>
        public static TempSensNode GetTempSensEventByIdx(int idx)
        {
            if (nodes == null)
            {
                GetTempSensors();
            }

            TempSensNode result = null;
            foreach (TempSensNode node in nodes)
            {
                TempSensNode tn = FindTempSensevent(node, idx);
                if (tn != null)
                {
                    result = tn;
                    break;
                }
            }

            return result;
        }

        private static TempSensNode FindTempSensevent(TempSensNode tn, int idx)
        {
            TempSensNode result = null;

            if (tn.Child.Count > 0)
            {
                foreach (TempSensNode child in tn.Child)
                {
                    TempSensNode ts = FindTempSensevent(child, idx);
                    if (ts != null)
                    {
                        result = ts;
                        break;
                    }
                }
            }
            else if (tn.Idx == idx)
            {
                result = tn;
            }

            return result;
        }

        /// <summary>
        /// Same depth-first, leaves-only search as FindTempSensor, but it yields the leaf's
        /// NameLong.
        /// </summary>
        private static string FindTempSensName(TempSensNode tn, int idx)
        {
            string name = null;

            if (tn.Child.Count > 0)
            {
                foreach (TempSensNode child in tn.Child)
                {
                    string sn = FindTempSensName(child, idx);
                    if (sn != null)
                    {
                        name = sn;
                        break;
                    }
                }
            }
            else if (tn.Idx == idx)
            {
                name = tn.NameLong; 
            }

            return name;
        }

        /// <summary>
        /// A single fixed entry with index 1, added whether or not any matching hardware exists.
        /// </summary>
        private static TempSensNode Get_SC_CC_01()
        {
            TempSensNode scNode = new TempSensNode("G120");
            scNode.AddTempSensNode("T1", "SC.CC.01 -> T1", 1, 1, "", null);

            return scNode;
        }

        private static TempSensNode Get_SC_IM_01()
        {
            TempSensNode scNode = new TempSensNode("SC.IM.01");

            var sccG120s = Factory.components.Where(x => x is Components.SccG120);

            foreach (Components.SccG120 sccG120 in sccG120s)
            {
                // Each SccG120 component contributes Hc5mrCnt boards of five sensors. The index is
                // 2001 + j + i * 5; for example, board 2 (i = 1), sensor T3 (j = 2) gives 2001 + 2
                // + 5 = 2008.
                for (int i = 0; i < sccG120.SccConfig.Hc5mrCnt; i++)
                {
                    TempSensNode boardNode = new TempSensNode($"No {i + 1}");
                    for (int j = 0; j < 5; j++)
                    {
                        boardNode.AddTempSensNode($"T{j + 1}", $"SC.IM.01: No {i + 1} -> T{j + 1}", 2001 + j + i * 5, j + 1, "", null);
                    }
                    scNode.Child.Add(boardNode);
                }
            }

            return scNode;
        }

        private static TempSensNode Get_SC_IM_04()
        {
            TempSensNode scNode = new TempSensNode("SC.IM.04");

            // Only modules whose Type equals SC_IM_04 are listed, one subtree per module with five
            // channels of twenty sensors each.
            foreach (var im04 in Factory.im04Modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_IM_04))
            {
                TempSensNode ssNode = new TempSensNode(im04.Name);
                for (int j = 0; j < 5; j++)
                {
                    TempSensNode channelNode = new TempSensNode($"Channel {j + 1}");
                    ssNode.Child.Add(channelNode);
                    for (int k = 0; k < 20; k++)
                    {
                        // The index is 10000 + (Index - 1) * 100 + k * 5 + j, which interleaves
                        // the channels within each module's block of 100. For example, module
                        // Index 2, channel 3 (j = 2), sensor T4 (k = 3) gives 10000 + 100 + 15 + 2
                        // = 10117. The largest offset is 19 * 5 + 4 = 99, so each module stays
                        // inside its own block.
                        channelNode.AddTempSensNode($"T{k + 1}", $"{im04.Name} -> T{j + 1}.{k + 1}", 10000 + (im04.Index - 1) * 100 + k * 5 + j, j + 1, im04.Name, null);
                    }
                }
                scNode.Child.Add(ssNode);
            }

            return scNode;
        }

        private static TempSensNode Get_SC_SM_02()
        {
            TempSensNode smNode = new TempSensNode("SC.SM.02");
            foreach (var im04 in Factory.im04Modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_SM_02))
            {
                // Each SC_SM_02 module is one leaf at its block base, 10000 + (Index - 1) * 100. A
                // null module name becomes an empty long name.
                smNode.AddTempSensNode(im04.Name, im04.Name ?? "", 10000 + (im04.Index - 1) * 100, 0, "", null);
            }

            return smNode;
        }

        private static TempSensNode Get_SC_SS_01()
        {
            TempSensNode ssNode = new TempSensNode("SC.SS.01");
            foreach (var im04 in Factory.im04Modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.SC_SS_01))
            {
                // Uses the same block base as SC_SM_02: one leaf per SC_SS_01 module.
                ssNode.AddTempSensNode(im04.Name, im04.Name ?? "", 10000 + (im04.Index - 1) * 100, 0, "", null);
            }

            return ssNode;
        }

        private static TempSensNode Get_LC02()
        {
            TempSensNode lxNode = new TempSensNode("LCF02");
            foreach (var im04 in Factory.im04Modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.TKLCF02))
            {
                // Each TKLCF02 module gives two leaves, the internal one at the block base and the
                // external one at base + 1. For example, Index 3 gives 10200 and 10201.
                lxNode.AddTempSensNode(im04.Name + " (int)", im04.Name + " (int) ", 10000 + (im04.Index - 1) * 100, 0, "", null);
                lxNode.AddTempSensNode(im04.Name + " (ext)", im04.Name + " (ext) ", 10001 + (im04.Index - 1) * 100, 0, "", null);
            }

            return lxNode;
        }

        private static TempSensNode Get_R2RTD()
        {
            TempSensNode rrNode = new TempSensNode("RESI 2RTD");
            foreach (var im04 in Factory.im04Modules.Where(c => c.Type == (int)MelvoMex.IOModuleType.RESI2RTD))
            {
                TempSensNode rvNode = new TempSensNode(im04.Name);
                // T1 takes the module's block base and T2 takes base + 1, both under a subnode
                // named after the module.
                rvNode.AddTempSensNode("T1", string.Format("{0} -> T1", im04.Name), 10000 + (im04.Index - 1) * 100, 0, "", null);
                rvNode.AddTempSensNode("T2", string.Format("{0} -> T2", im04.Name), 10001 + (im04.Index - 1) * 100, 0, "", null);
                rrNode.Child.Add(rvNode);
            }

            return rrNode;
        }

        private static TempSensNode GetEnOceans()
        {
            TempSensNode eoNode = new TempSensNode("EnOcean");

            // Sorting by name fixes the display order. The index is 1000 + Idx.
            foreach (var eo in Factory.enOceans.OrderBy(o => o.Name))
            {
                // Only EnOcean devices with one of these Type values are offered as temperature
                // sources; all other types are skipped.
                if (eo.Type == 1 || eo.Type == 2 || eo.Type == 3 ||
                    eo.Type == 8 || eo.Type == 9 ||
                    eo.Type == 12 || eo.Type == 17 || eo.Type == 19 || eo.Type == 20)
                {
                    eoNode.AddTempSensNode(eo.Name, eo.Name ?? "", 1000 + eo.Idx, 0, "", null);
                }
            }

            return eoNode;
        }

        private static TempSensNode GetZigBees()
        {
            TempSensNode zbNode = new TempSensNode("ZigBee");

            // Five ZigBee subgroups are always added, even when empty. Each leaf's index is
            // 2000000 + Idx * 100, so Idx 7 gives 2000700. Unlike the other families, the
            // component object itself is passed as the last argument.
            TempSensNode awNode = new TempSensNode("Aqara Weather");
            foreach (var aw in Factory.components.Where(c => c is Components.SldAqaraWeather))
            {
                awNode.AddTempSensNode(aw.Name, aw.Name ?? "", 2000000 + aw.Idx * 100, 0, "", aw);
            }
            zbNode.Child.Add(awNode);

            awNode = new TempSensNode("Aqara Window Sensor");
            foreach (var aw in Factory.components.Where(c => c is Components.SldAqaraWindowSensor))
            {
                awNode.AddTempSensNode(aw.Name, aw.Name ?? "", 2000000 + aw.Idx * 100, 0, "", aw);
            }
            zbNode.Child.Add(awNode);

            awNode = new TempSensNode("Danfoss Ally");
            foreach (var da in Factory.components.Where(c => c is Components.SldDanfossAlly))
            {
                awNode.AddTempSensNode(da.Name, da.Name ?? "", 2000000 + da.Idx * 100, 0, "", da);
            }
            zbNode.Child.Add(awNode);

            awNode = new TempSensNode("Develco Window Sensor");
            foreach (var dwc in Factory.components.Where(c => c is Components.SldDevelcoWindowSensor))
            {
                awNode.AddTempSensNode(dwc.Name, dwc.Name ?? "", 2000000 + dwc.Idx * 100, 0, "", dwc);
            }
            zbNode.Child.Add(awNode);

            awNode = new TempSensNode("Develco Motion Sensor");
            foreach (var msc in Factory.components.Where(c => c is Components.SldMotionSensor))
            {
                awNode.AddTempSensNode(msc.Name, msc.Name ?? "", 2000000 + msc.Idx * 100, 0, "", msc);
            }
            zbNode.Child.Add(awNode);

            return zbNode;
        }

        private static TempSensNode GetMisc()
        {
            TempSensNode miscNode = new TempSensNode("Misc");
            // Fixed entries: "None" at index 0 and a constant 20°C source at index 50000.
            miscNode.AddTempSensNode("None", "None", 0, 0, "", null);
            miscNode.AddTempSensNode("Fixed 20°C", "Fixed 20°C", 50000, 0, "", null);

            return miscNode;
        }
    }
}
