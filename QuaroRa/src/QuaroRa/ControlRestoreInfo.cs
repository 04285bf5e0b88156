using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using System.Data;


using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;


namespace Ch.QuaroRa
{

  /// <summary>
  /// Speichert und lädt die Restore-Infos eines Controls (Grid, Splitter, Print-Setup, Panel-Manager)
  /// </summary>
  public class ControlRestoreInfo
  {


    /////////////////////////////////////////////////////////////////
    // Statische Konstanten
    /////////////////////////////////////////////////////////////////

    /// <summary>
    /// Der Ctrl-Type
    /// </summary>
    public enum CtrlType 
    { 
      None, 
      Grid, 
      SplitContainer, 
      PrintSetup, 
      UiPanelManager 
    }


    /////////////////////////////////////////////////////////////////
    // Properties
    /////////////////////////////////////////////////////////////////

    /// <summary>
    /// Der Type
    /// </summary>
    private CtrlType type = CtrlType.None;

    /// <summary>
    /// Eindeutige Pfad
    /// </summary>
    private string controlPath = "";

    /// <summary>
    /// Restore-Info für unser Grid
    /// </summary>
    GridRestore grid = null;

    /// <summary>
    /// Splitter-Pos
    /// </summary>
    SplitContainerRestore split = null;

    /// <summary>
    /// Print
    /// </summary>
    PrintSetupRestore printSetup = null;

    /// <summary>
    /// UiPanelManagerRestore
    /// </summary>
    UiPanelManagerRestore uiPanelManager = null;

    /////////////////////////////////////////////////////////////////
    // Konstruktor
    /////////////////////////////////////////////////////////////////



    /// <summary>
    /// Ctor
    /// </summary>
    /// <param name="pType"></param>
    /// <param name="pControlPath"></param>
    public ControlRestoreInfo( CtrlType pType, string pControlPath ) : this (pType, pControlPath, false) {}
    /// <summary>
    /// Resolves the path from the control once, so the control itself is not kept; a control moved
    /// to another parent later gets a different path and so different stored settings.
    /// </summary>
    public ControlRestoreInfo( CtrlType pType, Control pControl ) : this (pType, ControlHelperIG.GetControlPath(pControl), false) {}
    /// <summary>
    /// Ctor, lädt die Infos auf Wunsch gleich
    /// </summary>
    /// <param name="pType"></param>
    /// <param name="pControlPath"></param>
    /// <param name="pLoad"></param>
    public ControlRestoreInfo( CtrlType pType, string pControlPath, bool pLoad )
    {
      // Typ merken
      type = pType;
      // Path merken
      controlPath = pControlPath;

      // Je nach Type ein Obj erstellen
      switch( type )
      {
        // Only the restore object that matches the type is created; the other three stay null, so
        // callers must read the property that matches the type they passed in.
        case CtrlType.Grid :
          grid = new GridRestore();
          break;
        case CtrlType.SplitContainer :
          split = new SplitContainerRestore();
          break;
        case CtrlType.PrintSetup :
          printSetup = new PrintSetupRestore();
          break;
        case CtrlType.UiPanelManager :
          uiPanelManager = new UiPanelManagerRestore();
          break;
      }

      // Soll load ausgeführt werden ?
      if( pLoad == true )
      {
        // Load runs after the matching restore object has been created above, so the switch in
        // Load finds a non-null target.
        Load();
      }
    }


    /// <summary>
    /// Null unless this instance was built with CtrlType.Grid.
    /// </summary>
    public GridRestore PGridRestore
    {
      get
      {
        return grid;
      }
    }

    /// <summary>
    /// Null unless this instance was built with CtrlType.SplitContainer.
    /// </summary>
    public SplitContainerRestore PSplitContainerRestore
    {
      get
      {
        return split;
      }
    }

    /// <summary>
    /// Null unless this instance was built with CtrlType.PrintSetup.
    /// </summary>
    public PrintSetupRestore PPrintSetupRestore
    {
      get
      {
        return printSetup;
      }
    }

    /// <summary>
    /// Null unless this instance was built with CtrlType.UiPanelManager.
    /// </summary>
    public UiPanelManagerRestore PUiPanelManangerRestore
    {
      get
      {
        return uiPanelManager;
      }
    }


    /// <summary>
    /// Gibt den Ctrl-Path zurück
    /// </summary>
    public string PControlPath
    {
      get
      {
        return controlPath;
      }
    }


