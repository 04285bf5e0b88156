namespace Ch.Norrolix.Windows.Common {
	using Ch.QuaroRa;

	/// <summary>Favorite Handling</summary>
	/// <list type="bullet">
	///   <item>!Caution! has Repository, ChildClass</item>
	///   <item>!Caution! TabAndStripContentHandling in NorrolixClient has a separate tableHandling!</item>
	/// </list>
	/// <preliminary>true</preliminary>
	public class FavoritIG {

		#region shortcuts
		/// <summary>Code for "Icon"</summary>
    internal const string CPIcon = "PIcon";
		/// <summary>Code for "Image"</summary>
    internal const string CPImage = "PImage";
		/// <summary>Code for "Bez"</summary>
    internal const string CPBez = "PBez";
		/// <summary>Code for "Link"</summary>
    internal const string CPLink = "PLink";
		/// <summary>Code for "Prio"</summary>
    internal const string CPPrio = "PPrio";
		/// <summary>Code for "IsPrivate"</summary>
    internal const string CPIsPrivate = "PIsPrivate";

		#endregion

		/// <summary>Constructor</summary>
		public FavoritIG(string pBez, string pLink, bool pIsPrivate) :this(pBez, pLink, pIsPrivate, true, 0) {
		}

		/// <summary>Constructor</summary>
		public FavoritIG(string pBez, string pLink, bool pIsPrivate, int pPrio) : this(pBez, pLink, pIsPrivate, true, pPrio) {
		}

		#region "Member..."
		private string bez = "";
    private string link = "";
    private int prio = 0;
    private bool isPrivate = false;
    private bool isDirty = false;
    #endregion

    /// <summary>Constructor</summary>
    public FavoritIG(string pBez, string pLink, bool pIsPrivate, bool pMarkIsDirty, int pPrio) {
      bez = pBez;
      link = pLink;
      prio = pPrio;
      isPrivate = pIsPrivate;
      // The shorter constructors pass true, so new favourites start dirty unless the caller passes
      // false, for example when loading stored entries.
      isDirty = pMarkIsDirty; // avoid isDirty=true default value !
    } // Constructor

    /// <summary></summary>
    public System.Drawing.Icon PIcon {
      get {
				System.Drawing.Icon lIcon = null;
        // No link means no icon; null is returned rather than querying IconHandler with an empty
        // path.
        if(!StringHandler.IsFilled(PLink)) {
          return lIcon;
        } // fi
        lIcon = IconHandler.IconFor(PLink, IconHandler.IconSize.Large);
        return lIcon;
      } // get
    } // PIcon

		/// <summary></summary>
		public System.Drawing.Image PImage {
			get {
				// Built from PIcon on every read, so it follows PLink changes but repeats the icon
				// lookup each time.
				return ImageListIG.GetImage(this.PIcon);
			} // get
		} // PImage

		/// <summary>.. if empty then LinkName returned</summary>
    public string PBez {
      get {
        // An empty name falls back to the link, so PBez is empty only when the link is empty as
        // well.
        if(!StringHandler.IsFilled(bez)) {
          return PLink;
        } // fi
        return bez; // dafault
      } // get
      set {
        // Every public setter marks the favourite dirty, even when the value is unchanged; only
        // PIsDirty itself can clear it.
        bez = value; isDirty = true;
      } // set
    } // PBez

    /// <summary></summary>
    public string PLink {
      get {
        return link;
      } // get
      set {
        link = value; isDirty = true;
      } // set
    } // PLink

    /// <summary></summary>
    public int PPrio {
      get {
        return prio;
      } // get
      set {
        prio = value; isDirty = true;
      } // set
    } // PPrio

    /// <summary></summary>
    public bool PIsPrivate {
      get {
        return isPrivate;
      } // get
      set {
        isPrivate = value; isDirty = true;
      } // set
    } // PIsPrivate

    /// <summary>To mark High performance favoriten refresh</summary>
    public bool PIsDirty {
      get {
        return isDirty;
      } // get
      set {
        isDirty = value;
      } // set
    } // PIsDirty

    /// <summary></summary>
    public bool PIsValid {
      get {
        if(PLink.ToLower().StartsWith("http")
            || PLink.ToLower().StartsWith("www")) {
          return true;
        } else if(System.IO.File.Exists(PLink)) {
          return true;
        } else if(System.IO.Directory.Exists(PLink)) {
          return true;
        } else return false;
      } // get
    } // PIsValid

    /// <summary>... (see http://msdn2.microsoft.com/en-us/library/aa748149.aspx#sdsipct_drivevol)</summary>
    public bool OpenLink(bool pWithMessage) {
      bool lReturn = FileHandler.OpenInProgram(this.PLink, false, true);
      // The message is built only when opening fails and the caller asked for it; the result is
      // returned either way.
      if(!lReturn && pWithMessage) {
        string lMessage = string.Format("{0}.\n\n{1}:\n'{2}'", ResourceManagerIG.GetString("IC_InvalidPath", StringStyle.FirstUpper, (string)null), PBez, PLink);
        string lTitle = ResourceManagerIG.GetString("IC_Error");
        System.Windows.Forms.MessageBox.Show(lMessage, lTitle);
      }
      return lReturn;
    } // OpenLink

  } // FavoritIG

} // Ch.Norrolix.Windows.Common
