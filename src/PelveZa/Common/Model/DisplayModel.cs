namespace PelveZa.Common.Model
{
    /// <summary>
    /// An item shown in a list: its id and the text displayed for it.
    /// </summary>
    public class DisplayModel
    {
        public DisplayModel()
        {
        }

        public DisplayModel(string id, string displayName)
        {
            Id = id;
            DisplayName = displayName;
        }

        public string Id { get; set; }

        public string DisplayName { get; set; }
    }
}
