/*
 * Business object for a facade record that checks the record and saves it through the shared
 * handler. DoValidation passes three conditions for an empty name, class and description, each
 * with its field's message. It then resolves the class text to a runtime type and adds an error
 * when no type is found. Insert, update and delete all end in the same Save(PHandler) call on the
 * record.
 */
using System;
using System.Data;
using System.Text;

using System.Reflection.Emit;

using Ch.QuaroRa;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.Services;
using Ch.Norrolix.OpenEyeAL.DbObjects; 



namespace Ch.Norrolix.OpenEyeAL.Business
{
    /// <summary>
    /// This is a business object implementing logic. It inherits from ALBuFassadeBOBase.
    /// </summary>
	public class ALBuFassadeBO : ALBuFassadeBOBase 
    {
		public ALBuFassadeBO() {}

        protected override void DoValidation()
        {
			AssertTrue(!StringHandler.IsFilled(PALBuFassade.PBuFaBez), 
				new ErrorMessage(PALBuFassade, "PBuFaBez", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
			AssertTrue(!StringHandler.IsFilled(PALBuFassade.PBuFaKlasse), 
				new ErrorMessage(PALBuFassade, "PBuFaKlasse", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
			AssertTrue(!StringHandler.IsFilled(PALBuFassade.PBuFaDesc), 
				new ErrorMessage(PALBuFassade, "PBuFaDesc", ResourceManagerIG.GetString("AL_EingabeErforderlich")));
			// The stored class text is resolved through AssemblyHandler. A null result adds an
			// error on PBuFaKlasse, and the class text is passed as the message's placeholder
			// argument.
			Type t = AssemblyHandler.PInstance.GetTypeForName(PALBuFassade.PBuFaKlasse);
			if (t == null)
				AddMessage(new ErrorMessage(PALBuFassade, "PBuFaKlasse", ResourceManagerIG.GetString("AL_ClassNotFound_1", new string[] { PALBuFassade.PBuFaKlasse })));
		}

		protected override void DoDeleteValidation()
		{
		}

		/// <summary>
		/// Insert delegates to DoUpdate, so new and existing records share one save path.
		/// </summary>
		protected override void DoInsert()
		{ DoUpdate();
		}

		protected override void DoUpdate()
		{
			PALBuFassade.Save(PHandler);
		}

		protected override void DoDelete()
		{
			PALBuFassade.Save(PHandler);
		}
    }
}
