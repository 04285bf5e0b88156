/*
 * Runs each DMS module against the small archive that the DmsArchive base class builds. xUnit
 * makes a new class instance for every test and disposes it afterwards, so each test starts from
 * an unchanged archive. A test builds a module from the shared Session and Settings and calls
 * Execute with a document index. It then checks the result, or checks the effect through a second
 * module: mostly GetDocumentInfoModule via LockOf for the lock state, or GetDocumentVariantsModule
 * for the variant tree.
 */
using System.Drawing;
using System.IO;
using System.Xml;
using DMS;
using DMS.Modules;
using Xunit;

namespace Enterprise.Tests.DMS
{
    public class ModuleTests : DmsArchive
    {
        /// <summary>
        /// Builds a fresh info module for each check, so the lock state is read from the session
        /// rather than from the module that changed it.
        /// </summary>
        private LockStatus LockOf(int index)
        {
            return new GetDocumentInfoModule(Session, Settings).Execute(index).LockStatus;
        }

        [Fact]
        public void GetDocumentExportsTheContentFile()
        {
            FileInfo file = new GetDocumentModule(Session, Settings).Execute(1);
            Assert.Equal("Inhalt 1", File.ReadAllText(file.FullName));
        }

        [Fact]
        public void GetDocumentThumbnailWritesASlideInProportion()
        {
            // Document 2 is 64 by 32, and the slide comes back as 128 by 64, keeping the source's
            // 2:1 proportion.
            FileInfo file = new GetDocumentThumbnailModule(Session, Settings).Execute(2);
            using (Image slide = Image.FromFile(file.FullName))
                Assert.Equal(new Size(128, 64), slide.Size);
        }

        [Fact]
        public void DoCheckOutLocksTheDocumentForThisUser()
        {
            new DoCheckOutModule(Session, Settings).Execute(1);
            // After check-out the same user's session reports the lock as its own, not as another
            // user's.
            Assert.Equal(LockStatus.LOCK_SELF, LockOf(1));
        }

        [Fact]
        public void CheckOutDocumentLocksAndExports()
        {
            FileInfo file = new CheckOutDocumentModule(Session, Settings).Execute(1);
            Assert.Equal("Inhalt 1", File.ReadAllText(file.FullName));
            Assert.Equal(LockStatus.LOCK_SELF, LockOf(1));
        }

        [Fact]
        public void CheckOutOfADocumentLockedByAnotherFailsWithTheServerError()
        {
            // Document 2 is locked by another user in archive.xml, so the check-out throws with
            // the server's message and the lock stays with that user.
            DMSAccessLayerException e = Assert.Throws<DMSAccessLayerException>(() => new CheckOutDocumentModule(Session, Settings).Execute(2));
            Assert.Contains("checked out by jemand", e.Message);
            Assert.Equal(LockStatus.LOCK_OTHER, LockOf(2));
        }

        [Fact]
        public void CheckInDocumentStoresTheChangedFileAndUnlocks()
        {
            FileInfo file = new CheckOutDocumentModule(Session, Settings).Execute(1);
            File.WriteAllText(file.FullName, "Geaendert");
            // Check-in takes the same index plus the changed file; a fresh GetDocument export must
            // then show the new text and the lock must be gone.
            new CheckInDocumentModule(Session, Settings).Execute(1, file);

            Assert.Equal("Geaendert", File.ReadAllText(new GetDocumentModule(Session, Settings).Execute(1).FullName));
            Assert.Equal(LockStatus.LOCK_UNLOCKED, LockOf(1));
        }

        [Fact]
        public void UndoCheckOutDocumentReleasesTheLock()
        {
            new DoCheckOutModule(Session, Settings).Execute(1);
            new UndoCheckOutDocumentModule(Session, Settings).Execute(1);
            Assert.Equal(LockStatus.LOCK_UNLOCKED, LockOf(1));
        }

        [Fact]
        public void GetXMLDocumentDetailsAnswersTheFields()
        {
            XmlDocument details = new GetXMLDocumentDetailsModule(Session, Settings).Execute(1);
            Assert.Equal("Vertrag", details.SelectSingleNode("//Field[@internal_name='TITEL']").InnerText);
        }

        [Fact]
        public void GetFolderIDFindsTheFolder()
        {
            Assert.Equal(10, new GetFolderIDModule(Session, Settings).Execute("Ablage"));
        }

