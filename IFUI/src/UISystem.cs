/*
 * Builds the system settings window: a close button and a 3 by 3 grid of buttons, one per EN_TYPE
 * value below SIZE. Most of them show an icon that reflects the current audio, PlayerPrefs or
 * unlock state. Clicks go to OnClickItem with the button's EN_TYPE as the argument. For toggle
 * buttons it flips the setting, saves it to PlayerPrefs and swaps the icon to the same ids the
 * builder uses. Building also starts UIPlayerAsk's contact-info load, so the feedback window
 * opened from the BUG button can show it.
 */
using UnityEngine;
using IFUI;

public class UISystem   : UISingleton<UISystem>
{
    /// <summary>
    /// Order matters: each value's number picks its default icon 3203 + index, its label key
    /// "system" + index and its grid cell. OnClickItem casts the event argument back to this type;
    /// SIZE only counts the entries.
    /// </summary>
    public enum EN_TYPE
    {
        MUSIC,
        VOICE,
        SMARTFIRE,
        CHANGE_ROLE,
        AUTOFIGHT,
        CHALLENGE,
        VIEW_LEVEL,
        BUG,
        EXIT,
        SIZE,
    }
    protected override void OnCreateUI()
    {
        //弹框
        FUI.SpriteWithId(WindowParent, 5009, UIWidget.Pivot.Center, new FVector4(476, 520, 0, 31));
        FUILabel titelText = new FUILabel(WindowParent, LSingleton<MCsv>.Instance.Str("sysSetting"), 11101514, new FVector2(0f, 252.3f));
        //系统设置项
        FUIButton system = null;
        FUILabel fuilab = null;
        int button_icon_id = 3203;
        int index = 0;
        for (; index < (int)EN_TYPE.SIZE; index++)
        {
            // The default icon is kept only by MUSIC (3203) and VOICE (3204) when they are on, and
            // by CHANGE_ROLE (3206).
            button_icon_id = 3203 + index;
            if (index == (int)EN_TYPE.MUSIC)
            {
                if (!LSingleton<CAudio>.Instance.IsMusicOn())
                {
                    button_icon_id = 3210;
                }
            }
            else if (index == (int)EN_TYPE.VOICE)
            {
                if (!LSingleton<CAudio>.Instance.IsVoiceOn())
                {
                    button_icon_id = 3211;
                }
            }
            else if (index == (int)EN_TYPE.VIEW_LEVEL)
            {
                button_icon_id = 3208;
                // A missing view key shows 3208, matching OnClickItem, which treats a missing key
                // as view 1.
                if (PlayerPrefs.HasKey("view"))
                {
                    int view = PlayerPrefs.GetInt("view");
                    if (view == 0)
                        button_icon_id = 3214;
                    else
                        button_icon_id = 3208;
                }              
            }
            else if (index == (int)EN_TYPE.BUG)
            {
                button_icon_id = 3202;
            }
            else if (index == (int)EN_TYPE.SMARTFIRE)
            {
                button_icon_id = 3307;
                // With no saved value, or any value other than 1, the icon is 3307, the off state.
                if (PlayerPrefs.HasKey("smartfire"))
                {
                    int smart = PlayerPrefs.GetInt("smartfire");
                    if (smart == 1)
                        button_icon_id = 3306;
                    else if (smart == 0)
                        button_icon_id = 3307;
                }
            }
            else if (index == (int)EN_TYPE.AUTOFIGHT)
            {
                // Both branches start from 3303; a locked AutoFight never reads the saved value,
                // and its button is disabled below.
                if (!LSingleton<MTask>.Instance.FuncIsOpen(EFunction.AutoFight))
                {
                    button_icon_id = 3303;
                }
                else
                {
                    button_icon_id = 3303;
                    if (PlayerPrefs.HasKey("AutoFight"))
                    {
                        int auto = PlayerPrefs.GetInt("AutoFight");
                        if (auto == 1)
                            button_icon_id = 3302;
                        else if (auto == 0)
                            button_icon_id = 3303;
                    }
                }
            }
            else if (index == (int)EN_TYPE.CHALLENGE)
            {
                // Below level 20 the challenge button shows 3304 and is disabled further down,
                // whatever is saved.
                if (LSingleton<MRole>.Instance.eRole.level < 20)
                {
                    button_icon_id = 3304;
                }
                else
                {
                    button_icon_id = 3304;
                    if (PlayerPrefs.HasKey("challenge"))
                    {
                        int auto = PlayerPrefs.GetInt("challenge");
                        if (auto == 0)
                            button_icon_id = 3304;
                        else if (auto == 1)
                            button_icon_id = 3305;
                    }
                }
            }
            else if (index == (int)EN_TYPE.EXIT)
            {
                button_icon_id = 3209;
            }

            system = new FUIButton(WindowParent, 1047, button_icon_id);
            // Three columns 125.3 apart and rows 131.5 apart, starting from (-126, 148); e.g.
            // index 4 (AUTOFIGHT) sits at column 1, row 1: (-0.7, 16.5).
            system.LocalPosition = new Vector3(-126f + (index % 3) * 125.3f, 148f - (index / 3) * 131.5f);
            // Indexes 5 and 4 are CHALLENGE and AUTOFIGHT; a disabled button gets no click
            // handler, so OnClickItem never sees those types while they are locked.
            if (index == 5 && LSingleton<MRole>.Instance.eRole.level < 20)
            {
                system.Enable = false;
            }
            else if (index == 4 && !LSingleton<MTask>.Instance.FuncIsOpen(EFunction.AutoFight))
            {
                system.Enable = false;
            }
            else
                system.AddEvent(FEventType.OnClick, OnClickItem, (EN_TYPE)index);
            fuilab = new FUILabel(system.GameObj, LSingleton<MCsv>.Instance.Str("system" + index.ToString()), 10101614, new FVector2(0, -60));
            // On these four SDK types the BUG label reads the user-center text instead, matching
            // the click branch that opens the SDK user center.
            if (SConfig.sdktype == 103 || SConfig.sdktype == 107 || SConfig.sdktype == 110 || SConfig.sdktype == 218)
            {
                if (index == (int)EN_TYPE.BUG)
                    fuilab.text = Main.ChineseStr["userCenter"].ToString();
            }
            LUtil.UseVariable(fuilab);
        }

        FUIButton closeBtn = new FUIButton(WindowParent, 3222);
        closeBtn.BoxCollider.size = new Vector3(80, 80, 0);
        closeBtn.LocalPosition = new Vector3(205, 251);
        closeBtn.AddEvent(FEventType.OnClick, OnClose);
        // Starts loading GM contact info now, so it may be ready before the feedback window builds
        // its labels.
        UISingleton<UIPlayerAsk>.Instance.LoadGmInfo();
    }


    



