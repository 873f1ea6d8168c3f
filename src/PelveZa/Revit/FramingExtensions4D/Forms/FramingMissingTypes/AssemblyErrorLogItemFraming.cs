namespace PelveZa.Revit.FramingExtensions4D.Forms.FramingMissingTypes
{
    /// <summary>
    /// One missing type the framing reported.
    /// </summary>
    public class AssemblyErrorLogItemFraming
    {
        public string Message { get; set; }
    }
}
