/*
 * Describes a person with an optional ID attribute, name parts as token elements, a business unit
 * reference, identifiers, contact information and a country. Single name parts are nullable
 * strings left null when absent. Middle names, initials and person IDs are repeatable and held in
 * get-only lists that start empty and are never null.
 */
using IxlaVel.XmlObjects.Attribution;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Person", "http://www.fpml.org/FpML-5/reporting")]
    public class PersonCt
    {
        /// <summary>
        /// Declared as an xsd ID, so an IDREF href elsewhere in the document, such as the one on
        /// PersonReferenceCt, can name this person.
        /// </summary>
        [LxAttribute("id", "", LxValueType.String, XsdType.Id)]
        public string Id { get; set; }

        [LxElementValue("honorific", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Token,
            MinOccurs = 0,
            MaxOccurs = 1)]
        public string Honorific { get; set; }

        [LxElementValue("firstName", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Token,
            MinOccurs = 0, MaxOccurs = 1)]
        public string FirstName { get; set; }

        [LxElementValue("surname", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Token,
            MinOccurs = 0, MaxOccurs = 1)]
        public string Surname { get; set; }

        [LxElementValue("suffix", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Token,
            MinOccurs = 0, MaxOccurs = 1)]
        public string Suffix { get; set; }

        [LxElementValue("middleName", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Token,
            MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<string> MiddleNames { get; } = new List<string>();

        /// <summary>
        /// Each initial is declared with length 1, so "J" fits and "JR" does not; MiddleNames has
        /// no such limit.
        /// </summary>
        [LxElementValue("initial", "http://www.fpml.org/FpML-5/reporting", LxValueType.String, XsdType.Token,
            MinOccurs = 0,
            MaxOccurs = int.MaxValue, Length = "1")]
        public List<string> Initials { get; } = new List<string>();

        [LxElementCt("businessUnitReference", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0,
            MaxOccurs = 1)]
        public BusinessUnitReferenceCt BusinessUnitReference { get; set; }

        /// <summary>
        /// Each PersonIdCt carries its own scheme attribute, so IDs from different schemes can sit
        /// side by side in this list.
        /// </summary>
        [LxElementCt("personId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<PersonIdCt> PersonIds { get; } = new List<PersonIdCt>();

        [LxElementCt("contactInfo", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ContactInformationCt ContactInfo { get; set; }

        [LxElementCt("country", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public CountryCodeCt Country { get; set; }
    }
}
