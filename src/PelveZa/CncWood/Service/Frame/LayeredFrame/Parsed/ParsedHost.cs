/*
 * Wraps a parsed frame as a host, exposing it unchanged through IParsedHost.
 */
namespace PelveZa.CncWood.Service.Frame.LayeredFrame.Parsed
{
    public class ParsedHost : IParsedHost
    {
        public ParsedHost(ParsedFrame frame)
        {
            Frame = frame;
        }

        public ParsedFrame Frame { get; }
    }
}
