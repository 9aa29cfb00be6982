/*
 * Drives zone-by-zone progress through a battle scene by opening and closing door objects and
 * pointing the player at the next zone. InitSceneDoor collects the scene's door objects into
 * doorsMap, derives the starting zone id and calls ZoneInit. ZoneInit reads that zone's road-line
 * row: it opens the listed doors, arms the entry triggers, stores the target position and may show
 * the navigation arrows. When a trigger is entered, EnterCloseDoorTigger shuts doors behind the
 * player and starts the fight. FinishedOpenDoorTigger then opens the exit doors and, through
 * OnMoveCameraCB, advances to the next zone with NextZone.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIBattleDoorCtrl : LSingleton<UIBattleDoorCtrl>
{
    /// <summary>
    /// Groups one door's objects. parent is the door itself; doorObj and closeDoorObj are set only
    /// for doors whose name contains "T", and are null otherwise.
    /// </summary>
    public class FXObject
    {
        public GameObject parent;
        public GameObject doorObj;
        public GameObject closeDoorObj;
    }
    public uint CurrentZoneId
    {
        get { return currentZoneId; }
    }

    public Vector3 Target
    {
        get
        {
            return target;
        }
    }

    /// <summary>
    /// Moves to the next zone in the road-line table. A next_zone of 0 ends the chain, so the
    /// method returns false and leaves currentZoneId unchanged. Otherwise it sets up the new zone
    /// and reports the Enter_Zone action with the new id.
    /// </summary>
    public bool NextZone()
    {
        ECsvRoadLine roadLine = LSingleton<MCsv>.Instance.Get<ECsvRoadLine>(CurrentZoneId);
        if (roadLine.next_zone == 0)
        {
            return false;
        }
        currentZoneId = roadLine.next_zone;
        ZoneInit();
        LSingleton<CCommon>.Instance.CatchPlayerAction(CCommon.Player_Action.Enter_Zone, (int)CurrentZoneId);
        return true;
    }

    /// <summary>
    /// Makes every known door, door effect and closing effect visible again before forgetting them.
    /// The arrow references are dropped, so the next ShowArrows builds a new arrow widget.
    /// </summary>
    public void Clear()
    {
        foreach (FXObject obj in doorsMap.Values)
        {
            obj.parent.SetActive(true);
            if (obj.closeDoorObj != null) obj.closeDoorObj.SetActive(true);
            if (obj.doorObj != null) obj.doorObj.SetActive(true);
        }
        doorsMap.Clear();
        arrowsRoot = null;
        script = null;
    }
    /// <summary>
    /// Keyed by each door GameObject's name, which is the same name the road-line rows use in their
    /// door id lists. Zone methods silently skip any listed name that is missing here.
    /// </summary>
    Dictionary<string, FXObject> doorsMap = new Dictionary<string, FXObject>();

    /// <summary>
    /// Position of the current zone from its road-line row. Both the navigation arrows and the
    /// tap-to-run movement use it.
    /// </summary>
    Vector3 target = new Vector3();
    uint currentZoneId = 0;
    /// <summary>
    /// Set only while FinishedOpenDoorTigger loops over doors. It stops OnMoveCameraCB from
    /// advancing the zone more than once.
    /// </summary>
    bool skipNextZone = false;

    public void InitSceneDoor()
    {
        if (LSingleton<MScene>.Instance.CurScene == null)
        {
            return;
        }

        LSingleton<MMovie>.Instance.ClearPlayMovie();

        // Doors are set up only for these scene types. Any other scene keeps its previous doorsMap
        // and zone id.
        if (LSingleton<MScene>.Instance.SceneType == ESceneType.PVE ||
            LSingleton<MScene>.Instance.SceneType == ESceneType.Hunter ||
            LSingleton<MScene>.Instance.SceneType == ESceneType.Story || 
			LSingleton<MScene>.Instance.SceneType == ESceneType.Team ||
            LSingleton<MScene>.Instance.SceneType == ESceneType.Pata ||
            LSingleton<MScene>.Instance.SceneType == ESceneType.GuildWar)
        {
            doorsMap.Clear();
            List<GameObject> tmpDoorObjs = new List<GameObject>();
            string sceneName = LSingleton<MScene>.Instance.CurScene.resource;
            // The door group name is the resource name with its last four characters replaced by
            // "_Door". For example, "Scene1_001" gives "Scene1_Door". The resource name must be at
            // least four characters long, or Substring throws.
            string doorName = sceneName.Substring(0, sceneName.Length - 4) + "_Door";
            getDoorObjs(sceneName + "_TDoor", tmpDoorObjs);
            getDoorObjs(doorName, tmpDoorObjs);
            foreach (GameObject doorObj in tmpDoorObjs)
            {
                FXObject doorFxObj = new FXObject();
                doorFxObj.parent = doorObj;
                // Doors with an uppercase "T" anywhere in their name must have both effect
                // children, or the .gameObject access throws. Names must be unique across both
                // groups, because Dictionary.Add throws on a duplicate key.
                if (doorObj.name.Contains("T"))
                {
                    doorFxObj.doorObj = doorObj.transform.FindChild("Par_Door_Cl001").gameObject;
                    doorFxObj.closeDoorObj = doorObj.transform.FindChild("Par_Door_Cl002").gameObject;
                }
                doorsMap.Add(doorObj.name, doorFxObj);
                // "T" and "P" doors start hidden. ZoneInit and the trigger methods switch them on
                // later.
                if (doorObj.name.Contains("T") || doorObj.name.Contains("P"))
                {
                    doorObj.SetActive(false);
                }
            }

            switch (LSingleton<MScene>.Instance.SceneType)
            {
                case ESceneType.Team:
                case ESceneType.Hunter:
                case ESceneType.RealTime:
                case ESceneType.GuildWar:
                    {
                        // One hundred zone ids are reserved per scene. For example, SceneId 12
                        // gives zone 1200.
                        currentZoneId = LSingleton<MScene>.Instance.SceneId * 100;
                        break;
                    }
                case ESceneType.Pata:
                    {
                        currentZoneId = LSingleton<CPata>.Instance.MakeZoneID(LSingleton<MScene>.Instance.SceneId);
                        break;
                    }
                case ESceneType.Story:
                    {
                        // Story zones start at SceneId*1000+1, so SceneId 12 gives 12001.
                        currentZoneId = LSingleton<MScene>.Instance.SceneId * 1000 + 1;
                        break;
                    }
                default:
                    {
                        // Stage-based zones start at StageId*100+1, so StageId 5 gives 501.
                        currentZoneId = LSingleton<MScene>.Instance.StageId * 100 + 1;
                        break;
                    }
            }

            ZoneInit();
        }
    }

    /// <summary>
    /// Appends every direct child of the named root object. If no object has that name, nothing is
    /// added.
    /// </summary>
    static void getDoorObjs(string parentName, List<GameObject> tmpDoorObjs)
    {
        GameObject parentObj = GameObject.Find(parentName);
        if (parentObj != null)
        {
            for (int i = 0; i < parentObj.transform.childCount; i++)
            {
                tmpDoorObjs.Add(parentObj.transform.GetChild(i).gameObject);
            }
        }
    }

    #region sence door
    /// <summary>
    /// Applies the current zone's road-line row. This is called after currentZoneId changes, from
    /// InitSceneDoor or NextZone.
    /// </summary>
    public void ZoneInit()
    {
        ECsvRoadLine roadLine = LSingleton<MCsv>.Instance.Get<ECsvRoadLine>(CurrentZoneId);
        if (roadLine.init_open_ids != null)
        {
            for (int i = 0; i < roadLine.init_open_ids.Length; i++)
            {
                string doorName = roadLine.init_open_ids[i];
                // The scene mark is set even when the door is not in doorsMap. Only the hiding of
                // the door depends on finding it.
                LSingleton<CScene>.Instance.SetMark(doorName, true);
                FXObject doorFxObj = null;
                if (doorsMap.TryGetValue(doorName, out doorFxObj))
                {
                    doorFxObj.parent.SetActive(false);
                }
            }
        }

        if (roadLine.tigger_enter_id != null)
        {
            for (int i = 0; i < roadLine.tigger_enter_id.Length; i++)
            {
                string doorName = roadLine.tigger_enter_id[i];
                FXObject doorFxObj = null;
                if (doorsMap.TryGetValue(doorName, out doorFxObj))
                {
                    // Each entry door becomes a trigger stamped with the zone id current at this
                    // moment.
                    RegisterTigger(doorFxObj.parent);
                }
            }
        }

        target = roadLine.pos;
        // Arrows are skipped for Purgatory, RealTime, Team, Pata and GuildWar scenes.
        if (LSingleton<MScene>.Instance.SceneType != ESceneType.Purgatory && LSingleton<MScene>.Instance.SceneType != ESceneType.RealTime && LSingleton<MScene>.Instance.SceneType != ESceneType.Team && LSingleton<MScene>.Instance.SceneType != ESceneType.Pata && LSingleton<MScene>.Instance.SceneType != ESceneType.GuildWar)
            ShowArrows();

        LSingleton<CTrigger>.Instance.Trigger(ETriggerType.ShowNextZoneArrow, (int)currentZoneId);
    }

    public Vector3 GetCurrentZoneInitPos()
    {
        ECsvRoadLine roadLine = LSingleton<MCsv>.Instance.Get<ECsvRoadLine>(CurrentZoneId);
        return roadLine.pos;
    }

    /// <summary>
    /// Activates the object and reuses any UIDoorTrigger already on it rather than adding a second
    /// one. It then overwrites the component's zoneId with the current zone.
    /// </summary>
    public void RegisterTigger(GameObject tiggerObj)
    {
        tiggerObj.SetActive(true);
        UIDoorTrigger ctrl = tiggerObj.GetComponent<UIDoorTrigger>();
        if (ctrl == null)
        {
            ctrl = tiggerObj.AddComponent<UIDoorTrigger>();
        }
        ctrl.zoneId = CurrentZoneId;
    }

    /// <summary>
    /// Uses the zone id passed in, not CurrentZoneId. Each door listed in enter_close_ids is marked
    /// closed, and the door and its effect are shown.
    /// </summary>
    public void EnterCloseDoorTigger(uint zoneId)
    {
        ECsvRoadLine roadLine = LSingleton<MCsv>.Instance.Get<ECsvRoadLine>(zoneId);
        if (roadLine.enter_close_ids != null)
        {
            for (int i = 0; i < roadLine.enter_close_ids.Length; i++)
            {
                string doorName = roadLine.enter_close_ids[i];
                FXObject doorFxObj = null;
                if (doorsMap.TryGetValue(doorName, out doorFxObj))
                {
                    LSingleton<CScene>.Instance.SetMark(doorName, false);
                    doorFxObj.parent.SetActive(true);
                    if (doorFxObj.doorObj != null)
                    {
                        doorFxObj.doorObj.SetActive(true);
                    }
                }
            }
        }

        HideArrows();

        if (roadLine.movieTriger == 0 && (LSingleton<MScene>.Instance.CurScene.type == ESceneType.Purgatory || LSingleton<MScene>.Instance.CurScene.type == ESceneType.Team))
        {
            LSingleton<CFight>.Instance.ReqSpawnMonster(false);
        }
        else
        {
            List<ECsvTodo> result = LSingleton<CTrigger>.Instance.Trigger(ETriggerType.EnterZone, (int)zoneId);
            if (result.Count == 0) LSingleton<CFight>.Instance.ReqSpawnMonster(false);
        }
    }

    public void FinishedOpenDoorTigger()
    {
        // In the cut-boss state, the method only asks for a camera move and returns. No doors open
        // and the zone does not advance.
        if (LSingleton<CCutBoss>.Instance.IsCutBossState)
        {
            LSingleton<CCutBoss>.Instance.IsMoveCamera = true;
            return;
        }

        uint zoneId = CurrentZoneId;
        ECsvRoadLine roadLine = LSingleton<MCsv>.Instance.Get<ECsvRoadLine>(zoneId);
        Vector3 rolePos = LSingleton<MBattle>.Instance.eActor.xform.position;
        if (roadLine.finish_open_ids != null)
        {
            for (int i = 0; i < roadLine.finish_open_ids.Length; i++)
            {
                string doorName = roadLine.finish_open_ids[i];
                FXObject doorFxObj = null;
                if (doorsMap.TryGetValue(doorName, out doorFxObj))
                {
                    // The label and the open mark are applied once for each matching door in
                    // finish_open_ids.
                    LSingleton<UISceneLabel>.Instance.ShowByIntId(618);
                    LSingleton<CScene>.Instance.SetMark(doorName, true);
                    Vector3 closeMod = new Vector3(0, 0, 1);
                    closeMod = LUtil.AxesTransfer(closeMod,-doorFxObj.parent.transform.eulerAngles.y);
                    Vector3 doorModelPos = doorFxObj.parent.transform.position;
                    Vector3 closeDirTmp = rolePos - doorModelPos;
                    closeDirTmp.y = 0;
                    float angle = Vector3.Angle(closeDirTmp, closeMod);
                    if (angle > 90)
                    {
                        closeMod = -closeMod;
                    }
                    // Called once for each matching door; only the first one advances the zone.
                    OnMoveCameraCB(doorFxObj);
                    skipNextZone = true;
                }
            }
            // Cleared after the loop so that the next opening sequence can advance the zone again.
            skipNextZone = false;
        }
    }

    /// <summary>
    /// Switching closeDoorObj off and then on re-enables it, so its closing effect starts again.
    /// The open-door effect is hidden. After the duration from effect row 45, OndestoryCloseDoorFx
    /// receives this same FXObject.
    /// </summary>
    public void OnMoveCameraCB(FXObject doorObj)
    {
        doorObj.closeDoorObj.SetActive(false);
        doorObj.closeDoorObj.SetActive(true);
        doorObj.doorObj.SetActive(false);
        ECsvFx csvFx = LSingleton<MCsv>.Instance.Get<ECsvFx>(45);
        if (!skipNextZone) NextZone();

        AssetManager<FxManager>.Instance.DoAfterSeconds(doorObj, csvFx.dura, OndestoryCloseDoorFx);

        // In PVE, any items still listed in MBattle.itemInfos are requested for pickup in a single
        // call, using all their keys.
        if (LSingleton<MScene>.Instance.SceneType == ESceneType.PVE && LSingleton<MBattle>.Instance.itemInfos.Count > 0)
        {
            LSingleton<CFight>.Instance.ReqPickItem(new List<uint>(LSingleton<MBattle>.Instance.itemInfos.Keys));
        }
    }

    /// <summary>
    /// This is the delayed callback scheduled by OnMoveCameraCB. arg must be the FXObject passed
    /// there. It turns finger input back on and hides both the door and its closing effect.
    /// </summary>
    public void OndestoryCloseDoorFx(object arg)
    {
        Main.Instance.SetFingerActive(true);
        FXObject doorObj = arg as FXObject;
        doorObj.parent.SetActive(false);
        doorObj.closeDoorObj.SetActive(false);
    }

    #endregion

    /// <summary>
    /// Builds the arrow widget on the first call and only reuses it after that. Later calls just
    /// reactivate it and point it at the new target. The collider on the top sprite is what lets
    /// OnPress reach OnGoClick.
    /// </summary>
    public void ShowArrows()
    {
        if (arrowsRoot == null)
        {
            arrowsRoot = IFUI.FUITool.AddEmptyObject(IFUI.FUITool.CacheBase, "Arrows");
            arrowsRoot.transform.localPosition = new Vector3(140f, 60, 0f);
            GameObject tipsSprite = IFUI.FUITool.AddEmptyObject(arrowsRoot, "arrowsRoot");
            IFUI.FUISprite topSprite = IFUI.FUISprite.Create(arrowsRoot, 16011);
            BoxCollider collider = topSprite.AddCollider();
            collider.size = new Vector3(1.2f, 1.2f);
            IFUI.FUISprite arrowSprite = IFUI.FUISprite.Create(arrowsRoot, 16013);

            IFUI.FUISprite.Create(tipsSprite, 16012, new IFUI.FVector2(0, 60));

            script = arrowsRoot.AddComponent<UINavigationArrows>();
            script.Init(tipsSprite, arrowSprite, target);
            topSprite.AddEvent(IFUI.FEventType.OnPress, OnGoClick);
        }
        else
        {
            arrowsRoot.SetActive(true);
            script.Reset(target);
        }
    }

    /// <summary>
    /// backArg is the press state. false means released, so the flash stops and the player runs to
    /// target. true means pressed, which plays UI animation 7 on the arrow root.
    /// </summary>
    public void OnGoClick(object ReceiveObj, object Arguments, object backArg)
    {
        if ((bool)backArg == false)
        {
            script.SetActiveFlash(false);
            LSingleton<MRole>.Instance.eRole.ctrl.StartMoveTo(target, IMove.Run);
        }
        else
        {
            IFUI.FUITool.UIAnimation(arrowsRoot.transform, 7, null, null);
        }
    }

    /// <summary>
    /// Created lazily by ShowArrows. Clear sets it to null but does not destroy it.
    /// </summary>
    public GameObject arrowsRoot = null;
    UINavigationArrows script = null;
    public void HideArrows()
    {
        if (arrowsRoot != null) arrowsRoot.SetActive(false);
    }
}
