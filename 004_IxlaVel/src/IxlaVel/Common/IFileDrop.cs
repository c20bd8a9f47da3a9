/*
 * Exposes one event, FilesDropped, which carries FilesDroppedEventArgs.
 */
using System;

#pragma warning disable


namespace IxlaVel.Common
{
	public interface IFileDrop
	{
		event EventHandler<FilesDroppedEventArgs> FilesDropped;
	}
}