    /// <summary>
    /// Lädt alle diese Informationen
    /// </summary>
    public void Load()
    {
      // With CtrlType.None no case matches and nothing is loaded.
      switch( type )
      {
        case CtrlType.Grid :
          grid.Load(controlPath);
          break;
        case CtrlType.SplitContainer :
          split.Load(controlPath);
          break;
        case CtrlType.PrintSetup :
          printSetup.Load(controlPath);
          break;
          case CtrlType.UiPanelManager :
          uiPanelManager.Load(controlPath);
          break;
      }
    }


    /// <summary>
    /// Speichert alle Informationen
    /// </summary>
    public bool Save()
    {
      // The storage key is the type together with the control path, so the same path can hold one
      // entry per type.
      switch( type )
      {
        case CtrlType.Grid :
          return grid.Save(controlPath);
        case CtrlType.SplitContainer :
          return split.Save(controlPath);
        case CtrlType.PrintSetup :
          return printSetup.Save(controlPath);
        case CtrlType.UiPanelManager :
          return uiPanelManager.Save(controlPath);
        // CtrlType.None has no restore object, so there is nothing to save and false is returned.
        default :
          return false;
      }
    }

    /// <summary>
    /// Löscht alle Information
    /// </summary>
    public bool Delete()
    {
      // Only the path is passed and no type, so all stored entries for this path are removed,
      // whatever the type of this instance.
      return( IHServices.DeleteControlRestoreInfo( controlPath ) );
    }


    /// <summary>
    /// Diese Klasse (intern) hilft die Grid-Restore-Infos klar zu strukturieren und zu Verwalten:
    /// - Col-Ref
    ///   - Width
    ///   - Pos
    /// 
    /// </summary>
    public class GridRestore
    {

      /////////////////////////////////////////////////////////////////
      // Kind-Klasse: Column
      /////////////////////////////////////////////////////////////////

      /// <summary>
      /// Die Column-Info
      /// </summary>
      public class Column
      {


        //////////////////////////////////////////////////////////////////////
        // Konstrucor
        //////////////////////////////////////////////////////////////////////


        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pPos"></param>
        public Column( string pName, int pPos ) : this(pName, pPos, 0, true, false, false)
        {
          
        }


        //////////////////////////////////////////////////////////////////////
        // Konstruktor + Props
        //////////////////////////////////////////////////////////////////////


        /// <summary>
        /// Name des DataMemberString
        /// </summary>
        private string name = "";

        /// <summary>
        /// Pos
        /// </summary>
        private int pos = -1;

        /// <summary>
        /// Width
        /// </summary>
        private int width = 0;

        /// <summary>
        /// Visible
        /// </summary>
        private bool visible = true;

        /// <summary>
        /// Kann im Field-Chooser angezeigt werden
        /// </summary>
        private bool showInFieldChooser = false;

        /// <summary>
        /// Kann nicht im Field-Chooser angezeigt und hinzugefügt werden
        /// </summary>
        private bool excludeFromFieldChooser = false;

        /// <summary>
        /// Ist die Column eine Gruppe
        /// </summary>
        private bool isGroup = false;

        /// <summary>
        /// Der Index auf die Group-By-Box
        /// </summary>
        private int groupIndex = -1;


        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="pName"></param>
        public Column( string pName, int pPos, int pWidth, bool pVisible, bool pShowInFieldChooser, bool pExcludeFromFieldChooser )
        {
          // Init
          name = pName;
          // A position of -1 is used in Load when the stored row has no Pos value.
          pos = pPos;
          width = pWidth;
          visible = pVisible;
          showInFieldChooser = pShowInFieldChooser;
          excludeFromFieldChooser = pExcludeFromFieldChooser;
        }

        /// <summary>
        /// Kind-Ctor für GroupHandling
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pPos"></param>
        /// <param name="pWidth"></param>
        /// <param name="pVisible"></param>
        /// <param name="pShowInFieldChooser"></param>
        /// <param name="pExcludeFromFieldChooser"></param>
        /// <param name="pIsGroup"></param>
        /// <param name="pGroupIndex"></param>
        public Column( string pName, int pPos, int pWidth, bool pVisible, bool pShowInFieldChooser, bool pExcludeFromFieldChooser, bool pIsGroup, int pGroupIndex ) 
          : this(pName, pPos, pWidth, pVisible, pShowInFieldChooser, pExcludeFromFieldChooser)
        {
          // The group index gives the slot in the group-by box; -1 means none was stored.
          isGroup = pIsGroup;
          groupIndex = pGroupIndex;
        }


