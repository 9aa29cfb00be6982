using UnityEngine;

/// <summary>
/// One spawn centre of the Spawn table: a point and the radius monsters are spread over.
/// </summary>
public class ECsvCenter
{
    public Vector3 pos;
    public float radius;

    public ECsvCenter(Vector3 pos, float radius)
    {
        this.pos = pos;
        this.radius = radius;
    }
}
