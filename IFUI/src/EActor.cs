using UnityEngine;

/// <summary>
/// An actor as the client knows it: table id, stats, look (avatar and mount), skills and sounds.
/// EActor(actorId, fight) builds one from the Actor table through CActor; EActor(other) copies another
/// actor's identity and look (for showing it in a window).
/// </summary>
public class EActor
{
    /// <summary>An actor's stats: current and maximum hp/mp/sp, attack and defence values, speed.</summary>
    public class Attr
    {
        public uint hp, hpmax, mp, mpmax, sp, spmax;
        public uint patk, pdef, matk, mdef;
        public uint weakatk, weakdef, natureatk, naturedef, holyatk, holydef, darkatk, darkdef;
        public uint crit, parry, hit, dodge, speed;
    }

    public uint id;
    public uint actorId;
    public string title;
    public ActorRank rank;
    public CareerType career;
    /// <summary>The career as an index (1-3) into per-job table columns.</summary>
    public int job { get { return (int)career; } }
    public uint level;
    public uint exp;
    public uint aiId;
    public int hitcv;
    public int diecv;
    public bool needCut;
    public Attr BaseAttr = new Attr();
    public EAvatar avatar = new EAvatar();
    public EAvatar mount = new EAvatar();
    public ESkill eSkill = new ESkill();
    /// <summary>Movement orders for the actor in the scene.</summary>
    public UActorCtrl ctrl = new UActorCtrl();

    /// <summary>The transform of the actor's model while a window shows it (ActorManager.UISpawn), else null.</summary>
    public Transform xform
    {
        get
        {
            AssetHandler h = AssetManager<ActorManager>.Instance.ModelOf(this);
            return h == null ? null : h.Xform;
        }
    }

    public EActor()
    {
    }

    /// <summary>
    /// Builds the actor of Actor table row actorId: stats and avatar; with fight also its attacks,
    /// skills and sounds. An unknown id logs an error and leaves the actor empty.
    /// </summary>
    public EActor(uint actorId, bool fight = false)
    {
        ECsvActor row = LSingleton<MCsv>.Instance.Get<ECsvActor>(actorId);
        if (row == null)
        {
            LUtil.LogError("EActor: no Actor row " + actorId);
            return;
        }
        CActor ctrl = LSingleton<CActor>.Instance;
        ctrl.CsvToEActorAttr(this, row);
        ctrl.CsvToEActorAvatar(this, row);
        if (fight)
        {
            ctrl.CsvToEActorAttack(this, row);
            ctrl.CsvToEActorSkill(this, row);
            ctrl.CsvToEActorSound(this, row);
        }
    }

    /// <summary>A copy of other's identity, level and look (avatar and mount parts).</summary>
    public EActor(EActor other)
    {
        id = other.id;
        actorId = other.actorId;
        title = other.title;
        rank = other.rank;
        career = other.career;
        level = other.level;
        CopyAvatar(other.avatar, avatar);
        CopyAvatar(other.mount, mount);
    }

    static void CopyAvatar(EAvatar from, EAvatar to)
    {
        CopyPart(from.Main, to.Main);
        CopyPart(from.Head, to.Head);
        CopyPart(from.Body, to.Body);
        CopyPart(from.RWeapon, to.RWeapon);
        CopyPart(from.LWeapon, to.LWeapon);
        CopyPart(from.Pendant, to.Pendant);
        to.size = from.size;
        to.scale = from.scale;
        to.uiScale = from.uiScale;
        to.height = from.height;
        to.radius = from.radius;
    }

    static void CopyPart(EAvatar.Part from, EAvatar.Part to)
    {
        to.id = from.id;
        to.level = from.level;
        to.advance = from.advance;
    }
}
