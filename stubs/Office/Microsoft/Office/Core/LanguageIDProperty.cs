// Stand-in for Office's parameterised property LanguageSettings.LanguageID[MsoAppLanguageID], which C#
// reaches with brackets only on COM types: here a property returning this object, whose indexer takes
// the property's parameter.
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Core
{
    public sealed class LanguageIDProperty
    {
        private readonly Func<MsoAppLanguageID, int> _get;

        public LanguageIDProperty(Func<MsoAppLanguageID, int> get)
        {
            _get = get;
        }

        [IndexerName("_Default")]
        public int this[MsoAppLanguageID Id] => _get(Id);
    }
}
