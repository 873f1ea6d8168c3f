/*
 * Supplies Wup objects through the IProvider interface, building each one on demand from the
 * DocumentContainer given at construction.
 */
using PelveZa.Common.ValueProviders.Interfaces;
using PelveZa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers.NailingLines;
using PelveZa.ElementExtentions;

namespace PelveZa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers
{
    public class WupProvider : IProvider<Wup>
    {
        private readonly DocumentContainer _docH;

        public WupProvider(DocumentContainer docH)
        {
            _docH = docH;
        }

        public Wup Provide()
        {
            // Each call builds a new Wup and a new NailerProvider, and both are given the same
            // container.
            return new Wup(_docH, new NailerProvider(_docH));
        }
    }
}
