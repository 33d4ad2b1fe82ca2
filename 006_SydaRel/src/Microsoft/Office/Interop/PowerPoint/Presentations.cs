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
	
	/// <summary>
	/// Wrapper for COM Interface Presentations.
	/// </summary>
	[ComImport, Guid("91493462-5A91-11CF-8700-00AA0060263B"), DefaultMember("Item"), TypeIdentifier]
	public interface Presentations : Collection
	{
		#region Methods

		#region Add
		/// <summary>
		/// Wrapper for method Presentations.Add
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(2003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Presentation Add([In] Microsoft.Office.Core.MsoTriState WithWindow = Microsoft.Office.Core.MsoTriState.msoTrue);
		#endregion
		#region GetEnumerator
		/// <summary>
		/// Wrapper for method Presentations.GetEnumerator
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
		#endregion
		#region Open
		/// <summary>
		/// Wrapper for method Presentations.Open
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(2005)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Presentation Open([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] Microsoft.Office.Core.MsoTriState ReadOnly = Microsoft.Office.Core.MsoTriState.msoFalse, [In] Microsoft.Office.Core.MsoTriState Untitled = Microsoft.Office.Core.MsoTriState.msoFalse, [In] Microsoft.Office.Core.MsoTriState WithWindow = Microsoft.Office.Core.MsoTriState.msoTrue);
		#endregion
		#endregion

		#region Properties

		#region Count
		/// <summary>
		/// Gets the value of property Presentations.Count
		/// </summary>
		[DispId(11)]
		int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(11)] get; }
		#endregion
		#endregion
	}
}
