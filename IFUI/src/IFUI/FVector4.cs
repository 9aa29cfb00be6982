namespace IFUI
{
    /// <summary>
    /// Four floats. The factory reads it as (width, height, x, y): a width or height of 0 keeps the
    /// sprite's own size, and x, y is the local position.
    /// </summary>
    public class FVector4
    {
        public float X = 0;
        public float Y = 0;
        public float Z = 0;
        public float W = 0;
        public FVector4(float x = 0, float y = 0, float z = 0, float w = 0)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }
    }
}
