// Stand-in for Office's Microsoft.Office.Interop.Excel.Workbooks (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;
namespace Microsoft.Office.Interop.Excel
{
	public partial interface Workbooks : IEnumerable
	{
		IEnumerator GetEnumerator();
		
		/// <summary>
		/// Wrapper for method Workbooks.Open
		/// </summary>
		Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly, [Optional] object Format, [Optional] object Password, [Optional] object WriteResPassword, [Optional] object IgnoreReadOnlyRecommended, [Optional] object Origin, [Optional] object Delimiter, [Optional] object Editable, [Optional] object Notify, [Optional] object Converter, [Optional] object AddToMru, [Optional] object Local, [Optional] object CorruptLoad);

	}
}
