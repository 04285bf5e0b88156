/*
 * Adds nothing; base constants are reachable via this class name.
 */
using System.Windows.Forms;


namespace Ch.Norrolix.Services
{
  public class IKORueckFordBemuehInfoServ : IKORueckFordBemuehInfoServBase
  {
  }
}
