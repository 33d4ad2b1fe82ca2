namespace ZaltaVan.Model
{
    /// <summary>
    /// A font offered or found in a presentation, by name.
    /// </summary>
    public class PuFont
    {
        public PuFont()
        {
        }

        public PuFont(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string DisplayName => Name;

        /// <summary>
        /// How many times the font is used (the cleaner's inconsistent fonts list).
        /// </summary>
        public int Count { get; set; }
    }
}
