using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// A structure for contact information.
    /// </summary>
    [LxSimpleComplexTypeDefinition("ContactInformation", "http://www.fpml.org/FpML-5/reporting")]
    public class ContactInformationCt
    {
        /// <summary>
        /// Address details
        /// </summary>
        [LxElementCt("address", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AddressCt Address { get; set; }
        
        /// <summary>
        /// Telephone numbers.
        /// </summary>
        [LxElementCt("telephone", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<TelephoneNumberCt> Telephones { get; } = new List<TelephoneNumberCt>();
        
        /// <summary>
        /// Email addresses.
        /// </summary>
        [LxElementValue("email", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdNormalizedString, MinOccurs = 0, MaxOccurs = Int32.MaxValue)]
        public List<string> Emails { get; } = new List<string>();
    }
}
