/*
 * Turns a shape orientation into a flag that is true only for Forward and false otherwise.
 */
namespace evdarex
{
    public static class OrientationExtension
    {
        public static bool ToBool(this ModelData_ShapeOrientation theOri)
        {
            if (theOri == ModelData_ShapeOrientation.Forward)
                return true;
            else
                return false;
        }
    }
}
