using System;

namespace Ch.Norrolix.Services
{
	/// <summary>
	/// Class to work manage data for the Table OBJ_TYP
	/// </summary>
	/// <remarks>
	/// Diese Klasse ist von vb2cs Version 6-02C generiert worden.
	/// </remarks>
	public class IPDObjTypInfoServ : IPDObjTypInfoServBase
	{
		/// <summary>
		/// Immutable pair of a language number and a text; both values are fixed by the constructor
		/// and have no setters.
		/// </summary>
		public class Text
		{
			#region Private Variablen

			/// <summary>
			/// -1 marks an unset language, but the constructor always overwrites it.
			/// </summary>
			private int sprache = (-1);
			/// <summary>
			/// Overwritten by the constructor, so a null argument leaves the text null despite this
			/// initial empty string.
			/// </summary>
			private string text = "";
			#endregion

			#region Konstruktoren
			public Text(
				int pSprache,
				string pText)
			{
				sprache = pSprache;
				text = pText;
			}
			#endregion

			#region Public - Properties (Eigenschaften)

			public int PSprache
			{
				get
				{
					return (sprache);
				}
			}

			public string PText
			{
				get
				{
					return (text);
				}
			}
			#endregion
		}

	}
}
