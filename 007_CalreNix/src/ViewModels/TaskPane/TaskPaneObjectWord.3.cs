/*
 * Word-specific task pane object that passes every construction argument to the shared base and
 * exposes its active Office object as a Word document.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using CalreNix.DynamicShapes;
using CalreNix.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Interfaces.TaskPane;
using System.Windows;
using System.Windows.Forms;

namespace CalreNix.ViewModels.TaskPane
{
	class TaskPaneObjectWord : ZaltaVan.Model.TaskPane.TaskPaneObject
	{
		public TaskPaneObjectWord(string title, TaskPaneEnum type, UserControl windowsFormUserControl, object activeOfficeObject, MsoCTPDockPosition msoCtpDockPosition, int width, int height) 
			: base(title, type, windowsFormUserControl, activeOfficeObject, msoCtpDockPosition, width, height)
		{

		}

		/// <summary>
		/// The cast uses as, so this returns null when the active object is not a Word document.
		/// </summary>
		public Microsoft.Office.Interop.Word.Document Document
		{
			get { return ActiveOfficeObject as Microsoft.Office.Interop.Word.Document; }
		}
	}
}
