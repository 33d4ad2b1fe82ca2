using System.Collections.Generic;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using System.Collections.Generic;
using JetBrains.Annotations;
using PuTranslations.Properties;

namespace ZaltaVan.Model.Extensions;

/// <summary>
///     Represents a shape extension with some metadata
/// </summary>
/// <param name="Description"> Short description </param>
/// <param name="Categories"> List of categories </param>
/// <param name="Features"> List of features </param>
/// <param name="Tags"> List of tags </param>
/// <param name="PresentationPath"> Full local path to the presentation </param>
/// <param name="PreviewPath"> Full local path to the png of the preview file </param>
[PublicAPI]
public record ExtensionShape(
    string Description,
    IEnumerable<string> Categories,
    IEnumerable<string> Features,
    IEnumerable<string> Tags,
    string PresentationPath,
    string PreviewPath
);
