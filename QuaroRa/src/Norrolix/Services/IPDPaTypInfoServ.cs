/*
 * Inherits the PA_TYP column constants and nests a small read-only pair of a language number and a
 * text, both set once through the constructor.
 */
namespace Ch.Norrolix.Services
{
    public class IPDPaTypInfoServ : IPDPaTypInfoServBase
    {
        public class Text
        {
            /// <summary>
            /// The defaults of -1 and "" are replaced by the only constructor before anything can
            /// read them.
            /// </summary>
            private int sprache = -1;
            private string text = "";

            public Text(int pSprache, string pText)
            {
                this.sprache = pSprache;
                this.text = pText;
            }

            public int PSprache
            {
                get { return this.sprache; }
            }

            public string PText
            {
                get { return this.text; }
            }
        }

    }
}