        [Fact]
        public void GetDocumentTypeResolvesTheObjectType()
        {
            Assert.Equal(262145, new GetDocumentTypeModule(Session, Settings).Execute());
        }

        [Fact]
        public void GetDocumentVariantsBuildsTheTree()
        {
            // Asking from minor variant 5 still yields the whole tree rooted at 3: 3 at level 0, 4
            // at level 1, 5 at level 2.
            DocumentVariantTree tree = new GetDocumentVariantsModule(Session, Settings).Execute(5);
            Assert.Equal(3, tree.Root.Index);
            Assert.Equal(2, tree.FindNode(5).Level);
            Assert.Equal("1.1.0", tree.GetDocumentVariantString(5));
            // Activity follows is_active in archive.xml, where 4 has "1".
            Assert.True(tree.GetDocumentActivity(4));
        }

        [Fact]
        public void GetDocumentInfoReadsLockVariantsAndAttributes()
        {
            DocumentInfo info = new GetDocumentInfoModule(Session, Settings).Execute(2);
            Assert.Equal(LockStatus.LOCK_OTHER, info.LockStatus);
            // Document 2 has no variant_parent and no children, so it is alone, whereas 4 sits in
            // the chain 3, 4, 5.
            Assert.False(info.SeveralVariants);
            Assert.Equal("Plan", info.CustomProperties["TITEL"]);
            Assert.True(new GetDocumentInfoModule(Session, Settings).Execute(4).SeveralVariants);
        }

        [Fact]
        public void NewDocumentVariantAddsAMajorToASingleDocument()
        {
            // Document 1 has no variants yet. A major variant makes 1 the root, and the new index
            // gets 1.0.0, starts inactive and carries the copied content and title.
            int index = new NewDocumentVariantModule(Session, Settings).Execute(1, VariantLevel.MajorVariant);

            DocumentVariantTree tree = new GetDocumentVariantsModule(Session, Settings).Execute(index);
            Assert.Equal(1, tree.Root.Index);
            Assert.Equal("1.0.0", tree.GetDocumentVariantString(index));
            Assert.False(tree.GetDocumentActivity(index));
            Assert.Equal("Inhalt 1", File.ReadAllText(new GetDocumentModule(Session, Settings).Execute(index).FullName));
            Assert.Equal("Vertrag", new GetDocumentInfoModule(Session, Settings).Execute(index).CustomProperties["TITEL"]);
        }

        [Fact]
        public void NewDocumentVariantKeepsMarkupCharactersOfTheTitle()
        {
            int index = new NewDocumentVariantModule(Session, Settings).Execute(6, VariantLevel.MajorVariant);
            // The title holds & and < >. The copy must read back as the same plain text, neither
            // lost nor escaped twice.
            Assert.Equal("Lageplan & Skizze <A>", new GetDocumentInfoModule(Session, Settings).Execute(index).CustomProperties["TITEL"]);
        }

        [Fact]
        public void NewDocumentVariantPutsAMinorOfAMinorUnderItsMajor()
        {
            // A minor of minor 5 (1.1.0) is placed under major 4, beside 5, and takes the next
            // minor number, 1.2.0.
            int index = new NewDocumentVariantModule(Session, Settings).Execute(5, VariantLevel.MinorVariant);

            DocumentVariantTreeNode node = new GetDocumentVariantsModule(Session, Settings).Execute(index).FindNode(index);
            Assert.Equal(4, node.Parent.Index);
            Assert.Equal("1.2.0", node.VariantString);
        }

        [Fact]
        public void NewDocumentVariantOfASingleDocumentMustBeMajor()
        {
            // Document 1 has no major variant above it, so a minor variant request is refused.
            Assert.Throws<DMSAccessLayerException>(() => new NewDocumentVariantModule(Session, Settings).Execute(1, VariantLevel.MinorVariant));
        }

        [Fact]
        public void UnknownDocumentIdIsAServerError()
        {
            // No object 99 exists in archive.xml; the error text must carry the requested id.
            DMSAccessLayerException e = Assert.Throws<DMSAccessLayerException>(() => new GetDocumentModule(Session, Settings).Execute(99));
            Assert.Contains("99", e.Message);
        }
    }
}