    void OnClickItem(object ReceiveObj,object Arguments,object backArg)
    {
        // Arguments is the EN_TYPE given to AddEvent; ReceiveObj is cast to the button so its
        // middle sprite icon can be swapped.
        EN_TYPE _type = (EN_TYPE)Arguments;
        FUIButton _button = ReceiveObj as FUIButton;
        switch (_type)
        {
            case EN_TYPE.MUSIC:
                // Icon ids here mirror OnCreateUI: 3210 for music off, 3203 for music on.
                if (LSingleton<CAudio>.Instance.IsMusicOn())
                {
                    LSingleton<CAudio>.Instance.OpenMusic(false);
                    _button.MiddleSprite.IconId = 3210;
                }
                else
                {
                    LSingleton<CAudio>.Instance.OpenMusic(true);
                    _button.MiddleSprite.IconId = 3203;
                }
                break;
            case EN_TYPE.VOICE:
                if (LSingleton<CAudio>.Instance.IsVoiceOn())
                {
                    LSingleton<CAudio>.Instance.OpenVoice(false);
                    _button.MiddleSprite.IconId = 3211;
                }
                else
                {
                    LSingleton<CAudio>.Instance.OpenVoice(true);
                    _button.MiddleSprite.IconId = 3204;
                }
                break;
            case EN_TYPE.SMARTFIRE:
                int _sc = 0;
                int _id = 0;
                // A missing key counts as 0, so the first click turns smart fire on (1, icon
                // 3306); any value but 1 also flips to 1.
                if (PlayerPrefs.HasKey("smartfire"))
                    _sc = PlayerPrefs.GetInt("smartfire");
                if (_sc == 1)
                { _sc = 0; _id = 3307; }
                else
                { _sc = 1; _id = 3306; }
                PlayerPrefs.SetInt("smartfire", _sc);
                _button.MiddleSprite.IconId = _id;
                break;
            case EN_TYPE.CHANGE_ROLE:
                ErrorSingleton<UIRelogin>.Instance.ReLogin(true);
                break;
            case EN_TYPE.AUTOFIGHT:
                    int _auto = 0;
                    int _auto_id = 0;
                    // Same toggle as smart fire: a missing or non-1 value becomes 1 with icon
                    // 3302, and 1 becomes 0 with icon 3303.
                    if (PlayerPrefs.HasKey("AutoFight"))
                        _auto = PlayerPrefs.GetInt("AutoFight");
                    if (_auto == 1)
                    { _auto = 0; _auto_id = 3303; }
                    else
                    { _auto = 1; _auto_id = 3302; }
                    PlayerPrefs.SetInt("AutoFight", _auto);
                    _button.MiddleSprite.IconId = _auto_id;
                break;
            case EN_TYPE.CHALLENGE:
                    int _challenge = 0;
                    int _challenge_id = 0;
                    // Toggles the saved challenge flag the same way; 1 shows 3305, 0 shows 3304.
                    if (PlayerPrefs.HasKey("challenge"))
                        _challenge = PlayerPrefs.GetInt("challenge");
                    if (_challenge == 1)
                    { _challenge = 0; _challenge_id = 3304; }
                    else
                    { _challenge = 1; _challenge_id = 3305; }
                    PlayerPrefs.SetInt("challenge", _challenge);
                    _button.MiddleSprite.IconId = _challenge_id;
                break;
            case EN_TYPE.VIEW_LEVEL:
                // Unlike the other toggles, a missing key defaults to 1 (others shown), so the
                // first click hides other actors and saves 0.
                int _view = 1;
                int _view_id = 3208;
                if (PlayerPrefs.HasKey("view"))
                    _view = PlayerPrefs.GetInt("view");
                if(_view == 0)
                {
                    _view = 1; 
                    _view_id = 3208;
                    LSingleton<MScene>.Instance.ShowOtherAcotor(true, LSingleton<MRole>.Instance.eRole);
                }
                else
                {
                    _view = 0; 
                    _view_id = 3214;
                    LSingleton<MScene>.Instance.ShowOtherAcotor(false, LSingleton<MRole>.Instance.eRole);
                }
                PlayerPrefs.SetInt("view", _view);
                _button.MiddleSprite.IconId = _view_id;
                break;
            case EN_TYPE.EXIT:
                // Asks for confirmation first; OnQuit acts on the answer.
                ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(LoadString.quit_game, OnQuit);
                break;
            case EN_TYPE.BUG:
                    // These SDK types open the SDK user center and the others open UIPlayerAsk;
                    // either way this window is destroyed afterwards.
                    if (SConfig.sdktype == 107 || SConfig.sdktype == 103 || SConfig.sdktype == 110 || SConfig.sdktype == 218)
                        SdkFunc.Instance.ShowUserCenter();
                    else
                        UISingleton<UIPlayerAsk>.Instance.CreateUI();
                    this.DestoryUI();
                break;
        }
    }

    void OnQuit(object ReceiveObj, object Arguments, object backArg)
    {
        // Returns when backArg is true; only a false value quits.
        if ((bool)backArg)
            return;
        // SDK types 203, 204 and 206 quit through the SDK; all others call Application.Quit.
        if (SConfig.sdktype == 203 || SConfig.sdktype == 204 || SConfig.sdktype == 206)
            SdkFunc.Instance.QuitGame();
        else
            Application.Quit();//退出1
    }

    void OnClose(object ReceiveObj, object Arguments, object backArg)
    {
        this.DestoryUI();
    }
}
