namespace PelveZa.CncWood.Service.Frame.LayeredFrame.Parsed
{
    /// <summary>
    /// A framed host read for export, with its frame.
    /// </summary>
    public interface IParsedHost
    {
        ParsedFrame Frame { get; }
    }
}
