using System;
using System.Linq.Expressions;
using System.Reflection;

namespace ZaltaVan.ViewModels.Common
{
    /// <summary>
    /// Clase Helper para obtener los nombres de las propiedades con lambda expressions.
    /// </summary>
    internal class PropertyHelper
    {
        /// <summary>
        /// Accepts only direct access to a property. A field, method call or other expression
        /// throws ArgumentException.
        /// </summary>
        internal static string GetPropertyName<T>(Expression<Func<T>> property)
        {
            var memberAccess = property.Body as MemberExpression;
            var info = memberAccess?.Member as PropertyInfo;
            if (info == null)
            {
                throw new ArgumentException("The lambda expression 'property' should point to a valid Property");
            }

            return info.Name;
        }
    }
}
