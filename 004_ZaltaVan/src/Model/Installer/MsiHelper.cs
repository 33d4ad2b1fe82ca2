/*
 * Reads the ProductVersion property of an MSI package by late-binding to the Windows Installer COM
 * automation object and querying the package's Property table.
 */
using System;
using System.Runtime.InteropServices;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.Installer
{
	public static class MsiHelper
	{
		/// <summary>
		/// Gets the version of a msi package.
		/// </summary>
		/// <param name="msiFilePath">The msi file path.</param>
		/// <exception cref="System.ArgumentNullException"></exception>
		/// <exception cref="System.IO.FileNotFoundException"></exception>
		public static string GetMsiVersion(string msiFilePath)
		{
			PuContract.RequiresFileExists(PuContract.CheckParam(msiFilePath, "msiFilePath"), msiFilePath);

			Type installerType = Type.GetTypeFromProgID("WindowsInstaller.Installer");
			dynamic installer = Activator.CreateInstance(installerType);
			dynamic database = null;
			dynamic view = null;
			try
			{
				// Mode 0 opens the package database read-only.
				database = installer.OpenDatabase(msiFilePath, 0);

				view = database.OpenView("SELECT Value FROM Property WHERE Property = 'ProductVersion'");

				view.Execute();

				// StringData is 1-based, so 1 selects the Value column of the fetched row.
				return view.Fetch().StringData(1);
			}
			finally
			{
				// Runs on success and on exceptions alike, releasing the view, database and
				// installer COM objects in reverse order of creation.
				if (view != null)
				{
					Marshal.ReleaseComObject(view);
					view = null;
				}
				if (database != null)
				{
					Marshal.ReleaseComObject(database);
					database = null;
				}
				if (installer != null)
				{
					Marshal.ReleaseComObject(installer);
					installer = null;
				}
			}
		}

	}
}
