using System;
using System.Runtime.Serialization;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.Windows.Forms;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
	/// <summary>
	/// Summary description for IALPraesenzArt.
	/// </summary>
	[Serializable]
	public class ALPraesenzArt : ALPraesenzArtBase
	{
		#region fields

        private string praesArtText = "";

		#endregion


		#region constructors

		///<summary>
		///<para>Erstellt ein neues <b>ALPraesenzArt</b>-Objekt mit evtl. vorgegebenem DataRow.</para>
		///<seealso cref="CollectionBase"/>
		///</summary>
		public ALPraesenzArt()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ALPraesenzArt"/> class.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		protected ALPraesenzArt(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{}

		#endregion


		#region public methods

		/// <summary>
		/// Gets the object data.
		/// </summary>
		/// <param name="pInfo">The p info.</param>
		/// <param name="pContext">The p context.</param>
		public void GetObjectData(SerializationInfo pInfo, StreamingContext pContext) 
		{
			base.GetObjectData(pInfo, pContext);
		}

		#endregion

	    #region public Properties

        public override string PArtNrText
        {
            get
            {
                // The text is only looked up when the number is positive; otherwise the last set
                // or cached text is kept.
                if (this.PArtNr > 0)
                {
                    ALTabEintrag tab = ALTabEintragBase.GetById(null, this.PArtNr);
                    // A number with no table entry resets the text to "" so an earlier text does
                    // not stay.
                    if (tab != null)
                        this.praesArtText = tab.PTabEintrBez;
                    else
                        this.praesArtText = "";
                }
                return praesArtText;
            }
            set { praesArtText = value; }
        }

        #endregion
    }
}
