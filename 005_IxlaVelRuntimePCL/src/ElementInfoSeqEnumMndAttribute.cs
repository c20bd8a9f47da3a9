/*
 * Binds a mandatory enum-valued element in a sequence to a parent property. Writing throws
 * LtInvalidParamException when ElementToXmlEnum writes nothing. Under a real element parent,
 * reading skips ignored unknown elements until the expected one is found, raising errors through
 * the context. Under a pseudo parent it returns false on a mismatch. The parsing itself is done by
 * ElementFromXmlEnum, which receives the cursor by reference.
 */
using System;
using System.Xml.Linq;
using System.Xml;

namespace IxlaVel.Runtime.PCL
{
    public class ElementInfoSeqEnumMndAttribute : ElementInfoSeqAttribute
    {
        /// <summary>
        /// Passes null in the base slot where the optional variant passes its isValidProperty name.
        /// </summary>
        public ElementInfoSeqEnumMndAttribute(string elementName, string elementNamespace, string isNilProperty, System.Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue) : base(elementName, elementNamespace, null, isNilProperty, enumClass, fromStringMethod, toStringMethod, defaultValue)
        {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (!ElementToXmlEnum(context, parentObj, xmlOut))
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {

            if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                // Each pass fires MissingMandatoryElement and then, if that is not ignored,
                // reports the current element as unknown. Ignoring it skips that element and
                // loops; otherwise LtValidationException is thrown. A null cursor cannot be
                // skipped, so it ends in the exception unless the missing error was ignored.
                while (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    SerializationContext.SerializationErrorEventArgs eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement, ElementName, context.IgnoreMissingMandatoryElements);
                    context.FireSerializationError(this, eventArgs);

                    if (eventArgs.IgnoreError)
                    {
                        // Returns success without parsing, so the enum property is left as it was
                        // and the cursor is not moved.
                        return true;
                    }
                    else
                    {
                        bool ignoreError = false;
                        if (xmlChild != null)
                        {
                            eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement, xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                            context.FireSerializationError(this, eventArgs);
                            ignoreError = eventArgs.IgnoreError;
                        }

                        if (ignoreError)
                        {
                            if (context.PersistUnknownElements)
                            {
                                // Skipped elements are stored only when the context asks for it
                                // and the parent is an XmlGeneratedClass.
                                XmlGeneratedClass genClass = parentObj as XmlGeneratedClass;

                                if (genClass != null)
                                {
                                    genClass.UnknownElements.Add(new Element(xmlChild));
                                }
                            }

                            xmlChild = xmlChild.MoveNextSiblingElement();
                        }
                        else
                        {
                            throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
                        }
                    }
                }
            }
            else
            {
                // is pseudo parent - check that there is the sibling
                if (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    return false;
                }
            }

            // Reached only with the cursor on a matching element, after either the loop or the
            // pseudo-parent check.
            ElementFromXmlEnum(context, parentObj, ref xmlChild);

            return true;
        }
    }
}
