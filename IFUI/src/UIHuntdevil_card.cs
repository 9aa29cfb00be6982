/*
 * Drives one hunt-devil card slot. The constructor builds the card button, frame, background and
 * click collider at a horizontal position set by the slot index. Update rebuilds the card contents
 * from MMakeHuntdevil's card data and the team table. That content sits under goInst and goCover,
 * which are destroyed and recreated on each Update, and the spawned model is released first. Every
 * callback looks the card up again by mIndex, so it acts on the current data rather than a copy.
 * Clicks choose an action by card state, and a countdown label recomputes the time left on every
 * update.
 */
using System;
using UnityEngine;
using IFUI;
using LitJson;

public class UIHuntdevil_card
{
    /// <summary>
    /// The card button's GameObject; the frame, background, collider and all rebuilt content hang
    /// under it.
    /// </summary>
    public GameObject goRoot;

    private GameObject goCover;
    private GameObject goInst;

    private FUIButton btnCard ;
    private FUIButton btnTitle;

    private FUISprite sprBG;

    /// <summary>
    /// Card index given to Update; the click, countdown, Enable and delayed-model code all use it
    /// to fetch the card again.
    /// </summary>
    private uint mIndex;
    private EActor actor;

    /// <summary>
    /// Safe to call more than once, because the field is cleared after the despawn request.
    /// </summary>
    public void DespActor()
    {
        if(actor != null)
        {
            AssetManager<ActorManager>.Instance.ReqDespawn(actor);
            actor = null;
        }
    }


    /// <summary>
    /// The x position is -376 + index * 376, so slots 0, 1 and 2 sit at -376, 0 and 376.
    /// </summary>
    public UIHuntdevil_card(GameObject go,int index)
    {
        btnCard = FUI.OneSpriteButtonWidthId(go,5004, new FVector4(304, 508, -376 + index * 376, -15));
        goRoot = btnCard.GameObj;
        FUI.SpriteWithId(goRoot, 5006, UIWidget.Pivot.TopLeft, new FVector4(300, 15, 0, 260));
        sprBG = FUI.SpriteWithId(goRoot, 13008, UIWidget.Pivot.TopLeft, new FVector4(0, 0, 0, 72));

        BoxCollider collider = FUITool.AddCollider(goRoot);
        // The collider is moved up to y 78 and sized 304x350. It is passed as the event argument,
        // so the click handler can disable it.
        collider.center = new Vector3(collider.center.x,78,collider.center.z);
        collider.size = new Vector3(304,350,0);
        FUITool.AddEvent(goRoot, FEventType.OnClick, OnClickOpencard,collider);
    }

