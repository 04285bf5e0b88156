/*
 * Runs the database update steps for this program. DoRun applies four release steps in a fixed
 * order, and each step decides for itself whether it still has work to do. BeforeCheckUpdate
 * checks the schema of a fixed set of AL tables on the PAL handler. It does this inside one
 * transaction, and only when that handler exists and the project still reports this check as
 * pending. The other hook overrides are empty, so nothing extra runs at those points.
 */
using Common = Ch.QuaroRa;
using System;
using Ch.Norrolix.DBLayer;

namespace Ch.Norrolix.DBLayer.Updater
{
  public partial class DataBaseUpdater : DBUpdaterBase
  {
    /// <summary><para>Fügt ggf. DB-Updates in die Status-Klasse ein.</para>
    /// </summary>
    private DBUpdaterStatus status = new DBUpdaterStatus();


    public DataBaseUpdater()
    {
    }

    /// <summary>
    /// Die Update-Schritte der Releases in ihrer Reihenfolge; jeder Schritt prüft mit
    /// CheckUpdateToDo selber, ob er noch zu tun ist.
    /// </summary>
    protected override void DoRun()
    {
      // The steps run one after another in this order, so a later release step sees whatever
      // schema or data the earlier ones left behind.
      Update_2012_11();
      Update_2013_06();
      Update_2016_06();
      Update_2017_06();
    }

    /// <summary>
    /// These empty overrides keep the base class hook points without adding any work.
    /// </summary>
    protected override void BeforeSchemaCheck()
    {
    }

    protected override void AfterSchemaCheck()
    {
    }

    protected override void BeforeDataUpdates()
    {
    }

    protected override void AlwaysRunAtEnd()
    {
    }

    protected override void BeforeCheckUpdate()
    {
      // Without a PAL handler the whole AL table check is skipped without error. Otherwise
      // CheckUpdateToDo, given the key "Check AL-Tables 07.02.2017-1", decides whether the checks
      // below run at all.
      if (PALDataBaseHandler != null)
      {
        // AL werden zu Beginn komplett geprüft
        if (GetProject(this.PALDataBaseHandler).CheckUpdateToDo("Check AL-Tables 07.02.2017-1", "Check AL-Tables"))
        {
          try
          {
            // A single transaction covers all fifteen table checks, so they are committed or
            // rolled back together.
            this.PALDataBaseHandler.BeginTransaction();

            // The table name comes from _TableName on a new ALColName instance, and FindTable
            // looks that name up on the PAL handler before its schema is checked.
            DBUpdaterTable tableInit = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALInit()._TableName);
            tableInit.CheckSchema();

            DBUpdaterTable palInitMa = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALInitMa()._TableName);
            palInitMa.CheckSchema();

            DBUpdaterTable palMa = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALMandant()._TableName);
            palMa.CheckSchema();

            DBUpdaterTable palAppSprache = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALAppSprache()._TableName);
            palAppSprache.CheckSchema();

            DBUpdaterTable palModul = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALModul()._TableName);
            palModul.CheckSchema();

            DBUpdaterTable palMaGruppe = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALMaGruppe()._TableName);
            palMaGruppe.CheckSchema();

            DBUpdaterTable palMaGrpBez = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALMaGrpBez()._TableName);
            palMaGrpBez.CheckSchema();

            DBUpdaterTable palFunktion = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALFunktion()._TableName);
            palFunktion.CheckSchema();

            DBUpdaterTable palTabEintrag = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALTabEintrag()._TableName);
            palTabEintrag.CheckSchema();

            DBUpdaterTable palTabVerzeichnis = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALTabVerzeichnis()._TableName);
            palTabVerzeichnis.CheckSchema();

            DBUpdaterTable palTextverz = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALTextverz()._TableName);
            palTextverz.CheckSchema();

            DBUpdaterTable palXmlAblage = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALXmlAblage()._TableName);
            palXmlAblage.CheckSchema();

            DBUpdaterTable palXmlDiverse = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALXmlDiverse()._TableName);
            palXmlDiverse.CheckSchema();

            DBUpdaterTable palBerechtigung = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALBerechtigung()._TableName);
            palBerechtigung.CheckSchema();

            DBUpdaterTable palFremdSystemKey = FindTable(this.PALDataBaseHandler, new Common.ALColName.ALFremdSystemKey()._TableName);
            palFremdSystemKey.CheckSchema();

            // Commit is reached only if every CheckSchema call above returned without throwing.
            this.PALDataBaseHandler.Commit();
          }
          catch (Exception ex)
          {
            // Rollback undoes changes made by any table checks that succeeded before the failure,
            // and the exception then goes on to the caller.
            this.PALDataBaseHandler.Rollback();
            throw ex;
          }
          finally
          {
          }
        }
      }


      if (Windows.Common.NorrolixDevCheck.PIsNorrolixDeveloper)
      {
        foreach (DBUpdaterProject project in PProjects)
        {
        }
      }
    }
  }
}
