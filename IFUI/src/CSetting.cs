/*
 * Applies Unity rendering settings: a quality index goes straight to QualitySettings, and a
 * two-level LOD choice becomes a global shader LOD cap.
 */
using UnityEngine;

public class CSetting : LSingleton<CSetting>
{
    public enum EN_LOD
    {
        LOW,        //低
        HIGH,       //高
    }


    public int LodVal;

    /// <summary>
    /// 设置游戏画质
    /// </summary>
    /// <param name="level"></param>
    public void SetQualityLevel(int level)
    {
        QualitySettings.SetQualityLevel(level);
    }

    /// <summary>
    /// 设置LOD等级
    /// </summary>
    /// <param name="lod"></param>
    public void SetLodLevel(EN_LOD lod)
    {
        // An enum value not listed here leaves LodVal as it was and applies that value again.
        switch (lod)
        {
            case EN_LOD.LOW:
                LodVal = 200;
                break;
            case EN_LOD.HIGH:
                LodVal = 250;
                break;
        }

        Shader.globalMaximumLOD = LodVal;
    }
}
