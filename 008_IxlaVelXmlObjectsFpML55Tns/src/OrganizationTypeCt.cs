using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type for defining the common set of attributes that are used to describe an organization type.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OrganizationType", "http://www.fpml.org/FpML-5/reporting")]
	public class OrganizationTypeCt {
              
                /// <summary>
                /// An attribute used to identify the source of the description.
                /// </summary>
                [LxAttribute("organizationTypeScheme", "", LxValueType.Value, XsdType.anyURI, Default="http://www.fpml.org/coding-scheme/organization-type")]
                public string OrganizationTypeScheme {
                    // Stays null unless set; the Default URI is only assumed when the attribute is
                    // absent.
                    get;
                    set;
                }
                
                /// <summary>
                /// A string used in the description of the organizationType
                /// </summary>
                [LxValue(LxValueType.Value, XsdType.token)]
                public string Value {
                    // Typed as an XSD token, so whitespace may be collapsed when it is read, and
                    // no length cap is set, unlike the other scheme values.
                    get;
                    set;
                } = "";
	}
}
