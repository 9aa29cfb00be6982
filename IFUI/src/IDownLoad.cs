/// <summary>The loading screen's hooks: shown/hidden, the text for a progress state, and a tip for a level.</summary>
public interface IDownLoad
{
    void OnCreate(bool isDarkCamera = false);
    void OnDestory();
    string GetProgressText(UIDownLoad.ProgressState state);
    string GetTips(uint level);
}
