/*
 * Turns a drag-and-drop of files into a list of file names and hands it to a callback on the
 * control's thread. The callback receives a FilesDroppedEventArgs holding the names. True means
 * the callback was queued; false means the data held no file list or an exception occurred.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace IxlaVel.Common
{
    public static class FileDropHelper
    {
        public delegate void ProcessFileDroppedHandler(object sender, FilesDroppedEventArgs e);

        public static bool ProcessFileDropped(Control parentCtrl, object sender, DragEventArgs e, ProcessFileDroppedHandler callback)
        {
            try
            {
                // copy inserted files
                Array insertedFiles = (Array)e.Data.GetData(DataFormats.FileDrop);

                // A drop without file-drop data returns false, and the callback is not called.
                if (insertedFiles != null)
                {
                    string[] names = new string[insertedFiles.Length];
                    for (int i = 0; i < insertedFiles.Length; i++)
                        names[i] = insertedFiles.GetValue(i).ToString();

                    // BeginInvoke queues the callback on parentCtrl's thread and returns without
                    // waiting, so the drag handler finishes before the callback runs.
                    parentCtrl.BeginInvoke(callback, sender, new FilesDroppedEventArgs(names));
                    return true;
                }
            }
            catch (ThreadAbortException)
            {
                // A thread abort is rethrown; all other exceptions are swallowed and give false.
                throw;
            }
            catch (Exception)
            {
            }
            return false;
        }
    }

    [DebuggerStepThrough]
    public class FilesDroppedEventArgs : EventArgs
    {
        string[] filenames;

        public FilesDroppedEventArgs(string[] filenames)
        {
            // The caller's array is stored as is, so later changes to it show through Filenames.
            this.filenames = filenames;
        }

        public string[] Filenames
        {
            get { return filenames; }
        }
    }
}