        //////////////////////////////////////////////////////////////////////
        // Props
        //////////////////////////////////////////////////////////////////////

        public string PName
        {
          get
          {
            return name;
          }
        }
        public int PPosition
        {
          get
          {
            return pos;
          }
        }
        public int PWidth
        {
          get
          {
            return( width );
          }
          set
          {
            width = value;
          }
        }
        public bool PVisible
        {
          get
          {
            return( visible );
          }
          set
          {
            visible = value;
          }
        }
        public bool PShowInFieldChooser
        {
          get
          {
            return( showInFieldChooser );
          }
          set
          {
            showInFieldChooser = value;
          }
        }
        public bool PExcludeFromFieldChooser
        {
          get
          {
            return excludeFromFieldChooser;
          }
          set
          {
            excludeFromFieldChooser = value;
          }
        }
        public bool PIsGroup
        {
          get
          {
            return( isGroup );
          }
          set
          {
            isGroup = value;
          }
        }
        public int PGroupIndex
        {
          get
          {
            return( groupIndex );
          }
          set
          {
            groupIndex = value;
          }
        }


      }




      /// <summary>
      /// Spalten
      /// </summary>
      private enum Fields 
      {
        /// <summary>
        /// The enum names are used as the DataTable column names through ToString(), so renaming a
        /// member makes earlier saved layouts unreadable for that field.
        /// </summary>
        Name = 0,
        Pos = 1,
        Width = 2,
        Visible = 3,
        ShowInFieldChooser = 4,
        ExcludeFromFieldChooser = 5,
        IsGroup = 6,
        GroupIndex = 7
      }



      /////////////////////////////////////////////////////////////////
      // Class
      /////////////////////////////////////////////////////////////////

      /// <summary>
      /// Speichert alle Columns
      /// </summary>
      private List<Column> cols = new List<Column>();


      /// <summary>
      /// Gibt alle Column zurück
      /// </summary>
      public List<Column> PColumns
      {
        get
        {
          return( cols );
        }
      }

      /// <summary> Gibt alle Columns die Gruppen sind zurück </summary>
      public List<Column> PGroups
      {
        get
        {
          List<Column> lstGroup = new List<Column>();
          // The list is rebuilt on every get, so changes to it do not affect the columns.
          foreach (Column col in PColumns)
          {
            if (col.PIsGroup)
            {
              try
              {
                // Each group is inserted at its stored index, and negative indexes are clamped to
                // 0. Example: indexes 1, 0 in that order give the result [0, 1]; Insert(1) on an
                // empty list throws, so that column is appended instead.
                lstGroup.Insert(Math.Max(0, col.PGroupIndex), col);
              }
              catch
              {
                lstGroup.Add(col);
              }
            }
          }
          return lstGroup;
        }
      }


      /// <summary>
      /// Fügt eine neue Column hinzu.
      /// </summary>
      /// <param name="pColumn"></param>
      public Column AddColumn( Column pColumn )
      {
        // Hinzufügen
        cols.Add( pColumn );
        // Duplicate names are not checked; FindColumn then returns the first one added.
        return( pColumn );
      }

      /// <summary>
      /// Sucht die Column
      /// </summary>
      /// <param name="pName"></param>
      public Column FindColumn( string pName )
      {
        // Name comparison is ordinal and case-sensitive; null is returned when nothing matches.
        foreach( Column col in cols )
        {
          if( col.PName == pName )
          {
            return( col );
          }
        }
        return( null );
      }


      /// <summary>
      /// Liest die Restore-Info für ein Grid aus der DB
      /// </summary>
      /// <param name="pControlPath"></param>
      //------------------------------------------------------------------
      internal void Load( string pControlPath )
      //------------------------------------------------------------------
      {
        // Info auslesen
        string restore = IHServices.GetControlRestoreInfo( ControlRestoreInfo.CtrlType.Grid, pControlPath );

        // An empty stored entry leaves the column list unchanged, so the grid keeps its default
        // layout.
        if( StringHandler.IsFilled( restore ) )
        {
          // Infos umwandeln
          DataSet ds = DataSetHelper.LoadXml( restore, System.Data.XmlReadMode.Auto );

          // Name dekomprimieren
          DataSetHelper.DecompressColumnNames( ds );

          // OK, wir holen die Zeile in einer objektorientierten Form ab
          foreach( DataRowReader dr in DataSetHelper.GetResults( ds ) )
          {

            // Column erstellen
            Column column = new Column( dr.GetString( Fields.Name.ToString(), null ), dr.GetInt32( Fields.Pos.ToString(), -1 ), dr.GetInt32( Fields.Width.ToString(), -1 ), dr.GetBoolean( Fields.Visible.ToString() ), dr.GetBoolean( Fields.ShowInFieldChooser.ToString() ), dr.GetBoolean(Fields.ExcludeFromFieldChooser.ToString()), dr.GetBoolean(Fields.IsGroup.ToString()), dr.GetInt32(Fields.GroupIndex.ToString(), -1) );

            // Column laden
            this.AddColumn( column );
          }
        }
      }


