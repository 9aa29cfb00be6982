/*
 * Supplies the loading screen's text and enter/leave hooks through one shared IDownLoad instance.
 * Instance() creates that instance on first use and clears its byte count on every call, so a size
 * given through DownloadSize before that call is lost. OnCreate can turn off the main camera and
 * tells the SDK the load UI is shown; OnDestory turns the camera back on and tells the SDK the UI
 * is gone. GetProgressText and GetTips choose the text for the current stage and the player.
 */
using System;

public class DownLoadEx : IDownLoad
{
    static DownLoadEx instance_ = null;

    int downloadSize_ = 0; //记录下载的字节数
    /// <summary>
    /// Write-only. It does nothing until Instance() has created the object.
    /// </summary>
    public static int DownloadSize
    {
        set
        {
            if(instance_ != null)
            instance_.downloadSize_ = value;
        }
    }

    public static IDownLoad Instance()
    {
        if (instance_ == null)
        {
            instance_ = new DownLoadEx();
        }
        // Each call clears the size, so DownloadSize has to be set after Instance() for the size
        // text to appear.
        instance_.downloadSize_ = 0;
        return instance_;
    }


    public void OnCreate(bool isDarkCamera = false)
    {
        if (isDarkCamera)
            Main.Instance.camera.enabled = false;
        SdkFunc.Instance.EnterLoadUI();
    }

    public void OnDestory()
    {
        // Turns the camera on whenever it is off, whether or not OnCreate turned it off.
        if(!Main.Instance.camera.enabled){
            Main.Instance.camera.enabled = true;
        }
        SdkFunc.Instance.LeaveLoadUI();
    }

    public string GetProgressText(UIDownLoad.ProgressState state)
    {
        string tmp = "";
        switch (state)
        {
            case UIDownLoad.ProgressState.VersionChecking:
                tmp = LoadString.checking;
                break;
            case UIDownLoad.ProgressState.Installing:
                tmp = LoadString.installing;
                break;
            case UIDownLoad.ProgressState.Downloading:
                if (downloadSize_ > 0)
                {
                    // Uses decimal units and rounds up: 2,500,000 bytes gives 3 MB. 800,000 bytes
                    // gives exactly 1, which is not above 1, so it shows 800 KB. Exactly 1,000,000
                    // bytes shows 1000 KB.
                    double sizeMB = Math.Ceiling(downloadSize_ / 1000.0f / 1000.0f);
                    if (sizeMB > 1)
                    {
                        tmp = string.Format(LoadString.hasNewVersionHint + " {0} MB  ", sizeMB );
                    }
                    else
                    {
                        tmp = string.Format(LoadString.hasNewVersionHint + " {0} KB  ", Math.Ceiling(downloadSize_ / 1000.0f ));
                    }
                }
                else
                {
                    tmp = LoadString.loading;
                }
                break;
            case UIDownLoad.ProgressState.Unzipping:
                tmp = LoadString.unZipping;
                break;
            case UIDownLoad.ProgressState.ChangingScene:
                tmp = LoadString.changingScene;
                break;
            default:
                tmp = LoadString.changingScene;
                break;
        }
        return tmp;
    }

    public string GetTips(uint level)
    {
        string tmp = "";
        // When a role exists, the passed level is replaced by the role's level. Otherwise the
        // passed level is not used.
        if (LSingleton<MRole>.Instance.eRole != null)
        {
            level = LSingleton<MRole>.Instance.eRole.level;
            tmp = LoadString.tips + ": " + LSingleton<MCsvLoadingTips>.Instance.Get(level);
        }
        else
        {
            tmp = LoadString.downtips;
        }
        return tmp;
    }
}
