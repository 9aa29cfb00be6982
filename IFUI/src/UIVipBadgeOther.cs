/*
 * Shows a tooltip for a single badge level supplied to Show, with the badge icon, description, a
 * caption and its stat bonus. Show stores the level before building the UI. Level 0 is displayed
 * as tier 1 with the not-opened caption and colour. The one spawned effect is despawned before
 * destruction.
 */
using IFUI;
using UnityEngine;

public class UIVipBadgeOther : TipsSingleton<UIVipBadgeOther>
{
 public void Show(uint lv)
 {
  // The level is set before CreateUI because OnCreateUI reads it.
  vipBadgelv = lv;
  CreateUI();
 }


 protected override void OnCreateUI()
 {
  FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPressDestory);
  var scal = FUITool.GetScreenScal();
  var background = FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, new FVector4(scal.x, scal.y, 0f, 0f));
  background.Alpha = 0.7f;

  mBasePanel = new FUIPanel(Center, "tipsPanel", 5016);
  mBasePanel.LocalScal = new Vector3(370f, 250f);
  mBasePanel.LocalPosition = new Vector3(0f, 0f);
  mBasePanel.AddCollider();

  var isOpen = true;
  if (vipBadgelv == 0)
   isOpen = false;

  string desc1 = isOpen ? LSingleton<MCsv>.Instance.Str("vipbadge2") : LSingleton<MCsv>.Instance.Str("vipbadge1");
  int coloer = isOpen ? 10101015 : 10102015;

  // With level 0, curlv is 1, so row 1 and VIPBADGE[0] are shown. With level 3, row 3 and
  // VIPBADGE[2] are shown.
  var curlv = isOpen ? vipBadgelv : 1;//当前角标等级
  var curCsv = LSingleton<MCsv>.Instance.Get<ECsvVipBadge>(curlv);
  var curPanel = new FUIButton(mBasePanel.GameObj, 6050, UIBaseSystem.VIPBADGE[curlv - 1], "");
  curPanel.BackSprite.Active = false;
  curPanel.LocalPosition = new Vector3(0f, 55f);
  mFxAssert = AssetManager<FxManager>.Instance.ReqEasySpawn(62, new Vector3(0f, 0f, -3f), Vector3.zero, curPanel.transform);
  new FUILabel(curPanel.GameObj, curCsv.desc, 11101715, new FVector2(-84f, -63f), UIWidget.Pivot.Center);
  new FUILabel(curPanel.GameObj, desc1, coloer, new FVector2(33f, -63f), UIWidget.Pivot.Center);
  var attr = (SCommon.Attr)curCsv["attr0"].ToInt();
  // The float value is truncated, so 7.5 displays as +7.
  var change = (int)curCsv["value0"].ToFloat();
  new FUILabel(curPanel.GameObj, LSingleton<MCsv>.Instance.Str(attr.ToString()) + " : [10102315]+" + change.ToString() + "[-]", 10101815, new FVector2(-83f, -105), UIWidget.Pivot.Center);
 }

 protected override void BeforeDestoryUI()
 {
  if (mFxAssert != null)
  {
   AssetManager<FxManager>.Instance.ReqDespawn(mFxAssert);
  }
 }

 protected override void OnDestoryUI()
 {
 }

 void OnPressDestory(object obj, object args, object backargs)
 {

 }

 FUIPanel mBasePanel = null;
 uint vipBadgelv = 0;
 AssetHandler mFxAssert = null;
}
