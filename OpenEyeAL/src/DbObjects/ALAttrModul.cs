/*
 * Extends ALAttrModulBase so that the column and table name properties come from the ALAttr record
 * keyed by PAttrNrKey, loaded on first read and cached in a field. The text property is resolved
 * through ALTextverz. Refresh clears that cache before the base refresh, so the next read loads
 * the record again.
 */
using System;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// ORM Klasse für ALAttrModul.
	/// </summary>
	
	[Serializable]
	public partial class ALAttrModul : ALAttrModulBase
	{
		#region members
		private ALAttr attr=null;		
		#endregion

		#region constructors
		public ALAttrModul() 
		{ }

		public override void Refresh()
		{
			attr=null;
			base.Refresh ();
		}


		#endregion
	
				
		#region serialisation
		protected ALAttrModul(SerializationInfo pInfo, StreamingContext pContext)
			: base(pInfo, pContext)
		{
		}

		public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
		}
		#endregion


		
		#region properties

		public override string PAttrBezTextNrText
		{
			// A number of zero or below yields an empty string without any text lookup.
			get	{ if(PAttrBezTextNr>0) return (ALTextverz.GetText(PAttrBezTextNr));
				else return "";}			
			
		}

		public override string PAttrColumnName
		{
			get
			{
				if(attr==null) attr=ALAttr.GetById(null,this.PAttrNrKey);
				// When the lookup returns null, an empty ALAttr is cached instead, so the getters
				// do not dereference null; that fallback stays until Refresh.
				if(attr==null) attr=new ALAttr();
				return attr.PAttrName;
			}
		}

		public override string PAttrTableName
		{
			get
			{
				if(attr==null) attr=ALAttr.GetById(null,this.PAttrNrKey);
				if(attr==null) attr=new ALAttr();
				return attr.PTbName;
			}
		}
		#endregion

	}
}
