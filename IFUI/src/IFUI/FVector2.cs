namespace IFUI
{
    /// <summary>
    /// A position or size pair. A class, like FVector3, so null can mean "not given".
    /// </summary>
    public class FVector2
    {
        public float X = 0;
        public float Y = 0;
        public FVector2(float x = 0, float y = 0)
        {
            X = x;
            Y = y;
        }

        /// <summary>A new FVector2, the sum of a and b (a null side counts as zero).</summary>
        public static FVector2 operator +(FVector2 a, FVector2 b)
        {
            return new FVector2((a != null ? a.X : 0) + (b != null ? b.X : 0), (a != null ? a.Y : 0) + (b != null ? b.Y : 0));
        }
    }
}
