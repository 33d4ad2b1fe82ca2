/*
 * Binds several check controls, each given its own table-of-contents type as parameter, to one
 * table-of-contents value. Convert checks the control whose parameter equals the value.
 * ConvertBack returns that parameter when checked and otherwise the next type in a fixed cycle, so
 * the bound value stays one of the three handled types.
 */
using System;
using System.Windows.Data;
using SydaRel.Model.Agenda.TableOfContent;
using PuCommon.Model.Contracts;

namespace SydaRel.Views.Agenda
{
    /// <summary>
    /// Convert a table of contents type to a Boolean check state and back
    /// </summary>
    internal class BoolToTableOfContentsStyleConverter : IValueConverter
    {
        // value to convert to the other type
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));
            PuContract.RequiresNotNull(PuContract.CheckParam(parameter, "parameter"));

            // Both arguments must be TableOfContentType values; a plain string parameter fails
            // this test and throws, so the parameter must be given as the enum value.
            if (!(value is TableOfContentType valueTableOfContentType && parameter is TableOfContentType parameterTableOfContentType))
            {
                throw new ArgumentException("Wrong use of BoolToTableOfContentsStyleConverter: invalid arguments");
            }

            return valueTableOfContentType == parameterTableOfContentType;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(value, "value"));
            PuContract.RequiresNotNull(PuContract.CheckParam(parameter, "parameter"));

            bool valueCheckBoxTrue;
            TableOfContentType parameterTableOfContentType;

            if (value is bool b && parameter is TableOfContentType contentType)
            {
                valueCheckBoxTrue = b;
                parameterTableOfContentType = contentType;
            }
            else
            {
                throw new ArgumentException("Wrong use of BoolToTableOfContentsStyleConverter: invalid arguments");
            }

            // Unchecking rotates TableOfContent1 to TableOfContent3Linear, TableOfContent3Linear
            // to TableOfContent4Circle, and TableOfContent4Circle back to TableOfContent1; e.g.
            // unchecking the TableOfContent3Linear control writes TableOfContent4Circle. Any other
            // type as parameter throws ArgumentOutOfRangeException.
            switch (parameterTableOfContentType)
            {
                case TableOfContentType.TableOfContent1:
                    return valueCheckBoxTrue ? TableOfContentType.TableOfContent1 : TableOfContentType.TableOfContent3Linear;
                case TableOfContentType.TableOfContent3Linear:
                    return valueCheckBoxTrue ? TableOfContentType.TableOfContent3Linear : TableOfContentType.TableOfContent4Circle;
                case TableOfContentType.TableOfContent4Circle:
                    return valueCheckBoxTrue ? TableOfContentType.TableOfContent4Circle : TableOfContentType.TableOfContent1;
                default:
                    throw new ArgumentOutOfRangeException("parameter");
            }
        }
    }
}
