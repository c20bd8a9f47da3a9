/*
 * Enumerates two boolean representation choices: TrueFalse (0) and OneZero (1).
 */
namespace IxlaVel.Runtime.Standard20
{
    public enum BoolRepresentationType
    {
        TrueFalse = 0x0,
        OneZero = 0x1
    }
}
