/*
 * Saves an ALObjTypVariabel whose text box, check box and date labels are ALTextverz rows
 * referenced by number. Update saves each attached ALTextverzBO first, then copies its text number
 * into the property named by PPropertyName through the table's column info, and finally saves the
 * variable. Delete passes all thirty label number properties to DeleteTextVerz, one lookup each,
 * and then saves the variable. All nested text saves are made to use this BO's handler through
 * UseThisHandler.
 */
namespace Ch.Norrolix.OpenEyeAL.Business
{
	using Ch.QuaroRa;
    using Ch.Norrolix.DBLayer;
    using Ch.Norrolix.OpenEyeAL.DbObjects;


	public class ALObjTypVariabelBO : ALObjTypVariabelBOBase
	{
		public ALObjTypVariabelBO()
		{
		}
			
		#region Interne Methoden
		
		//**********************	
		protected override void DoValidation()
		{
			// wird nicht benoetigt
		}

		//**********************	
		protected override void DoDeleteValidation()
		{
			// wird nicht benoetigt
		}

		//**********************	
		protected override void DoInsert()
		{
            // Ueberschrieben, dass wir nicht die PrimaryKey-Berechnung ausfuehren
            this.DoUpdate();
		}
			
		//**********************	
		protected override void DoUpdate()
		{
			// TextBezeichnungen einsetzen
			foreach (ALTextverzBO textBO in this.GetSubObjects(typeof(ALTextverzBO)))
			{
				// The text BO joins this BO's handler before saving, so its writes go through the
				// same handler as the variable's own save at the end.
				textBO.UseThisHandler(base.PHandler);
				textBO.Save(base.PDataInterface);
				// PPropertyName names the label column to fill, e.g. PTextBox3BezNr. FindProperty
				// locates it on the table info and SetPropertyValue stores the text number there;
				// PTextNrKey is read only after the text has been saved.
				Entity.ColumnInfo propertyInfo = this.PALObjTypVariabel.PTableInfo.FindProperty(textBO.PPropertyName);
				propertyInfo.SetPropertyValue(this.PALObjTypVariabel, textBO.PALTextverz.PTextNrKey);
			}
			this.PALObjTypVariabel.Save(base.PHandler);
		}
			
		//**********************	
		protected override void DoDelete()
		{
			// Texte loeschen
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox1BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox2BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox3BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox4BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox5BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox6BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox7BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox8BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox9BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PTextBox10BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox1BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox2BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox3BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox4BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox5BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox6BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox7BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox8BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox9BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PCheckBox10BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum1BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum2BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum3BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum4BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum5BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum6BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum7BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum8BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum9BezNr);
			this.DeleteTextVerz(this.PALObjTypVariabel.PDatum10BezNr);
			
			this.PALObjTypVariabel.Save(base.PHandler);
		}

		//**********************	
		private void DeleteTextVerz(int pTextNr)
		{
			// Looks the text up by number; a number with no matching row yields null, and then
			// nothing is deleted for that label.
			ALTextverz textverz = ALTextverzBase.GetById(base.PHandler, pTextNr);

			if (textverz != null)
			{
				ALTextverzBO textverzBO = new ALTextverzBO();
				textverzBO.UseThisHandler(base.PHandler);
				// The entity is flagged for deletion before it is handed to the BO, which then
				// saves it through this BO's handler.
				textverz.PIsToDelete = true;
				textverzBO.PALTextverz = textverz;
				textverzBO.Save(base.PDataInterface);
			}
		}
		#endregion 
		
		#region Oeffentlich		
		//**********************	
		public void AddSubDbObject(Entity pDbObject)
		{
			this.AddToSubObjectList(pDbObject);
		}

		//**********************	
		public void AddSubBO(ALTextverzBO pSubBO)
		{
			// Overload for ALTextverzBO; these are the sub-objects that DoUpdate enumerates to
			// fill the label numbers.
			this.AddToSubObjectList(pSubBO);
		}
		//**********************	
		public void AddSubBO(BOBase pSubBO)
		{
			base.AddToSubObjectList(pSubBO);
		}
		#endregion 

	}
}
