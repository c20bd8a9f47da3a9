/*
 * Defines the member attributes for properties of generated XML classes that sit inside a
 * sequence. Each kind of content gets ElementToXml and ElementFromXml overrides that write it or
 * read it from a by-ref cursor over the parent's child elements. Unlike the choice members, a
 * sequence member can return true without consuming anything: an absent optional primitive still
 * succeeds, and a collection accepts whatever run of items it finds, subject to its count check.
 * The mandatory primitive is the strict case. It reports missing and unknown elements through
 * FireSerializationError and lets the handlers' IgnoreError answers decide whether to skip, give
 * up quietly or throw.
 */
using System;
using System.Xml;
using System.Xml.Linq;

namespace IxlaVel.Runtime.PCL
{
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public abstract class ElementInfoSeqAttribute : ElementInfoAttribute
    {
        #region constructors
        /// <summary>
        /// As with the choice members, each constructor only forwards its arguments unchanged to
        /// the ElementInfoAttribute overload with the same parameter list.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName, string elementNamespace) : base(elementName, elementNamespace) {
        }

        //enum					
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, string isValidProperty,
                                            string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty,
                        enumClass, fromStringMethod, toStringMethod, defaultValue) {
        }

        /// <summary>
        /// Differs from the enum overload above only in taking a bool isNullableType in place of
        /// the string isValidProperty.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, bool isNullableType,
                                                string isNilProperty, Type enumClass, string fromStringMethod, string toStringMethod, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty,
                        enumClass, fromStringMethod, toStringMethod, defaultValue) {
        }

        //prim
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty,
                                            Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                            string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        /// <summary>
        /// The bool isNullableType variant of the primitive overload; the null passed by the
        /// mandatory primitive member binds to the string overload above, because null cannot
        /// convert to bool.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty,
                                                Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                                string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        //cls
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classFactoryType, string createObjectMethod)
            : base(elementName, elementNamespace, attributeClassElementType, classFactoryType, createObjectMethod) {
        }

        /// <summary>
        /// Names the concrete class directly, as opposed to the factory-type overload above.
        /// </summary>
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType, Type classType)
            : base(elementName, elementNamespace, attributeClassElementType, classType) {
        }

        //untypped
        public ElementInfoSeqAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType)
            : base(elementName, elementNamespace, attributeClassElementType) {
        }
        #endregion
    }

    #region Col
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoSeqColAttribute : ElementInfoSeqAttribute
    {
        /// <summary>
        /// The element type is stored by the base; within this file only the class collection's
        /// attribute writing reads it.
        /// </summary>
        public ElementInfoSeqColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) 
                                                                    : base(elementName, elementNamespace, attributeClassElementType) {
        }

        /// <summary>
        /// The count is checked before ElementToXmlCol writes any items, so a count problem is
        /// reported before the collection produces output.
        /// </summary>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            ((XmlCollectionBase)InvokePropertyGet(parentObj)).ValidateCount(context);
            return ElementToXmlCol(context, parentObj, xmlOut);
        }

        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            XmlCollectionBase xmlColl = (XmlCollectionBase)InvokePropertyGet(parentObj);

            // The cursor always takes whatever the collection returns, whether or not the
            // collection took anything, since a sequence member may hold zero items.
            xmlChild = xmlColl.FromXml(xmlParent, xmlChild, context, false);

            // Element parent: count problems go through ValidateCount and the member still returns
            // true. Other parents return IsValidCount, so a bad count fails the sequence after the
            // cursor has already moved.
            if (parentClassElementType == XmlObjectBase.XmlElementType.Element) {
                xmlColl.ValidateCount(context);
            }
            else {
                return xmlColl.IsValidCount(context);
            }

            return true;
        }
    }
    #endregion

    #region PrimCol
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoSeqPrimColAttribute : ElementInfoSeqColAttribute
    {
        /// <summary>
        /// Fixes the item element type to Element; everything else comes from the sequence
        /// collection base.
        /// </summary>
        public ElementInfoSeqPrimColAttribute(string elementName, string elementNamespace) : base(elementName, elementNamespace, XmlObjectBase.XmlElementType.Element) {
        }
    }
    #endregion

    #region PrimMnd
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoSeqPrimMndAttribute : ElementInfoSeqAttribute
    {
        //prim
        public ElementInfoSeqPrimMndAttribute(string elementName, string elementNamespace, string isNilProperty,
                                            Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                            string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, null/*Make all mandatory ones non-nullable*/, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        /// <summary>
        /// Mandatory means ElementToXmlPrim must report that it wrote something; a false result
        /// becomes an LtInvalidParamException naming the element.
        /// </summary>
        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            if (!ElementToXmlPrim(context, parentObj, xmlOut)) {
                throw new LtInvalidParamException("The Property [" + ElementName + "] is mandatory, it may not be null");
            }
            return true;
        }

        /// <summary>
        /// Scans forward from the cursor until it sits on the expected element, then reads it with
        /// ElementFromXmlPrim; each element in the way is handled according to the parent type and
        /// the handlers' IgnoreError answers.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            //If I'm and element then I can't dissmiss this as not being for me
            //unless I ignore the validation error
            if ((parentClassElementType == XmlObjectBase.XmlElementType.Element)) {
                while ((xmlChild == null)
                        || (!DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))) {

                    // Each pass first reports MissingMandatoryElement, with
                    // IgnoreMissingMandatoryElements as the default answer that handlers may
                    // change.
                    SerializationContext.SerializationErrorEventArgs sc = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.MissingMandatoryElement,
                                                                                                    ElementName, context.IgnoreMissingMandatoryElements);

                    //fire a callback
                    context.FireSerializationError(this, sc);

                    // If the missing element is ignored, the method returns true without reading
                    // or moving the cursor. Otherwise the element in the way must be ignorable as
                    // unknown to be skipped.
                    if (sc.IgnoreError == false) {
                        //see if it's ignorable because it's unknown at the child level.. means the same thing by typically it would be ignorable
                        bool canIgnoreElement = false;

                        // A null cursor has nothing to skip, so canIgnoreElement stays false and
                        // the code throws.
                        if (xmlChild != null) {
                            sc = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                                                                            xmlChild.Name.LocalName, context.IgnoreUnknownElements);

                            //fire a callback
                            context.FireSerializationError(this, sc);
                            canIgnoreElement = sc.IgnoreError;
                        }

                        if (canIgnoreElement) {

                            // A skipped element is kept as an Element in UnknownElements only when
                            // PersistUnknownElements is set and the parent is an
                            // XmlGeneratedClass.
                            if (context.PersistUnknownElements) {
                                XmlGeneratedClass asGenClass = parentObj as XmlGeneratedClass;

                                if (asGenClass != null) {
                                    asGenClass.UnknownElements.Add(new Element(xmlChild));
                                }
                            }
                            // E.g. expecting <Id> with the cursor on <Note> and then <Id>: <Note>
                            // is reported and skipped here, and the next pass finds <Id>.
                            xmlChild = xmlChild.MoveNextSiblingElement();
                        }
                        else {
                            // The exception carries the parent's XPath, not the child's.
                            throw new LtValidationException("Failed to find the required child element [" + ElementName + "].", xmlParent.GetXPath());
                        }
                    }
                    else {
                        //we are done ignor this seq prime
                        return true;
                    }
                }
            }
            else {
                // Under a non-Element parent no missing error is raised. Unknown elements may only
                // be skipped, and a null cursor or an unignored mismatch returns false, with the
                // cursor wherever the last skip left it.
                while ((xmlChild == null)
                        || (!DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace))) {

                    SerializationContext.SerializationErrorEventArgs sc = null;

                    bool canIgnoreElement = false;
                    if (xmlChild != null) {
                        sc = new SerializationContext.SerializationErrorEventArgs(SerializationContext.SerializationErrorEventArgs.SerializationErrorType.UnknownElement,
                                                                            xmlChild.Name.LocalName, context.IgnoreUnknownElements);

                        //fire a callback
                        context.FireSerializationError(this, sc);
                        canIgnoreElement = sc.IgnoreError;
                    }

                    if (canIgnoreElement) {
                        xmlChild = xmlChild.MoveNextSiblingElement();
                    }
                    else {
                        return false;
                    }
                }
            }

            // Reached only with the cursor on a matching element, either at once or after
            // skipping.
            ElementFromXmlPrim(context, parentObj, ref xmlChild);
            return true;
        }
    }
    #endregion

    #region PrimOpt
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoSeqPrimOptAttribute : ElementInfoSeqAttribute
    {
        //prim
        public ElementInfoSeqPrimOptAttribute(string elementName, string elementNamespace, string isValidProperty, string isNilProperty,
                                            Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                            string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isValidProperty, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        public ElementInfoSeqPrimOptAttribute(string elementName, string elementNamespace, bool isNullableType, string isNilProperty,
                                                Conversions.ConversionType dataType, string formatOverride, WhitespaceUtils.WhitespaceRule wsRule, string pattern, long minLen, long maxLen,
                                                string minInclusive, string maxInclusive, string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits, string defaultValue)
            : base(elementName, elementNamespace, isNullableType, isNilProperty,
                        dataType, formatOverride, wsRule, pattern, minLen, maxLen, minInclusive,
                        maxInclusive, minExclusive, maxExclusive, len, totalDigits, fractionalDigits, defaultValue) {
        }

        protected internal override bool ElementToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            return ElementToXmlPrim(context, parentObj, xmlOut);
        }

        /// <summary>
        /// An optional primitive never fails the sequence: it reads only on a name match and
        /// returns true either way.
        /// </summary>
        protected internal override bool ElementFromXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.Linq.XElement xmlParent, ref System.Xml.Linq.XElement xmlChild,
                                                            string parentNamespace, XmlObjectBase.XmlElementType parentClassElementType) {
            if ((xmlChild != null)
                && DoesElementNameMatch(context, xmlChild, ElementName, ElementNamespace)) {
                ElementFromXmlPrim(context, parentObj, ref xmlChild);
            }
            return true;
        }
    }
    #endregion

    #region ClsCol
    /// <summary>
    /// This is where we choose the actual Xml serializer
    /// </summary>
    public class ElementInfoSeqClsColAttribute : ElementInfoSeqColAttribute
    {
        public ElementInfoSeqClsColAttribute(string elementName, string elementNamespace, XmlObjectBase.XmlElementType attributeClassElementType) : base(elementName, elementNamespace, attributeClassElementType) {
        }

        /// <summary>
        /// Only a PseudoElement member writes here, putting the collection's attributes onto the
        /// element the writer has open before any content follows.
        /// </summary>
        protected internal override void PseudoChildAttributeToXml(SerializationContext context, XmlObjectBase parentObj, System.Xml.XmlWriter xmlOut) {
            if (_attributeClassElementType == XmlObjectBase.XmlElementType.PseudoElement) {
                ((XmlCollectionBase)InvokePropertyGet(parentObj)).AttributesToXml(xmlOut, context);
            }
        }
    }
    #endregion
}
