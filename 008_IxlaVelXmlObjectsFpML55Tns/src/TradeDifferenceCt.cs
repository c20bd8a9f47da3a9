using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// This component type describes the differences found between two trades when being compared for similarity and closeness. The components allows each difference to categorised based on the type of difference found between two trades and the severity of such a difference when being compared for trade similarity and/or match. This allows the parties to ensure that the comparison of trades is strict but still allows for minor differences that may exist because of input data errors.
    /// </summary>
    [LxSimpleComplexTypeDefinition("TradeDifference", "http://www.fpml.org/FpML-5/reporting")]
    public class TradeDifferenceCt
    {
        /// <summary>
        /// Nullable so that an absent differenceType element reads back as null and is left out on
        /// write, rather than defaulting to the first enum member.
        /// </summary>
        [LxElementValue("differenceType", "http://www.fpml.org/FpML-5/reporting", LxValueType.enumeration, XsdType.enumeration, MinOccurs = 0, MaxOccurs = 1)]
        public DifferenceTypeEnumEnum? DifferenceType
        {
            get;
            set;
        }

        [LxElementValue("differenceSeverity", "http://www.fpml.org/FpML-5/reporting", LxValueType.enumeration, XsdType.enumeration, MinOccurs = 0, MaxOccurs = 1)]
        public DifferenceSeverityEnumEnum? DifferenceSeverity
        {
            get;
            set;
        }

        /// <summary>
        /// Plain strings with MinOccurs 0; a null value means the element is omitted from the
        /// output.
        /// </summary>
        [LxElementValue("element", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string Element
        {
            get;
            set;
        }

        [LxElementValue("basePath", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string BasePath
        {
            get;
            set;
        }

        [LxElementValue("baseValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string BaseValue
        {
            get;
            set;
        }

        [LxElementValue("otherPath", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string OtherPath
        {
            get;
            set;
        }

        [LxElementValue("otherValue", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string OtherValue
        {
            get;
            set;
        }

        [LxElementValue("message", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 1)]
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Collection properties are get-only and start as empty lists, so callers add items rather
        /// than assign a list; an empty list writes no elements.
        /// </summary>
        [LxElementValue("missingElement", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<string> MissingElements
        {
            get;
        } = new List<string>();

        /// <summary>
        /// One string per extra element found; 2147483647 is int.MaxValue and stands for an
        /// unbounded maxOccurs in the schema.
        /// </summary>
        [LxElementValue("extraElement", "http://www.fpml.org/FpML-5/reporting", LxValueType.@string, XsdType.@string, MinOccurs = 0, MaxOccurs = 2147483647)]
        public List<string> ExtraElements
        {
            get;
        } = new List<string>();
    }
}
