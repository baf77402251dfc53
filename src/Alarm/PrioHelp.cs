/*
 * Cycles through four fixed priority labels and maps them to and from their list index.
 */
using System.Collections.Generic;

namespace EnergyControl.Alarm {
	public class PrioHelp {
		private List<string> strs = new List<string>() { "Ingen", "Høj", "Mellem", "Lav" };

		/// <summary>
		/// An unknown label gives IndexOf -1, so it yields index 0; the last label wraps to index 0
		/// as well.
		/// </summary>
		public string Next(string s) {
			var idx = this.strs.IndexOf(s);
			idx++;

			if (idx >= this.strs.Count) {
				idx = 0;
			}

			return this.strs[idx];
		}

		public string GetDefault() {
			return this.FromIdx(1);
		}

		public int GetIdx(string s) {
			return this.strs.IndexOf(s);
		}

		/// <summary>
		/// An idx outside 0 to 3 throws from the list indexer.
		/// </summary>
		public string FromIdx(int idx) {
			return this.strs[idx];
		}
	}
}
