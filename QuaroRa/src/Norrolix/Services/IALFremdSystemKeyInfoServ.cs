/*
 * Derived class that adds a nested enum named System with four values and nothing else.
 */
namespace Ch.Norrolix.Services
{
	public class IALFremdSystemKeyInfoServ : IALFremdSystemKeyInfoServBase
	{
		public IALFremdSystemKeyInfoServ() : base()
		{
		}


    /// <summary>
    /// Inside this class the simple name System refers to this enum and hides the System namespace.
    /// </summary>
    public enum System
    { 
        None = 0,
        CMIAxioma = 1,
        Ewk = 2,
        KlibNet = 3
    }

    }
}
