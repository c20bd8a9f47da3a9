/*
 * Carries an optional id and three optional flags saying whether initial, final and intermediate
 * principal exchanges apply.
 */
using System;
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("PrincipalExchanges", "http://www.fpml.org/FpML-5/reporting")]
    public class PrincipalExchangesCt
    {
    

        [LxAttribute("id", "",    LxValueType.None, XsdType.Id)]
        public string Id {get;set;}
    
        /// <summary>
        /// Each bool? has three states: true, false, or null when the element is absent. Null is
        /// kept apart from false on the object, so it should not be read as false.
        /// </summary>
        [LxElementValue("initialExchange", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? InitialExchange {get;set;}
    
        [LxElementValue("finalExchange", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? FinalExchange {get;set;}
    
        [LxElementValue("intermediateExchange", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? IntermediateExchange {get;set;}
    }

}
