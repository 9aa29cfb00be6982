/*
 * Holds three float coordinates in public fields, each zero unless passed to the constructor.
 */
using UnityEngine;

namespace IFUI{
    public class FVector3
    {
        public float X = 0;
        public float Y = 0;
        public float Z = 0;
        public FVector3(float x = 0, float y = 0, float z = 0)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
