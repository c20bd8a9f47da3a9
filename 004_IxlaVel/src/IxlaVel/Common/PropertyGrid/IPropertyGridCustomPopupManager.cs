/*
 * Converts between a value and its display text for a property grid, and edits a value through the
 * forms editor service; CanConvertTextToObject tells whether text-to-object conversion is offered.
 */
using System.Windows.Forms.Design;

namespace IxlaVel.Common.PropertyGrid
{
	public interface IPropertyGridCustomPopupManager
	{
		string ObjectToDisplayText(object obj);

		object DisplayTextToObject(string displayText);

		bool CanConvertTextToObject { get; }

		object EditValue(IWindowsFormsEditorService editorService, object value);
	}
}
