/*
 * Gives the translated display label for the two range operators; any other RangeOperatorType
 * value makes GetName throw InvalidEnumArgumentException.
 */
using System.ComponentModel;
using PuTranslations.Properties;

using ZaltaVan.Model.Library.Maps;
namespace ZaltaVan.Model.Maps;

public static class RangeOperatorTypeExtension
{
   public static string GetName(this RangeOperatorType operatorType)
   {
      switch (operatorType)
      {
         case RangeOperatorType.StrictlySuperior:
            return Translations.OPERATOR_SUPERIOR;
         case RangeOperatorType.SuperiorOrEqual:
            return Translations.OPERATOR_SUPERIOR_OR_EQUAL;
         default:
            throw new InvalidEnumArgumentException();
      }
   }
}
