/*
 * Builds a modal tooltip about VIP badge tiers from the MVip badge level and the ECsvVipBadge rows
 * for that level and the next. OnCreateUI picks one of three layouts. With no badge yet, it shows
 * tier 1 and its condition. At the last tier, it shows only the current badge. Otherwise it shows
 * the current and next tiers, their conditions and an action button. That button either opens the
 * VIP window or starts activation: OnActiveBadge asks for confirmation with the cost, then
 * DoActive checks diamonds and sends the request.
 */
using IFUI;
using UnityEngine;

public class UIVipBadge : TipsSingleton<UIVipBadge>
{
 protected override void OnCreateUI()
 {
  FUITool.AddEvent(WindowParent, FEventType.OnPress, OnPressDestory);
  var scal = FUITool.GetScreenScal();
  // The dimmed background sprite is sized by the screen scale so it covers the whole view behind
  // the tooltip.
  var background = FUI.SpriteWithId(Center, 5010, UIWidget.Pivot.TopLeft, new FVector4(scal.x, scal.y, 0f, 0f));
  background.Alpha = 0.7f;

  mBasePanel = new FUIPanel(Center, "tipsPanel", 5016);
  mBasePanel.LocalScal = new Vector3(370f, 250f);
  mBasePanel.LocalPosition = new Vector3(0f, 0f);
  mBasePanel.AddCollider();

  // Rows are looked up by badge level, so with mBadgeLv 2 curCsv is row 2 and nextCsv is row 3. A
  // null curCsv selects the no-badge layout, and a null nextCsv selects the top-tier layout.
  var curCsv = LSingleton<MCsv>.Instance.Get<ECsvVipBadge>(LSingleton<MVip>.Instance.mBadgeLv);
  var nextCsv = LSingleton<MCsv>.Instance.Get<ECsvVipBadge>(LSingleton<MVip>.Instance.mBadgeLv + 1u);


  if (curCsv == null)//没有开通第一个的情况
  {
   var firstCsv = LSingleton<MCsv>.Instance.Get<ECsvVipBadge>(1u);
   // Badge icons are indexed from zero, so tier 1 uses VIPBADGE[0] and tier n uses VIPBADGE[n -
   // 1].
   var curPanel = new FUIButton(mBasePanel.GameObj, 6050, UIBaseSystem.VIPBADGE[0], "");
   curPanel.BackSprite.Active = false;
   curPanel.LocalPosition = new Vector3(-97f, 54f);
   // The effect is parented to the badge button and kept in mFxAssert1 so BeforeDestoryUI can
   // despawn it.
   mFxAssert1 = AssetManager<FxManager>.Instance.ReqEasySpawn(62, new Vector3(0f, 0f, -3f), Vector3.zero, curPanel.transform);
   new FUILabel(curPanel.GameObj, firstCsv.desc, 11101715, new FVector2(51f, 16f), UIWidget.Pivot.Center);
   new FUILabel(curPanel.GameObj, LSingleton<MCsv>.Instance.Str("vipbadge1"), 10102015, new FVector2(165f, 16f), UIWidget.Pivot.Center);
   // The row's first attribute column gives the stat kind, whose enum name is the key of its
   // localized name. The value is read as float and truncated, so 12.9 shows as +12.
   var attr = (SCommon.Attr)firstCsv["attr0"].ToInt();
   var change = (int)firstCsv["value0"].ToFloat();
   // The bonus number sits inside inline colour markup that is closed by [-].
   new FUILabel(curPanel.GameObj, LSingleton<MCsv>.Instance.Str(attr.ToString()) + " : [10102315]+" + change.ToString() + "[-]", 10101815, new FVector2(50f, -28f), UIWidget.Pivot.Center);
   FUISprite.Create(curPanel.GameObj, 5008, new FVector2(100, -56), UIWidget.Pivot.TopLeft).LocalScal = new Vector3(300, 7);
   new FUILabel(mBasePanel.GameObj, LSingleton<MCsv>.Instance.Str("vipbadge3") + " :", 10102015, new FVector2(-120f, -35f), UIWidget.Pivot.Center);
   new FUILabel(mBasePanel.GameObj, firstCsv.c1_desc, 10102015, new FVector2(-120f, -74f), UIWidget.Pivot.Center);
  }
  else if (nextCsv == null)//全部开启的情况
  {

   curCsv = LSingleton<MCsv>.Instance.Get<ECsvVipBadge>(LSingleton<MVip>.Instance.mBadgeLv);
   var curPanel = new FUIButton(mBasePanel.GameObj, 6050, UIBaseSystem.VIPBADGE[LSingleton<MVip>.Instance.mBadgeLv - 1u], "");
   curPanel.BackSprite.Active = false;
   curPanel.LocalPosition = new Vector3(-97f, 54f);
   mFxAssert1 = AssetManager<FxManager>.Instance.ReqEasySpawn(62, new Vector3(0f, 0f, -3f), Vector3.zero, curPanel.transform);
   new FUILabel(curPanel.GameObj, curCsv.desc, 11101715, new FVector2(51f, 16f), UIWidget.Pivot.Center);
   new FUILabel(curPanel.GameObj, LSingleton<MCsv>.Instance.Str("vipbadge2"), 10101015, new FVector2(165f, 16f), UIWidget.Pivot.Center);
   var attr = (SCommon.Attr)curCsv["attr0"].ToInt();
   var change = (int)curCsv["value0"].ToFloat();
   new FUILabel(curPanel.GameObj, LSingleton<MCsv>.Instance.Str(attr.ToString()) + " : [10102315]+" + change.ToString() + "[-]", 10101815, new FVector2(50f, -28f), UIWidget.Pivot.Center);
   FUISprite.Create(curPanel.GameObj, 5008, new FVector2(100, -56), UIWidget.Pivot.TopLeft).LocalScal = new Vector3(300, 7);
   // In the top-tier layout, only the current badge and one message appear, wrapped at a width of
   // 250.
   new FUILabel(mBasePanel.GameObj, LSingleton<MCsv>.Instance.Str("vipbadge4"), 10102015, new FVector2(-120f, -52f), UIWidget.Pivot.Center).MaxWidth = 250;
  }
  else//正常情况
  {
   // The panel grows from 250 to 460 high to fit both tiers, the condition lines and the button.
   mBasePanel.LocalScal = new Vector3(370f, 460f);
   var curPanel = new FUIButton(mBasePanel.GameObj, 6050, UIBaseSystem.VIPBADGE[LSingleton<MVip>.Instance.mBadgeLv - 1u], "");
   curPanel.BackSprite.Active = false;
   curPanel.LocalPosition = new Vector3(-102f, 165);
   mFxAssert1 = AssetManager<FxManager>.Instance.ReqEasySpawn(62, new Vector3(0f, 0f, -3f), Vector3.zero, curPanel.transform);
   new FUILabel(curPanel.GameObj, curCsv.desc, 11101715, new FVector2(51f, 16f), UIWidget.Pivot.Center);
   new FUILabel(curPanel.GameObj, LSingleton<MCsv>.Instance.Str("vipbadge2"), 10101015, new FVector2(165f, 16f), UIWidget.Pivot.Center);
   var attr = (SCommon.Attr)curCsv["attr0"].ToInt();
   var change = (int)curCsv["value0"].ToFloat();
   new FUILabel(curPanel.GameObj, LSingleton<MCsv>.Instance.Str(attr.ToString()) + " : [10102315]+" + change.ToString() + "[-]", 10101815, new FVector2(50f, -28f), UIWidget.Pivot.Center);
   FUISprite.Create(mBasePanel.GameObj, 5008, new FVector2(0, 108), UIWidget.Pivot.TopLeft).LocalScal = new Vector3(300, 7);
   // The next tier's icon is VIPBADGE[mBadgeLv], which is index (mBadgeLv + 1) - 1.
   var nextPanel = new FUIButton(mBasePanel.GameObj, 6050, UIBaseSystem.VIPBADGE[LSingleton<MVip>.Instance.mBadgeLv], "");
   nextPanel.BackSprite.Active = false;
   nextPanel.LocalPosition = new Vector3(-102f, 60f);
   // mFxAssert2 is only assigned in this two-tier layout.
   mFxAssert2 = AssetManager<FxManager>.Instance.ReqEasySpawn(62, new Vector3(0f, 0f, -3f), Vector3.zero, nextPanel.transform);
   new FUILabel(nextPanel.GameObj, nextCsv.desc, 11101715, new FVector2(51f, 16f), UIWidget.Pivot.Center);
   new FUILabel(nextPanel.GameObj, LSingleton<MCsv>.Instance.Str("vipbadge1"), 10102015, new FVector2(165f, 16f), UIWidget.Pivot.Center);
   var attr1 = (SCommon.Attr)nextCsv["attr0"].ToInt();
   var change1 = (int)nextCsv["value0"].ToFloat();
   new FUILabel(nextPanel.GameObj, LSingleton<MCsv>.Instance.Str(attr1.ToString()) + " : [10102315]+" + change1.ToString() + "[-]", 10101815, new FVector2(50f, -28f), UIWidget.Pivot.Center);
   new FUILabel(mBasePanel.GameObj, LSingleton<MCsv>.Instance.Str("vipbadge3") + " :", 10102015, new FVector2(-135f, -8), UIWidget.Pivot.Center);
   // The first condition gets a different label colour depending on whether the next level exceeds
   // realLv. The same test later chooses the button.
   if (LSingleton<MVip>.Instance.mBadgeLv + 1u > realLv)
    new FUILabel(mBasePanel.GameObj, nextCsv.c1_desc, 10102015, new FVector2(-135f, -44), UIWidget.Pivot.Center);
   else
    new FUILabel(mBasePanel.GameObj, nextCsv.c1_desc, 10101015, new FVector2(-135f, -44), UIWidget.Pivot.Center);

   new FUILabel(mBasePanel.GameObj, nextCsv.c2_desc, 10102015, new FVector2(-135f, -80), UIWidget.Pivot.Center);
   FUISprite.Create(mBasePanel.GameObj, 5008, new FVector2(0, -109), UIWidget.Pivot.TopLeft).LocalScal = new Vector3(300, 7);
   // If the next level exceeds realLv, the button opens the VIP window. Otherwise the activation
   // button appears only when mBadge has no entry for the next level or its entry is 0, so a
   // nonzero entry shows no button.
   if (LSingleton<MVip>.Instance.mBadgeLv + 1u > realLv)
   {
    var vipBtn = new FUIButton(mBasePanel.GameObj, 3074, LSingleton<MCsv>.Instance.Str("VIPTaste24"), 11102315);
    vipBtn.LocalPosition = new Vector3(0f, -166);
    vipBtn.AddEvent(FEventType.OnClick, OnVip);
   }
   else if (!LSingleton<MVip>.Instance.mBadge.ContainsKey(LSingleton<MVip>.Instance.mBadgeLv + 1u) || LSingleton<MVip>.Instance.mBadge[LSingleton<MVip>.Instance.mBadgeLv + 1u] == 0)
   {
    var btn = new FUIButton(mBasePanel.GameObj, 3074, LSingleton<MCsv>.Instance.Str("vipbadge5"), 11102315);
    btn.LocalPosition = new Vector3(0f, -166);
    // The next level travels as the event argument and arrives in OnActiveBadge as args.
    btn.AddEvent(FEventType.OnClick, OnActiveBadge, LSingleton<MVip>.Instance.mBadgeLv + 1u);
   }
  }
 }

