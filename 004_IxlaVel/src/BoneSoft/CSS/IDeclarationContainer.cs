/*
 * Lets any node that holds declarations expose them as one settable list.
 */
using System.Collections.Generic;

#pragma warning disable


namespace BoneSoft.CSS
{
	public interface IDeclarationContainer
	{
		List<Declaration> Declarations { get; set; }
	}
}
