// Stand-in for the MSHTML COM interop library (Microsoft's HTML engine), which is not on this
// machine: the three interfaces that TheBrowser casts to, with only the members it calls.
namespace MSHTML
{
    public interface IHTMLDocument2
    {
        IHTMLSelectionObject selection { get; }
    }

    public interface IHTMLSelectionObject
    {
        object createRange();
    }

    public interface IHTMLTxtRange
    {
        string text { get; }
    }
}
