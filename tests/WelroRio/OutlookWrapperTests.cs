/*
 * Exercises OutlookWrapper against a mail store in a temporary folder. The store is chosen through
 * the OUTLOOK_MAILSTORE environment variable, with TSServices.PSystemTyp set to Robin. Each test
 * creates items, reads them back through the wrapper and deletes them. It then clears the variable
 * and removes the folder in finally. The tests cover appointments, tasks, mails saved as .msg and
 * sent, a yearly series, work values, task search by date range, the selection without an
 * explorer, and PDF export.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Ch.Norrolix.Services;
using Ch.WelroRio.OutlookWrapper;
using Microsoft.Office.Interop.Outlook;
using Xunit;
using Wrapper = Ch.WelroRio.OutlookWrapper.OutlookWrapper;

namespace Enterprise.Tests.WelroRio
{
    public class OutlookWrapperTests
    {
        [Fact]
        public void AppointmentsTasksAndMailsAreCreatedReadChangedDeletedAndSent()
        {
            // Each test gets its own store folder through a GUID, set before any wrapper call.
            string store = Path.Combine(Path.GetTempPath(), "outlookstore_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", store);
            TSServices.PSystemTyp = TSServices.SystemTyp.Robin;
            try
            {
                // appointment
                DateTime start = new DateTime(2026, 12, 14, 9, 0, 0);
                // Single() after the save requires the store to hold exactly this one appointment,
                // so anything left over from another test fails here.
                Assert.True(Wrapper.SaveTermin(new TerminItemIG(start, start.AddHours(1), "Besprechung", "Traktanden"), false));
                TerminItemIG termin = Wrapper.GetAllTermine().Single();
                Assert.Equal("Besprechung", termin.PSubject);
                termin.PSubject = "Besprechung verschoben";
                // Saving the read-back item again must change it in place; the following Single()
                // would throw on a second copy.
                Assert.True(Wrapper.SaveTermin(termin, false));
                termin = Wrapper.GetAllTermine().Single();
                Assert.Equal("Besprechung verschoben", termin.PSubject);
                Assert.True(Wrapper.DeleteTermin(termin));
                Assert.Empty(Wrapper.GetAllTermine());

                // task
                Assert.True(Wrapper.SaveAufgabe(new AufgabeItemIG(start.AddDays(3), start, "Offerte schreiben", "bis Freitag", (string)null), false));
                AufgabeItemIG aufgabe = Wrapper.GetAllAufgaben().Single();
                Assert.Equal("Offerte schreiben", aufgabe.PSubject);
                aufgabe.PSubject = "Offerte nachfassen";
                Assert.True(Wrapper.SaveAufgabe(aufgabe, false));
                aufgabe = Wrapper.GetAllAufgaben().Single();
                Assert.Equal("Offerte nachfassen", aufgabe.PSubject);
                Assert.True(Wrapper.DeleteAufgabe(aufgabe));
                Assert.Empty(Wrapper.GetAllAufgaben());

                // mail: created, kept as .msg and read back
                Wrapper entwurf = Wrapper.CreateMailItem(new MailItemIG("kunde@example.ch", "", "", "Offerte", "Guten Tag", null));
                // The .msg goes inside the store folder, so the finally block removes it too.
                string msg = Path.Combine(store, "Offerte.msg");
                Assert.True(entwurf.SaveAsMsg(msg));
                Assert.Equal("Offerte", Wrapper.GetMailItemIG(new FileInfo(msg)).PSubject);

                // mail sent
                Assert.True(Wrapper.SendMail(new MailItemIG("kunde@example.ch", "", "", "Bestaetigung", "Danke", null), false));
                // The sent-mail folder is read straight from the Outlook session rather than
                // through the wrapper. The subject filter must match exactly one item.
                Items sentItems = Wrapper.POutlookApplication.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).Items;
                Assert.Single(sentItems.Restrict("[Subject] = 'Bestaetigung'"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", null);
                if (Directory.Exists(store)) Directory.Delete(store, true);
            }
        }

        /// <summary>
        /// Runs pAction with the same store setup and cleanup as the first test, so the later tests
        /// pass only a delegate.
        /// </summary>
        private static void InStore(Action pAction)
        {
            string store = Path.Combine(Path.GetTempPath(), "outlookstore_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", store);
            TSServices.PSystemTyp = TSServices.SystemTyp.Robin;
            try { pAction(); }
            finally
            {
                Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", null);
                if (Directory.Exists(store)) Directory.Delete(store, true);
            }
        }

        [Fact]
        public void AYearlySeriesOnTheFirstFridayOfJuneRepeatsEveryYearInJune()
        {
            InStore(delegate
            {
                DateTime start = new DateTime(2026, 6, 5, 19, 0, 0);
                TerminItemIG termin = new TerminItemIG(start, start.AddHours(2), "Generalversammlung", "");
                // The series asks for the first ("ersten") Friday of month 6, and the start itself
                // is a first Friday of June. The saved pattern must come back as month 6 with
                // interval 1, that is, every year.
                termin.CreateYearlyRecurrence(start, start.AddHours(2), TerminItemIG.Instance.ersten, TerminItemIG.DaysOfWeek.Friday, 6, null);
                Assert.True(Wrapper.SaveTermin(termin, false));

                TerminItemIG gespeichert = Wrapper.GetAllTermine().Single();
                TerminItemIG.RecurrencePattern rp = gespeichert.PRecurrencePattern;
                // the Outlook application, and with it its store, stays for the tests after this one
                Assert.True(Wrapper.DeleteTermin(gespeichert));
                Assert.Equal(new[] { 6, 1 }, new[] { rp.PMonthOfYear, rp.PInterval });
            });
        }

        [Fact]
        public void ATaskKeepsWorkValuesAboveOneHundredMinutes()
        {
            InStore(delegate
            {
                ITSItem item = ITSServiceCreator.CreateITSItem();
                item.PSubject = "Offerte schreiben";
                // Both values are above one hundred minutes. ActualWork and TotalWork must carry
                // 250 and 480 unchanged.
                item.PAufgabeAufwandIst = 250;
                item.PAufgabeAufwandTotal = 480;
                TaskItem task = Wrapper.CreateTaskItem();
                // what SaveToOutlookItem writes into the task of a record
                typeof(Wrapper).GetMethod("FillOutlook", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(TaskItem), typeof(ITSItem) }, null)
                    .Invoke(null, new object[] { task, item });

                Assert.Equal(new[] { 250, 480 }, new[] { task.ActualWork, task.TotalWork });
            });
        }

        [Fact]
        public void TasksAreFoundByTheirStartRangeOrByTheirDueRange()
        {
            InStore(delegate
            {
                DateTime day = new DateTime(2026, 3, 2, 8, 0, 0);
                // starts in the first range; due in the second range; starts in the second range but is due later
                Assert.True(Wrapper.SaveAufgabe(new AufgabeItemIG(day.AddDays(30), day, "Start im Bereich", "", (string)null), false));
                Assert.True(Wrapper.SaveAufgabe(new AufgabeItemIG(day.AddDays(10), day.AddDays(-20), "Faellig im Bereich", "", (string)null), false));
                Assert.True(Wrapper.SaveAufgabe(new AufgabeItemIG(day.AddDays(30), day.AddDays(10), "Start im Faelligkeitsbereich", "", (string)null), false));

                // The first constructor argument is the due date and the second the start. The
                // ranges are a start range from day-1 to day+1 and a due range from day+9 to
                // day+11. "Start im Bereich" starts on day, inside the start range. "Faellig im
                // Bereich" is due on day+10, inside the due range. The third starts on day+10 but
                // is due on day+30, so it is left out.
                string[] found = Wrapper.GetAllTasks(day.AddDays(-1), day.AddDays(1), day.AddDays(9), day.AddDays(11)).Select(t => t.Subject).ToArray();
                // All tasks are deleted before the assertion, so the store is empty even if the
                // check fails.
                foreach (AufgabeItemIG aufgabe in Wrapper.GetAllAufgaben())
                    Assert.True(Wrapper.DeleteAufgabe(aufgabe));
                Assert.Equal(new[] { "Start im Bereich", "Faellig im Bereich" }, found);
            });
        }

        /// <summary>Without an explorer (none could be got from Outlook) reading the selection is logged like its other failures, not thrown.</summary>
        [Fact]
        public void TheSelectionWithoutAnExplorerIsNotThrown()
        {
            InStore(delegate
            {
                // Record.Exception returns null when the call throws nothing. The explorer
                // argument is null.
                Assert.Null(Record.Exception(() => Wrapper.PInstance.GetOutlookSelection(null)));
            });
        }

        [Fact]
        public void CreatePDFWritesTheMailWithItsHeaderAsPdf()
        {
            string store = Path.Combine(Path.GetTempPath(), "outlookstore_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", store);
            TSServices.PSystemTyp = TSServices.SystemTyp.Robin;
            try
            {
                string msg = Path.Combine(store, "Offerte.msg");
                Assert.True(Wrapper.CreateMailItem(new MailItemIG("kunde@example.ch", "", "chef@example.ch", "Offerte", "Guten Tag", null)).SaveAsMsg(msg));

                // CreatePDF returns the path of the PDF it wrote for the .msg.
                string pdf = Wrapper.CreatePDF(new FileInfo(msg));

                string text = File.ReadAllText(pdf);
                // Each header line and the body must appear as a parenthesised literal string, the
                // form PDF uses for text. From is expected to be the current Windows user name.
                foreach (string line in new[] { "From: " + Environment.UserName, "To: kunde@example.ch", "Cc: chef@example.ch", "Subject: Offerte", "Guten Tag" })
                    Assert.Contains("(" + line + ")", text);
                // The PDF is deleted on its own, as its path need not lie inside the store folder.
                File.Delete(pdf);
            }
            finally
            {
                Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", null);
                if (Directory.Exists(store)) Directory.Delete(store, true);
            }
        }
    }
}
