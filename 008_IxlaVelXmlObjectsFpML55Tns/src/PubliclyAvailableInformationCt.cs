/*
 * Describes which public information sources count: a flag for standard sources, a specified
 * number and a list of named sources.
 */
using System;
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    [LxSimpleComplexTypeDefinition("PubliclyAvailableInformation", "http://www.fpml.org/FpML-5/reporting")]
    public class PubliclyAvailableInformationCt
    {
    

        [LxElementValue("standardPublicSources", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.Boolean, MinOccurs = 0, MaxOccurs = 1)]
        public bool? StandardPublicSources {get;set;}
    
        /// <summary>
        /// BigInteger? holds the number with no fixed upper limit. The positive-integer rule is
        /// stated only in the attribute, because the C# type also accepts zero and negative values.
        /// </summary>
        [LxElementValue("specifiedNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.PositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
        public System.Numerics.BigInteger? SpecifiedNumber {get;set;}
    
        /// <summary>
        /// The list holds plain strings, one per publicSource element. It is never null and starts
        /// empty.
        /// </summary>
        [LxElementValue("publicSource", "http://www.fpml.org/FpML-5/reporting", LxValueType.None, XsdType.String, MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<string> PublicSources {get;} = new List<string>();
    }

}
