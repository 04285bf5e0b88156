/*
 * Plain holder of a date range and a periodicity, as three public fields.
 */
using System;

namespace Ch.Norrolix.OpenEyeAL.Common {
	public class ParamBetrifftPeriode {
		public DateTime VonDatum;
		public DateTime BisDatum;
		public int Periodizitaet;
	}
}
