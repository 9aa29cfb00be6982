/*
 * Sizes its object to a 4096-unit square at the local origin and hands its material an opacity and
 * two anchor-shifted points, A and B. Init sets all the inputs and applies them, so showMaterial
 * must be assigned first.
 */
using UnityEngine;
using IFUI;

public class DrakArea:MonoBehaviour
{
	public Material showMaterial;

	public float DrakIconAlpha = 0.6f;
	public UIAnchor.Side pivot = UIAnchor.Side.BottomLeft;
    public Vector3 _A;
    public Vector3 _B;

	const float _Width = 4096;
	public void Init(float backAlpha, UIAnchor.Side side, Vector3 A, Vector3 B)
	{
		DrakIconAlpha	= backAlpha;
		pivot			= side;
        _A = A;
        _B = B;
		doUpdate();
	}

    void doUpdate()
	{
		showMaterial.SetFloat("_Opaque", DrakIconAlpha);
		transform.localPosition	= Vector3.zero;		
        transform.localScale = new Vector3(_Width, _Width, 1);
        Vector3 _Orgi = new Vector3(2048, 2048 ,0);
        Vector3 _trans = FUITool.GetAnchorPos(pivot, FUITool.GetScreenScal());
        Vector3 _tempa = _trans + _A;
        Vector3 _tempb = _trans + _B;
        // Adding half the width and then dividing by it maps the square's centre to 0.5; e.g. an
        // anchor offset of -100 plus an A.x of 100 gives (0+2048)/4096 = 0.5.
        _tempa += _Orgi;
        _tempb += _Orgi;
        _tempa /= _Width;
        _tempb /= _Width;
        showMaterial.SetVector("_A", new Vector4(_tempa.x, _tempa.y, _tempa.z,_tempa.z * 2));
        showMaterial.SetVector("_B", new Vector4(_tempb.x, _tempb.y, _tempb.z,_tempb.z * 2));
	}
}
