/*
 * Subclasses ICCapConstBase with an explicit empty constructor and adds no members of its own.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Ch.QuaroRa
{
    public class ICCapConst : ICCapConstBase
    {
        public ICCapConst()
        {
        }
    }



}