      /// <summary>
      /// Schreibt die Restore-Info für ein Grid in die DB
      /// </summary>
      /// <param name="pControlPath"></param>
      internal bool Save( string pControlPath )
      //------------------------------------------------------------------
      {
        // Ds erstellen
        DataSet ds = new DataSet();
        // The table name is the enum text, which fixes the shape of the XML stored for the grid.
        DataTable tbl = ds.Tables.Add( ControlRestoreInfo.CtrlType.Grid.ToString() );
        DataRowWriter write = new DataRowWriter();
        write.PTable = tbl;

        // Cols hinzufügen
        write.EnsureColumn( Fields.Name.ToString(), typeof(string) );
        write.EnsureColumn( Fields.Pos.ToString(), typeof(int) );
        write.EnsureColumn( Fields.Width.ToString(), typeof(int) );
        write.EnsureColumn( Fields.Visible.ToString(), typeof(bool) );
        write.EnsureColumn( Fields.ShowInFieldChooser.ToString(), typeof(bool) );
        write.EnsureColumn( Fields.ExcludeFromFieldChooser.ToString(), typeof(bool) );
        write.EnsureColumn(Fields.IsGroup.ToString(), typeof(bool));
        write.EnsureColumn(Fields.GroupIndex.ToString(), typeof(int));
        // Obj-Model durchgehen und alles in DataSetForm umwandeln
        foreach( Column col in PColumns )
        {
          // The new row becomes the writer's current row, so the Set calls below fill that row; a
          // row added later starts a new current row.
          write.AddRow( write.PTable.NewRow() );
          write.SetString( Fields.Name.ToString(), col.PName );
          write.SetInt32( Fields.Pos.ToString(), col.PPosition );
          write.SetInt32( Fields.Width.ToString(), col.PWidth );
          write.SetBoolean( Fields.Visible.ToString(), col.PVisible );
          write.SetBoolean( Fields.ShowInFieldChooser.ToString(), col.PShowInFieldChooser );
          write.SetBoolean( Fields.ExcludeFromFieldChooser.ToString(), col.PExcludeFromFieldChooser );
          write.SetBoolean(Fields.IsGroup.ToString(), col.PIsGroup);
          write.SetInt32(Fields.GroupIndex.ToString(), col.PGroupIndex);
        }

        // Name komprimieren
        DataSetHelper.CompressColumnNames( ds );


        // Infos speichern
        return IHServices.SaveControlRestoreInfo( ControlRestoreInfo.CtrlType.Grid, pControlPath, ds );
      }




    }


    /// <summary>
    /// Diese Klasse (intern) hilft die Splitter-Restore-Infos klar zu strukturieren und zu Verwalten:
    /// - Pos
    /// </summary>
    public class SplitContainerRestore
    {

      /////////////////////////////////////////////////////////////////
      // Fields/Consts
      /////////////////////////////////////////////////////////////////

      /// <summary>
      /// Spalten
      /// </summary>
      private enum Cols
      {
        /// <summary>
        /// The name is used as the column name in the stored XML.
        /// </summary>
        SplitterPos = 0
      }



      /////////////////////////////////////////////////////////////////
      // Class
      /////////////////////////////////////////////////////////////////

      /// <summary>
      /// Position
      /// </summary>
      private int splitterPosition = -1;


      /// <summary>
      /// -1 means no position was loaded.
      /// </summary>
      public int PSplitterPosition
      {
        get
        {
          return( splitterPosition );
        }
        set
        {
          splitterPosition = value;
        }
      }


