/*
 * A read-only key, code and text triple, built by GetTabWithText for each table entry and set only
 * through the constructor.
 */
namespace  Ch.Norrolix.OpenEyeAL.DbObjects
{
    public class ALTabEintragXY
    {
        private int key = 0;
        private string text = "";
        private string code = "";

        /// <summary>
        /// The parameters come in the order key, code, text.
        /// </summary>
        public ALTabEintragXY(int pKey, string pCode, string pText)
        {
            key = pKey;
            text = pText;
            code = pCode;
        }

        public int PKey
        {
            get
            {
                return key;
            }
        }
        public string PCode
        {
            get
            {
                return code;
            }
        }
        public string PText
        {
            get
            {
                return text;
            }
        }
    }
}