    public void Update(uint index,bool isShowFX = false)
    {
        // The old model is released before the card is looked up, so even a card that is not found
        // leaves no model behind.
        DespActor();
        mIndex = index;
        EHuntdevilCard HDCard = LSingleton<MMakeHuntdevil>.Instance.GetCardInfo(mIndex);
        // When the card is missing, the method returns before the old goInst and goCover are
        // destroyed, so the previous contents stay on screen.
        if(HDCard == null)
        {
            Debug.LogWarning("card is null, index = " + mIndex);
            return;
        }

        if(goInst != null && goInst.transform != null)
            GameObject.DestroyImmediate(goInst);

        goInst = FUITool.AddEmptyObject(goRoot, "inst");

        if (goCover != null && goCover.transform != null)
            GameObject.DestroyImmediate(goCover);

        goCover = FUITool.GetAPanel(goInst, "cover").gameObject;
        // The cover panel is pushed to z -400, in front of the model spawned under goInst.
        goCover.transform.localPosition = new Vector3(0, 0, -400);

        btnTitle = new FUIButton(goCover, 3059, ".", 11102315);
        btnTitle.LocalScal = new Vector3(235, 39, 1);
        btnTitle.SetVector2Pos(0, 51);
        // The title button's collider is removed, so clicks reach the card collider instead.
        GameObject.DestroyImmediate(btnTitle.BoxCollider);

        FUI.SpriteWithId(goCover, 5004, UIWidget.Pivot.TopLeft, new FVector4(300, 147, 0, -180));
        FUI.SpriteWithId(goCover, 5006, UIWidget.Pivot.TopLeft, new FVector4(300, 15, 0, -104));

        // CsvID 0 marks an empty card. It gets a placeholder sprite, the hdt_tip1 title and a
        // white background, and no team lookup is done.
        if(HDCard.CsvID == 0)
        {
            FUI.SpriteWithId(goCover, 9084, UIWidget.Pivot.TopLeft, new FVector4(0, 0, 0, -177));
            btnTitle.Text = LSingleton<MCsv>.Instance.Str("hdt_tip1");
            sprBG.Color = new Color(1f, 1f, 1f);
            return;
        }

        ECsvHuntdevil_team HDTeam = null;
        // When the team row is missing, the method returns with only the frames and the unset
        // title shown.
        if(!LSingleton<MCsv>.Instance.TryGetValue<ECsvHuntdevil_team>(HDCard.CsvID,out HDTeam))
        {
            LUtil.LogWarning("huntdevil_team can not find id = " + HDCard.CsvID);
            return;
        }

        btnTitle.Text =LSingleton<MCsv>.Instance.Str("left_bracket") + LSingleton<MCsv>.Instance.Str("team_leader")
            + LSingleton<MCsv>.Instance.Str("right_bracket") + HDCard.Creater;


        // A team with a positive scene_id is drawn with a white background and drops from the
        // instance table. Any other team gets a cyan background and drops from the team's JSON
        // reward list.
        if (HDTeam.scene_id > 0)
        {
            sprBG.Color = new Color(1f, 1f, 1f);
            new FUILabel(goCover, HDTeam.team_name, 10111710, new FVector2(0, -131), UIWidget.Pivot.TopLeft);

            // A finished card gets a stamp sprite with the hdt_tip5 text turned 45 degrees, and
            // its model is spawned at once.
            if (HDCard.State == HDT_CARD_STATE.FINISHED)
            {
                FUI.SpriteWithId(goCover, 2078, UIWidget.Pivot.TopLeft, new FVector4(0, 0, -99, 202));
                    FUILabel finishedLabel = FUI.Label(goCover, LSingleton<MCsv>.Instance.Str("hdt_tip5"), 11101415, UIWidget.Pivot.TopLeft, new FVector2(-114, 214));
                finishedLabel.transform.localRotation = Quaternion.Euler(0, 0, 45);

                actor = new EActor(HDTeam.model, true);
                AssetManager<ActorManager>.Instance.UISpawn(actor,  goInst.transform, new Vector2(0, -226), new Vector3(0, 145, 0));
            }
            else
            {
                FUI.SpriteWithId(goCover, 2079, UIWidget.Pivot.TopLeft, new FVector4(0, 0, -99, 202));
                FUILabel hastlyLabel = FUI.Label(goCover, LSingleton<MCsv>.Instance.Str("hdt_tip4"), 11101415, UIWidget.Pivot.TopLeft, new FVector2(-114, 214));
                hastlyLabel.transform.localRotation = Quaternion.Euler(0, 0, 45);
                string t = "00:00:00";
                if(HDCard.StartTime != 0)
                {
                    // The countdown runs 30 minutes from StartTime. For example, a StartTime of
                    // 1000 and a current time of 1600 leave 1200 seconds, shown as 00:20:00. A
                    // start time of 0 or a past deadline shows 00:00:00.
                    float max_t = (HDCard.StartTime + 30 * 60) - LUtil.GetTime();
                    if(max_t > 0)
                    {
                        System.TimeSpan span = new System.TimeSpan(0, 0, (int)max_t);
                        t = span.ToString();
                    }
                }

                FUILabel countdown = new FUILabel(goCover, t, 10111310, UIWidget.Pivot.TopLeft, new FVector2(0, 13));
                // The label is refreshed every second from the card data, not from the value
                // computed here.
                countdown.AddEvent(FEventType.OnUpdate, OnUpdateCountdown);

                btnTitle.SetVector2Pos(-20, 51);

                btnTitle.BackSprite.SetVector2Pos(0, -21);
                btnTitle.BackSprite.LocalScal = new Vector3(300, 85, 1);
                FUI.SpriteWithId(goCover, 2082, UIWidget.Pivot.TopLeft, new FVector4(0, 0, 127, 28));
            
                // With isShowFX, effect 5001 is spawned on the card instead, and the model follows
                // from OnFXCreate.
                if(!isShowFX)
                {
                    actor = new EActor(HDTeam.model, true);
                    AssetManager<ActorManager>.Instance.UISpawn(actor, goInst.transform, new Vector2(0, -226), new Vector3(0, 145, 0));
                }
                else
                {
                    AssetManager<FxManager>.Instance.ReqEasySpawn(5001, new Vector3(0, 0, -20), Vector3.zero, btnCard.transform, OnFXCreate);
                }
            }

            // The instance row key is scene_id * 10, so scene 42 reads instance row 420.
            ECsvInstance scene = LSingleton<MCsv>.Instance.Get<ECsvInstance>(HDTeam.scene_id * 10);
            if(scene != null)
            {
                if (scene.drop_list1 != null)
                {
                    FUI.Label(goCover, LSingleton<MCsv>.Instance.Str("hdt_tip3") + ":", 10101815, UIWidget.Pivot.TopLeft, new FVector2(-90, -162));

                    FUIScrollGroup scroll = new FUIScrollGroup(goCover, new Vector2(0, -212), new Vector4(0, 0, 282, 100), new Vector2(10, 0), FUIScrollGroup.STYLE.HORIZONTAL, true);

                    for (int i = 0; i < scene.drop_list1.Length;i++)
                    {
                        uint id = scene.drop_list1[i];
                        // A zero id is skipped, but the x position still uses i, so a gap is left
                        // where it would be. Item i sits at x = -105 + 70 * i, so i=0 is at -105
                        // and i=3 at 105.
                        if (id == 0) continue;

                        FUIButton btn = IFUIEx.ButtonItem(id, scroll.GameObj, new Vector2(-105 + 70*i, 0),0.5f, -1,true,10102315);
                        scroll.AddObject(btn.GameObj);
                    }
                }
            }
            else
                LUtil.LogWarning(" instance csv not contant " + (HDTeam.scene_id * 10));

        }
        else
        {
            sprBG.Color = new Color(0f, 1f, 1f);
            new FUILabel(goCover, HDTeam.team_name, 10111710, new FVector2(0, -131), UIWidget.Pivot.TopLeft);
            FUI.Label(goCover, LSingleton<MCsv>.Instance.Str("hdt_tip3") + ":", 10101815, UIWidget.Pivot.TopLeft, new FVector2(-90, -162));
            // The drop caption is shown even when the reward list is empty; only the scroll group
            // depends on the count.
            if(HDTeam.reward.Count != 0)
            {
                FUIScrollGroup scroll = new FUIScrollGroup(goCover, new Vector2(0, -212), new Vector4(0, 0, 282, 100), new Vector2(10, 0), FUIScrollGroup.STYLE.HORIZONTAL, true);

                for (int i = 0; i < HDTeam.reward.Count;i++ )
                {
                    JsonData data = HDTeam.reward[i];
                    // Each reward entry is a JSON object, and only its "id" field is used.
                    uint id = data["id"].ToUInt32();
                    if (id == 0) continue;

                    FUIButton btn = IFUIEx.ButtonItem(id, scroll.GameObj, new Vector2(-105 + 70 * i, 0), 0.5f, -1, true, 10102315);
                    scroll.AddObject(btn.GameObj);
                }
            }
        }
    }

