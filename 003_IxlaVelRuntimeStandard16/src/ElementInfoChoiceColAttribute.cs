using System;
using System.Xml;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs maxOccurs >= 2 times, to create an Element List.
    /// </summary>
    public class ElementInfoChoiceColAttribute : ElementInfoChoiceAttribute
    {
        public ElementInfoChoiceColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        /// <summary>
        /// Serializes this element's contents to an XML stream as a list of element within an XSD xs:choice.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        /// <returns>True if something was output; False otherwise (e.g. if the list is empty)</returns>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCol(context, parentObj, xmlOut);
        }

        /// <summary>
        /// De-serializes this element's contents from an XML stream as a list of element within an XSD xs:choice.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlParent">The XML element representing the current parent XML element.</param>
        /// <param name="xmlChild">The XML element containing this element's XML.</param>
        /// <param name="parentNamespace">The default namespace applicable for the current parent class instance.</param>
        /// <param name="parentClassElementType">The current parent's element type 
        /// (e.g. needed to recognise pseudo elements/attributes).</param>
        /// <returns>Returns true if xmlChild was valid XML for this element, else returns false.</returns>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj,
            XElement xmlParent, ref XElement xmlChild,
            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            XmlCollectionBase list = (XmlCollectionBase)InvokePropertyGet(parentObj);
            // The collection reads as many matching siblings as it can and returns the first node
            // it did not consume; the same node back means nothing matched.
            XElement xmlTry = list.FromXml(xmlParent, xmlChild, context);

            if (xmlTry != xmlChild)
            {
                // Some valid elements were consumed 
                if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
                {
                    // Under a real element, a wrong count throws inside ValidateCount and does not
                    // let the caller try another choice branch.
                    xmlChild = xmlTry;

                    list.ValidateCount(context);
                    return true;
                }
                else
                {
                    // Under a pseudo element or attribute, a wrong count just gives false and
                    // leaves xmlChild where it was, so another choice branch can be tried.
                    if (list.IsValidCount(context))
                    {
                        xmlChild = xmlTry;
                        return true;
                    }

                    // A rejected count keeps none of the items read, so only the branch taken holds a value.
                    ((System.Collections.IList)list).Clear();
                }
            }

            // False here also covers consumed items whose count was rejected; those items are
            // cleared from the list.
            return false;
        }
    }

    #region Element List Primitive classes

    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs maxOccurs >= 2 times, to create an Element List.
    /// This is for handling primitives.
    /// </summary>
    public class ElementInfoChoicePrimColAttribute : ElementInfoChoiceColAttribute
    {
        /// <summary>
        /// Primitive lists always behave as real elements, so a count mismatch is reported through
        /// ValidateCount.
        /// </summary>
        public ElementInfoChoicePrimColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }
    }

    #endregion

    #region Element Optional Primitive classes

    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs minOccurs="0" maxOccurs="1" for a primitive property).
    /// </summary>
    public class ElementInfoChoicePrimOptAttribute : ElementInfoChoiceAttribute
    {
        public ElementInfoChoicePrimOptAttribute(string elementName, string elementNamespace,
            string isValidProperty, string isNilProperty, Conversions.ConversionType dataType,
            string formatOverride, WhitespaceUtils.WhitespaceRule wsRule,
            string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive,
            string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits,
            string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty, dataType, formatOverride, wsRule,
                  pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits,
                  fractionalDigits, defaultValue)
        {
        }

        public ElementInfoChoicePrimOptAttribute(string elementName, string elementNamespace,
            bool isNullableType, string isNilProperty, Conversions.ConversionType dataType,
            string formatOverride, WhitespaceUtils.WhitespaceRule wsRule,
            string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive,
            string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits,
            string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty, dataType, formatOverride, wsRule,
                  pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits,
                  fractionalDigits, defaultValue)
        {
        }


        /// <summary>
        /// Serializes this element's contents to an XML stream as a Primitive Type element within an XSD xs:choice.
        /// </summary>
        /// <remarks>
        /// MUST always be the first choice declared at a particular level.
        /// </remarks>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        /// <returns>True if something was output; False otherwise (e.g. if the list is empty)</returns>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlPrim(context, parentObj, xmlOut);
        }

        /// <summary>
        /// De-serializes this element's contents from an XML stream as an Primitive Type element within an XSD xs:choice.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlParent">The XML element representing the current parent XML element.</param>
        /// <param name="xmlChild">The XML element containing this element's XML.</param>
        /// <param name="parentNamespace">The default namespace applicable for the current parent class instance.</param>
        /// <param name="parentClassElementType">The current parent's element type 
        /// (e.g. needed to recognise pseudo elements/attributes).</param>
        /// <returns>Returns true if xmlChild was valid XML for this element, else returns false.</returns>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj,
            XElement xmlParent, ref XElement xmlChild,
            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            // Optional and therefore must always be the first choice declared at a particular level
            if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                ElementFromXmlPrim(context, parentObj, ref xmlChild);
                return true;
            }

            return false;
        }
    }

    #endregion

    #region Element List Class classes

    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs maxOccurs >= 2 times, to create a List of generated classes.
    /// </summary>
    public class ElementInfoChoiceClsColAttribute : ElementInfoChoiceColAttribute
    {
        public ElementInfoChoiceClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        /// <summary>
        /// Serializes this element's attributes to an XML stream using the provided XML writer if it is a attribute class instance.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlCollectionBase objs = (XmlCollectionBase)InvokePropertyGet(parentObj);

                objs.AttributesToXml(xmlOut, context);
            }
        }
    }

    #endregion

    #region Element Optional Class classes

    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs minOccurs="0" maxOccurs="1" for a class).
    /// </summary>
    public class ElementInfoChoiceClsOptAttribute : ElementInfoChoiceAttribute
    {
        public ElementInfoChoiceClsOptAttribute(string elementName, string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType)
        {
        }

        /// <summary>
        /// Serializes this element's contents to an XML stream as a class element within an XSD xs:choice.
        /// </summary>
        /// <remarks>
        /// MUST always be the first choice declared at a particular level.
        /// </remarks>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        /// <returns>True if something was output; False otherwise (e.g. if the list is empty)</returns>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCls(context, parentObj, xmlOut, true);
        }

        /// <summary>
        /// De-serializes this element's contents from an XML stream as a class element within an XSD xs:choice.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlParent">The XML element representing the current parent XML element.</param>
        /// <param name="xmlChild">The XML element containing this element's XML.</param>
        /// <param name="parentNamespace">The default namespace applicable for the current parent class instance.</param>
        /// <param name="parentClassElementType">The current parent's element type 
        /// (e.g. needed to recognise pseudo elements/attributes).</param>
        /// <returns>Returns true if xmlChild was valid XML for this element, else returns false.</returns>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj,
            XElement xmlParent, ref XElement xmlChild, string parentNamespace,
            XmlObjectBase.XmlElementType parentClassElementType)
        {
            // A real element is matched by name and read from its own children; a pseudo element
            // has no wrapper tag and is read from the parent's sibling sequence instead.
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    XmlObjectBase newClass = CreateClass(_classType, ElementName);

                    // The new instance is stored on the parent before its content is read.
                    InvokePropertySet(parentObj, newClass, xmlParent);

                    newClass.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context, true);
                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                    return true;
                }
            }
            else
            {
                // Optional in a shared choice - must always be the first choice declared at a particular level
                if (xmlChild != null)
                {
                    XmlObjectBase newClass = CreateClass(_classType, ElementName);

                    InvokePropertySet(parentObj, newClass, xmlParent);

                    XElement newXmlChild = newClass.FromXml(xmlParent, xmlChild, context);
                    // If nothing was consumed, the property is reset to null and false is
                    // returned, so a following choice branch can claim the same node.
                    if (newXmlChild == xmlChild)
                        InvokePropertySet(parentObj, null, xmlParent);
                    else
                    {
                        xmlChild = newXmlChild;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Serializes this element's attributes to an XML stream using the provided XML writer if it is a attribute class instance.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlObjectBase obj = (XmlObjectBase)InvokePropertyGet(parentObj);

                if (obj != null)
                    obj.AttributesToXml(xmlOut, context);
            }
        }
    }

    #endregion

    #region Element List Abstract Class classes

    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs maxOccurs >= 2 times, to create a List of Abstract generated classes.
    /// </summary>
    public class ElementInfoChoiceAbsClsColAttribute : ElementInfoChoiceColAttribute
    {
        public ElementInfoChoiceAbsClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType)
        {
        }

        /// <summary>
        /// Serializes this element's attributes to an XML stream using the provided XML writer if it is a attribute class instance.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlCollectionBase objs = (XmlCollectionBase)InvokePropertyGet(parentObj);

                objs.AttributesToXml(xmlOut, context);
            }
        }
    }

    #endregion

    #region Element Optional Abstract Class classes

    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs minOccurs="0" maxOccurs="1" for a abstract class).
    /// </summary>
    public class ElementInfoChoiceAbsClsOptAttribute : ElementInfoChoiceAttribute
    {
        public ElementInfoChoiceAbsClsOptAttribute(string elementName, string elementNamespace,
            XmlObjectBase.XmlElementType attributeClassElementType,
            Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod)
        {
        }

        /// <summary>
        /// Serializes this element's contents to an XML stream as a absract class element within an XSD xs:choice.
        /// </summary>
        /// <remarks>
        /// MUST always be the first choice declared at a particular level.
        /// </remarks>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlOut">XML writer instance to use for writing the output to the XML stream.</param>
        /// <returns>True if something was output; False otherwise (e.g. if the list is empty)</returns>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            return ElementToXmlCls(context, parentObj, xmlOut, false);
        }

        /// <summary>
        /// De-serializes this element's contents from an XML stream as an absrract class element within an XSD xs:choice.
        /// </summary>
        /// <param name="context">The current serialization context.</param>
        /// <param name="parentObj">The object instance that implements the this element's parent class.</param>
        /// <param name="xmlParent">The XML element representing the current parent XML element.</param>
        /// <param name="xmlChild">The XML element containing this element's XML.</param>
        /// <param name="parentNamespace">The default namespace applicable for the current parent class instance.</param>
        /// <param name="parentClassElementType">The current parent's element type 
        /// (e.g. needed to recognise pseudo elements/attributes).</param>
        /// <returns>Returns true if xmlChild was valid XML for this element, else returns false.</returns>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj,
            XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            // Optional and therefore must always be the first choice declared at a particular level
            if (xmlChild != null && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
            {
                // The factory picks the concrete type from the element itself; a null result
                // leaves the property null and returns false without advancing.
                XmlObjectBase newClass = (XmlObjectBase)_createObjectMethodInfo.Invoke(null, new object[] { xmlChild, context });

                InvokePropertySet(parentObj, newClass, xmlParent);

                if (newClass != null)
                {
                    // Unlike the concrete class branch, no trailing flag is passed to FromXml
                    // here.
                    newClass.FromXml(xmlChild, XmlObjectHelper.FindFirstSliblingElement(xmlChild.FirstNode), context);
                    xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                    return true;
                }
            }

            return false;
        }
    }

    #endregion

    #region Element List Enum classes

    /// <summary>
    /// Provides the mapping between an associated property and an associated Xml element of an XSD xs:choice structure
    /// that occurs maxOccurs >= 2 times, to create a List of enum elements.
    /// </summary>
    public class ElementInfoChoiceEnumColAttribute : ElementInfoChoiceColAttribute
    {
        /// <summary>
        /// Enum lists always behave as real elements, the same as primitive lists.
        /// </summary>
        public ElementInfoChoiceEnumColAttribute(string elementName, string elementNamespace)
            : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element)
        {
        }
    }

    #endregion
}
