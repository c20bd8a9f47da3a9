/*
 * Combines at most one set of exchange flags with any number of principal exchange descriptions.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("PrincipalExchangeFeatures", "http://www.fpml.org/FpML-5/reporting")]
    public class PrincipalExchangeFeaturesCt
    {
    

        [LxElementCt("principalExchanges", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public PrincipalExchangesCt PrincipalExchanges {get;set;}
    
        /// <summary>
        /// The list is get-only and created with the object, so it is never null. Callers add to it
        /// rather than assigning, and an empty list means no descriptions.
        /// </summary>
        [LxElementCt("principalExchangeDescriptions", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<PrincipalExchangeDescriptionsCt> PrincipalExchangeDescriptions {get;} = new List<PrincipalExchangeDescriptionsCt>();
    }

}
