/*
 * Marks input as bookmark data, so the shared save code gives its generated CSV the name
 * BookMarkTemp instead of MailMergeTemp.
 */
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.WelroRio.WordMerger {
	public class BookmarkInput : InputObject {
		public BookmarkInput() {
		}

		public BookmarkInput(System.Collections.Hashtable pKeyValues) : base(pKeyValues) {
		}

		public BookmarkInput(System.Collections.Generic.Dictionary<string, string> pKeyValues) : base(pKeyValues) {
		}

		public BookmarkInput(string pFileOrValue, InputObjectType pType) : base(pFileOrValue, pType) {
		}		
	}
}
