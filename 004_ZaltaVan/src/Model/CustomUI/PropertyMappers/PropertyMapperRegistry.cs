/*
 * Holds one shared instance of each of twelve property mappers in a fixed array and exposes that
 * array as an IEnumerable. A caller walking All meets the mappers in array order.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal static class PropertyMapperRegistry
    {
        /// <summary>
        /// The order of this array is the enumeration order of All, so moving an entry changes
        /// which mapper's properties come first when a caller applies the mappers in turn.
        /// </summary>
        private static readonly IPropertyMapper[] Mappers = new IPropertyMapper[]
        {
            new DocumentPropertyMapper(),
            new IdentityPropertyMapper(),
            new ImagePropertyMapper(),
            new OnActionPropertyMapper(),
            new ItemSizePropertyMapper(),
            new GridLayoutPropertyMapper(),
            new DynamicStatePropertyMapper(),
            new LabelPropertyMapper(),
            new DisplayTextPropertyMapper(),
            new ContainerLayoutPropertyMapper(),
            new VisibilityCallbackPropertyMapper(),
            new GalleryPropertyMapper(),
        };

        public static IEnumerable<IPropertyMapper> All => Mappers;
    }
}
