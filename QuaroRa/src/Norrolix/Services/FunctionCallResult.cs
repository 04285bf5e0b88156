/*
 * Bundles two result objects whose properties create them on first read, so PPM and PFM never
 * return null and callers can set flags on them directly.
 */
namespace Ch.Norrolix.Services
{
  public class FunctionCallResult
  {
    private PMResult pm = null;
    public PMResult PPM
    {
        get
        {
            if(pm == null)
                pm = new PMResult();
            return pm;
        }
    }

    private FMResult fm = null;
    public FMResult PFM
    {
      get
      {
        if (fm == null)
          fm = new FMResult();
        return fm;
      }
    }

    public class PMResult
    {
      public bool PStarted { get; set; }
      public bool PEreignisZuDokumentErstellt { get; set; }
      public int PEreignisZuDokumentID { get; set; }
    }

    public class FMResult
    {
      public bool PStarted { get; set; }
    }
  }
}
