/*
 * Binds a mandatory child class in a sequence to a parent property whose getter must already
 * return an instance; reading fills that instance in place rather than creating one. Writing
 * throws LtInvalidParamException when ElementToXmlCls writes nothing. Reading takes one of three
 * paths chosen by the attribute's own element type and DoesClassContainMandatoryElements. A real
 * element is matched by name and parsed from its children. A pseudo element, which has no tag of
 * its own, reads directly from the parent's children and reports how far it got.
 * PseudoChildAttributeToXml lets a pseudo child put its attributes on the enclosing element.
 */
using System;
using System.Xml.Linq;
using System.Xml;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// Represents an element that is a sequence child of a class that can be polymorphed (element type).
    /// </summary>
    public class ElementInfoSeqClsMndAttribute : ElementInfoSeqAttribute
    {
        /// <summary>
        /// If ClassType contains mandatory elements
        /// </summary>
        public bool DoesClassContainMandatoryElements;

        /// <summary>
        /// Constructor for the <see cref="ElementInfoSeqClsMndAttribute"/> object.
        /// </summary>
        public ElementInfoSeqClsMndAttribute (string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, System.Type classType, bool doesClassContainMandatoryElements) : base (elementName, elementNamespace, attributeClassElementType, classType)
        {
            // Selects how a pseudo-element child that consumes nothing is treated: as a missing
            // mandatory element when true, or as an unknown element when false.
            DoesClassContainMandatoryElements = doesClassContainMandatoryElements;
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            if (!this.ElementToXmlCls(context, parentObj, xmlOut, false))
            {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }

            return true;
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, XElement xmlParent, ref XElement xmlChild, string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType)
        {
            if (this._attributeClassElementType == XmlObjectBase.XmlElementType.Element)
            {
                if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
                {
                    // Loops until the cursor sits on the expected element. Each pass fires
                    // MissingMandatoryElement first; if that is not ignored, the element under the
                    // cursor is reported as unknown and, when ignored, skipped. Example: expecting
                    // B with children X, B and only unknowns ignored, the first pass skips X and
                    // the loop ends on B.
                    while (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                    {
                        // The event starts with the context's default ignore flag, and the handler
                        // can change it before IgnoreError is read.
                        SerializationContext.SerializationErrorEventArgs eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement, ElementName, context.IgnoreMissingMandatoryElements);
                        context.FireSerializationError(this, eventArgs);

                        if (eventArgs.IgnoreError)
                        {
                            // Returns without reading or advancing, so the property keeps its
                            // current object and the cursor stays on the element that did not
                            // match.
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

                            // A null cursor leaves ignoreError false, so running out of children
                            // always ends in the exception below unless the missing element was
                            // ignored.
                            if (ignoreError)
                            {
                                if (context.PersistUnknownElements)
                                {
                                    // Unknown elements are kept only when the parent is an
                                    // XmlGeneratedClass; otherwise they are dropped.
                                    XmlGeneratedClass genGroupClass = parentObj as XmlGeneratedClass;

                                    if (genGroupClass != null)
                                    {
                                        genGroupClass.UnknownElements.Add(new Element(xmlChild));
                                    }
                                }

                                // Skipping one element and looping again fires
                                // MissingMandatoryElement once more for the next candidate.
                                xmlChild = xmlChild.MoveNextSiblingElement();
                            }
                            else
                            {
                                throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
                            }
                        }
                    }

                    ((XmlObjectBase)InvokePropertyGet(parentObj)).FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, false);

                    xmlChild = xmlChild.MoveNextSiblingElement();
                }
                else
                {
                    // is pseudo parent - check that there is the sibling
                    if (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                    {
                        // A pseudo parent reports a non-match by returning false with the cursor
                        // untouched, instead of raising errors.
                        return false;
                    }

                    ((XmlObjectBase)InvokePropertyGet(parentObj)).FromXml(xmlChild, xmlChild.FirstNode.FindFirstSliblingElement(), context, false);

                    xmlChild = xmlChild.MoveNextSiblingElement();
                }
            }
            else if (DoesClassContainMandatoryElements) // if is polymorphed is a little different heres - have to pass it the xmlChild elements
            {
                if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
                {
                    if (xmlChild == null)
                    {
                        throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
                    }

                    // The pseudo child reads from the parent's children starting at the cursor and
                    // returns the element after the last one it consumed.
                    XElement xmlLast = ((XmlObjectBase)InvokePropertyGet(parentObj)).FromXml(xmlParent, xmlChild, context, false);

                    // Getting the same element back means nothing was consumed, which for a class
                    // with mandatory content counts as a missing element.
                    if (xmlChild == xmlLast)    // the class may not have contained any element
                    {
                        throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
                    }

                    xmlChild = xmlLast;
                }
                else
                {
                    if (xmlChild == null)
                    {
                        return false;
                    }

                    XElement xmlLast = ((XmlObjectBase)InvokePropertyGet(parentObj)).FromXml(xmlParent, xmlChild, context, false);

                    if (xmlChild == xmlLast)    // the class may not have contained any element
                    {
                        return false;
                    }

                    xmlChild = xmlLast;
                }
            }
            else
            {
                // Without mandatory content the child may consume nothing, and this call is made
                // even when the cursor is null.
                XElement xmlLast = ((XmlObjectBase)InvokePropertyGet(parentObj)).FromXml(xmlParent, xmlChild, context, false);
                if (xmlChild != null && xmlChild == xmlLast)    // the class did not contain any elements
                {
                    // might be in top level class so just ignore
                    if (parentClassElementType == XmlObjectBase.XmlElementType.Element)
                    {
                        // unknown element
                        SerializationContext.SerializationErrorEventArgs eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement, xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                        context.FireSerializationError(this, eventArgs);
                        // Only an ignored unknown element makes the method return false. If the
                        // handler does not ignore it, execution falls through and returns true
                        // with the cursor unchanged.
                        if (eventArgs.IgnoreError)
                        {
                            return false;
                        }
                    }
                }

                xmlChild = xmlLast;
            }

            return true;
        }

        // method to persist the pseudo child attribute
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            // Only pseudo children, which have no tag of their own, write their attributes onto
            // the element currently open in xmlOut; a null child writes nothing.
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement)
            {
                XmlObjectBase childObject = (XmlObjectBase)InvokePropertyGet(parentObj);
                if (childObject != null)
                {
                    childObject.AttributesToXml(xmlOut, context);
                }
            }
        }
    }
}
