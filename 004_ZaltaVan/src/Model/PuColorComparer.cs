using System.Collections.Generic;

namespace ZaltaVan.Model
{
    /// <summary>
    /// Colours with the same red, green and blue are one colour (the replace-colour tool merges its used colours with it).
    /// </summary>
    public class PuColorComparer : IEqualityComparer<PuColor>
    {
        public bool Equals(PuColor x, PuColor y) => x?.Color.ToArgb() == y?.Color.ToArgb();

        public int GetHashCode(PuColor obj) => obj.Color.ToArgb();
    }
}
