/*
 * Opens three tool forms and drives them through their named controls and public methods. The
 * searcher finds and replaces text across files, the configuration editor lists appSettings
 * entries, and the cryptor encrypts files into an output folder and decrypts them back. Each test
 * instance gets its own temporary folder, created in the constructor and deleted with its contents
 * in Dispose. Controls are found by name anywhere in a form's tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ch.Norrolix.Windows.Common;
using Ch.Norrolix.Windows.Common.ConfigEditor;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// The tool screens of QuaroRa's Common folder, shown and worked through their own controls as a
    /// user does: the file searcher, the configuration editor and the file cryptor.
    /// </summary>
    public class CommonToolsTests : IDisposable
    {
        /// <summary>
        /// Made once per test, because xUnit builds a new class instance for each test method.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));

        public CommonToolsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Searches every nested container. Single throws if the name is missing or used more than
        /// once.
        /// </summary>
        private static T Find<T>(Control pForm, string pName) where T : Control
        {
            return (T)pForm.Controls.Find(pName, true).Single();
        }

        [Fact]
        public void TheSearcherFindsTheTextInTwoFilesAndReplacesIt()
        {
            // Two of the three files contain "Hallo" once each. c.txt shows that a file without a
            // match is left unchanged.
            File.WriteAllText(Path.Combine(dir, "a.txt"), "eins\nHallo Welt\n");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "Hallo Mond\n");
            File.WriteAllText(Path.Combine(dir, "c.txt"), "nichts\n");
            using (StringFileSearcher frm = new StringFileSearcher())
            {
                // as StringFileSearcher.Search sets them, before the form loads
                frm.PSearchDirectory = dir;
                // A wildcard pattern for the search. The replace step below sets the plain text
                // "Hallo" instead.
                frm.PInputText = "*Hallo*";
                frm.PFileExtension = "*.txt";
                frm.Show();
                frm.DoSearch();
                // Each matching file has one matching line, which gives 2 hits in 2 files.
                Assert.Contains("2 hits in 2 files", Find<RichTextBox>(frm, "rtb1").Text);

                // Clicked before the replacement text is entered, in the order a user follows on
                // the form.
                Find<Button>(frm, "btnReplace").PerformClick();
                frm.PInputText = "Hallo";
                Find<TextBox>(frm, "tbReplace").Text = "Servus";
                frm.DoReplace();
            }
            // Only the matched word changes; the rest of each line and the line breaks stay the
            // same.
            Assert.Equal("eins\nServus Welt\n", File.ReadAllText(Path.Combine(dir, "a.txt")));
            Assert.Equal("Servus Mond\n", File.ReadAllText(Path.Combine(dir, "b.txt")));
            Assert.Equal("nichts\n", File.ReadAllText(Path.Combine(dir, "c.txt")));
        }

        [Fact]
        public void TheConfigEditorShowsTheElementsOfTheFile()
        {
            string file = Path.Combine(dir, "app.config");
            // Two appSettings entries, each with a key and a value attribute.
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n"
                + "    <add key=\"ServerName\" value=\"srv01\" />\n    <add key=\"DbPassword\" value=\"geheim\" />\n"
                + "  </appSettings>\n</configuration>\n");
            using (ConfigEditorDialog dlg = new ConfigEditorDialog(file))
            {
                dlg.Show();
                Control[] keys = dlg.Controls.Find("lblKey", true);
                // Each entry gets one lblKey label. The texts are sorted because the test does not
                // fix the display order.
                Assert.Equal(new[] { "DbPassword", "ServerName" }, keys.Select(k => k.Text).OrderBy(k => k));
                // The values come from tbValue controls, one per entry, and are sorted in the same
                // way.
                Assert.Equal(new[] { "geheim", "srv01" }, dlg.Controls.Find("tbValue", true).Select(v => v.Text).OrderBy(v => v));
            }
        }

        [Fact]
        public void TheCryptorEncryptsAFileAndDecryptsItBack()
        {
            string plain = Path.Combine(dir, "brief.txt");
            File.WriteAllText(plain, "Sehr geehrte Damen und Herren");
            using (CryptorIGClient frm = new CryptorIGClient())
            {
                frm.Show();
                Find<TextBox>(frm, "tbKey").Text = "MeinSchluessel";
                Find<TextBox>(frm, "tbInput").Text = plain;
                Find<TextBox>(frm, "tbOutput").Text = Path.Combine(dir, "enc");
                Find<Button>(frm, "btnCrypt").PerformClick();
                string crypted = Path.Combine(dir, "enc", "brief.txt");
                // The encrypted file keeps the input's file name under the output folder, and its
                // bytes must differ from the plain text.
                Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(crypted));

                Find<TextBox>(frm, "tbInput").Text = crypted;
                Find<TextBox>(frm, "tbOutput").Text = Path.Combine(dir, "dec");
                // The same key is still in tbKey, so decryption uses the key that encrypted the
                // file.
                Find<Button>(frm, "btnDeCrypt").PerformClick();
            }
            // Decryption must restore exactly the original text.
            Assert.Equal("Sehr geehrte Damen und Herren", File.ReadAllText(Path.Combine(dir, "dec", "brief.txt")));
        }

        [Fact]
        public void TheCryptorWritesAFileOfARelativeInputFolderIntoTheOutputFolder()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Briefe"));
            string plain = Path.Combine(dir, "Briefe", "brief.txt");
            File.WriteAllText(plain, "Sehr geehrte Damen und Herren");
            // Saved so the finally block can put back the working directory for later tests.
            string current = Environment.CurrentDirectory;
            try
            {
                // the program's own timer (TSServices) sets the working directory back to the start folder
                string start = AppDomain.CurrentDomain.BaseDirectory;
                // The relative input path below is worked out from this directory, so it points at
                // the right folder only while the two match.
                Environment.CurrentDirectory = start;
                using (CryptorIGClient frm = new CryptorIGClient())
                {
                    frm.Show();
                    Find<TextBox>(frm, "tbKey").Text = "MeinSchluessel";
                    // A relative path from the start folder to the Briefe folder. Unescaping turns
                    // URI escapes, such as %20 for a space, back into plain characters.
                    Find<TextBox>(frm, "tbInput").Text = Uri.UnescapeDataString(new Uri(start).MakeRelativeUri(new Uri(Path.Combine(dir, "Briefe"))).ToString());
                    Find<TextBox>(frm, "tbOutput").Text = Path.Combine(dir, "enc");
                    Find<Button>(frm, "btnCrypt").PerformClick();
                }
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
            // The input file stays as it was, and its encrypted copy goes directly into the output
            // folder under the same file name.
            Assert.Equal("Sehr geehrte Damen und Herren", File.ReadAllText(plain));
            Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(Path.Combine(dir, "enc", "brief.txt")));
        }
    }
}
