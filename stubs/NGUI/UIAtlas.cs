// Stand-in for NGUI's UIAtlas (NGUI not available): the component an atlas prefab carries; it
// holds the material its sprites draw with.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
    public Material spriteMaterial;
}
