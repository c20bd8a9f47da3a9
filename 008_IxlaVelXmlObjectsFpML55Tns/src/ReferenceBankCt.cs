/*
 * Identifies a reference bank by an optional structured id, an optional name, or both. The class
 * requires neither, so both may be null.
 */
using System;
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("ReferenceBank", "http://www.fpml.org/FpML-5/reporting")]
    public class ReferenceBankCt
        
    {
		
        [LxElementCt("referenceBankId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReferenceBankIdCt ReferenceBankId {get;set;}

        /// <summary>
        /// A plain string that is null when the element is absent.
        /// </summary>
        [LxElementValue("referenceBankName", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
        public string ReferenceBankName {get;set;}
		
        public ReferenceBankCt ()
        {
                
        }
    }
}
