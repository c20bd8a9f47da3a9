using System.Runtime.CompilerServices;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Validation;
using IxlaVel.XmlObjects.Helpers;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Maps the BusinessUnit complex type in the reporting namespace. Every child element is
    /// optional, so any reference property may be null after reading; the id attribute is
    /// unqualified and not required.
    /// </summary>
    [LxSimpleComplexTypeDefinition("BusinessUnit", "http://www.fpml.org/FpML-5/reporting")]
    public class BusinessUnitCt
    {
        /// <summary>
        /// id
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.XsdID)]
        public string Id { get; set; }

        /// <summary>
        /// Business Unit Identifier is intended to hold a structured name of this business unit.
        /// </summary>
        [LxElementValue("name", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdString, MinOccurs = 0, MaxOccurs = 1)]
        public string Name { get; set; }

        /// <summary>
        /// ID assigned by reporting agent for this business unit.
        /// </summary>
        [LxElementCt("businessUnitId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public UnitCt BusinessUnitId { get; set; }

        /// <summary>
        /// Optional contact details; a null value means the element is left out when written.
        /// </summary>
        [LxElementCt("contactInfo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ContactInformationCt ContactInfo { get; set; }

        /// <summary>
        /// Optional country code; null means the element is absent.
        /// </summary>
        [LxElementCt("country", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CountryCodeCt Country { get; set; }
    }
}
