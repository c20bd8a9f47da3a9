/*
 * Class-level attribute, at most one per class and inherited, that records how a class maps to
 * XML: its element group type, element type, element name and namespace, plus three flags covering
 * unknown attributes on reading, base classes, and primitive output as text. The constructor
 * copies each argument unchanged into an internal field, so only code inside this assembly can
 * read them.
 */
using IxlaVel.Runtime.Standard20;
using System;

namespace IxlaVel.Runtime.Standard20
{
    [System.AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class XmlObjectInfoAttribute : System.Attribute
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
            this.ElementGroupType = elementGroupType;
            this.ElementType = elementType;
            this.ElementName = elementName;
            this.ElementNamespace = elementNamespace;
            this.FromXmlFailIfAttributeUnknown = fromXmlFailIfAttributeUnknown;
            this.HasBaseClasses = hasBaseClasses;
            this.OutputPrimitiveClassAsTextProperty = outputPrimitiveClassAsTextProperty;
        }
    }
}
