/*
 * Builds a throwaway document archive on disk for each instance, for use by the DMS tests. The
 * archive lives in a unique temp folder holding archive.xml, which lists one folder object and six
 * document objects, plus one content file per document. The constructor then opens an
 * OxSvrSpt.Session on that folder. It also builds DMSAccessLayerSettings whose internal names
 * match those in archive.xml, so derived test classes get Session and Settings ready to pass to
 * the modules. Dispose deletes the whole folder again.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DMS;

namespace Enterprise.Tests.DMS
{
    /// <summary>
    /// A small document folder for the OxSvrSpt stand-in in a temp directory: folder 10, document 1
    /// (text), document 2 (an image, checked out by another user) and document 3 with its major
    /// variant 4 and that one's minor variant 5, document 6 with markup characters in its title.
    /// </summary>
    public class DmsArchive : IDisposable
    {
        /// <summary>
        /// A new GUID in the name puts every instance in its own folder, so a test that changes
        /// documents leaves other tests' archives untouched.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "DmsArchive" + Guid.NewGuid().ToString("N"));
        public readonly OxSvrSpt.Session Session;
        public readonly DMSAccessLayerSettings Settings;

        public DmsArchive()
        {
            Directory.CreateDirectory(Folder);
            // The internal_name values here must equal the configuration values set below.
            // variant_parent links 4 to 3 and 5 to 4. The XML entities in document 6's title read
            // back as the characters & < >.
            File.WriteAllText(Path.Combine(Folder, "archive.xml"),
                "<Archive internal_name=\"ARCHIV\">" +
                "<ObjectType internal_name=\"ORDNER\" id=\"6\"><Object id=\"10\" /></ObjectType>" +
                "<ObjectType internal_name=\"DOKUMENT\" id=\"262145\">" +
                "<Object id=\"1\" folder_id=\"10\" file=\"1.txt\" doc_ver=\"0.0.0\" is_active=\"1\" locked_by=\"\"><Field internal_name=\"TITEL\">Vertrag</Field></Object>" +
                "<Object id=\"2\" folder_id=\"10\" file=\"2.png\" doc_ver=\"0.0.0\" is_active=\"1\" locked_by=\"jemand\"><Field internal_name=\"TITEL\">Plan</Field></Object>" +
                "<Object id=\"3\" folder_id=\"10\" file=\"3.txt\" doc_ver=\"0.0.0\" is_active=\"0\" locked_by=\"\"><Field internal_name=\"TITEL\">Offerte</Field></Object>" +
                "<Object id=\"4\" folder_id=\"10\" file=\"4.txt\" doc_ver=\"1.0.0\" is_active=\"1\" locked_by=\"\" variant_parent=\"3\"><Field internal_name=\"TITEL\">Offerte</Field></Object>" +
                "<Object id=\"5\" folder_id=\"10\" file=\"5.txt\" doc_ver=\"1.1.0\" is_active=\"0\" locked_by=\"\" variant_parent=\"4\"><Field internal_name=\"TITEL\">Offerte</Field></Object>" +
                "<Object id=\"6\" folder_id=\"10\" file=\"6.txt\" doc_ver=\"0.0.0\" is_active=\"1\" locked_by=\"\"><Field internal_name=\"TITEL\">Lageplan &amp; Skizze &lt;A&gt;</Field></Object>" +
                "</ObjectType></Archive>");
            // Each text file holds "Inhalt " plus its id, e.g. 1.txt holds "Inhalt 1", which the
            // tests compare against exported content.
            foreach (string id in new[] { "1", "3", "4", "5", "6" })
                File.WriteAllText(Path.Combine(Folder, id + ".txt"), "Inhalt " + id);
            // A 64 by 32 PNG, giving the thumbnail test a source with a 2:1 proportion.
            using (Bitmap image = new Bitmap(64, 32))
                image.Save(Path.Combine(Folder, "2.png"), ImageFormat.Png);

            Session = new OxSvrSpt.Session(Folder);
            NameValueCollection configuration = new NameValueCollection();
            configuration["InternalArchiveName"]   = "ARCHIV";
            configuration["InternalFolderName"]    = "ORDNER";
            configuration["InternalDocumentName"]  = "DOKUMENT";
            configuration["DocumentType"]          = "Dokument";
            configuration["FolderName"]            = "Ablage";
            configuration["InternalAttributeName"] = "TITEL";
            // The settings read these keys from the collection, so each must name something that
            // exists in archive.xml or the folder/type lookups in the tests would not match.
            Settings = new DMSAccessLayerSettings(configuration);
            // Registers TITEL as a custom property; the tests read it back as
            // CustomProperties["TITEL"].
            Settings.CustomProperties.Add("TITEL");
        }

        public void Dispose()
        {
            // The recursive delete removes the archive file, every content file and anything else
            // written inside the folder.
            Directory.Delete(Folder, true);
        }
    }
}
