using System.Xml;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    /// <summary>
    /// Primarily used by the generated classed. Provides the mapping between 
    /// an associated property and an associated optional untyped (xs:any) Xml element inside an xs:all.
    /// </summary>
    public class ElementInfoAllUntpdOptAttribute : ElementInfoAllAttribute
    {
        /// <summary>
        /// Holds the Xsd Any element's namespace restriction constraint.
        /// </summary>
        public readonly string NamespaceRestriction;

        /// <summary>
        /// Holds the Xsd Any element's target namespace of the base element.
        /// </summary>
        public readonly string TargetNamespace;

        public ElementInfoAllUntpdOptAttribute(string elementName, string elementNamespace,
            string namespaceRestriction, string targetNamespace)
            : base(elementName, elementNamespace)
        {
            // Both values are kept as given and are only read when a child is matched during
            // reading.
            NamespaceRestriction = namespaceRestriction;
            TargetNamespace = targetNamespace;
        }

        /// <summary>
        /// Serializes this element's contents to an XML stream 
        /// inside an xs:all. 
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        /// <returns>True if something was output; False otherwise.</returns>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Passes false for the optional-choice flag, so the untyped content is written like
            // any other class element inside the xs:all; an unset property writes nothing and
            // returns false.
            return ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        /// <summary>
        /// De-serializes this element's contents from an XML stream.
        /// inside an xs:all.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlParent">The XML element representing the current parent XML element.</param>
        /// <param name="xmlChild">The XML element containing this element's XML. Will be 
        /// null if the element does not occur in the XML.</param>
        /// <param name="parentNamespace">The default namespace applicable for the current parent class instance.</param>
        /// <param name="parentClassElementType">The current parent's element type 
        /// (e.g. needed to recognise pseudo elements/attributes).</param>
        /// <returns>Returns false if xmlChild is null, otherwise true.</returns>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (xmlChild != null)
            {
                // The default namespace follows the xs:any rule in NamespaceRestriction; for
                // example "##targetNamespace" gives TargetNamespace, and "##local" gives the empty
                // namespace.
                Element untypedObject = new Element(ElementName, GetAnyDefaultNamespace(NamespaceRestriction,
                    parentNamespace, TargetNamespace), NamespaceRestriction, TargetNamespace);

                // The new Element is stored on the parent before reading, so it is already visible
                // during FromXml; each branch below either keeps it or resets it to null.
                InvokePropertySet(parentObj, untypedObject, xmlParent);

                // The literal name "AnyElement" accepts any child element; any other name must
                // equal the child's local name, and the namespace is not compared here.
                if (ElementName == "AnyElement" || ElementName == xmlChild.Name.LocalName)
                {
                    XElement tempXmlChild = untypedObject.FromXml(xmlParent, xmlChild, context);
                    // If FromXml hands back the same node, nothing was consumed, so the
                    // placeholder stored above is cleared and the property stays null.
                    if (tempXmlChild == xmlChild)
                        InvokePropertySet(parentObj, null, xmlParent);
                    else
                        xmlChild = tempXmlChild;
                }
                else
                    InvokePropertySet(parentObj, null, xmlParent);

                // Returns true whenever a child element exists, even when it did not match and the
                // property was cleared, so a true result does not mean the child was consumed.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Not used by this class
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parentObj"></param>
        /// <param name="itemRead"></param>
        /// <param name="throwIfInvalid"></param>
        /// <returns>Always returns true</returns>
        protected internal override bool Validate(SerializationContext context, XmlObjectBase parentObj, bool itemRead, bool throwIfInvalid)
        {
            // No restriction check is run for untyped content, so validation always reports
            // success.
            return true;
        }
    }
}
