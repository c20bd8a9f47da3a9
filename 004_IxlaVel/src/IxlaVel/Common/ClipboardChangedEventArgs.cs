/*
 * Event data carrying one Windows Forms IDataObject, fixed at construction in a read-only field.
 */
using System;
using System.Windows.Forms;
namespace IxlaVel.Common
{
	public class ClipboardChangedEventArgs : EventArgs
	{
		public readonly IDataObject DataObject;
		public ClipboardChangedEventArgs(IDataObject dataObject)
		{
			this.DataObject = dataObject;
		}
	}
}
