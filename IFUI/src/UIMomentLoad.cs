/*
 * Shows a spinning icon for a limited time, built on the panel the first time Create is called and
 * only reactivated after that. Create sets the deadline; the caller must run OnUpdate each frame
 * to turn the icon and to hide it once the deadline passes.
 */
using UnityEngine;
using IFUI;

/// <summary>
/// 瞬间转圈加载界面
/// </summary>
public class UIMomentLoad : LSingleton<UIMomentLoad> { 
    private GameObject MomentLoadObj = null;
    //圈量转速度
    private Vector3 RotateFrom = new Vector3(0f, 0f, 1f);
    /// <summary>
    /// In degrees per second of elapsed time, so -720 is two full turns a second about the z axis.
    /// </summary>
    private float RotateStep = -720f;

    private float mDeleteTime = 5f;
	private const string IconName = "Download/Loading_juhua_000";
    float startTime = 0f;
    float lastDelatTime = 0f;

    bool m_isShow = false;
	
	FUISprite m_sp = null;

    public void DestoryUI()
    {
        if (MomentLoadObj != null)
        {
            MomentLoadObj.SetActive(false);
        }
        m_isShow = false;
    }

    public void Create( float deleteTime = 5f)
    {
        mDeleteTime = deleteTime;
        m_isShow = true;
        if (MomentLoadObj != null)
        {
            // Despite its name, startTime holds the hide deadline, for example 5 seconds from now
            // by default.
            startTime = Time.time + mDeleteTime;
            lastDelatTime = Time.time;
            if (!MomentLoadObj.activeSelf)
                MomentLoadObj.SetActive(true);
        }
        else
        {
            MomentLoadObj = FUITool.GetAPanel(FUITool.PanelBase, "MomentLoadObj").gameObject;
            MomentLoadObj.transform.localPosition = new Vector3(0f, 0f, -2000f);
            // The collider is sized to the screen scale, so it spans the whole view behind the
            // icon.
            FUITool.AddCollider(MomentLoadObj).size = FUITool.GetScreenScal();
			
			m_sp = FUISprite.Create(MomentLoadObj,Main.AssetLoader.LoadLocalUI(IconName,typeof(Texture2D)) as Texture2D,UIWidget.Pivot.Center);
			
            startTime = Time.time + mDeleteTime;
            lastDelatTime = Time.time;
        }
    }

    public void OnUpdate()
    {
        if (!m_isShow)
        {
            return;
        }
        if (startTime < Time.time)
        {
            DestoryUI();
            return;
        }
		if (m_sp != null && (m_sp.transform != null))
        {	
            // The turn grows with the time since the last frame: 0.05 s gives -36 degrees, so the
            // speed does not depend on frame rate.
            m_sp.transform.Rotate(RotateFrom, RotateStep * (Time.time - lastDelatTime));
            lastDelatTime = Time.time;
		}
    }
}
