/*
 * A serializable BFBase subclass hidden from the designer toolbox. DoGetBO, Fill and the
 * PMainTable getter each throw an Exception when called, so an instance can be created but not
 * filled or read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.Business
{
	[Serializable()]
	[ToolboxItem(false)]
	public class ALBuFassadeReportingServicesServer : BFBase
	{
		protected override BOBase DoGetBO(DataRow pDataRow)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override void Fill()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override DataTable PMainTable
		{
			get
			{ throw new Exception("The method or operation is not implemented."); }
		}
	}
}
