using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;
using System.Numerics;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>ResponseMessage abstract complex type</summary>
    [LxSimpleComplexTypeDefinitionAttribute("ResponseMessage", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class ResponseMessageCt : MessageCt
	{
		/// <summary>ResponseMessage element - header element (0 to 1)</summary>
		[LxElementCtAttribute("header", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public ResponseMessageHeaderCt Header { get; set; }
		/// <summary>ResponseMessage element - parentCorrelationId element (0 to 1)</summary>
		[LxElementCtAttribute("parentCorrelationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CorrelationIdCt ParentCorrelationId { get; set; }
		/// <summary>ResponseMessage element - correlationId element (0 to 1)</summary>
		[LxElementCtAttribute("correlationId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
		public CorrelationIdCt CorrelationId { get; set; }
		/// <summary>ResponseMessage element - sequenceNumber element (0 to 1)</summary>
		[LxElementValueAttribute("sequenceNumber", "http://www.fpml.org/FpML-5/reporting", LxValueType.Value, XsdType.XsdpositiveInteger, MinOccurs = 0, MaxOccurs = 1)]
		public BigInteger? SequenceNumber { get; set; }
		/// <summary>ResponseMessage element - validation (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("validation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<ValidationCt> Validations { get; } = new List<ValidationCt>();
		/// <summary>ResponseMessage element - onBehalfOf (repeating) elements (0 to 2147483647)</summary>
		[LxElementCtAttribute("onBehalfOf", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
		public List<OnBehalfOfCt> OnBehalfOfs { get; } = new List<OnBehalfOfCt>();
	}
}
