/*
 * Builds a modal item tooltip over a dimmed full-screen shade, showing an item's icon, name,
 * amount, optional price, description and source text, then sizing its panel and click collider to
 * fit the content. Callers set mPackagePos for an item held in the package, or leave it at 0 and
 * set mItemid to show an item's table data directly, before the UI is created. OnCreateUI reads
 * these fields, OnDestoryUI clears them, and shadeOnClick closes the tooltip. The public arrays of
 * button types, captions and handlers share one index order.
 */
using IFUI ;
using UnityEngine ;


public class UIHerosoulMarketTips:TipsSingleton<UIHerosoulMarketTips>
{
    public enum ButtonType
    {
        puton_takeoff = 0x01,
        upgrage = 0x02,
        sell = 0x04,
        use = 0x08,
        compound = 0x10
    }

    protected override void OnCreateUI ()
    {
        Vector3 shadeScal = FUITool.GetScreenScal () ;
        // The shade is scaled to the screen scale so it covers the whole view behind the panel.
        FUISprite shadeSprite = FUI.SpriteWithId ( Center , 5010 , UIWidget.Pivot.Center , new FVector4 ( shadeScal.x , shadeScal.y , 0 , 0 ) ) ;
        shadeSprite.Alpha = 0.7f ;
        mTipsPanel = new FUIPanel ( Center , "tipsObj" , 5016 ) ;
        mTipsPanel.transform.localPosition = new Vector3 ( 0 , 27 , 0 ) ;
        mTipsPanel.LocalScal = new Vector3 ( 535 , 380 ) ;
        BoxCollider boxCollider = mTipsPanel.AddCollider () ;
        ECsvItem dataWin = null ;
        EItem itemWin = null ;
        int itemAmount = 1 ;
        // A nonzero package position takes priority: the item is looked up in the package, and its
        // type id selects the table row and supplies the real amount. Otherwise the row comes from
        // mItemid and the amount stays 1.
        if ( mPackagePos!=0 )
        {
            itemWin = LSingleton<CPackage>.Instance.FindItem ( mPackagePos );
            dataWin = LSingleton<MCsv>.Instance.Get < ECsvItem > ( (uint)itemWin.typeId ) ;
            itemAmount = itemWin.amount ;
        }
        else
        {
            dataWin = LSingleton<MCsv>.Instance.Get<ECsvItem > ( mItemid );
        }
        GameObject obj = FUITool.AddEmptyObject ( mTipsPanel.GameObj , "tipsObj" ) ;
        // The frame sprite is picked by item color minus one, so color 1 uses the first entry of
        // EQUIPMENT_BOTTOM.
        FUIButton itemBtn = new FUIButton 
        ( 
            obj , UIBaseSystem.EQUIPMENT_BOTTOM[dataWin.color-1] , dataWin.icon , "" , -1
        ) ;
        itemBtn.LocalPosition = new Vector3 ( -148 , -27 ) ;
        FUILabel nameL = new FUILabel 
        ( 
            obj , dataWin.name , 11101215 , new FVector2 ( -80 , 18.5f ) , 
            UIWidget.Pivot.Left
        ) ;
        nameL.color = CPackage.GetItemColor ( dataWin.color ) ;
        FUILabel amountL = new FUILabel 
        ( 
            obj , 
            LSingleton<MCsv>.Instance .Str ( "ItemAmount" )+" :" , 
            10101815 , new FVector2 ( -80 , -26 ) , UIWidget.Pivot.Left 
        ) ;
        FUILabel amountText = new FUILabel 
        ( 
            obj , itemAmount.ToString () , 10102315 , new FVector2 ( -18 , -26 ) , 
            UIWidget.Pivot.Left 
        ) ;

        // Price rows are added only while the UIQualifying screen is not active.
        if ( !UISingleton<UIQualifying>.Instance . IsActive )
        {
            FUILabel priceL = new FUILabel 
            ( 
                obj , 
                LSingleton<MCsv>.Instance.Str ( "limited_price" )+" :" ,
                10101815 , new FVector2 ( -80 , -62 ) , UIWidget.Pivot.Left 
            ) ;
            FUILabel priceText = new FUILabel 
            ( 
                obj , dataWin.price.ToString () , 10102315 , new FVector2 ( -18 , -62 ) , 
                UIWidget.Pivot.Left 
            ) ;
        }
        FUISprite line = FUISprite.Create 
        ( 
            obj , 5008 , new FVector2 ( 0 , -105 ) , 
            UIWidget.Pivot.Center
        );
        line.LocalScal = new Vector3 ( 420 , 7 , 0 ) ;
        GameObject itemTextObj = FUITool.AddEmptyObject ( obj , "textObj" ) ;
        itemTextObj.transform.localPosition = new Vector3 ( -9 , -132 , 0 ) ;

        string[] tipsKeys ;
        string[] tipsValues ;
        tipsKeys = new string[2] 
        { 
            LSingleton<MCsv>.Instance.Str ( "ItemTips" )+" :" , 
            LSingleton<MCsv>.Instance.Str ( "ItemAccess" )+" :" 
        } ;
        // mflag is a one-shot override: it swaps the table's access text for a fixed string and is
        // cleared at once, so the next tooltip uses dataWin.access again.
        if ( mflag )
        {
            tipsValues = new string[2] 
            { 
                dataWin.tips , 
                "通过副本获得图纸等材料锻造获得" 
            } ;
            mflag = false ;
        }
        else
        {
            tipsValues = new string[2] { dataWin.tips , dataWin.access };
        }
        FVector2 itemTextPos = new FVector2 ( -197 , 0 ) ;
        // Each row puts the value label to the right of its key, at key width plus 5 and 16 units
        // up, with a wrapping width of 320. The next row then moves down by the value's measured
        // height plus 5, so a 40-unit-tall value moves the next key 45 units lower.
        for ( int i=0;i<tipsKeys.Length;++i )
        {
            FUILabel itemTextKey = new FUILabel 
            ( 
                itemTextObj , 
                tipsKeys[i] , 10101815 , itemTextPos , 
                UIWidget.Pivot.Left 
            ) ;
            Vector3 itemTextKeyScal = FUITool.GetObjScal ( itemTextKey.transform.gameObject ) ;
            FUILabel itemTextValue = new FUILabel 
            ( 
                itemTextObj , tipsValues[i] , 10102315 , 
                itemTextPos + new FVector2 ( itemTextKeyScal.x+5 , 16 ) , 
                UIWidget.Pivot.TopLeft 
            ) ;
            itemTextValue.MaxWidth = 320 ;
            itemTextKeyScal = FUITool.GetObjScal ( itemTextValue.transform.gameObject ) ;
            itemTextPos += new FVector2 ( 0 , -5-itemTextKeyScal.y ) ;
        }

        // The content is measured after layout and the panel is resized around it. A 400 by 260
        // content block gives a 520 by 340 panel, with the content raised to y 100.
        Vector3 tipPanelScal = FUITool.GetObjScal ( obj ) ;
        obj.transform.localPosition = new Vector3 ( 0 , tipPanelScal.y/2-30 ) ;
        mTipsPanel.LocalScal = new Vector3 ( tipPanelScal.x+120 , tipPanelScal.y+80 ) ;
        // The collider is matched to the final panel size, so the whole enlarged panel receives
        // clicks.
        boxCollider.size = mTipsPanel.LocalScal ;
    }

