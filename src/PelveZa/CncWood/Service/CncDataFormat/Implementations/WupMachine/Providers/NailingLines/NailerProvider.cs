using PelveZa.ElementExtentions;

namespace PelveZa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines
{
    /// <summary>
    /// Provides the nailing lines of the WUP export from the held document.
    /// </summary>
    public class NailerProvider
    {
        public NailerProvider(DocumentContainer docH)
        {
            DocH = docH;
        }

        public DocumentContainer DocH { get; }
    }
}
