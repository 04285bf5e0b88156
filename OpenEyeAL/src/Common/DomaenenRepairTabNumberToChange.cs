/*
 * Mutable holder for five integers: the old and new table entry number, the table directory
 * number, the module and the language. Get and set access is limited to the assembly and derived
 * types.
 */
namespace Ch.Norrolix.OpenEyeAL.Common {
	public class DomaenenRepairTabNumberToChange {
		private int m_TabVerNr;
		private int m_Modul;
		private int m_Sprache;
		private int m_OldTabEintrNr;
		private int m_NewTabEintrNr;

		protected internal DomaenenRepairTabNumberToChange() {
			// The default constructor marks every value as unset with -1.
			this.m_OldTabEintrNr = -1;
			this.m_NewTabEintrNr = -1;
			this.m_TabVerNr = -1;
			this.m_Modul = -1;
			this.m_Sprache = -1;
		}

		/// <summary>
		/// The argument order is old, new, table directory, module, language, which differs from
		/// the field declaration order.
		/// </summary>
		protected internal DomaenenRepairTabNumberToChange(int pOldTabEintrNr, int pNewTabEintrNr, int pTabVerz, int pModul, int pSprache) {
			this.m_OldTabEintrNr = pOldTabEintrNr;
			this.m_NewTabEintrNr = pNewTabEintrNr;
			this.m_TabVerNr = pTabVerz;
			this.m_Modul = pModul;
			this.m_Sprache = pSprache;
		}

		protected internal int POldTabEintrNr {
			get { return this.m_OldTabEintrNr; }
			set { this.m_OldTabEintrNr = value; }
		}

		protected internal int PNewTabEintrNr {
			get { return this.m_NewTabEintrNr; }
			set { this.m_NewTabEintrNr = value; }
		}

		protected internal int pTabVerz {
			get { return this.m_TabVerNr; }
			set { this.m_TabVerNr = value; }
		}

		protected internal int pModul {
			get { return this.m_Modul; }
			set { this.m_Modul = value; }
		}

		protected internal int pSprache {
			get { return this.m_Sprache; }
			set { this.m_Sprache = value; }
		}
	}
}
