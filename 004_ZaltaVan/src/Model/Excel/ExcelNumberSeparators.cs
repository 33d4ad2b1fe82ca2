using ZaltaVan.Properties;
using PuTranslations.Properties;

namespace ZaltaVan.Model.Excel;

/// <summary>
///     Determines the separators for excel numbers.
/// </summary>
public record ExcelNumberSeparators(bool UseSystemSeparators, string DecimalSeparator, string ThousandsSeparator);
