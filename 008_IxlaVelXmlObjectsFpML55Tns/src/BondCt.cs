/*
 * Models a Bond underlying asset, extending UnderlyingAssetCt with issuer, seniority, coupon,
 * maturity, amount and schedule details. Scalar members use LxElementValue attributes, which
 * record both a carrier kind and an XSD type; nested structures use LxElementCt attributes
 * instead. Every member is optional (MinOccurs 0, MaxOccurs 1) and the class makes no checks, so
 * readers must expect null in any of them. The using directive supplies the runtime types
 * BigDecimal and LxDateTime, which hold the numeric and date values.
 */
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{

    // &lt;xs:complexType name="Bond"&gt;
    [IxlaVel.XmlObjects.Attribution.LxSimpleComplexTypeDefinitionAttribute("Bond", "http://www.fpml.org/FpML-5/reporting")]
    public class BondCt : IxlaVel.XmlObjects.FpML55.Tns.UnderlyingAssetCt
    {
        /// <summary>
        /// Type: xsd:string
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("issuerName", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string IssuerName
        {
            // Plain text issuer name. IssuerPartyReference below is a separate optional element,
            // and nothing here ties the two together or requires either one.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("issuerPartyReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.PartyReferenceCt IssuerPartyReference
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("seniority", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CreditSeniorityCt Seniority
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("couponType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.CouponTypeCt CouponType
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:decimal
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("couponRate", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? CouponRate
        {
            // Nullable, so an unset rate (null) stays distinct from a rate of zero. The attribute
            // pairs the xsd:decimal type with a string carrier kind.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:date
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("maturity", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.date, MinOccurs = 0, MaxOccurs = 1)]
        public LxDateTime? Maturity
        {
            // Mapped to xsd:date, so only the date part carries meaning even though the value is
            // held as LxDateTime. Null means no maturity was given.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:decimal
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("parValue", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? ParValue
        {
            // ParValue and FaceAmount are independent nullable decimals, and no relation between
            // them is enforced here.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:decimal
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementValueAttribute("faceAmount", "http://www.fpml.org/FpML-5/reporting", IxlaVel.XmlObjects.Attribution.LxValueType.@string, IxlaVel.XmlObjects.Attribution.XsdType.@decimal, MinOccurs = 0, MaxOccurs = 1)]
        public BigDecimal? FaceAmount
        {
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("paymentFrequency", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.PeriodCt PaymentFrequency
        {
            // PaymentFrequency and DayCountFraction are nested objects, so they start null rather
            // than holding default values.
            get;
            set;
        }

        /// <summary>
        /// Type: xsd:anySimpleType
        /// Min Occurs: 0
        /// Max Occurs: 1
        /// </summary>
        [IxlaVel.XmlObjects.Attribution.LxElementCtAttribute("dayCountFraction", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public IxlaVel.XmlObjects.FpML55.Tns.DayCountFractionCt DayCountFraction
        {
            get;
            set;
        }
    }
    // &lt;/xs:complexType&gt;
}
