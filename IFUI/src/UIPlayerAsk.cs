/*
 * Builds a feedback window with a text box and a send button, plus an input frame and GM contact
 * labels on every SDK type except 204. Sending posts the text, with the player's token, server and
 * role, to the game log URL. Contact values come from gm.txt in streaming assets through
 * LoadGmInfo and ReadGMInfo. OnCreateUI reads them only once, while building, so they appear only
 * if the load finished first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using IFUI;
using IFNet;

public class UIPlayerAsk : UISingleton<UIPlayerAsk>
{

    
    FUIInput                    UI_Input = null;
    string                      mGmQQ = null;
    string                      mGmTel = null;
    /// <summary>
    /// Set once contact info is taken from gm.txt; it stays false after a read error or a missing
    /// platform entry, so a later LoadGmInfo call reads the file again.
    /// </summary>
    bool                        mhasLoad = false;
    protected override void     OnCreateUI()
    {
        FUISprite.Create(Center, 5009, UIWidget.Pivot.Center, null).LocalScal = new Vector3(618, 365);

        FUIButton closeBtn = new FUIButton(Center, 3222);
        closeBtn.LocalPosition = new Vector3(277, 141);
        closeBtn.AddEvent(FEventType.OnPress, OnClose);

        FUIButton sendbtn = new FUIButton(Center, 3072, LSingleton<MCsv>.Instance.Str("send"), 11101610);
        // SDK type 204 gets no frame or contact labels below, so its send button sits centred
        // instead of at the lower right.
        if (SConfig.sdktype == 204)
            sendbtn.LocalPosition = new Vector3(0, -100, 0);
        else
            sendbtn.LocalPosition = new Vector3(160, -125, 0);
        sendbtn.AddEvent(FEventType.OnClick, OnSendMessage);

        if (SConfig.sdktype != 204)
        {
            //输入框框
            FUIPanel spritePanel = FUI.SpritePanelWidthId(Center, 5003, null);
            spritePanel.LocalScal = new Vector3(526, 190, 0);
            spritePanel.LocalPosition = new Vector3(0, 8, 0);
            var spriteTop = FUISprite.Create(spritePanel.GetAnchor(UIWidget.Pivot.Top), 5005, null, UIWidget.Pivot.Center);
            spriteTop.LocalScal = new Vector3(spritePanel.LocalScal.x - 20, 46);
            spriteTop.LocalPosition = new Vector3(0, -22, 0);

            var spriteBottom = FUISprite.Create(spritePanel.GetAnchor(UIWidget.Pivot.Bottom), 5007, null, UIWidget.Pivot.Center);
            spriteBottom.LocalScal = new Vector3(spritePanel.LocalScal.x - 20, 37);
            spriteBottom.LocalPosition = new Vector3(0, 16);
        }
        //输入框
        string txt = LSingleton<MCsv>.Instance.Str("GM_Describe");
        UI_Input = new FUIInput(Center, 10131510, new Vector3(506, 170), txt);
        UI_Input.Pivot = UIWidget.Pivot.Left;
        UI_Input.LocalPosition = new Vector3(-215, -60, 0);
        UI_Input.Label.MaxLineCount = 5;
        UI_Input.Label.MaxWidth = 420;
        UI_Input.InputComponent.maxChars = 140;
        //咨询反馈
        FUILabel title = new FUILabel(Center, LSingleton<MCsv>.Instance.Str("GM_Tittle"), 12101610);
        title.LocalPosition = new Vector3(0, 143, 0);

        if (SConfig.sdktype != 204)
        {
            // Null until ReadGMInfo has set it, so a window opened before the read completes shows
            // no QQ line.
            if (mGmQQ != null)
            {
                FUILabel labelQQTip = new FUILabel(Center, LSingleton<MCsv>.Instance.Str("GM_QQ_Tip"), 10111510);
                labelQQTip.LocalPosition = new Vector3(-192, -103, 0);
                FUILabel labelQQ = new FUILabel(Center, mGmQQ, 10131810);
                labelQQ.Pivot = UIWidget.Pivot.BottomLeft;
                labelQQ.LocalPosition = new Vector3(-130, -104, 0);
            }
            if (mGmTel != null)
            {
                FUILabel labelTelTip = new FUILabel(Center, LSingleton<MCsv>.Instance.Str("GM_Tel_Tip"), 10111510);
                labelTelTip.LocalPosition = new Vector3(-199, -136, 0);
                FUILabel labelTel = new FUILabel(Center, mGmTel, 10131810);
                labelTel.Pivot = UIWidget.Pivot.BottomLeft;
                labelTel.LocalPosition = new Vector3(-148, -135, 0);
            }
        }
    }

    void OnSendMessage(object ReceiveObj, object Arguments, object backArg)
    {
        // An empty box shows the first tip and returns, leaving the window open for another try.
        if (UI_Input.text.Length == 0)
        {
            LSingleton<CMessageCenter>.Instance.ShowErrorBox("player_Ask_Tips1",true);
            return;
        }
        Dictionary<string, string> _param = new Dictionary<string, string>();
        _param["func"] = "reportBugMsg";
        _param["token"] = LSingleton<MCenterServer>.Instance.GetCenterServerUserInfo().token;
        // The server_id field carries the current server's merge_id.
        _param["server_id"] = LSingleton<MCenterServer>.Instance.GetCurServerInfo().merge_id.ToString();
        _param["role_id"] = LSingleton<MRole>.Instance.eActor.id.ToString();
        _param["bugmsg"] = UI_Input.text;
        // The window closes and the second tip shows straight after Post is called, with no
        // callback on the reply.
        LNHttpMsg.Post(SConfig.UrlGameLog, _param);

        this.DestoryUI();
        LSingleton<CMessageCenter>.Instance.ShowErrorBox("player_Ask_Tips2",true);
    }

    void OnClose(object ReceiveObj, object Arguments, object backArg)
    {
        // Registered for OnPress, so backArg holds a bool; the window closes only when it is
        // false.
        if ((bool)backArg)
            return;
        this.DestoryUI();

    }

    public void LoadGmInfo()
    {
        // Starts the read only while no contact info is loaded; the coroutine runs on
        // Main.Instance.
        if (!mhasLoad)
            Main.Instance.StartCoroutine(ReadGMInfo());
    }

    public IEnumerator ReadGMInfo()
    {
        // Waits one frame before creating the request.
        yield return null;
        WWW lrs = new WWW(AppConf.StreamingAssetPathForWWW + "gm.txt");
        // Polls once per frame until the download ends, with or without an error.
        while (!lrs.isDone)
        {
            yield return null;
        }
        if (!string.IsNullOrEmpty(lrs.error))
        {
            LUtil.Log(lrs.error);
        }
        else
        {
            LitJson.JsonData _jam_data = LitJson.JsonMapper.ToObject(lrs.text);
            // SDK types 230 and 233 use fixed contact values and ignore the file's content, though
            // the text is still parsed first.
            if (SConfig.sdktype == 230 || SConfig.sdktype == 233)
            {
                this.mGmQQ = "100000001";
                this.mGmTel = "000-55501234";
                this.mhasLoad = true;
            }
            else if (_jam_data.Contains("platform"))
            {
                // The file names its platform under "platform", and that name is itself the key of
                // the block holding the contact fields, e.g.
                // {"platform":"x","x":{"platform_tel":...}}.
                string plat = _jam_data["platform"].ToString();
                if (_jam_data.Contains(plat))
                {
                    LitJson.JsonData infodata = _jam_data[plat];
                    if (infodata.Contains("paltform_qq"))
                    {
                        this.mGmQQ = infodata["paltform_qq"].ToString();
                    }
                    if (infodata.Contains("platform_tel"))
                    {
                        this.mGmTel = infodata["platform_tel"].ToString();
                    }
                    // Loading counts as done once the platform block exists, even if it holds
                    // neither contact key.
                    this.mhasLoad = true;
                }
            }
        }
    }
}