    private void OnClickOpencard(object obj, object arg, object isPress)
    {
        // The collider registered in the constructor arrives as arg and is disabled on every
        // click, before the card is looked up.
        BoxCollider collider = arg as BoxCollider;
        collider.enabled = false;

        EHuntdevilCard HDCard = LSingleton<MMakeHuntdevil>.Instance.GetCardInfo(mIndex);
        if (HDCard == null) return;

        // FIGHTING and FINISHED only show a message, MAKING asks to join the team, and CLOSE asks
        // to open the card. Any other state does nothing.
        switch(HDCard.State)
        {
            case HDT_CARD_STATE.FIGHTING:
                IFUI.ErrorSingleton<UIMessageBox>.Instance.CreateMessageBox(LSingleton<MCsv>.Instance.Str("hdt_fighting"), null, null, "", "", 0);
                break;

            case HDT_CARD_STATE.FINISHED:
                IFUI.ErrorSingleton<UIMessageBox>.Instance.CreateMessageBox(LSingleton<MCsv>.Instance.Str("hdt_finished"), null, null, "", "", 0);
                break;

            case HDT_CARD_STATE.MAKING:
                LSingleton<CMakeTeam>.Instance.ReqEnterTeam(HDCard.TeamId);
                break;
            case HDT_CARD_STATE.CLOSE:
                // Opening a closed card needs a loot count above zero; otherwise a short error tip
                // is shown and no request is sent.
                if (LSingleton<MMakeHuntdevil>.Instance.LootCount == 0)
                {
                    LSingleton<UIErrorTips>.Instance.CreateMessageWindow(LSingleton<MCsv>.Instance.Str("non_loot_count"), true, 1.5f);
                    return;
                }

                LSingleton<CMakeHuntdevil>.Instance.ReqOpenCard(mIndex);
                break;
        }
    }

