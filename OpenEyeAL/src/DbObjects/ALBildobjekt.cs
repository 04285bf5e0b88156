/*
 * Stores a file's bytes as an image-object record linked to one or more objects, and finds,
 * deletes or returns such records. ALBildobjektBez link rows tie each file record to an object by
 * object number and type. Within one object, a file is identified by its name without extension,
 * compared case-insensitively. Saving and deleting go through ALBildobjektBO, which writes the
 * file record and its link rows together and can reuse a caller's DataBaseHandler. Failures are
 * logged and reported as 0, false or null instead of being thrown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Ch.Norrolix.DBLayer;
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    /// <summary>
    /// This object represents the properties and methods of a ALBildobjekt.
    /// </summary>
	[Serializable]
	public class ALBildobjekt : ALBildobjektBase
	{
		#region Ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ALBildobjekt"/> class.
        /// </summary>
		public ALBildobjekt() :
			base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ALBildobjekt"/> class.
		/// </summary>
		protected ALBildobjekt (System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext) : 
			base (pInfo, pContext)
		{
		}

		#endregion // Ctor

		#region Serialization

        // add serialization support, probably needed if object was inherited
        public new void GetObjectData(System.Runtime.Serialization.SerializationInfo pInfo, System.Runtime.Serialization.StreamingContext pContext)
        {
            base.GetObjectData(pInfo, pContext);
        }
		#endregion // Serialization

        #region Public Methods

        /// <summary>
        /// für Usrxxx-Programme, Abschussmelder, ... für 1 Objekt
        /// </summary>
        public static int UsrSaveFileObjektInDB(string sFilepath, int nObjNr, int nObjTyp, bool bExtern)
        {
            // Wraps the single object number and type as a one-element list so the multi-object
            // save does the work; returns the new record's key or 0.
            List<KeyValuePair<int, int>> listNummerTyp = new List<KeyValuePair<int, int>>();
            listNummerTyp.Add(new KeyValuePair<int, int>(nObjNr, nObjTyp));
            return SaveFileObjektInDB(sFilepath, listNummerTyp, bExtern);
        }

        /// <summary>
        /// Hang save file to DBTable BILDOBJEKT of the Object identified by ids.
        /// If pHandler is null, set a new one.
        /// </summary>
        public static int SaveFileObjektInDB(string sFilepath, List<KeyValuePair<int, int>> pObjNummerTypListe, bool bExtern, DataBaseHandler pHandler = null)
        {
            try
            {
                // create a Bildobjekt to be saved
                String sDateiname = System.IO.Path.GetFileNameWithoutExtension(sFilepath.ToString());
                // FileInfo.Extension keeps the leading dot, so "plan.pdf" is stored with name
                // "plan" and extension ".pdf".
                FileInfo finfo = new FileInfo(sFilepath);
                // The whole file is read into memory; a missing or unreadable file throws and ends
                // in the catch, returning 0.
                byte[] bytes = System.IO.File.ReadAllBytes(sFilepath);

                ALBildobjekt bildObjekt = new ALBildobjekt();
                bildObjekt.PBildObjekt = bytes;
                bildObjekt.PDateiname = sDateiname;
                bildObjekt.PExtension = finfo.Extension;
                bildObjekt.PFileTyp = (int)FileHandler.GetFileTyp(finfo.Extension);

                ALBildobjektBO bildObjektBO = new ALBildobjektBO();
                bildObjektBO.PALBildobjekt = bildObjekt;

                bool bLinkAdded = false;
                // For each object, a link row is added only if that object has no file of the same
                // name yet, so one file record can be linked to several objects while those
                // already holding the name are skipped.
                foreach (KeyValuePair<int, int> pair in pObjNummerTypListe)
                {
                    // exist Bildobjekt already?
                    if (ALBildobjekt.ExistFileObjektInDB(sDateiname, pair.Key, pair.Value))
                        continue;
                    // subobject: Bildobjektbezeichnung
                    ALBildobjektBez bildObjektBez = new ALBildobjektBez();
                    bildObjektBez.PBezeichnung = sDateiname;
                    bildObjektBez.PObjektNr = pair.Key;
                    bildObjektBez.PObjektTyp = pair.Value;
                    // The extern flag is stored as 1 or 0.
                    bildObjektBez.PExtern = (short)(bExtern?1:0);
                    bildObjektBO.AddSubDbObject(bildObjektBez);
                    bLinkAdded = true;
                }

                // Nothing to link: every listed object already has a document with this name.
                if (!bLinkAdded)
                    return 0;

                // Without a handler the BO uses its own; passing one lets the save run with the
                // caller's database handler.
                if (pHandler != null)
                    bildObjektBO.UseThisHandler(pHandler);

                if (!bildObjektBO.Save())
                    return 0;   // failed; do not throw an exception for IG-compatibility 

                // The key is read from the record only after Save succeeded.
                return bildObjekt.PBildObjektNrKey;
            }
            catch (Exception ex)
            {
                // Any exception is logged twice, as info and as error, and turned into a return
                // value of 0.
                LoggerIG.Info(System.Reflection.MethodBase.GetCurrentMethod().Name, "Fehler in Modul::Int::UsrSaveFileObjektInDB: " + ex.Message);
                LoggerIG.ErrorEx(typeof( int), ex);
            }
            return 0;
        }

        /// <summary>
        /// Exist File Objekt already?
        /// </summary>
        public static bool ExistFileObjektInDB(string sFilepath, int nObjNr, int nObjTyp)
        {
            try
            {
                // Only the name without extension is compared, so "Plan.pdf" and "plan.docx" count
                // as the same file for one object.
                String sDateiname = System.IO.Path.GetFileNameWithoutExtension(sFilepath.ToString());

                ALBildobjektBezSet bildObjektBezs = ALBildobjektBez.QueryByObjNr(null, nObjNr, nObjTyp, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (bildObjektBezs != null && bildObjektBezs.PCount > 0)
                {
                    foreach (ALBildobjektBez bildObjBez in bildObjektBezs)
                    {
                        // Each linked record is fetched without its large-object columns, so file
                        // contents are not loaded just to compare names.
                        ALBildobjekt bildObjekt = ALBildobjekt.GetById((DataBaseHandler)null, bildObjBez.PBildObjektNr, new string[] { new ALColName.ALBildobjekt()._ExcludeLargeObjectCols });
                        // The comparison ignores case under the current culture; records with an
                        // empty name never match.
                        if (bildObjekt != null && !string.IsNullOrEmpty(bildObjekt.PDateiname) && bildObjekt.PDateiname.Equals(sDateiname, StringComparison.CurrentCultureIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A lookup error is logged and reported as false, the same result as "not found".
                LoggerIG.ErrorEx(System.Reflection.MethodBase.GetCurrentMethod().Name, true, ex);
            }
            return false;
        }

        /// <summary>
        /// Delete File
        /// </summary>
        public static bool DeleteFileObjektFromDB(string sFilepath, int nObjNr, int nObjTyp, DataBaseHandler pHandler)
        {
            try
            {
                String sDateiname = System.IO.Path.GetFileNameWithoutExtension(sFilepath.ToString());

                ALBildobjektBezSet bildObjektBezs = ALBildobjektBez.QueryByObjNr(null, nObjNr, nObjTyp, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (bildObjektBezs != null && bildObjektBezs.PCount > 0)
                {
                    foreach (ALBildobjektBez bildObjBez in bildObjektBezs)
                    {
                        ALBildobjekt bildObjekt = ALBildobjekt.GetById((DataBaseHandler)null, bildObjBez.PBildObjektNr, new string[] { new ALColName.ALBildobjekt()._ExcludeLargeObjectCols });
                        if (bildObjekt != null && !string.IsNullOrEmpty(bildObjekt.PDateiname) && bildObjekt.PDateiname.Equals(sDateiname, StringComparison.CurrentCultureIgnoreCase))
                        {
                            ALBildobjektBezSet list = ALBildobjektBez.QueryByBildobjektNr(null, bildObjekt.PBildObjektNrKey, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                            // If other link rows still point to the same record, only this
                            // object's link is marked for deletion and saved, leaving the file in
                            // place for the other objects.
                            if (list.PCount > 1)
                            {
                                bildObjBez.PIsToDelete = true;
                                bildObjBez.Save(pHandler);
                                return true;  //nur einen Bildobjektbez löschen, es sind noch andere vorhanden, z.B. von PD-Dokumenter oder GIS-Dokumenter
                            }
                            else
                            {
                                // For the last link, the record and its link are marked and saved
                                // together through the BO, using the caller's handler when one is
                                // given.
                                ALBildobjektBO bildObjektBO = new ALBildobjektBO();
                                if (pHandler != null)
                                    bildObjektBO.UseThisHandler(pHandler);
                                bildObjekt.PIsToDelete = true;
                                bildObjektBO.PALBildobjekt = bildObjekt;
                                bildObjektBO.AddSubDbObject(bildObjBez);
                                // If this save fails, the loop goes on with the object's remaining
                                // links, and the method returns false if none of them succeeds.
                                if (bildObjektBO.Save())
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(System.Reflection.MethodBase.GetCurrentMethod().Name, true, ex);
            }
            return false;
        }

        /// <summary>
        /// Dokument, PDF, Bfs-Formular, ...
        /// </summary>
        public static ALBildobjekt GetBildObjekt(int pObjTypNr, int pObjNr)
        {
            try
            {
                // Returns the file record of the first link row the query returns for the object,
                // or null when there is none or an error occurs.
                ALBildobjektBezSet bildObjektBezs = ALBildobjektBez.QueryByObjNr(null, pObjNr, pObjTypNr, LoginUser.PUserInfo.PMandant, LoginUser.PUserInfo.PModul);
                if (bildObjektBezs.PCount > 0)
                {
                    ALBildobjektBez bildObj = bildObjektBezs.GetEntity(0);
                    return bildObj.PFkBildobjekt;
                }
            }
            catch (Exception ex)
            {
                LoggerIG.ErrorEx(System.Reflection.MethodBase.GetCurrentMethod().Name, true, ex);
            }
            return null;
        }

        #endregion // Public Methods
    }
}