      /// <summary>
      /// Liest die Restore-Info für ein Splitter aus der DB
      /// </summary>
      /// <param name="pControlPath"></param>
      //------------------------------------------------------------------
      internal void Load( string pControlPath )
      //------------------------------------------------------------------
      {
        // Info auslesen
        string restore = IHServices.GetControlRestoreInfo( ControlRestoreInfo.CtrlType.SplitContainer, pControlPath );

        // Infos umwandeln
        DataSet ds = DataSetHelper.LoadXml( restore, System.Data.XmlReadMode.Auto );

        // Name dekomprimieren
        DataSetHelper.DecompressColumnNames( ds );

        // OK, wir holen die Zeile in einer objektorientierten Form ab
        foreach( DataRowReader dr in DataSetHelper.GetResults( ds ) )
        {
          // Spalte auslesen
          splitterPosition = dr.GetInt32( Cols.SplitterPos.ToString(), -1 );

          // Falls es mehrere Zeilen hatte, brechen wir hier ab !
          // Es sollte ja nur eine Zeile geben.
          break;
        }
      }

      /// <summary>
      /// Schreibt die Restore-Info für ein SplitContainer in die DB
      /// </summary>
      /// <param name="pControlPath"></param>
      //------------------------------------------------------------------
      internal bool Save( string pControlPath )
      //------------------------------------------------------------------
      {
        // Ds erstellen
        DataSet ds = new DataSet();
        // Only one row is ever written; Load reads just the first row.
        DataTable tbl = ds.Tables.Add( ControlRestoreInfo.CtrlType.SplitContainer.ToString() );
        DataRowWriter write = new DataRowWriter();
        write.PTable = tbl;

        // Cols hinzufügen
        write.EnsureColumn( Cols.SplitterPos.ToString(), typeof(int) );

        // Neue Zeile hinzufügen
        write.AddRow( write.PTable.NewRow() );

        // Spalte setzen
        write.SetInt32( Cols.SplitterPos.ToString(), splitterPosition );

        // Name komprimieren
        DataSetHelper.CompressColumnNames( ds );

        // Infos speichern
        return IHServices.SaveControlRestoreInfo( ControlRestoreInfo.CtrlType.SplitContainer, pControlPath, ds );
      }

    }

    /// <summary>
    /// Class"PrintSetupRestore"
    /// </summary>
    public class PrintSetupRestore
    {

      /////////////////////////////////////////////////////////////////
      // Private Enum
      /////////////////////////////////////////////////////////////////                                                                                                                   

      /// <summary>
      /// Spalten
      /// </summary>
      private enum Fields
      {
        /// <summary>
        /// The member names are stored as column names; the numbers are not used.
        /// </summary>
        MarginTop = 0,
        MarginLeft = 1,
        MarginRight = 2,
        MarginBottom = 3,
        Landscape = 4,
        FitToPage = 5
      }


      /////////////////////////////////////////////////////////////////
      // Print-Setup
      /////////////////////////////////////////////////////////////////
      private bool isNew = true;
      /// <summary>
      /// 79 is the default for each margin until Load or a setter replaces it; IsNew stays true
      /// while these defaults are untouched.
      /// </summary>
      private bool fit = false;
      private int mt = 79;
      private int mb = 79;
      private int ml = 79;
      private int mr = 79;
      private bool landscape = false;

      /// <summary>
      /// True until a stored entry has been loaded or Save has run.
      /// </summary>
      public bool IsNew
      {
        get { return isNew; }
      }
      public bool FitToPage
      {
        get { return( fit ); }
        set { fit = value; }
      }
      public int MarginTop
      {
        get { return( mt ); }
        set { mt = value; }
      }
      public int MarginBottom
      {
        get { return( mb ); }
        set { mb = value; }
      }
      public int MarginLeft
      {
        get { return( ml ); }
        set { ml = value; }
      }
      public int MarginRight
      {
        get { return( mr ); }
        set { mr = value; }
      }
      public bool Landscape
      {
        get { return( landscape ); }
        set { landscape = value; }
      }




      /// <summary>
      /// Liest die Restore-Info für ein PrintSetup aus der DB
      /// </summary>
      /// <param name="pControlPath"></param>
      //------------------------------------------------------------------
      internal void Load( string pControlPath )
      //------------------------------------------------------------------
      {
        // Info auslesen
        string restore = IHServices.GetControlRestoreInfo( ControlRestoreInfo.CtrlType.PrintSetup, pControlPath );

        if( StringHandler.IsFilled( restore ) )
        {
          // Infos umwandeln
          DataSet ds = DataSetHelper.LoadXml( restore, System.Data.XmlReadMode.Auto );

          // Name dekomprimieren
          DataSetHelper.DecompressColumnNames( ds );

          // OK, wir holen die Zeile in einer objektorientierten Form ab
          foreach( DataRowReader dr in DataSetHelper.GetResults( ds ) )
          {
            // Infos laden
            fit = dr.GetBoolean( Fields.FitToPage.ToString() );
            // A missing margin value in the stored row is read as -1, not as the default of 79.
            mb = dr.GetInt32( Fields.MarginBottom.ToString(), -1 );
            ml = dr.GetInt32( Fields.MarginLeft.ToString(), -1 );
            mr = dr.GetInt32( Fields.MarginRight.ToString(), -1 );
            mt = dr.GetInt32( Fields.MarginTop.ToString(), -1 );
            landscape = dr.GetBoolean( Fields.Landscape.ToString() );
            // IsNew
            isNew = false;
          }
        }
      }


