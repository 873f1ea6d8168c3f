namespace PelveZa.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A setting kept on an element, under its key.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
