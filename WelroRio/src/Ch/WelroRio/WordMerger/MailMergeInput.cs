/*
 * Mail-merge input with no behavior of its own; the shared input code names its generated CSV file
 * MailMergeTemp.
 */
using System.Collections;
using System.Windows.Forms;

using Ch.QuaroRa;

namespace Ch.WelroRio.WordMerger {
	public class MailMergeInput : InputObject {
		#region Constructor
		public MailMergeInput(System.Collections.Hashtable pKeyValues) : base( pKeyValues) {
		}

		public MailMergeInput(string pValue, InputObjectType pType) : base(pValue, pType) {
		}
		#endregion 
	}
}
