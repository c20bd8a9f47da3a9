// Stand-in for the BoneSoft CSS parser library, which is not served here. 004 names only its
// Declaration and RuleSet types (in the container interfaces IDeclarationContainer and
// IRuleSetContainer); no parser is here.
namespace BoneSoft.CSS
{
    // One property: value pair of a CSS rule.
    public class Declaration
    {
    }

    // Selectors with their declarations.
    public class RuleSet
    {
    }
}
