/*
 * Class-level attribute, inherited by derived classes, that records a generated type's element
 * group type, element kind, XML element name and namespace, and three flags:
 * FromXmlFailIfAttributeUnknown, HasBaseClasses and OutputPrimitiveClassAsTextProperty. Its only
 * constructor copies each argument unchanged into a matching internal field, where other runtime
 * code in the assembly can read it.
 */
using System;

namespace IxlaVel.Runtime.PCL
{
	/// <summary>
	/// Attribute class to mark xml generated classes at runtime
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)] 
	public class XmlObjectInfoAttribute : Attribute
	{
		internal XmlObjectBase.XmlElementGroupType ElementGroupType;
		internal XmlObjectBase.XmlElementType ElementType;
		internal string ElementName;
		internal string ElementNamespace;
		internal bool FromXmlFailIfAttributeUnknown;
		internal bool HasBaseClasses;
		internal bool OutputPrimitiveClassAsTextProperty;

		public XmlObjectInfoAttribute(XmlObjectBase.XmlElementGroupType elementGroupType, XmlObjectBase.XmlElementType elementType, string elementName, string elementNamespace, bool fromXmlFailIfAttributeUnknown, bool hasBaseClasses, bool outputPrimitiveClassAsTextProperty)
		{
			ElementGroupType = elementGroupType;
			ElementType = elementType;
			ElementName = elementName;
			ElementNamespace = elementNamespace;
			FromXmlFailIfAttributeUnknown = fromXmlFailIfAttributeUnknown;
			HasBaseClasses = hasBaseClasses;
			OutputPrimitiveClassAsTextProperty = outputPrimitiveClassAsTextProperty;
		}
	}
}
