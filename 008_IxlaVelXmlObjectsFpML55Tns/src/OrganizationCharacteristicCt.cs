using IxlaVel.XmlObjects.Attribution;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
        /// <summary>
        /// A type used to describe a characteristic of an organization that further clarifies the role that it occupies within a type of economic activity.
        /// </summary>
        [LxSimpleComplexTypeDefinition("OrganizationCharacteristic", "http://www.fpml.org/FpML-5/reporting")]
	public class OrganizationCharacteristicCt {
              
                /// <summary>
                /// An attribute used to identify the source of the description.
                /// </summary>
                [LxAttribute("organizationCharacteristicScheme", "", LxValueType.Value, XsdType.anyURI, Default="http://www.fpml.org/coding-scheme/organization-characteristic")]
                public string OrganizationCharacteristicScheme {
                    // Stays null unless set; the Default URI is only assumed by readers when the
                    // attribute is absent.
                    get;
                    set;
                }
                
                /// <summary>
                /// A string used in the description of the organizationType
                /// </summary>
                [LxValue(LxValueType.Value, XsdType.xstring, MaxLength="255")]
                public string Value {
                    // Empty by default and limited to 255 characters.
                    get;
                    set;
                } = "";
	}
}