    protected override void OnDestoryUI ()
    {
        // Clearing both fields makes the next tooltip use only the values set before it opens.
        mPackagePos = 0 ;
        mItemid = 0 ;
    }

    /// <summary>
    /// btnType is a bit index, not a mask. For example, btnType 2 tests bit value 4, so a flag of 6
    /// returns true and a flag of 1 returns false.
    /// </summary>
    public static bool CheckBtnType ( int flag , int btnType )
    {
        int mask = ( 1<<btnType ) ;
        return ( flag & mask ) >0 ;
    }

    public void shadeOnClick ( object ReceiveObj , object Arguments , object backArg )
    {
        DestoryUI () ;
    }

    private FUIPanel mTipsPanel = null ;
    public int mPackagePos = 0 ;
    public uint mItemid = 0 ;
    public bool mflag = false ;
    public ButtonType[] mButtonType = new ButtonType[]{ ButtonType.puton_takeoff ,
        ButtonType.upgrage , ButtonType.use , ButtonType.compound , ButtonType.sell } ;
    /// <summary>
    /// The captions are read from the string table when each instance is constructed, in the same
    /// order as mButtonType.
    /// </summary>
    public string[] mButtonText = new string[]{ LSingleton<MCsv>.Instance.Str("equipBtn") ,
        LSingleton<MCsv>.Instance.Str("upLvlBtn") ,
        LSingleton<MCsv>.Instance.Str("useBtn") ,
        LSingleton<MCsv>.Instance.Str("compoundBtn") ,
        LSingleton<MCsv>.Instance.Str("sellBtn")
    } ;
    /// <summary>
    /// Entries line up with mButtonType by index, and the upgrade slot has no handler.
    /// </summary>
    public FEventHandle[] mButtonHandlers = new FEventHandle[]{ 
        UISingleton<UIBaseSystem>.Instance.putOnEquipOnClick , null , 
        UISingleton<UIBaseSystem>.Instance.UseItemOnClick , UISingleton<UIBaseSystem>.Instance.CompoundOnClick ,
        UISingleton<UIBaseSystem>.Instance.SellItemOnClick
    } ;
    public static int[] COLORS = { 10111610 , 10111010 , 10111110 ,10111210 , 10111310 , 10111710   } ;

}
