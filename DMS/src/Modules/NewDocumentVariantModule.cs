/*
 * Creates a new variant of an existing document on the server and returns the new document's
 * index. Execute records the parent index and requested level, builds a 'dms.XMLInsert' job, runs
 * it and reads back the ObjectID. Building the job calls several other modules: it downloads the
 * parent's file and attaches a copy, reads the parent's document info, and fetches the parent's
 * variant tree when the parent has several variants. The XML query copies one attribute value from
 * the parent and names the document the new variant hangs from. CalculateRealParentIndex picks
 * that document from the tree according to the parent's level and the requested level.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;

using OxSvrSpt;
using DMS.Modules;

namespace DMS.Modules
{
  /// <summary>
  /// The fields are overwritten by each call to Execute, so an instance holds the state of its
  /// latest request only.
  /// </summary>
  public class NewDocumentVariantModule : AbstractModule
  {
    //------------------------------------------------------------------------
    public NewDocumentVariantModule(Session session,
      DMSAccessLayerSettings settings)
    {
      ServerSession = session;
      Settings      = settings;
    }
    //------------------------------------------------------------------------
    public int Execute(int parentIndex,VariantLevel mode)
    {
      // Both values must be set before PrepareRequest, which reads them while building the query.
      m_parentIndex = parentIndex;
      m_mode        = mode;

      Job job = PrepareRequest();
      job.Execute();

      return ParseRequestOutput(job);
    }
    //------------------------------------------------------------------------
    private Job PrepareRequest()
    {
      Job job = CreateJob("dms.XMLInsert");

      // get copy of document
      GetDocumentModule getDocument = new GetDocumentModule(ServerSession,
        Settings);
      m_parentFile = getDocument.Execute(m_parentIndex);
      // The job receives a copy beside the downloaded file; FileInfo.CopyTo without overwrite
      // throws IOException if that .copy file already exists.
      m_parentFile.CopyTo(m_parentFile.FullName + ".copy");

      job.InputFileParameters.AddExistFile(m_parentFile.FullName + ".copy",true);

      // obtain parent attribute value
      GetDocumentInfoModule getDocumentInfo = new GetDocumentInfoModule(
        ServerSession,
        Settings);
      // m_parentInfo must be loaded before BuildQuery, which reads its custom properties; its
      // SeveralVariants flag decides whether a tree is fetched.
      m_parentInfo = getDocumentInfo.Execute(m_parentIndex);

      // get variant tree in case of several version
      if (m_parentInfo.SeveralVariants)
      {
        GetDocumentVariantsModule getDocumentVariants =
          new GetDocumentVariantsModule(ServerSession,Settings);

        // When this step is skipped, m_variantTree stays null, which restricts
        // CalculateRealParentIndex to major variants.
        m_variantTree = getDocumentVariants.Execute(m_parentIndex);
      }

      // arguments
      job.InputParameters.AddNewIntegerParameter("Flags",0);
      
      // create options
      string options  = "ARCHIVABLE=1;";
      options        += "VARIANTSETACTIVE=0;";
      options        += "VARIANTSAMELEVEL=0";
      job.InputParameters.AddNewStringParameter("Options",options);

      // query
      job.InputParameters.AddNewXMLParameter("XML",BuildQuery());

      return job;
    }
    //------------------------------------------------------------------------
    private string BuildQuery()
    {
      // submit
      StringBuilder fields = new StringBuilder();
      // The query holds a single Field element, named after the first configured custom property.
      fields.Append("<Fields>\n");

      // attribute value
      fields.Append("<Field internal_name=\"" + Settings.CustomProperties[0] +
        "\">\n");
      // The parent's attribute value is copied into the new variant, escaped for the XML.
      fields.Append(System.Security.SecurityElement.Escape(m_parentInfo.CustomProperties[
        Settings.GetConfigurationValue(
          "InternalAttributeName")].ToString()));
      fields.Append("\n");
      fields.Append("</Field>\n");

      fields.Append("</Fields>");

      // folder
      GetFolderIDModule getParentFolderID = new GetFolderIDModule(ServerSession,
        Settings);
      // Resolves the configured folder name to the ID of the folder that stores the new document.
      int folderID = getParentFolderID.Execute(
        Settings.GetConfigurationValue("FolderName"));

      StringBuilder objectType = new StringBuilder();
      objectType.Append("<ObjectType internal_name=\"" +
        Settings.GetConfigurationValue("InternalDocumentName") + "\"");
      objectType.Append(" maintype=\"4\"");
      objectType.Append(" cotype=\"0\"");
      objectType.Append(" type=\"DOCUMENT\">\n");
      objectType.Append("<Object folder_id=\"" + folderID + "\"");
      // The parent chosen here can differ from the document passed to Execute, and choosing it can
      // throw, which stops the request before the job runs.
      objectType.Append(" variantparent_id=\"" + CalculateRealParentIndex() + "\">\n");
      objectType.Append(fields.ToString());
      objectType.Append("\n");
      objectType.Append("</Object>\n");
      objectType.Append("</ObjectType>");

      StringBuilder archive = new StringBuilder();
      archive.Append("<?xml version=\"1.0\"");
      archive.Append(" encoding=\"UTF-8\" ?>\n");
      archive.Append("<DMSData>\n");
      archive.Append("<Archive internal_name=\"" +
        Settings.GetConfigurationValue("InternalArchiveName") + "\"");
      archive.Append(" id=\"-1\" osguid=\"\">\n");
      archive.Append(objectType.ToString());
      archive.Append("</Archive>");
      archive.Append("</DMSData>");

      // The full query is written to a log file before it is returned.
      LogString("NewDocumentVariant_Query.log",archive.ToString());

      return archive.ToString();
    }
    //------------------------------------------------------------------------
    private int ParseRequestOutput(Job job)
    {
      CheckForServerErrors(job);

      // The ObjectID output is cast directly to int, and -1 means the insert failed.
      int index = (int)job.OutputParameters[
        OutputParameterIndex(job,"ObjectID")].Value;

      // The error text is taken from the second output file parameter.
      if (index == -1)
        throw new DMSAccessLayerException("Couldn't insert new variant " + 
          "based on document with index '" + m_parentIndex + "'. Server " + 
          "message: " + job.OutputFileParameters[1].XML);

      return index;
    }
    //------------------------------------------------------------------------
    private int CalculateRealParentIndex()
    {
      // A null tree means the parent info did not report several variants, and the parent itself
      // becomes the variant parent.
      if (m_variantTree == null)
      {
        // without a variant tree only a major variant can be created
        if (m_mode != VariantLevel.MajorVariant)
          throw new DMSAccessLayerException("Invalid variant level: must be " + 
            "major variant.");

        return m_parentIndex;
      }
      else
      {
        DocumentVariantTreeNode parentNode = m_variantTree.FindNode(
          m_parentIndex);

        if (parentNode == null)
          throw new DMSAccessLayerException("Invalid variant tree: parent " + 
            "index not contained.");

        // The parent's depth together with m_mode selects the calculation; for example, a level 2
        // parent with MinorVariant goes to CalculateLevel2Parent.
        m_level = parentNode.Level;

        int parentIndex = -1;

        switch (m_level)
        {
          case 0:
            parentIndex = CalculateLevel0Parent();
            break;
          case 1:
            parentIndex = CalculateLevel1Parent();
            break;
          case 2:
            parentIndex = CalculateLevel2Parent();
            break;
          case 3:
            parentIndex = CalculateLevel3Parent();
            break;
        }

        // A level outside 0 to 3 leaves parentIndex at -1 and fails here.
        if (parentIndex < 0)
          throw new DMSAccessLayerException("Couldn't create new variant for " + 
            " parent '" + m_parentIndex + "'.");

        return parentIndex;
      }
    }
    //------------------------------------------------------------------------
    private int CalculateLevel0Parent()
    {
      // From the original only a major variant is allowed, and it hangs directly from the
      // original.
      int index = -1;

      switch (m_mode)
      {
        case VariantLevel.MajorVariant:
          index = m_parentIndex;
          break;
        case VariantLevel.MinorVariant:
          throw new DMSAccessLayerException("MinorVariant over two levels " + 
            "(Original->Minor) is not allowed.");
        case VariantLevel.SubVariant:
          throw new DMSAccessLayerException("SubVariant over three levels " + 
            "(Original->Subvariant) is not allowed.");
      }

      return index;
    }
    //------------------------------------------------------------------------
    private int CalculateLevel1Parent()
    {
      // A new major hangs from the tree's root, while a new minor hangs from the given major.
      int index = -1;

      switch (m_mode)
      {
        case VariantLevel.MajorVariant:
          index = m_variantTree.Root.Index;
          break;
        case VariantLevel.MinorVariant:
          index = m_parentIndex;
          break;
        case VariantLevel.SubVariant:
          throw new DMSAccessLayerException("SubVariant over two levels " + 
            "(Major->Subvariant) is not allowed.");
      }

      return index;
    }
    //------------------------------------------------------------------------
    private int CalculateLevel2Parent()
    {
      int index = -1;

      switch (m_mode)
      {
        case VariantLevel.MajorVariant:
          // A major created from a minor also hangs from the root.
          index = m_variantTree.Root.Index;
          break;
        // A new minor becomes a sibling of the given minor; for example, parent 57 under major 40
        // yields 40.
        case VariantLevel.MinorVariant:
        {
          // get minor variant's parent (i.e. corresponding major)
          DocumentVariantTreeNode majorVariant =
            m_variantTree.FindNode(m_parentIndex);

          // we want the major
          index = majorVariant.Parent.Index;
          break;
        }
        case VariantLevel.SubVariant:
          // A sub variant hangs directly from the given minor.
          index = m_parentIndex;
          break;
      }

      return index;
    }
    //------------------------------------------------------------------------
    private int CalculateLevel3Parent()
    {
      int index = -1;

      switch (m_mode)
      {
        case VariantLevel.MajorVariant:
          // The same root rule applies as at the other levels.
          index = m_variantTree.Root.Index;
          break;
        // From a sub variant, the grandparent is the major; for example, sub 71 under minor 57
        // under major 40 yields 40.
        case VariantLevel.MinorVariant:
        {
          // get minor variant's parent (i.e. corresponding major)
          DocumentVariantTreeNode majorVariant = 
            m_variantTree.FindNode(m_parentIndex);

          // we want the major (parent of parent)
          index = majorVariant.Parent.Parent.Index;
          break;
        }
        case VariantLevel.SubVariant:
          // Can't create subvariant of a subvariant
          throw new DMSAccessLayerException(
            "SubVariant of a third level variant is not possible. Either " +
            "create major or minor variant");
      }

      return index;
    }
    //------------------------------------------------------------------------
    private int GetHighestIndex(IDictionary dict)
    {
      // Looks up the child whose key equals the number of keys minus one (three entries give key
      // 2) and returns that node's Index.
      int highestVariantNumber = dict.Keys.Count - 1;
      DocumentVariantTreeNode actualNode = dict[highestVariantNumber] 
        as DocumentVariantTreeNode;

      return actualNode.Index;
    }
    //------------------------------------------------------------------------
    private int                   m_parentIndex;
    private FileInfo              m_parentFile;
    private DocumentInfo          m_parentInfo;
    /// <summary>
    /// Null unless the parent has several variants.
    /// </summary>
    private DocumentVariantTree   m_variantTree;
    /// <summary>
    /// Level of the parent node in the variant tree, set only when a tree was fetched.
    /// </summary>
    private int                   m_level;
    private VariantLevel          m_mode;
  }
}
