using System;
using System.Data;
using System.IO;
using System.Reflection;
using Ch.QuaroRa;
using Xunit;
using static Ch.Norrolix.Services.TSServices;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Enterprise.Tests.InterCom
{
    /// <summary>
    /// FenneNex (32-bit) and DorriLia (64-bit) answer a request file written the way RedemptionIG
    /// writes it, against the Outlook stand-in's store in a temp folder.
    /// </summary>
    public class RedemptionHandlerTests : IDisposable
    {
        /// <summary>
        /// Property set GUID for the UserProps named property; the values TS-1 and TS-42 only round
        /// trip if the programs read and write the property under this same GUID.
        /// </summary>
        private const string CUserPropGuid = "{79e070b8-6cff-4c2e-9fd5-a35ec3c3a3b5}";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "intercom_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can restore the variable, which is process-wide and also set by the
        /// round trip tests.
        /// </summary>
        private readonly string oldStore = Environment.GetEnvironmentVariable("OUTLOOK_MAILSTORE");
        private readonly Outlook.Application app;

        public RedemptionHandlerTests()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", Path.Combine(folder, "store"));
            app = new Outlook.Application();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("OUTLOOK_MAILSTORE", oldStore);
            // Every exception from the delete is swallowed, so cleanup never fails a test even if
            // a file in the folder is still open.
            try { Directory.Delete(folder, true); }
            catch { }
        }

        /// <summary>
        /// What Program.Main does with an existing request file: a RedemptionHandler on it, then
        /// the release of the shared session.
        /// </summary>
        private static void Run(string pProgram, string pRequest)
        {
            // Any name other than FenneNex selects DorriLia.
            Type program = pProgram == "FenneNex" ? typeof(Ch.WelroRio.FenneNex.Program) : typeof(Ch.WelroRio.DorriLia.Program);
            // The handler type is non-public and found by name in the program's assembly; passing
            // true makes GetType throw if it is absent.
            Type handler = program.Assembly.GetType(program.Namespace + ".RedemptionHandler", true);
            // The constructor does the whole work on the request file; a failure inside it reaches
            // the caller as TargetInvocationException. Release runs in finally even then, so the
            // shared session never carries over into the next run.
            try { Activator.CreateInstance(handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { new FileInfo(pRequest) }, null); }
            finally { handler.GetMethod("Release", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null); }
        }

        /// <summary>
        /// Saves the item and gives it an EntryID of Outlook's length: the programs look up only
        /// EntryIDs longer than 36 characters.
        /// </summary>
        private string Store(Outlook.OutlookItem pItem)
        {
            pItem.Save();
            string file = Directory.GetFiles(Path.Combine(folder, "store"), pItem.EntryID + ".xml", SearchOption.AllDirectories)[0];
            string entryID = "00000000" + pItem.EntryID + pItem.EntryID;
            File.Move(file, Path.Combine(Path.GetDirectoryName(file), entryID + ".xml"));
            return entryID;
        }

        /// <summary>The request as RedemptionIG.CreateWriter and StartProc write it: one row, with its schema.</summary>
        private string Request(IntercomFunc pFunction, InterComTyp pTyp, string pEntryID, params string[] pFieldsAndValues)
        {
            DataSet ds = new DataSet();
            DataRowWriter dw = new DataRowWriter();
            dw.PTable = ds.Tables.Add();
            // Adds the single row first; the setters below write their named fields into it.
            dw.AddRow(dw.PTable.NewRow());
            dw.SetString(InterComFields.Function.ToString(), pFunction.ToString());
            dw.SetInt32(InterComFields.ItemTyp.ToString(), (int)pTyp);
            dw.SetString(InterComFields.EntryID.ToString(), pEntryID);
            // Reads the array as name/value pairs: [0] is a field name and [1] its value, and so
            // on; the count must be even.
            for (int i = 0; i < pFieldsAndValues.Length; i += 2)
            {
                dw.SetString(pFieldsAndValues[i], pFieldsAndValues[i + 1]);
            }
            string path = Path.Combine(folder, "RedempCom_" + Guid.NewGuid().ToString("N") + ".xml");
            ds.AcceptChanges();
            // WriteSchema stores the table schema with the data, so the program reads the columns
            // back with their types.
            ds.WriteXml(path, XmlWriteMode.WriteSchema);
            return path;
        }

        private static DataRowReader Answer(string pPath)
        {
            DataSet ds = new DataSet();
            // The program writes its answer into the request file itself, so the same path is read
            // back here.
            ds.ReadXml(pPath, XmlReadMode.Auto);
            return DataSetHelper.GetResult(ds);
        }

        private string UserProp(string pMsgFile)
        {
            Interop.Redemption.SafeMailItem safe = Interop.Redemption.RedemptionLoader.new_SafeMailItem();
            safe.Item = app.CreateItemFromTemplate(pMsgFile);
            // Opens the .msg the program wrote as a template item and reads the named property
            // through a SafeMailItem wrapped around it.
            return (string)safe[safe.GetIDsFromNames(CUserPropGuid, InterComFields.UserProps.ToString())];
        }

        private Outlook.MailItem NewMail()
        {
            Outlook.MailItem mail = (Outlook.MailItem)app.CreateItem(Outlook.OlItemType.olMailItem);
            mail.Subject = "Offerte";
            mail.Body = "Mail-Text";
            mail.To = "to@example.org";
            return mail;
        }

        [Theory]
        [InlineData("FenneNex")]
        [InlineData("DorriLia")]
        public void GetAllFieldsAnswersAppointmentTaskAndMail(string pProgram)
        {
            // One attachment file serves both the appointment and the mail, so both answers list
            // the file name anlage.txt.
            string attachment = Path.Combine(folder, "anlage.txt");
            File.WriteAllText(attachment, "Anlage");

            Outlook.AppointmentItem appointment = (Outlook.AppointmentItem)app.CreateItem(Outlook.OlItemType.olAppointmentItem);
            appointment.Subject = "Besprechung";
            appointment.Body = "Termin-Text";
            appointment.Recipients.Add("Anna Muster");
            appointment.Attachments.Add(attachment);
            Interop.Redemption.SafeAppointmentItem safeApp = Interop.Redemption.RedemptionLoader.new_SafeAppointmentItem();
            safeApp.Item = appointment;
            // The user property is set through Redemption before Store saves the appointment, so
            // the stored item carries TS-1.
            safeApp[safeApp.GetIDsFromNames(CUserPropGuid, InterComFields.UserProps.ToString())] = "TS-1";
            string appointmentID = Store(appointment);

            Outlook.TaskItem task = (Outlook.TaskItem)app.CreateItem(Outlook.OlItemType.olTaskItem);
            task.Subject = "Aufgabe";
            task.Body = "Aufgaben-Text";
            task.Owner = "Otto Owner";
            string taskID = Store(task);

            Outlook.MailItem mail = NewMail();
            mail.CC = "cc@example.org";
            mail.Attachments.Add(attachment);
            string mailID = Store(mail);

            // All three requests are written before any run, and each run answers only in its own
            // file.
            string appRequest = Request(IntercomFunc.GetAllFields, InterComTyp.App, appointmentID);
            string taskRequest = Request(IntercomFunc.GetAllFields, InterComTyp.Task, taskID);
            string mailRequest = Request(IntercomFunc.GetAllFields, InterComTyp.Mail, mailID);
            Run(pProgram, appRequest);
            Run(pProgram, taskRequest);
            Run(pProgram, mailRequest);

            DataRowReader answer = Answer(appRequest);
            Assert.Equal("Termin-Text", answer.GetString(InterComFields.Body.ToString()));
            Assert.Contains("Termin-Text", answer.GetString(InterComFields.HtmlBody.ToString()));
            Assert.Equal("Anna Muster", answer.GetString(InterComFields.TerminRecipients.ToString()));
            Assert.Equal("anlage.txt", answer.GetString(InterComFields.Attachments.ToString()));
            // The organizer is expected to be the name of the user running the tests.
            Assert.Equal(Environment.UserName, answer.GetString(InterComFields.Organizer.ToString()));
            Assert.Equal("TS-1", answer.GetString(InterComFields.UserProps.ToString()));

            answer = Answer(taskRequest);
            Assert.Equal("Otto Owner", answer.GetString(InterComFields.Owner.ToString()));
            Assert.Equal("Aufgaben-Text", answer.GetString(InterComFields.Body.ToString()));

            answer = Answer(mailRequest);
            Assert.Equal("to@example.org", answer.GetString(InterComFields.MailTo.ToString()));
            Assert.Equal("cc@example.org", answer.GetString(InterComFields.MailCC.ToString()));
            // MailRecipients joins the To and CC addresses with a comma and a space.
            Assert.Equal("to@example.org, cc@example.org", answer.GetString(InterComFields.MailRecipients.ToString()));
            Assert.Equal("anlage.txt", answer.GetString(InterComFields.Attachments.ToString()));
            Assert.Equal("Mail-Text", answer.GetString(InterComFields.Body.ToString()));
        }

        [Theory]
        [InlineData("FenneNex")]
        [InlineData("DorriLia")]
        public void SaveAsWritesTheMailToTheGivenPath(string pProgram)
        {
            string mailID = Store(NewMail());
            string target = Path.Combine(folder, "Offerte.msg");

            // FilePath travels as an extra field; the file written there is opened as a template
            // to check the subject.
            Run(pProgram, Request(IntercomFunc.SaveAs, InterComTyp.Mail, mailID, InterComFields.FilePath.ToString(), target));

            Assert.Equal("Offerte", ((Outlook.MailItem)app.CreateItemFromTemplate(target)).Subject);
        }

        [Theory]
        [InlineData("FenneNex")]
        [InlineData("DorriLia")]
        public void SendMailMovesTheMailToTheSentFolder(string pProgram)
        {
            string mailID = Store(NewMail());

            Run(pProgram, Request(IntercomFunc.SendMail, InterComTyp.Mail, mailID));

            // The sent mail is still found under its EntryID, and the Sent Mail folder holds
            // exactly that one item.
            Outlook.MailItem sent = (Outlook.MailItem)app.GetNamespace("MAPI").GetItemFromID(mailID);
            Assert.True(sent.Sent);
            Assert.Equal(1, app.GetNamespace("MAPI").GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail).Items.Count);
        }

        [Theory]
        [InlineData("FenneNex")]
        [InlineData("DorriLia")]
        public void SendMailOfAMailThatIsGoneLeavesTheRequestUnanswered(string pProgram)
        {
            // 48 zeros is longer than 36 characters, so the program does look the ID up, but no
            // stored item has it.
            string request = Request(IntercomFunc.SendMail, InterComTyp.Mail, new string('0', 48));
            // Taken before the run; an equal time afterwards shows that no answer was written into
            // the file.
            DateTime written = File.GetLastWriteTimeUtc(request);

            // The handler's failure surfaces from the reflective constructor call inside Run.
            Assert.Throws<TargetInvocationException>(() => Run(pProgram, request));
            Assert.Equal(written, File.GetLastWriteTimeUtc(request));
        }

        [Theory]
        [InlineData("FenneNex")]
        [InlineData("DorriLia")]
        public void SetTerminRecipientsSavesTheMeetingWithItsAttendeesToTheNewFile(string pProgram)
        {
            Outlook.AppointmentItem appointment = (Outlook.AppointmentItem)app.CreateItem(Outlook.OlItemType.olAppointmentItem);
            appointment.Subject = "Besprechung";
            string appointmentID = Store(appointment);
            string msg = Path.Combine(folder, "Termin.msg");

            // The recipient list ends with a semicolon. The saved .msg must hold that attendee as
            // its first recipient, since Outlook collections start at index 1.
            Run(pProgram, Request(IntercomFunc.SetTerminRecipients, InterComTyp.App, appointmentID,
                InterComFields.TerminRecipients.ToString(), "Berta Beispiel;", InterComFields.MsgPath.ToString(), msg));

            Outlook.AppointmentItem saved = (Outlook.AppointmentItem)app.CreateItemFromTemplate(msg);
            Assert.Equal("Berta Beispiel", saved.Recipients[1].Name);
        }

        [Theory]
        [InlineData("FenneNex")]
        [InlineData("DorriLia")]
        public void SetMailRecipientsSavesTheMailWithItsRecipientToTheNewFile(string pProgram)
        {
            string mailID = Store(NewMail());
            string msg = Path.Combine(folder, "Mail.msg");

            Run(pProgram, Request(IntercomFunc.SetMailRecipients, InterComTyp.Mail, mailID,
                InterComFields.MailRecipients.ToString(), "neu@example.org;", InterComFields.MsgPath.ToString(), msg));

            Outlook.MailItem saved = (Outlook.MailItem)app.CreateItemFromTemplate(msg);
            // Contains rather than Equal, since NewMail already put an address in To.
            Assert.Contains("neu@example.org", saved.To);
        }

        [Theory]
        [InlineData("FenneNex")]
        [InlineData("DorriLia")]
        public void SetUserPropSavesThePropertyToTheNewFile(string pProgram)
        {
            string mailID = Store(NewMail());
            string msg = Path.Combine(folder, "UserProps.msg");

            Run(pProgram, Request(IntercomFunc.SetUserProp, InterComTyp.Mail, mailID,
                InterComFields.UserProps.ToString(), "TS-42", InterComFields.MsgPath.ToString(), msg));

            Assert.Equal("TS-42", UserProp(msg));
        }
    }
}
