/*
 * Specializes the library validator by passing this assembly and a schema data name to its base
 * constructor.
 */
namespace IxlaVel.XmlObjects.FpML55
{
   public class XsdValidator
      : IxlaVel.XmlObjects.XsdValidator
   {
      public XsdValidator()
         : base(typeof(XsdValidator).Assembly, "IxlaVel.XmlObjects.FpML5-5.Schemas.SchemaData")
      {
      }
   }
}
