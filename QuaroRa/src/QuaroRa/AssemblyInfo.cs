using System;
using System.Reflection;

namespace Ch.QuaroRa
{
  public class AssemblyInfo : IComparable<AssemblyInfo>
  {
    private string assName = "";
    private string title = "";
    private string desc = "";
    private string product = "";
    private string copyRight = "";
    private string company = "";
    internal int prio = 0;
    private System.IO.FileInfo path = null;
    private Version version = new Version(0, 0, 0, 0);

    public AssemblyInfo(Assembly pAssembly)
      : this(new System.IO.FileInfo(pAssembly.Location))
    {
      this.assName = pAssembly.GetName().Name;
      this.version = pAssembly.GetName().Version;
      var assemblyAttributes = pAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
      if (assemblyAttributes.Length > 0)
      {
        this.title = ((AssemblyTitleAttribute)assemblyAttributes[0]).Title;
        if (StringHandler.NotIsFilled(this.title))
        {
          this.title = pAssembly.GetName().Name;
        }
      }
      assemblyAttributes = pAssembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
      if (assemblyAttributes.Length > 0)
      {
        this.desc = ((AssemblyDescriptionAttribute)assemblyAttributes[0]).Description;
      }
      assemblyAttributes = pAssembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
      if (assemblyAttributes.Length > 0)
      {
        this.product = ((AssemblyProductAttribute)assemblyAttributes[0]).Product;
      }
      assemblyAttributes = pAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
      if (assemblyAttributes.Length > 0)
      {
        this.copyRight = ((AssemblyCopyrightAttribute)assemblyAttributes[0]).Copyright;
      }
      assemblyAttributes = pAssembly.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
      if (assemblyAttributes.Length > 0)
      {
        this.company = ((AssemblyCompanyAttribute)assemblyAttributes[0]).Company;
      }
    }

    internal AssemblyInfo(System.IO.FileInfo pPath)
    {
      this.path = pPath;
    }

    public string AssemblyName
    {
      get
      {
        return this.assName;
      }
    }

    public string PFileName
    {
      get
      {
        return this.PPath.Name;
      }
    }

    public System.IO.FileInfo PPath
    {
      get
      {
        return this.path;
      }
    }

    public string PFullName
    {
      get
      {
        return this.PPath.FullName;
      }
    }

    public DateTime PMDate
    {
      get
      {
        return this.PPath.LastWriteTime;
      }
    }

    public DateTime PCDate
    {
      get
      {
        return this.PPath.CreationTime;
      }
    }

    public Version PVersion
    {
      get
      {
        return this.version;
      }
    }

    internal int PPrio
    {
      get
      {
        return this.prio;
      }
    }

    public string PTitle
    {
      get
      {
        return this.title;
      }
    }

    public string PDescription
    {
      get
      {
        return this.desc;
      }
    }

    public string PProduct
    {
      get
      {
        return this.product;
      }
    }

    public string PCopyRight
    {
      get
      {
        return this.copyRight;
      }
    }

    public string PCompany
    {
      get
      {
        return this.company;
      }
    }

    public string PSort
    {
      get
      {
        return (DateTime.MaxValue.Ticks - this.PMDate.Ticks) + "_" + this.prio;
      }
    }

    public int CompareTo(AssemblyInfo other)
    {
      return this.PSort.CompareTo(other.PSort);
    }
  }
}
