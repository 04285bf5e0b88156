using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Ch.Norrolix.DBLayer;
using Ch.Norrolix.OpenEyeAL.Business;
using Ch.Norrolix.OpenEyeAL.Common;
using Ch.Norrolix.OpenEyeAL.DbObjects;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.OpenEyeAL
{
    /// <summary>
    /// Rules of the module's business objects that rest on the database, against the SQL Server
    /// stand-in that .ci/test starts.
    /// </summary>
    public class BusinessRuleTests
    {
        private static readonly string CDatabase = "BO" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// An empty Kompetenzen table.
        /// </summary>
        private static void NewKompetenzenTable(DataBaseHandler pHandler)
        {
            DataBaseFactory.ExecuteCommand(pHandler, "delete from Kompetenzen");
            ALKompetenzenBase.ClearCache();
        }

        private static void InsertKompetenz(DataBaseHandler pHandler, int pId, int pOrga, int pPartner, string pStelle)
        {
            IDbCommand cmd = DataBaseFactory.CreateTextCommand(pHandler, "insert into Kompetenzen (KompetenzID, OrgaStrukturNr, PartnerNr, StellenBez, IsAktiv, Mandant, Modul)"
                + " values (@pId, @pOrga, @pPartner, @pStelle, 1, 0, 0)");
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pId", SqlDbType.Int, -1, pId);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pOrga", SqlDbType.Int, -1, pOrga);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pPartner", SqlDbType.Int, -1, pPartner);
            DataBaseFactory.AddInputParameter(cmd, pHandler, "pStelle", SqlDbType.VarChar, 50, pStelle);
            Assert.Equal(1, DataBaseFactory.ExecuteCommand(pHandler, cmd));
        }

        [Fact]
        public void DeletingAJobRoleDeletesTheCompetencesWithTheSameJobTitle()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            NewKompetenzenTable(handler);
            InsertKompetenz(handler, 1, 0, 0, "Sachbearbeiter");   // the job role itself
            InsertKompetenz(handler, 2, 5, 9, "Sachbearbeiter");   // a competence of that role
            InsertKompetenz(handler, 3, 5, 9, "Leiter");           // another role's competence

            ALKompetenzen stelle = ALKompetenzenBase.GetById(handler, 1, 0, 0);
            stelle.PIsToDelete = true;
            ALKompetenzenBO bo = new ALKompetenzenBO();
            bo.PALKompetenzen = stelle;
            bo.PIsStelle = true;

            Assert.True(bo.Save());
            Assert.Equal(3, DataBaseFactory.GetScalar(handler, "select KompetenzID from Kompetenzen"));
            Assert.Equal(1, DataBaseFactory.GetScalar(handler, "select count(*) from Kompetenzen"));
        }

        [Fact]
        public void RenamingAJobRoleRenamesTheCompetencesWithTheOldJobTitle()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            NewKompetenzenTable(handler);
            InsertKompetenz(handler, 1, 0, 0, "Sachbearbeiter");   // the job role itself
            InsertKompetenz(handler, 2, 5, 9, "Sachbearbeiter");   // a competence of that role
            InsertKompetenz(handler, 3, 5, 9, "Leiter");           // another role's competence

            // The BO reads the stored role under the logged-in user's client and module.
            ALStandIn.AsClient0(() =>
            {
                // The edit happens on a copy, as a screen does, so the cached row keeps the old title.
                ALKompetenzen gespeichert = ALKompetenzenBase.GetById(handler, 1, 0, 0);
                ALKompetenzen stelle = gespeichert.CloneEntity(false);
                stelle.PIsNew = false;
                stelle.PRowID = gespeichert.PRowID;
                stelle.PStellenBez = "Fachspezialist";
                ALKompetenzenBO bo = new ALKompetenzenBO();
                bo.PALKompetenzen = stelle;
                bo.PIsStelle = true;
                Assert.True(bo.Save());
            });
            Assert.Equal(2, DataBaseFactory.GetScalar(handler, "select count(*) from Kompetenzen where StellenBez = 'Fachspezialist'"));
            Assert.Equal("Leiter", DataBaseFactory.GetResult(handler, "select StellenBez from Kompetenzen where KompetenzID = 3").GetString("StellenBez", null));
        }

        [Fact]
        public void DeletingAnOrgUnitDeletesItsCompetences()
        {
            ALDataBaseHandler handler = ALStandIn.NewHandler(CDatabase);
            NewKompetenzenTable(handler);
            ALOrgaStrukturBase.ClearCache();
            DataBaseFactory.ExecuteCommand(handler, "insert into ORGA_STRUKTUR (OS_NR, MANDANT) values (5, 0)");
            InsertKompetenz(handler, 1, 5, 9, "Sachbearbeiter");   // a competence of the unit
            InsertKompetenz(handler, 2, 6, 9, "Leiter");           // another unit's competence

            // The BO reads the unit and its competences under the logged-in user's client and module.
            ALStandIn.AsClient0(() =>
            {
                // Deleted as a screen does: marked, then saved through the entity's own SaveOrgaStruk.
                ALOrgaStruktur einheit = ALOrgaStrukturBase.GetById(handler, 5, 0);
                einheit.PIsToDelete = true;
                Assert.True(einheit.SaveOrgaStruk());
            });
            Assert.Equal(0, DataBaseFactory.GetScalar(handler, "select count(*) from ORGA_STRUKTUR"));
            Assert.Equal(2, DataBaseFactory.GetScalar(handler, "select KompetenzID from Kompetenzen"));
            Assert.Equal(1, DataBaseFactory.GetScalar(handler, "select count(*) from Kompetenzen"));
        }
    }
}
