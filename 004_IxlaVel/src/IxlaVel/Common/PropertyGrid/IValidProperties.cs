/*
 * Exposes a collection of property descriptors named ValidProperties.
 */
using System.Windows.Forms.Design;

namespace IxlaVel.Common.PropertyGrid
{
	public interface IValidProperties
	{
		LTPropertyDescriptorCollection ValidProperties { get; }
	}
}
