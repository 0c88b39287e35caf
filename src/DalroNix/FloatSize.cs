/*
 * Names two floating-point widths, double and single, as enum values.
 */
namespace DalroNix
{
    public enum FloatSize
    {
        Double,
        Single
    }
}
