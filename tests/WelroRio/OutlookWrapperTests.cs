using System;
using System.IO;
using System.Linq;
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
            string store = Path.Combine(Path.GetTempPath(), "outlookstore_" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", store);
            TSServices.PSystemTyp = TSServices.SystemTyp.Robin;
            try
            {
                // appointment
                DateTime start = new DateTime(2026, 12, 14, 9, 0, 0);
                Assert.True(Wrapper.SaveTermin(new TerminItemIG(start, start.AddHours(1), "Besprechung", "Traktanden"), false));
                TerminItemIG termin = Wrapper.GetAllTermine().Single();
                Assert.Equal("Besprechung", termin.PSubject);
                termin.PSubject = "Besprechung verschoben";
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
                string msg = Path.Combine(store, "Offerte.msg");
                Assert.True(entwurf.SaveAsMsg(msg));
                Assert.Equal("Offerte", Wrapper.GetMailItemIG(new FileInfo(msg)).PSubject);

                // mail sent
                Assert.True(Wrapper.SendMail(new MailItemIG("kunde@example.ch", "", "", "Bestaetigung", "Danke", null), false));
                Items sentItems = Wrapper.POutlookApplication.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).Items;
                Assert.Single(sentItems.Restrict("[Subject] = 'Bestaetigung'"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", null);
                if (Directory.Exists(store)) Directory.Delete(store, true);
            }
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

                string pdf = Wrapper.CreatePDF(new FileInfo(msg));

                string text = File.ReadAllText(pdf);
                foreach (string line in new[] { "From: " + Environment.UserName, "To: kunde@example.ch", "Cc: chef@example.ch", "Subject: Offerte", "Guten Tag" })
                    Assert.Contains("(" + line + ")", text);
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
