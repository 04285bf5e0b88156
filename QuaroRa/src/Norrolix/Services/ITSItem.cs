/*
 * Extends ITSItemBase with an item that has a typed kind, a list of added Verweis references,
 * file-backed content and a Janus schedule appointment form. Callers fill it as a Termin, an
 * Aufgabe or a Mail. Its content can move between a byte array and a file on disk.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Ch.QuaroRa;
using Ch.Norrolix.DBLayer;
using static Ch.Norrolix.DBLayer.Entity;
using Janus.Windows.Schedule;

namespace Ch.Norrolix.Services
{
    public interface ITSItem : ITSItemBase
    {
        int PSubjectMaxLength { get; }
        ITSItemInfoServ.ItemTyp PTyp { get; }
        bool PMustOpenFromFile { get; }
        string PFilePath { get; }
        string PTutorisMailSavePfad { get; set; }
        ITSItemVerweis[] PAddedVerweise { get; }
        /// <summary>
        /// The two overloads accept either a full ITSItemVerweis or a bare TSVerweisInfo, and
        /// PAddedVerweise exposes the added references as an array.
        /// </summary>
        void AddVerweis(ITSItemVerweis pVerweis);
        void AddVerweis(TSVerweisInfo pVerweis);
        byte[] GetContentStreamFromFile();
        /// <summary>
        /// Writes the content out and returns a FileInfo for the resulting file; the path argument
        /// may be omitted.
        /// </summary>
        FileInfo CreateFileFromContentStream(string pPath = "");
        void OpenFromFile(bool pModal);
        void DeleteFile();
        /// <summary>
        /// GetJanusTermin returns the item as a Janus ScheduleAppointment, and FillJanusTermin
        /// takes one in the opposite direction.
        /// </summary>
        ScheduleAppointment GetJanusTermin();
        void FillJanusTermin(ScheduleAppointment pAppointment);
        /// <summary>
        /// Each Fill method has three overloads that differ only in how the user is given: none, a
        /// UserInfo, or a numeric benutzer ID.
        /// </summary>
        void FillTermin(System.DateTime pStartDate, System.DateTime pEndDate, string pSubject, string pBody);
        void FillTermin(System.DateTime pStartDate, System.DateTime pEndDate, string pSubject, string pBody, UserInfo pUserInfo);
        void FillTermin(System.DateTime pStartDate, System.DateTime pEndDate, string pSubject, string pBody, int pBenutzerID);
        void FillAufgabe(System.DateTime pStartDate, System.DateTime pDueDate, string pSubject, string pBody);
        void FillAufgabe(System.DateTime pStartDate, System.DateTime pDueDate, string pSubject, string pBody, UserInfo pUserInfo);
        void FillAufgabe(System.DateTime pStartDate, System.DateTime pDueDate, string pSubject, string pBody, int pBenutzerID);
        void FillMail(string pSubject, string pBody);
        void FillMail(string pSubject, string pBody, UserInfo pUserInfo);
        void FillMail(string pSubject, string pBody, int pBenutzerID);
    }
}