      /// <summary>
      ///  Schreibt die Restore-Info für ein PrintSetup in die DB
      /// </summary>
      /// <param name="pControlPath"></param>
      //------------------------------------------------------------------
      internal bool Save( string pControlPath )
      //------------------------------------------------------------------
      {
        // Ds erstellen
        DataSet ds = new DataSet();
        // The table is named with the Grid type name, but the save call below stores the entry
        // under the PrintSetup key.
        DataTable tbl = ds.Tables.Add( ControlRestoreInfo.CtrlType.Grid.ToString() );
        DataRowWriter write = new DataRowWriter();
        write.PTable = tbl;

        // Cols hinzufügen
        write.EnsureColumn( Fields.FitToPage.ToString(), typeof(bool) );
        write.EnsureColumn( Fields.MarginBottom.ToString(), typeof(int) );
        write.EnsureColumn( Fields.MarginLeft.ToString(), typeof(int) );
        write.EnsureColumn( Fields.MarginRight.ToString(), typeof(int) );
        write.EnsureColumn( Fields.MarginTop.ToString(), typeof(int) );
        write.EnsureColumn( Fields.Landscape.ToString(), typeof(bool) );
  
        // There is always exactly one row; Load takes its values from every row, so with several
        // rows the last one would win.
        write.AddRow( write.PTable.NewRow() );
        write.SetBoolean( Fields.FitToPage.ToString(), fit );
        write.SetInt32( Fields.MarginBottom.ToString(), mb );
        write.SetInt32( Fields.MarginLeft.ToString(), ml );
        write.SetInt32( Fields.MarginRight.ToString(), mr );
        write.SetInt32( Fields.MarginTop.ToString(), mt );
        write.SetBoolean( Fields.Landscape.ToString(), landscape );
        // IsNew
        isNew = false;

        // Name komprimieren
        DataSetHelper.CompressColumnNames( ds );

        // Infos speichern
        return IHServices.SaveControlRestoreInfo( ControlRestoreInfo.CtrlType.PrintSetup, pControlPath, ds );
      }

    }

    /// <summary>
    /// Class"UiPanelManagerRestore"
    /// </summary>
    public class UiPanelManagerRestore
    {

      /////////////////////////////////////////////////////////////////
      // Private Enum
      /////////////////////////////////////////////////////////////////                                                                                                                   


      /// <summary>
      /// Spalten
      /// </summary>
      private enum Cols
      {
        /// <summary>
        /// This column name is not used; the layout string is stored as it is, without a DataSet.
        /// </summary>
        LayoutString = 0
      }




      /////////////////////////////////////////////////////////////////
      // Layout
      /////////////////////////////////////////////////////////////////
      private string panelManagerLayoutString;

      /// <summary>
      /// Stays null until Load or the setter sets it.
      /// </summary>
      public string PPanelManagerLayoutString
      {
        get { return panelManagerLayoutString; }
        set { panelManagerLayoutString = value; }
      }





      /// <summary>
      /// Liest die Restore-Info für ein Panel-Manager aus der DB
      /// </summary>
      /// <param name="pControlPath"></param>
      //------------------------------------------------------------------
      internal void Load( string pControlPath )
      //------------------------------------------------------------------
      {
        // Info auslesen
        PPanelManagerLayoutString = IHServices.GetControlRestoreInfo( ControlRestoreInfo.CtrlType.UiPanelManager, pControlPath );
      }

      /// <summary>
      /// Schreibt die Restore-Info für ein Panel-Manager in die DB
      /// </summary>
      /// <param name="pControlPath"></param>
      //------------------------------------------------------------------
      internal bool Save( string pControlPath )
      //------------------------------------------------------------------
      {
        // Infos speichern
        return IHServices.SaveControlRestoreInfo( ControlRestoreInfo.CtrlType.UiPanelManager, pControlPath, PPanelManagerLayoutString );
      }

    }



  }
}
