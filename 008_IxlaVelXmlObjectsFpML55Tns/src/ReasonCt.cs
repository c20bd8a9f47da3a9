/*
 * Explains a reason through an optional code, location, free-text description and validation rule
 * id, plus any amount of additional data. Each single element is null when absent.
 */
using System;
using System.Numerics;
using IxlaVel.XmlObjects.Runtime;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
namespace IxlaVel.XmlObjects.FpML55.Tns
{
    [LxSimpleComplexTypeDefinition("Reason", "http://www.fpml.org/FpML-5/reporting")]
    public class ReasonCt
        
    {
		
        [LxElementCt("reasonCode", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ReasonCodeCt ReasonCode {get;set;}

        [LxElementCt("location", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ProblemLocationCt Location {get;set;}

        /// <summary>
        /// The description uses the plain string schema type, unlike the normalized, length-limited
        /// text of the code classes, so it may hold line breaks and long text.
        /// </summary>
        [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Text, XsdType.String, MinOccurs = 0, MaxOccurs = 1)]
        public string Description {get;set;}

        /// <summary>
        /// The property is named ValidationRuleId but its type is ValidationCt. Its element name is
        /// validationRuleId.
        /// </summary>
        [LxElementCt("validationRuleId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public ValidationCt ValidationRuleId {get;set;}

        /// <summary>
        /// The list is created at construction and has no setter, so it is never null, and it may
        /// stay empty.
        /// </summary>
        [LxElementCt("additionalData", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AdditionalDataCt> AdditionalData {get;} = new List<AdditionalDataCt>();
		
        public ReasonCt ()
        {
                
        }
    }
}
