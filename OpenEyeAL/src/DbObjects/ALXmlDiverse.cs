/*
 * Stores DataSets as XML text in records keyed by object type, mandant and module, and reads them
 * back as DataSets or DataTables. Callers pick a record with the XMLObjectTyp enum; the static
 * wrappers cast it to int and hand it to the base queries. The Tutoris and SVA helpers take the
 * mandant and module of the logged-in user and work only on the first record that matches. Saving
 * and deleting go through ALXmlDiverseBO: set PIsDirty or PIsToDelete on the record, attach it
 * with PALXmlDiverse, then call Save. For SVA data, column names are compressed on save and
 * decompressed on load.
 */
using Ch.QuaroRa;
using Ch.Norrolix.OpenEyeAL.Business;
using static Ch.Norrolix.Services.LoginUser;
using Janus.Data;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.Serializable()]
    public class ALXmlDiverse : ALXmlDiverseBase
    {
        #region Konstruktoren

        public ALXmlDiverse()
            : base()
        { }

        /// <summary>
        /// Deserialization constructor: with [Serializable] and the ISerializable pattern, this
        /// protected signature is what the formatter calls to rebuild an instance.
        /// </summary>
        protected ALXmlDiverse(SerializationInfo pInfo, StreamingContext pContext)
            : base(pInfo, pContext)
        { }

        #endregion //Konstruktoren

        #region ISerializable-Implementierung (overridable)
        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it; a call through
        /// a base-typed reference runs the base version, which does the same work here.
        /// </summary>
        public new void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
        {
            //Basisklasse
            base.GetObjectData(pInfo, pContext);
        }
        #endregion //ISerializable-Implementierung (overridable)

        #region Enums

        /// <summary>
        /// These integers go into stored records through Fill and are used as query keys, so
        /// renumbering a member would cut it off from records already saved.
        /// </summary>
        public enum XMLObjectTyp
        {
            SozialhilfeAbrechnung = 1,
            TutorisImport = 2,
            TutorisExport = 3,
            Steuerbescheinigung = 4,
            Stellvertretung = 5,
            SVAKontoauszug = 6,
            DefELVITOMandant = 7
        }

        /// <summary>
        /// Only the member name is stored, through ToString() (for example "XML"), so renaming a
        /// member changes the text written to new records.
        /// </summary>
        public enum XMLTyp
        {
            XSD = 0,
            XML = 1
        }

        #endregion

        #region Neue Eigenschaften

        /// <summary>
        /// Each get parses PXmlString again and returns a new DataSet, so changes to the result are
        /// not kept until they are written back with SetXmlString. IgnoreSchema skips any inline
        /// schema, and DecompressColumnNames undoes the renaming that SetXmlString applies when
        /// pCompressNames is true.
        /// </summary>
        public System.Data.DataSet PDataset
        {
            get
            {
                DataSet lDataSet = DataSetHelper.LoadXml(base.PXmlString, System.Data.XmlReadMode.IgnoreSchema);
                DataSetHelper.DecompressColumnNames(lDataSet);
                return lDataSet;
            }
        }

        /// <summary>
        /// When pCompressNames is true, the compressed names are applied to a copy, so the caller's
        /// DataSet keeps its original column names.
        /// </summary>
        public void SetXmlString(DataSet pDataset, bool pCompressNames)
        {
            if (pCompressNames)
            {
                System.Data.DataSet lCopySet = pDataset.Copy();
                DataSetHelper.CompressColumnNames(lCopySet);
                base.PXmlString = lCopySet.GetXml();
            }
            else
            {
                base.PXmlString = pDataset.GetXml();
            }
        }
        #endregion

        #region Static

        /// <summary>
        /// The query wrappers all follow one pattern: they hide the base method with new, cast the
        /// enum to int and pass null as the first base argument.
        /// </summary>
        static public new ALXmlDiverseSet QueryForObjTyp(XMLObjectTyp pObjectTyp, int pMandant, int pModul)
        {
            return ALXmlDiverseBase.QueryForObjTyp(null, (int)pObjectTyp, pMandant, pModul);
        }

        static public new ALXmlDiverse QueryForJahr(XMLObjectTyp pObjectTyp, int pMandant, int pModul, int pJahr)
        {
            return ALXmlDiverseBase.QueryForJahr(null, (int)pObjectTyp, pMandant, pModul, pJahr);
        }

        static public new ALXmlDiverse QueryForQuartalJahr(XMLObjectTyp pObjectTyp, int pMandant, int pModul, int pQuartal, int pJahr)
        {
            return ALXmlDiverseBase.QueryForQuartalJahr(null, (int)pObjectTyp, pMandant, pModul, pQuartal, pJahr);
        }

        static public new ALXmlDiverseSet QueryForBeginnEnde(XMLObjectTyp pObjectTyp, int pMandant, int pModul, object pBeginnDate, object pEndeDate)
        {
            return ALXmlDiverseBase.QueryForBeginnEnde(null, (int)pObjectTyp, pMandant, pModul, pBeginnDate, pEndeDate);
        }
        /// <summary>
        /// Unlike QueryForBeginnEnde, which returns a set, this variant returns one entity.
        /// </summary>
        static public new ALXmlDiverse QueryForBeginnEndeAsKeys(XMLObjectTyp pObjectTyp, int pMandant, int pModul, object pBeginnDate, object pEndeDate)
        {
            return ALXmlDiverseBase.QueryForBeginnEndeAsKeys(null, (int)pObjectTyp, pMandant, pModul, pBeginnDate, pEndeDate);
        }

        static public new ALXmlDiverseSet QueryForJahrZusatz(XMLObjectTyp pObjectTyp, int pMandant, int pModul, int pJahr, string pZusatz)
        {
            return ALXmlDiverseBase.QueryForJahrZusatz(null, (int)pObjectTyp, pMandant, pModul, pJahr, pZusatz);
        }

        static public new ALXmlDiverseSet QueryForJahrFK1IntZusatz(XMLObjectTyp pObjectTyp, int pMandant, int pModul, int pJahr, int pFK1, string pZusatz)
        {
            return ALXmlDiverseBase.QueryForJahrFK1IntZusatz(null, (int)pObjectTyp, pMandant, pModul, pJahr, pFK1, pZusatz);
        }

        static public new ALXmlDiverseSet QueryForJahrFK1Int(XMLObjectTyp pObjectTyp, int pMandant, int pModul, int pJahr, int pFK)
        {
            return ALXmlDiverseBase.QueryForJahrFK1Int(null, (int)pObjectTyp, pMandant, pModul, pJahr, pFK);
        }
        #endregion

        #region Verwaltung Export-Import Tutoris

        /// <summary>
        /// Gibt die Tabelle mit dem Tutoris Export zurück
        /// </summary>
        public static DataTable GetTutorisExportTable()
        {
            return GetTutorisImportExportTable(XMLObjectTyp.TutorisExport);
        }

        /// <summary>
        /// Gibt die Tabelle mit dem Tutoris Import zurück
        /// </summary>
        public static DataTable GetTutorisImportTable()
        {
            return GetTutorisImportExportTable(XMLObjectTyp.TutorisImport);
        }

        public static void SaveTutorisExport(DataSet pDataSet)
        {
            SaveTutorisImportExportTable(XMLObjectTyp.TutorisExport, pDataSet);
        }

        public static void SaveTutorisImport(DataSet pDataSet)
        {
            SaveTutorisImportExportTable(XMLObjectTyp.TutorisImport, pDataSet);
        }

        /// <summary>
        /// Upserts the single record for this object type under the current user's mandant and
        /// module. Only entity 0 is updated, and a new entity is filled when none is found. The XML
        /// is written without compressing column names, which matches the read in
        /// GetTutorisImportExportTable, where no decompression takes place.
        /// </summary>
        private static void SaveTutorisImportExportTable(XMLObjectTyp pObjectTyp, DataSet pDataSet)
        {
            ALXmlDiverseSet lALXmlDiverseSet =
               ALXmlDiverse.QueryForObjTyp(pObjectTyp,
                                                Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant,
                                                Ch.Norrolix.Services.LoginUser.PUserInfo.PModul);

            ALXmlDiverse lALXmlDiverse = lALXmlDiverseSet.GetEntity(0);
            if (null == lALXmlDiverse)
            {
                lALXmlDiverse = new ALXmlDiverse();
                lALXmlDiverse.Fill("IE", (int)pObjectTyp, -1, XMLTyp.XML.ToString(), "");
            }

            ALXmlDiverseBO lALXmlDiverseBO = new ALXmlDiverseBO();
            lALXmlDiverse.PXmlString = pDataSet.GetXml();
            // Marks the record as changed before it is handed to the business object for saving.
            lALXmlDiverse.PIsDirty = true;
            lALXmlDiverseBO.PALXmlDiverse = lALXmlDiverse;
            lALXmlDiverseBO.Save();    
        }

        /// <summary>
        /// Loads the stored XML with XmlReadMode.Auto and returns its first table. With no stored
        /// record, or a record holding no tables, it returns a new empty table named after the enum
        /// member, e.g. "TutorisExport". Tables after index 0 are ignored.
        /// </summary>
        private static DataTable GetTutorisImportExportTable(XMLObjectTyp pObjectTyp)
        {
            DataSet lDataSet = new DataSet();
            DataTable lDataTable = null;

            ALXmlDiverseSet lALXmlDiverseSet =
               ALXmlDiverse.QueryForObjTyp(pObjectTyp,
                                                Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant,
                                                Ch.Norrolix.Services.LoginUser.PUserInfo.PModul);

            ALXmlDiverse lALXmlDiverse = lALXmlDiverseSet.GetEntity(0);
            if (null != lALXmlDiverse)
            {
                lDataSet = DataSetHelper.LoadXml(lALXmlDiverse.PXmlString, System.Data.XmlReadMode.Auto);
            }

            if (0 >= lDataSet.Tables.Count)
            {
                lDataTable = lDataSet.Tables.Add(pObjectTyp.ToString());
            }
            else
            {
                lDataTable = lDataSet.Tables[0];
            }

            // These columns are ensured both on loaded tables and on new ones. Import tables get
            // IGKeyVerweisOld and IGKeyBase as well as the columns shared with export.
            DataRowWriter lDataRowWriter = new DataRowWriter();
            lDataRowWriter.PTable = lDataTable;
            lDataRowWriter.EnsureColumn("IGKeyVerweis", typeof(string));
            if (pObjectTyp == XMLObjectTyp.TutorisImport)
            {
                lDataRowWriter.EnsureColumn("IGKeyVerweisOld", typeof(string));
                lDataRowWriter.EnsureColumn("IGKeyBase", typeof(string));
            }

            lDataRowWriter.EnsureColumn("WriteTime", typeof(DateTime));

            return lDataTable;
        }
        #endregion
        //*****************************************************************************
        /// <summary>
        /// Komprimiert die Spalten des DataSets und speichert es als SVA-Kontoauszug.
        /// </summary>
        /// <param name="pDataSet"></param>
        public static void SaveSVAKontoauszugTable(DataSet pDataSet)
        {
            ALXmlDiverseSet lALXmlDiverseSet =
                ALXmlDiverse.QueryForObjTyp(ALXmlDiverse.XMLObjectTyp.SVAKontoauszug,
                                                Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant,
                                                Ch.Norrolix.Services.LoginUser.PUserInfo.PModul);

            ALXmlDiverse lALXmlDiverse = lALXmlDiverseSet.GetEntity(0);
            if (null == lALXmlDiverse)
            {
                lALXmlDiverse = new ALXmlDiverse();
                lALXmlDiverse.Fill("IE", (int)ALXmlDiverse.XMLObjectTyp.SVAKontoauszug, -1, XMLTyp.XML.ToString(), "");
            }

            DataSetHelper.CompressColumnNames(pDataSet);

            ALXmlDiverseBO lALXmlDiverseBO = new ALXmlDiverseBO();
            lALXmlDiverse.PXmlString = pDataSet.GetXml();
            lALXmlDiverse.PIsDirty = true;
            lALXmlDiverseBO.PALXmlDiverse = lALXmlDiverse;
            lALXmlDiverseBO.Save();
        }

        /// <summary>
        /// The member names serve as the column names of the SVA table through ToString(), so
        /// renaming a member renames a column.
        /// </summary>
        public enum SVAKontoAuszugFields
        {
            PaNr,
            SozlNr,
            AnfrDate,
            AntwDate,
            Hist,
            PaName,
            PaVorname,
            PaGebDat,
            DoTraeger,
            DoTyp,
            FallAufn,
            FallEnde,
            ZustMia
        }

        /// <summary>
        /// First builds an empty table with the expected SVA columns and types. Then, if a stored
        /// record exists, hands that record's XML to DecompressColumnNames along with the DataSet.
        /// </summary>
        public static DataTable GetSVAKontoauszugTable()
        {
            DataSet lDataSet = new DataSet();

            DataTable lRetTable = lDataSet.Tables.Add(ALXmlDiverse.XMLObjectTyp.SVAKontoauszug.ToString());

            DataRowWriter lDataRowWriter = new DataRowWriter();
            lDataRowWriter.PTable = lRetTable;
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.PaNr.ToString(), typeof(int));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.SozlNr.ToString(), typeof(string));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.AnfrDate.ToString(), typeof(DateTime));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.AntwDate.ToString(), typeof(DateTime));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.Hist.ToString(), typeof(string));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.PaName.ToString(), typeof(string));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.PaVorname.ToString(), typeof(string));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.PaGebDat.ToString(), typeof(DateTime));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.DoTyp.ToString(), typeof(string));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.DoTraeger.ToString(), typeof(string));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.FallAufn.ToString(), typeof(DateTime));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.FallEnde.ToString(), typeof(DateTime));
            lDataRowWriter.EnsureColumn(ALXmlDiverse.SVAKontoAuszugFields.ZustMia.ToString(), typeof(string));

            //Füll die Tabelle aus der Datenbank falls vorhanden.
            ALXmlDiverse lAlXmlDiverse = ALXmlDiverse
                                    .QueryForObjTyp(ALXmlDiverse.XMLObjectTyp.SVAKontoauszug,
                                                    Ch.Norrolix.Services.LoginUser.PUserInfo.PMandant,
                                                    Ch.Norrolix.Services.LoginUser.PUserInfo.PModul)
                                                .GetEntity(0);
            // With no stored record the method returns the empty, typed table built above.
            if (null != lAlXmlDiverse)
            {
                DataSetHelper.DecompressColumnNames(lDataSet, lAlXmlDiverse.PXmlString);
            }

            // Tables[0] is read again here rather than reusing the earlier reference, so the
            // return value is whatever table is first in the set after the stored XML has been
            // applied.
            lRetTable = lDataSet.Tables[0];

            return lRetTable;
        }

        #region Löschen Methode

        //*****************************************************************************
        //!Löscht alle Einträge eines Xml Objekttyps für einen Mandanten.
        //! <param name="pXmlObjTyp">Nach XmlObjType in IG_XMLDIVERSE gefiltert</param>
        //! <param name="pMandant">In Kombination mit pXmlObjTyp gefiltert.</param>
        //! <returns>Anzahl gelöschter Einträge.</returns>
        //*****************************************************************************
        static public int DeleteByXmlObjTypMand(int pXmlObjTyp, int pMandant)
        {
            int mDeletedObjTyp = 0;
            ALXmlDiverseSet lAlXmlDiverseSet = ALXmlDiverseBase.QueryByXmlObjTypMandant(null, pMandant, pXmlObjTyp);

            ALXmlDiverseBO lBo = new ALXmlDiverseBO();
            foreach (ALXmlDiverse lObj in lAlXmlDiverseSet)
            {
                lObj.PIsToDelete = true;
                lBo.PALXmlDiverse = lObj;
                lBo.Save();
                ++mDeletedObjTyp;
            }
            return mDeletedObjTyp;
        }
        #endregion //Löschen
    }

    /// <summary>
    /// ToolboxItem(false) keeps this component out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ALXmlDiverseSet : ALXmlDiverseSetBase
    {
        #region Konstruktoren

        public ALXmlDiverseSet()
            : base()
        { }

        /// <summary>
        /// Passes the table name through to the base set class.
        /// </summary>
        public ALXmlDiverseSet(String pTableName)
            : base(pTableName)
        { }

        #endregion

    }
}
