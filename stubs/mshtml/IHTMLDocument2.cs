// Stand-in for the mshtml interop interfaces (Microsoft.mshtml): the document, its selection and a text range,
// with the members the code calls. Hands on to nothing: no Internet Explorer engine runs here, so a browser's
// DomDocument does not implement these interfaces and the casting code takes its own fallback (it catches the cast).
namespace mshtml
{
    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLSelectionObject
    {
        /// <summary>A range over the selection; for a text selection an IHTMLTxtRange.</summary>
        object createRange();
        void empty();
    }

    public interface IHTMLTxtRange
    {
        void select();
    }
}