 protected override void BeforeDestoryUI()
 {
  // Each handle stays null unless its layout spawned an effect.
  if (mFxAssert1 != null)
  {
   AssetManager<FxManager>.Instance.ReqDespawn(mFxAssert1);
  }
  if (mFxAssert2 != null)
  {
   AssetManager<FxManager>.Instance.ReqDespawn(mFxAssert2);
  }
 }

 protected override void OnDestoryUI()
 {
 }

 void OnPressDestory(object obj, object args, object backargs)
 {

 }

 void OnVip(object obj, object args, object backargs)
 {
  UISingleton<UIVip>.Instance.Show();
 }

 void OnActiveBadge(object obj, object args, object backargs)
 {
  var nextlv = (uint)args;
  var nextCsv = LSingleton<MCsv>.Instance.Get<ECsvVipBadge>(nextlv);
  // The confirmation text is formatted with the row's c2 cost. DoActive later receives nextlv back
  // as args and the user's choice as backargs.
  ErrorSingleton<UIHintWindow>.Instance.CreateHintWindow(string.Format(LSingleton<MCsv>.Instance.Str("vipbadge6"), nextCsv.c2), DoActive, nextlv);
 }
 void DoActive(object obj, object args, object backargs)
 {
  // backargs holds the confirmation result, and false cancels without any check or request.
  if (!(bool)backargs) return;
  var nextlv = (uint)args;
  var nextCsv = LSingleton<MCsv>.Instance.Get<ECsvVipBadge>(nextlv);
  // The activation request is sent only when MoneyCostEnough reports that diamonds cover c2.
  if (!SCommon.MoneyCostEnough(SCommon.Money.diamond, nextCsv.c2)) return;
  LSingleton<CVip>.Instance.ActiveVipBadge(nextlv);
}
    

    FUIPanel mBasePanel = null;
    /// <summary>
    /// realLv is compared with the next badge level to choose the first condition's colour and
    /// which button appears.
    /// </summary>
    public uint realLv = 0;
    AssetHandler mFxAssert1 = null;
    AssetHandler mFxAssert2 = null;
}
