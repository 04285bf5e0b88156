/*
 * Declares a module service contract with object-type lookups, database update, document saving,
 * calls on the project mapper and grid context-menu hooks. Several members repeat signatures from
 * IECFMServices. SaveDokument here has no pTsItemKey or pLateDelete parameter, so calls written
 * against one interface do not compile against the other.
 */
using System;

namespace Ch.Norrolix.Services
{
    public interface IECPMServices : IServicesInterface
    {
        Ch.Norrolix.Windows.Forms.FormIG GetMain();
        /// <summary>
        /// Returns a FunctionCallResult object, where StartFM in IECFMServices returns a bool.
        /// </summary>
        FunctionCallResult StartPM(bool pModal, string pStartParams);
        bool RunDBUpdaterForVersion(Ch.Norrolix.DBLayer.DataBaseHandler pHandler, string pVersion);
        string GetObjTypBez(Ch.Norrolix.Services.IGKeyInt pKey);
        bool IsObjTypActiv(Ch.Norrolix.Services.IGKeyInt pKey);
        int SaveDokument(bool pForRefresh, int pDocObjID, string pPfad, int pDokTyp, string pBezeichnung, string pBezeichnungMan, string pGueltigVon, string pGueltigBis, int pOwner, int pBezRolle, int pBezObjTyp, int pBezObjID);
        bool ProjektMapperModulAktiv();
        /// <summary>
        /// Returns a DataTable filtered by project, event ID and status. pWithCheckboxCol controls
        /// an extra checkbox column.
        /// </summary>
        System.Data.DataTable ProjektMapperGetMappings(int pProjektID, int pEreignisID, bool pWithCheckboxCol, int pStatus);
        bool ProjektMapperObjektGemappt(int iProjektmapperID, int iObjTypID, int iObjID);
        bool UpdaterFunctions(string pMethodeName, Ch.Norrolix.Windows.Common.ProgressBarIG pProgbar);
        void GridCreateContextMenu(System.Windows.Forms.ToolStripMenuItem pMenu, bool pWithUnload, bool pWithSave, bool pWithExport, bool pWithPrint, bool pWithAlleMarkieren, bool pWithSpaltenEinrichten);
        void GridContextMenuClicked(System.EventArgs e, Ch.Norrolix.Windows.Forms.GridExIGBase pGrid, string pFormName, string pObjTyp, string pDefaultLayout, int pAnzSpaltenUnsichtbar, string pExcludeColumns);
    }
}
