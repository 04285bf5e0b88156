/*
 * Validates and saves an ALStaat country row along with further ALStaat rows attached as
 * sub-objects. Validation requires a positive country code and a filled name. Delete validation
 * asks PDServices.CheckStaatVerwendet for usages and fails with all returned messages joined into
 * one text. Update saves the main row before the sub-rows, while delete saves the sub-rows before
 * the main row.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using System.Collections.Generic;
	using System.Text;
	using Ch.QuaroRa;
	using Ch.Norrolix.DBLayer;
	using Ch.Norrolix.OpenEyeAL.DbObjects;
    using Ch.Norrolix.OpenEyeAL;
    using Ch.Norrolix.Services;
    using Ch.Norrolix.Windows.Common;
	
	public class ALStaatBO : ALStaatBOBase
	{
		public ALStaatBO()
		{
		}
		
        #region Properties



        #endregion


		#region Methoden
		protected override void DoValidation()
		{
            // A PStaatcdKey of zero or below counts as missing.
            this.AssertTrue((PALStaat.PStaatcdKey <= 0), new ErrorMessage(PALStaat, "PStaatcdKey", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
            this.AssertTrue(!StringHandler.IsFilled(PALStaat.PStaatbez), new ErrorMessage(PALStaat, "PStaatbez", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
		}

		protected override void DoDeleteValidation()
		{
			List<string> msgList = PDServices.CheckStaatVerwendet(PALStaat.PStaatcdKey);

			if (msgList.Count > 0)
			{
				StringBuilder sb = new StringBuilder();
				foreach (string msg in msgList)
				{
					sb.AppendLine(msg);
				}
				// Each usage message goes on its own line, e.g. two messages give one two-line
				// error text; the true condition makes AssertTrue record it unconditionally.
				this.AssertTrue(true, new ErrorMessage(this.PALStaat, "PStaatcdKey",sb.ToString()));
			}
		}

		protected override void DoInsert()
		{
            // Ueberschrieben, dass wir nicht die PrimaryKey-Berechnung ausfuehren
            this.DoUpdate();
		}
			
		protected override void DoUpdate()
		{
			this.PALStaat.Save(base.PHandler);

			foreach (ALStaat staat in this.GetSubObjects(typeof(ALStaat)))
			{
				staat.Save(base.PHandler);
			}
		}

		protected override void DoDelete()
		{
			foreach (ALStaat staat in this.GetSubObjects(typeof(ALStaat)))
			{
				staat.Save(base.PHandler);
			}

			this.PALStaat.Save(base.PHandler);
		}
		#endregion 
			

		#region Oeffentlich		
		public void AddSubDbObject(Entity pDbObject)
		{
			base.AddToSubObjectList(pDbObject);
		}

		public void AddSubBO(BOBase pSubBO)
		{
			base.AddToSubObjectList(pSubBO);
		}
		#endregion 

	} // end class
} // end namespace
