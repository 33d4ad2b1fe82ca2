// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Presentations (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
namespace Microsoft.Office.Interop.PowerPoint
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;
	using Microsoft.Win32;
	using Microsoft.Office.Core;
	using System.Security.Permissions;
	using System.Security;
	using stdole;
	

	public partial interface Presentations : Collection
	{
		#region Methods

		#region Add
		/// <summary>
		/// Wrapper for method Presentations.Add
		/// </summary>
		Presentation Add(Microsoft.Office.Core.MsoTriState WithWindow = Microsoft.Office.Core.MsoTriState.msoTrue);
		#endregion
		#region GetEnumerator
		/// <summary>
		/// Wrapper for method Presentations.GetEnumerator
		/// </summary>
		new IEnumerator GetEnumerator();
		#endregion
		#region Open
		/// <summary>
		/// Wrapper for method Presentations.Open
		/// </summary>
		Presentation Open(string FileName, Microsoft.Office.Core.MsoTriState ReadOnly = Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState Untitled = Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState WithWindow = Microsoft.Office.Core.MsoTriState.msoTrue);
		#endregion
		#endregion

		#region Properties

		#region Count
		/// <summary>
		/// Gets the value of property Presentations.Count
		/// </summary>
		int Count { get; }
		#endregion
		#endregion
	}
}
