/*
 * Maps an element with xs:Date text content in Value and a required id attribute in Id, which is
 * initialized so it starts non-null.
 */
using IxlaVel.XmlObjects.Attribution;
using System;

#nullable enable

namespace IxlaVel.XmlObjects.FpML55.Tns {
	[LxSimpleComplexTypeDefinition("RequiredIdentifierDate", "http://www.fpml.org/FpML-5/reporting")] 
	public class RequiredIdentifierDateCt {

		[LxValue(LxValueType.Text, XsdType.Date)] 
		public LxDateTime Value { get; set; }

		[LxAttribute("id", "", LxValueType.Text, XsdType.Id, Required = true)]
		public String Id { get; set; } = "";

	}
} 
