using System;
using System.IO;
using System.Collections.Generic;

namespace IxlaVel.Common.FileMonitor
{
	/// <summary>
	/// A Monitor that warns when exernal changes occur to a file.
	/// </summary>
	public class FileMonitor
	{
		/// <summary>
		/// A delegate that details when a file has changed.
		/// </summary>
		public delegate void FileChangedHandler(object sender, FileChangedArgs e);

		/// <summary>
		/// An event that is fired when a file has changed.
		/// </summary>
		public event FileChangedHandler FileChanged;

		/// <summary>
		/// A wrapper class containing the information about the event.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public class FileChangedArgs : EventArgs
		{
			/// <summary>
			/// Create a new instance of the class
			/// </summary>
			/// <param name="fileUri">Reference to the file path.</param>
			/// <param name="changeType">The type of change that has occured.</param>
			public FileChangedArgs(string fileUri, WatcherChangeTypes changeType)
			{
				this.fileUri = fileUri;
				this.changeType = changeType; 
			}

			/// <summary>
			/// The file path on disk
			/// </summary>
			public string FileUri { get { return this.fileUri; } }

			/// <summary>
			/// Details the type of file change that has occured.
			/// </summary>
			public WatcherChangeTypes ChangeType { get { return this.changeType; } }

			private readonly string fileUri;
			private readonly WatcherChangeTypes changeType;
		}

		/// <summary>
		/// Private constructor for the singelton. Private so that it cannot be newed.
		/// </summary>
		private FileMonitor()
		{
			// Keys are compared exactly as given, so two different spellings of one path get
			// separate watchers and counts.
			this.fileWatches = new Dictionary<string, WatchedFile>();
		}

		/// <summary>
		/// The singelton reference instance to the FileMonitor object.
		/// </summary>
		public static FileMonitor Instance
		{
			get 
			{
				// The instance is created on first access.
				if (fileMonitor == null) 
					fileMonitor = new FileMonitor();
				
				return fileMonitor;
			}
		}

		/// <summary>
		/// Creates a watch on a specific file. If a watch already exists then the watch reference count is increased.
		/// </summary>
		/// <param name="fileUri">The file to watch</param>
		public void AddWatch(string fileUri)
		{
			if(string.IsNullOrEmpty(fileUri))
				throw new ArgumentNullException("Invalid File URI. Value cannot be null or empty.");

			// The file must exist when the first watch is added.
			if(!File.Exists(fileUri))
				throw new ArgumentException("Invalid File URI. File does not exist.");

			WatchedFile fileWatch;
			// The first caller creates the watcher with a count of 1, and later callers only raise
			// the count.
			if(!this.fileWatches.TryGetValue(fileUri, out fileWatch))
			{
				fileWatch = new WatchedFile(fileUri);
				this.fileWatches.Add(fileUri, fileWatch);
			}
			else
			{
				fileWatch.IncrementRefCount();
			}
		}

		/// <summary>
		/// Remove a watch. Will decrement the watch refence count and thenremove if the reference count has reached 0.
		/// </summary>
		/// <param name="fileUri">The file to remove the watch from.</param>
		public void RemoveWatch(string fileUri)
		{
			if(string.IsNullOrEmpty(fileUri))
				throw new ArgumentNullException("Invalid File URI. Value cannot be null or empty.");

			WatchedFile fileWatch;
			// Calling this more often than AddWatch throws here once the entry has been dropped.
			if(!this.fileWatches.TryGetValue(fileUri, out fileWatch))
				throw new ArgumentNullException("Invalid File URI. File is not been watched.");

			// The watcher is stopped inside the decrement before the entry leaves the dictionary.
			int refCount = fileWatch.DecrementRefCount();
			if(refCount == 0)
				this.fileWatches.Remove(fileUri);
		}

		/// <summary>
		/// A helper class that detail the file watches that are in place
		/// </summary>
		private class WatchedFile
		{
			/// <summary>
			/// Internal file watch that handles the system events.
			/// </summary>
			/// <param name="fileUri">The file to watch.</param>
			internal WatchedFile(string fileUri)
			{
				// FileSystemWatcher takes a folder plus a name filter, so only this file in its
				// folder is reported.
				string path = Path.GetDirectoryName(fileUri); 
				string file = Path.GetFileName(fileUri);

				this.fileUri = fileUri;
				this.refCount = 1;
				
				this.watcher = new FileSystemWatcher(path, file);
				// Only Changed is subscribed, so these filters report edits to attributes, write
				// time, creation time and security.
				this.watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes |
											 NotifyFilters.LastWrite | NotifyFilters.CreationTime |
											 NotifyFilters.Security;
				this.watcher.EnableRaisingEvents = true;
				this.watcher.Changed += new FileSystemEventHandler(WatchedFile_Changed);
			}

			/// <summary>
			/// Increment the reference count.
			/// </summary>
			/// <returns>The Reference count</returns>
			internal int IncrementRefCount()
			{
				int refCount = ++this.refCount;

				return refCount;
			}

			/// <summary>
			/// Decrement the reference count and remove our internal system watcher if the reference count reaches 0.
			/// </summary>
			/// <returns>The Reference count</returns>
			internal int DecrementRefCount()
			{
				int refCount = --this.refCount;
				if(refCount == 0)
				{
					this.watcher.EnableRaisingEvents = false;
					// This removes the earlier handler because delegates are equal when target and
					// method match.
					this.watcher.Changed -= new FileSystemEventHandler(WatchedFile_Changed);
					this.watcher = null;
				}

				return this.refCount;
			}

			/// <summary>
			/// Callback when a file changed
			/// </summary>
			/// <param name="sender">A reference to the object invoking the event</param>
			/// <param name="e">FileSystemEventArgs containin information about the changed file.</param>
			private void WatchedFile_Changed(object sender, FileSystemEventArgs e)
			{
				// The handler is copied first so an unsubscribe after the null check cannot cause
				// a null call. It runs on a thread-pool thread, and the args carry the registered
				// path.
				FileChangedHandler currentHandler = FileMonitor.Instance.FileChanged;
				if(currentHandler != null)
					currentHandler(FileMonitor.Instance, new FileChangedArgs(this.fileUri, e.ChangeType));
			}

			/// <summary>
			/// Private members
			/// </summary>
			private string fileUri;
			private int refCount;
			private FileSystemWatcher watcher;
		}

		/// <summary>
		/// The FileMonitor instance
		/// </summary>
		private static FileMonitor fileMonitor;

		/// <summary>
		/// A dictionary of file watches that are currently watching files
		/// </summary>
		private Dictionary<string, WatchedFile> fileWatches;
	}
}