    /// <summary>
    /// Repeats Update's countdown formula against the current card, so the text follows changes to
    /// StartTime. A missing card shows 00:00:00.
    /// </summary>
    private void OnUpdateCountdown(object obj, object arg, object isPress)
    {
        FUILabel label = obj as FUILabel;

        string t = "00:00:00";
        EHuntdevilCard HDCard = LSingleton<MMakeHuntdevil>.Instance.GetCardInfo(mIndex);
        if (HDCard != null)
        {
            if (HDCard.StartTime != 0)
            {
                float max_t = (HDCard.StartTime + 30 * 60) - LUtil.GetTime();
                if (max_t > 0)
                {
                    System.TimeSpan span = new System.TimeSpan(0, 0, (int)max_t);
                    t = span.ToString();
                }
            }
        }

        label.text = t;
    }

    /// <summary>
    /// Reads false once the card button or its transform is gone.
    /// </summary>
    public bool Enable
    {
        get
        {
            if (btnCard != null && btnCard.transform != null)
                return btnCard.Enable;

            return false;
        }
        // After enabling or disabling the button, the cyan background is set again for reward-only
        // teams. This setter never changes it back to white.
        set
        {
            if (btnCard != null && btnCard.transform != null)
            {
                btnCard.Enable = value;

                EHuntdevilCard HDCard = LSingleton<MMakeHuntdevil>.Instance.GetCardInfo(mIndex);
                if (HDCard != null)
                {
                    if(HDCard.CsvID != 0)
                    {
                        ECsvHuntdevil_team HDTeam = null;
                        if (!LSingleton<MCsv>.Instance.TryGetValue<ECsvHuntdevil_team>(HDCard.CsvID, out HDTeam))
                        {
                            LUtil.LogWarning("huntdevil_team can not find id = " + HDCard.CsvID);
                            return;
                        }

                        if (!(HDTeam.scene_id > 0))
                        {
                            sprBG.Color = new Color(0f, 1f, 1f);
                        }
                    }

                }
            }
        }
    }

    /// <summary>
    /// The handler is not used; the model is created 0.5 seconds after the effect has loaded.
    /// </summary>
    private void OnFXCreate(AssetHandler hanlder)
    {
        iTimer.Delay(0.5f, OnDelay2CreateModel);
    }

    /// <summary>
    /// Runs after a delay, so it exits when goInst is null and fetches the card again. Any
    /// exception is logged rather than thrown out of the timer.
    /// </summary>
    private void OnDelay2CreateModel(System.Object arg)
    {
        try
        {
            if (goInst == null) return;
            ECsvHuntdevil_team HDTeam = null;
            EHuntdevilCard HDCard = LSingleton<MMakeHuntdevil>.Instance.GetCardInfo(mIndex);
            if (HDCard != null)
            {

                if (LSingleton<MCsv>.Instance.TryGetValue<ECsvHuntdevil_team>(HDCard.CsvID, out HDTeam))
                {
                    // Any earlier model is released before this one is spawned.
                    DespActor();
                    actor = new EActor(HDTeam.model, true);
                    AssetManager<ActorManager>.Instance.UISpawn(actor, goInst.transform, new Vector2(0, -226), new Vector3(0, 145, 0));
                }

            }

        }
        catch (Exception e)
        {
            LUtil.LogError(e.ToString());
        }
    }
}
