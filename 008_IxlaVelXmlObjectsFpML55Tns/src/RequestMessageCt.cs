/*
 * Abstract base, marked abstract both in C# and in the mapping attribute (IsAbstract = true),
 * which RequestPortfolioCt extends directly. It adds an optional RequestMessageHeaderCt header and
 * an unbounded, initially empty list of validations on top of MessageCt.
 */
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	/// <summary>A message type that may contain validations</summary> 
	[LxSimpleComplexTypeDefinition("RequestMessage", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)] 
	public abstract class RequestMessageCt: MessageCt {

		[LxElementCt("header", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)] 

		public RequestMessageHeaderCt? Header { get; set; }

		[LxElementCt("validation", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)] 

		public List<ValidationCt> Validations { get; } = new List<ValidationCt>();
	}
} 
