/*
 * Declares one public class with no fields, methods or state.
 */
namespace evdarex
{
    public class EvdaRexViewD3D
    {
    }
}
