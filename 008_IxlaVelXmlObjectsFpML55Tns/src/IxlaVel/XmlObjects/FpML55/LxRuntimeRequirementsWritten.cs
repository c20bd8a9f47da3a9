/*
 * Declares an empty class that exists only to carry the runtime requirements attribute and its
 * arguments.
 */
namespace IxlaVel.XmlObjects.FpML55
{
   [IxlaVel.XmlObjects.Attribution.LxRuntimeRequirementsAttribute("18.0.8.10077", "Unlicensed trial - For evaluation only", "LICENSE_KEY_PLACEHOLDER", (IxlaVel.XmlObjects.Attribution.LicenseTermsType)3)]
   public class LxRuntimeRequirementsWritten
   {
   }
}
