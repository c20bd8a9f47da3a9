using System.Numerics;
using IxlaVel.XmlObjects.Attribution;
using IxlaVel.XmlObjects.Runtime;

namespace IxlaVel.XmlObjects.FpML55.Tns
{
    /// <summary>
    /// Represents the abstract FpML Leg complex type.
    /// </summary>
    [LxSimpleComplexTypeDefinition("Leg", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class LegCt
    {
        /// <summary>
        /// Initializes a partially filled instance of the <see cref="LegCt"/> class
        /// </summary>
        protected LegCt()
        {
        }

        /// <summary>
        /// Gets or sets the schema attribute FpML_id
        /// </summary>
        [LxAttribute("id", "", LxValueType.Value, XsdType.ID)]
        public string Id { get; set; }
    }
}
