/*
 * Sets Cursor.Current to the given cursor (the wait cursor by default) when constructed, and puts
 * the earlier cursor back on Dispose, so it fits a using block.
 */
using System;
using System.Windows.Forms;

namespace IxlaVel.Common.UI
{
    public class ChangeCursor : IDisposable
    {
        private bool disposed = false;
        private Cursor previousCursor;

        public ChangeCursor()
            :this(Cursors.WaitCursor)
        {
        }

        public ChangeCursor(Cursor newCursor)
        {
            previousCursor = Cursor.Current;
            Cursor.Current = newCursor;
        }

        #region IDisposable Members

        /// <summary>
        /// Only the first Dispose restores the cursor; later calls do nothing. Dispose is an
        /// explicit interface member, so call it through IDisposable or a using statement.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (disposed == false)
            {
                Cursor.Current = previousCursor;
                previousCursor = null;
            }
            disposed = true;
        }

        #endregion
    }
}
