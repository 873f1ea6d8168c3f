namespace PelveZa.Repository.Common
{
    /// <summary>
    /// An item read from a file, with the file's path; an empty path for an item with no file.
    /// </summary>
    public class DeserializedObjectFromFile<T>
    {
        public DeserializedObjectFromFile(T item, string path)
        {
            Item = item;
            Path = path;
        }

        public T Item { get; set; }

        public string Path { get; }
    }
}
