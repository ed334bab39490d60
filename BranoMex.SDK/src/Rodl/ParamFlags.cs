/*
 * Marks a parameter's direction: input, output, both, or return value.
 */
using BranoMex.SDK.Types;
using BranoMex.SDK.Serialization;

namespace BranoMex.SDK.Rodl
{
    public enum ParamFlags
    {
        In = 0,
        Out = 1,
        InOut = 2,
        Result = 3,
    }
}
