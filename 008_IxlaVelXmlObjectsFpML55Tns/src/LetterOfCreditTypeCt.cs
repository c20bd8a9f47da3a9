using System;
using System.Collections.Generic;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the FpML LetterOfCreditType complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("LetterOfCreditType", "http://www.fpml.org/FpML-5/reporting")]
    public class LetterOfCreditTypeCt
    {
        /// <summary>
        /// An initialized instance of the <see cref="LetterOfCreditTypeCt"/> class
        /// </summary>
        public LetterOfCreditTypeCt()
        {
        }

        /// <summary>
        /// Gets the schema element description (elements that repeat should be added to this list)
        /// </summary>
        [LxElementValue("description", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.String, MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<string> Descriptions { get; } = new List<string>();
    }
}
