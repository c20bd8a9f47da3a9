/*
 * Describes an enumeration-array property by reusing StringArrayPropertyDescriptor, so values are
 * shown through its comma-separated converter. Only the list editor's hint and heading text
 * differ.
 */
using System;

namespace IxlaVel.Common.PropertyGrid
{

	public class EnumArrayTypeDescriptor : StringArrayPropertyDescriptor
	{
		/// <summary>
		/// Shorter overloads fill in readOnly false, order -1 and defaultProperty false. An order
		/// of -1 makes LTPropertyDescriptor add no PropertyOrderAttribute.
		/// </summary>
		public EnumArrayTypeDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description) : this(propertyName, displayName, propertyType, defaultValue, category, description, false, -1, false)
		{
		}

		public EnumArrayTypeDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly) : this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, -1, false)
		{
		}

		public EnumArrayTypeDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order) : this(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, false)
		{
		}

		public EnumArrayTypeDescriptor(string propertyName, string displayName, Type propertyType, object defaultValue, string category, string description, bool readOnly, int order, bool defaultProperty)
            : base(propertyName, displayName, propertyType, defaultValue, category, description, readOnly, order, defaultProperty)
		{
			// Without these assignments both properties stay null, since
			// StringArrayPropertyDescriptor sets neither.
			ListEditorHint = "Edit Enumeration Values";
			ListEditorHeading = "One Enumeration value per line";
		}
	}
}
