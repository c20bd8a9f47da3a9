/*
 * Maps a mandatory primitive-valued element in a sequence. The constructor passes null for the
 * validity property. Writing throws when the primitive writer reports nothing written. Reading
 * searches forward for the matching child in both branches. With an Element parent, a missing
 * element raises MissingMandatoryElement and then UnknownElement. It may record skipped elements
 * on the parent, and throws if nothing is ignored. With any other parent, only UnknownElement is
 * raised, skipped elements are never recorded, and an unresolved mismatch returns false. A match
 * is read by ElementFromXmlPrim.
 */
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Xml.Linq;

namespace IxlaVel.Runtime.Standard16
{
    [SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Class instantiated via attributes")]
    public class ElementInfoSeqPrimMndAttribute : ElementInfoSeqAttribute
    {
        [Since("1.0.0")]
        public ElementInfoSeqPrimMndAttribute(string elementName, string elementNamespace, string isNilProperty, Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, null, isNilProperty, dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive, maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue)
        {
        }

        [Since("1.0.0")]
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, XmlWriter xmlOut)
        {
            Debug.Assert(this != null);

            // A false result from the primitive writer means no value was written, which a
            // mandatory element does not allow.
            if (!ElementToXmlPrim(context, parentObj, xmlOut))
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
                // Example: the children are [A, B, Amount] and ElementName is Amount. With both
                // events ignored by their handlers, the first pass returns true immediately,
                // leaving Amount unread. If only UnknownElement is ignored, A and then B are
                // skipped, and Amount is read below.
                while (xmlChild == null || !ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))
                {
                    SerializationContext.SerializationErrorEventArgs eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement, ElementName, context.IgnoreMissingMandatoryElements);
                    context.FireSerializationError(this, eventArgs);

                    // The property stays unset and xmlChild is not moved.
                    if (eventArgs.IgnoreError)
                    {
                        // ignore the missing element and continue;
                        return true;
                    }

                    bool ignoreError = false;
                    // A null xmlChild gives nothing to skip. ignoreError stays false and the
                    // method throws.
                    if (xmlChild != null)
                    {
                        eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement, xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                        context.FireSerializationError(this, eventArgs);
                        ignoreError = eventArgs.IgnoreError;
                    }

                    if (ignoreError)
                    {
                        // The skipped element is recorded only for XmlGeneratedClass parents, and
                        // only when the context asks for unknown elements to be kept.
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
                        // Reached when the current child is unknown and not ignored, or when no
                        // child is left.
                        throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
                    }
                }
            }
            else
            {
                // In this branch no MissingMandatoryElement is raised, so the absence cannot be
                // accepted here; it ends in false.
                while (xmlChild == null || ElementInfoAttribute.DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace) == false)
                {
                    bool ignoreError = false;
                    if (xmlChild != null)
                    {
                        SerializationContext.SerializationErrorEventArgs eventArgs = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement, xmlChild.Name.LocalName, context.IgnoreUnknownElements);
                        context.FireSerializationError(this, eventArgs);
                        ignoreError = eventArgs.IgnoreError;
                    }

                    if (ignoreError)
                    {
                        // Unlike the Element branch, skipped elements here are not added to
                        // UnknownElements.
                        xmlChild = XmlObjectHelper.MoveNextSiblingElement(xmlChild);
                    }
                    else
                    {
                        // A null xmlChild also ends here, so the caller sees failure without an
                        // exception.
                        return false;
                    }
                }
            }

            // Reached only on a match. ElementFromXmlPrim reads the value and moves xmlChild by
            // ref.
            ElementFromXmlPrim(context, parentObj, ref xmlChild);
            return (true);
        }
    }
}
