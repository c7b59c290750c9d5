/*
 * Design-time sample entries pairing a text with an InfoLevel, plus a list type holding them.
 */
using Garnodex.ERV.BackgroundTasks;
using System.Collections.Generic;

namespace Garnodex.ERV.DesignData {
	public class ReceivedInfosDesign {
		public string Text { get; set; }

		public InfoLevel Level { get; set; }
	}

	public class ReceivedInfosDesignCollection : List<ReceivedInfosDesign> {
	}
}
