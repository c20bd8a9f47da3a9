/*
 * Maps a mandatory enum-valued element in a sequence. The constructor passes null for the validity
 * property. Writing throws when the enum writer reports nothing written. With an Element parent,
 * reading searches forward for the matching child and raises serialization error events on the
 * context as it goes. Handlers can accept the absence, skip unknown siblings, or let the method
 * throw. With any other parent, a mismatch simply returns false.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqEnumMndAttribute : ElementInfoSeqAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqEnumMndAttribute(string elementName, string elementNamespace, string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, null, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            // A false result from the enum writer means no value was written, which a mandatory
            // element does not allow.
            if (!ElementToXmlEnum(context, parentObj, xmlOut))
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return (true);
        }

        [Since("1.0.0")]
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            Debug.Assert(this != null);

            if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                // Example: the children are [X, Code] and ElementName is Code. The first pass
                // raises MissingMandatoryElement. If that is not ignored, UnknownElement is raised
                // for X; if that is ignored, X is skipped, the loop ends, and Code is read below.
                while (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    SerializationContext.SerializationErrorEventArgs eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement, ElementName, context.IgnoreMissingMandatoryElements);
                    context.FireSerializationError(this, eventArgs);

                    // Ignoring the missing error ends the search at once. The property stays unset
                    // and xmlChild stays where it is.
                    if (eventArgs.IgnoreError)
                    {
                        return true;
                    }

                    bool ignoreError = false;
                    // With a null xmlChild nothing can be skipped. ignoreError stays false and the
                    // method throws.
                    if (xmlChild != null)
                    {
                        eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement, xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                        context.FireSerializationError(this, eventArgs);
                        ignoreError = eventArgs.IgnoreError;
                    }

                    if (ignoreError)
                    {
                        // The skipped element is kept only when the parent is an
                        // XmlGeneratedClass; for other parents it is dropped.
                        if (context.PersistUnknownElements)
                        {
                            XmlGeneratedClass gen = parentObj as XmlGeneratedClass;
                            if (gen != null)
                            {
                                gen.UnknownElements.Add(new Element(xmlChild));
                            }
                        }

                        // jump to the next element
                        xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                    }
                    else
                    {
                        throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
                    }
                }
            }
            else
            {
                // Outside an Element parent no events are raised, and a mismatch just rejects the
                // element.
                if (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    return (false);
                }
            }

            // Reached only on a match. ElementFromXmlEnum reads the value and moves xmlChild by
            // ref.
            ElementFromXmlEnum(context, parentObj, ref xmlChild);
            return (true);
        }
    }
}
