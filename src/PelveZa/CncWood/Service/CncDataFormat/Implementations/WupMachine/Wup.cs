using PelveZa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines;
using PelveZa.ElementExtentions;

namespace PelveZa.CncWood.Service.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// The export component for the WUP machine, over a document and its nailer provider.
    /// </summary>
    public class Wup
    {
        public Wup(DocumentContainer docH, NailerProvider nailerProvider)
        {
            DocH = docH;
            NailerProvider = nailerProvider;
        }

        public DocumentContainer DocH { get; }

        public NailerProvider NailerProvider { get; }
    }
}
