/*
 * Groups four repeatable child elements of a declaration. Each is backed by a list that has no
 * setter and starts empty. A fresh instance therefore has four empty lists and no null members,
 * and content is built by adding items to them.
 */
using System.Collections.Generic;

using System.Runtime;
using System.Xml.Serialization;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinitionAttribute("EndUserExceptionDeclaration", "http://www.fpml.org/FpML-5/reporting")]
    public class EndUserExceptionDeclarationCt
    {
        /// <summary>
        /// Each of the four lists is independent of the others and may hold zero or any number of
        /// entries, as MinOccurs 0 and MaxOccurs int.MaxValue declare.
        /// </summary>
        [LxElementCtAttribute("creditDocument", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<CreditDocumentCt> CreditDocuments { get; } = new List<CreditDocumentCt>(); 

        [LxElementCtAttribute("organizationCharacteristic", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<OrganizationCharacteristicCt> OrganizationCharacteristics { get; } = new List<OrganizationCharacteristicCt>(); 

        [LxElementCtAttribute("transactionCharacteristic", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<TransactionCharacteristicCt> TransactionCharacteristics { get; } = new List<TransactionCharacteristicCt>(); 

        /// <summary>
        /// Like the other three lists, this one can only be filled, not replaced, because the
        /// property has no setter.
        /// </summary>
        [LxElementCtAttribute("supervisorRegistration", "http://www.fpml.org/FpML-5/reporting", MinOccurs=0, MaxOccurs=int.MaxValue)]
        public List<SupervisorRegistrationCt> SupervisorRegistrations { get; } = new List<SupervisorRegistrationCt>(); 
    }
}
