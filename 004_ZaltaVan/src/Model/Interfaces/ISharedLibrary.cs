/*
 * A server-shared library with its name, server path, date and team, plus its local folder, file
 * name, path and an existence flag.
 */
using System;

namespace ZaltaVan.Model.Interfaces {
	public interface ISharedLibrary {
		string Name { get; }

		string ServerPath { get; }

		DateTime ModificationDate { get; }

		string TeamName { get; }

		string LocalFolder { get; }

		string FileExtension { get; set; }

		string FileName { get; }

		string LocalPath { get; }

		bool FileExist { get; }
	}
}
