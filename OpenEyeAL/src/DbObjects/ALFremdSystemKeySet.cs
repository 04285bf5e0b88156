/*
 * Set class whose constructors only pass through, and which satisfies IALFremdSystemKeySetBase and
 * IServiceInfoSet with explicit members that forward to the base's PCount and three Janus GridEX
 * columns. Because they are explicit, these members can be reached only through references of
 * those interface types.
 */
using Ch.Norrolix.Services;

namespace Ch.Norrolix.OpenEyeAL.DbObjects
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ALFremdSystemKeySet : ALFremdSystemKeySetBase, IALFremdSystemKeySet, IALFremdSystemKeySetBase, IServiceInfoSet
    {
        public ALFremdSystemKeySet() : base() { }
        public ALFremdSystemKeySet(string pTableName)
            : base(pTableName)
        { }
        #region
        int IALFremdSystemKeySetBase.PCount { get { return base.PCount; } }

        Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsToDelete{get{return base.PColPIsToDelete;}}
Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPIsViewSelected{get{return base.PColPIsViewSelected;}}
Janus.Windows.GridEX.GridEXColumn IServiceInfoSet.PColPHasTermineOrAufgabenVerweis{get{return base.PColPHasTermineOrAufgabenVerweis;}}
#endregion

    }
}
