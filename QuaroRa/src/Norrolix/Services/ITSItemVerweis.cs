/*
 * Adds to ITSItemVerweisBase the item kind, its TSVerweisInfo and a GoTo call. It also adds three
 * non-generic IComparer factories for sorting by termin start, aufgabe due date or mail received
 * date.
 */
using System.Collections;
using System.Collections.Generic;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;

namespace Ch.Norrolix.Services
{
    public interface ITSItemVerweis : ITSItemVerweisBase
    {
        ITSItemInfoServ.ItemTyp PTyp { get; }
        TSVerweisInfo PTSVerweisInfo { get; set; }
        bool GoTo();
        IComparer GetSorterTerminStartDate();
        IComparer GetSorterAufgabeFaelligkeit();
        IComparer GetSorterMailReceivedDate();
    }
}
