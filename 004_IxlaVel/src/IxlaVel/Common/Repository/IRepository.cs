/*
 * Storage back end addressed by URIs of one scheme. Files are named by System.Uri and folders by
 * UriPath. Callers can consult CanRead, CanWrite and CanMonitor before opening streams or
 * creating, deleting, renaming and listing entries. Monitored files are held in a list, and
 * FileChanged carries UriMonitorEventArgs.
 */
using System.Collections.Generic;
using System.IO;

namespace IxlaVel.Common.Repository
{
	public interface IRepository
	{
		string Scheme { get; }

		bool CanRead { get; }

		bool CanWrite { get; }

		bool CanMonitor { get; }

		Stream CreateReader(System.Uri fileUri);

		Stream CreateWriter(System.Uri fileUri);

		void CreateFolder(UriPath uriPath);

		void DeleteFile(System.Uri fileUri);

		void DeleteFolder(UriPath folderUri);

		bool FileExists(System.Uri fileUri);

		bool FolderExists(UriPath folderUri);

		void RenameFile(System.Uri existingFileUri, System.Uri newFileUri);

		void RenameFolder(UriPath existingFolderUri, UriPath newFolderUri);

		System.Uri[] GetFiles(UriPath folderUri);

		UriPath[] GetFolders(UriPath folderUri);

		IList<System.Uri> MonitoredFiles { get; }

		event UriMonitorEventHandler FileChanged;
	}
}
