/*
 * Copies actor data into EActor objects from two sources. UpdateAvatar and Update apply server
 * protocol messages field by field and skip any negative value, which leaves the current value in
 * place. Update also refreshes the main UI when the actor is the player's role. The CsvToEActor
 * methods fill an actor from an ECsvActor table row: attributes, avatar parts, normal and roll
 * attacks, equipped skills, and hit and death sounds. The attack and skill methods both write into
 * eSkill's active and cd dictionaries keyed by skill id, so an id present in both sets keeps
 * whatever the later call stores.
 */
using System.Collections.Generic;

public class CActor : LSingleton<CActor>
{
    public void UpdateAvatar(EActor eActor, SoulProtocol.PAvatar pAvatar)
    {
        // A null avatar message changes nothing.
        if (pAvatar == null) {
            return;
        }

        EAvatar avatar = eActor.avatar;
        // A negative value in any field means no change, while zero or more is cast to uint and
        // written. For example, head -1 keeps the current head, but head 0 sets its id to 0.
        if (pAvatar.head >= 0) {
            avatar.Head.id = (uint)pAvatar.head;
        }
        if (pAvatar.body >= 0) {
            avatar.Body.id = (uint)pAvatar.body;
        }
        if (pAvatar.body_level >= 0) {
            avatar.Body.level = (uint)pAvatar.body_level;
        }
        if (pAvatar.body_advance >= 0) {
            avatar.Body.advance = (uint)pAvatar.body_advance;
        }
        if (pAvatar.right_hand >= 0) {
            avatar.RWeapon.id = (uint)pAvatar.right_hand;
        }
        if (pAvatar.right_hand_level >= 0) {
            // The right-hand level and advance are copied to both weapons; the left hand gets only
            // its id, from left_hand.
            avatar.RWeapon.level = (uint)pAvatar.right_hand_level;
            avatar.LWeapon.level = (uint)pAvatar.right_hand_level;
        }
        if (pAvatar.right_hand_advance >= 0) {
            avatar.RWeapon.advance = (uint)pAvatar.right_hand_advance;
            avatar.LWeapon.advance = (uint)pAvatar.right_hand_advance;
        }
        if (pAvatar.left_hand >= 0) {
            avatar.LWeapon.id = (uint)pAvatar.left_hand;
        }
        if (pAvatar.pendant >= 0) {
            avatar.Pendant.id = (uint)pAvatar.pendant;
        }
        if (pAvatar.mount >= 0) {
            // A positive mount id is looked up in the ECsvActorAvatar table, and its model and
            // body ids set Main and Body of eActor.mount. A mount of 0 clears both to 0, and a
            // negative mount leaves the mount as it is.
            if (pAvatar.mount > 0) {
                ECsvActorAvatar es = LSingleton<MCsv>.Instance.Get<ECsvActorAvatar>((uint)pAvatar.mount);
                if (es == null) {
                    // An unknown mount id logs and returns. The mount is left unchanged, but the
                    // fields already written earlier in this call stay applied.
                    LUtil.LogError("CsvToEActorAvatar error , avatar id = " + pAvatar.mount);
                    return;
                }
                EAvatar mount_es = eActor.mount;
                mount_es.Main.id = es.model;
                mount_es.Body.id = es.body;
            } else {
                EAvatar mount_res = eActor.mount;
                mount_res.Main.id = 0;
                mount_res.Body.id = 0;
            }
        }
    }

    public void Update(EActor eActor, SoulProtocol.PActorAttr info)
    {
        // A null actor is ignored; info is expected to be non-null.
        if (eActor == null) {
            return;
        }

        // The same rule as in UpdateAvatar applies here: a negative field keeps the old value, so
        // a partial update can send -1 for everything it leaves alone.
        if (info.exp >= 0) eActor.exp = (uint)info.exp;

        if (info.hpmax >= 0) eActor.BaseAttr.hpmax = (uint)info.hpmax;
        if (info.mpmax >= 0) eActor.BaseAttr.mpmax = (uint)info.mpmax;
        if (info.spmax >= 0) eActor.BaseAttr.spmax = (uint)info.spmax;

        if (info.patk >= 0) eActor.BaseAttr.patk = (uint)info.patk;
        if (info.pdef >= 0) eActor.BaseAttr.pdef = (uint)info.pdef;

        if (info.matk >= 0) eActor.BaseAttr.matk = (uint)info.matk;
        if (info.mdef >= 0) eActor.BaseAttr.mdef = (uint)info.mdef;

        if (info.weakatk >= 0) eActor.BaseAttr.weakatk = (uint)info.weakatk;
        if (info.weakdef >= 0) eActor.BaseAttr.weakdef = (uint)info.weakdef;
        if (info.natureatk >= 0) eActor.BaseAttr.natureatk = (uint)info.natureatk;
        if (info.naturedef >= 0) eActor.BaseAttr.naturedef = (uint)info.naturedef;
        if (info.holyatk >= 0) eActor.BaseAttr.holyatk = (uint)info.holyatk;
        if (info.holydef >= 0) eActor.BaseAttr.holydef = (uint)info.holydef;
        if (info.darkatk >= 0) eActor.BaseAttr.darkatk = (uint)info.darkatk;
        if (info.darkdef >= 0) eActor.BaseAttr.darkdef = (uint)info.darkdef;

        if (info.crit >= 0) eActor.BaseAttr.crit = (uint)info.crit;
        if (info.parry >= 0) eActor.BaseAttr.parry = (uint)info.parry;
        if (info.hit >= 0) eActor.BaseAttr.hit = (uint)info.hit;
        if (info.dodge >= 0) eActor.BaseAttr.dodge = (uint)info.dodge;

        if (info.level >= 0) eActor.level = (uint)info.level;
        if (info.speed >= 0) eActor.BaseAttr.speed = (uint)info.speed;

        if (info.hp >= 0) eActor.BaseAttr.hp = (uint)info.hp;
        if (info.mp >= 0) eActor.BaseAttr.mp = (uint)info.mp;
        if (info.sp >= 0) eActor.BaseAttr.sp = (uint)info.sp;

        // Only the player's own role refreshes the main UI; updates to other actors refresh
        // nothing.
        if (LSingleton<MRole>.Instance.IsRole(eActor.id)) {
            IFUI.MainSingleton<UIMain>.Instance.Refresh();
        }
    }

    public void CsvToEActorAttr(EActor eActor, ECsvActor actor)
    {
        eActor.actorId = actor.id;
        eActor.title = actor.title;
        eActor.rank = actor.rank;
        eActor.career = actor.job;
        eActor.level = actor.level;
        eActor.aiId = actor.aiId;

        // Current hp, mp and sp start equal to their max. For example, a row with hp 500 gives
        // hpmax 500 and hp 500.
        eActor.BaseAttr.hpmax = eActor.BaseAttr.hp = actor.hp;
        eActor.BaseAttr.mpmax = eActor.BaseAttr.mp = actor.mp;
        eActor.BaseAttr.spmax = eActor.BaseAttr.sp = actor.sp;

        eActor.BaseAttr.patk = actor.patk;
        eActor.BaseAttr.pdef = actor.pdef;
        eActor.BaseAttr.matk = actor.matk;
        eActor.BaseAttr.mdef = actor.mdef;

        eActor.BaseAttr.crit = actor.crit;
        eActor.BaseAttr.parry = actor.parry;

        eActor.BaseAttr.weakatk = actor.weakatk;
        eActor.BaseAttr.weakdef = actor.weakdef;
        eActor.BaseAttr.natureatk = actor.natureatk;
        eActor.BaseAttr.naturedef = actor.naturedef;
        eActor.BaseAttr.holyatk = actor.holyatk;
        eActor.BaseAttr.holydef = actor.holydef;
        eActor.BaseAttr.darkatk = actor.darkatk;
        eActor.BaseAttr.darkdef = actor.darkdef;

        eActor.BaseAttr.dodge = actor.dodge;
        eActor.BaseAttr.hit = actor.hit;
        eActor.BaseAttr.speed = actor.speed;
        // needCut is set only for a Boss in a PVE scene. It is never cleared here, so in every
        // other case the actor keeps its existing value.
        if (eActor.rank == ActorRank.Boss && LSingleton<MScene>.Instance.SceneType == ESceneType.PVE)
        {
            eActor.needCut = true;
        }
    }

    public void CsvToEActorAvatar(EActor eActor, ECsvActor actor)
    {
        ECsvActorAvatar avatar = LSingleton<MCsv>.Instance.Get<ECsvActorAvatar>(actor.avatar);
        if (avatar == null) {
            // A missing avatar row only logs the error, naming both ids, and leaves every avatar
            // value untouched.
            LUtil.LogError("CsvToEActorAvatar error , avatar id = " + actor.avatar + " actor id:" + eActor.actorId);
        } else {
            eActor.avatar.size = avatar.size;
            eActor.avatar.scale = avatar.scale;
            eActor.avatar.uiScale = avatar.uiScale;
            eActor.avatar.height = avatar.height;
            // The table's width becomes the avatar's radius.
            eActor.avatar.radius = avatar.width;
            eActor.avatar.Main.id = avatar.model;
            eActor.avatar.Head.id = avatar.head;
            eActor.avatar.Body.id = avatar.body;
            eActor.avatar.RWeapon.id = avatar.right;
            eActor.avatar.LWeapon.id = avatar.left;
            eActor.avatar.Pendant.id = avatar.pendent;
        }
    }

    public void CsvToEActorAttack(EActor eActor, ECsvActor actor)
    {
        if (actor.attack != null) {
            // normal is replaced by a new array of the row's attack ids. Each id gets an active
            // entry that maps itself to level 1, and a CD info built from its level-1 skill level
            // id.
            eActor.eSkill.normal = new uint[actor.attack.Length];
            for (int i = 0; i < actor.attack.Length; ++i) {
                uint skillId = actor.attack[i];
                eActor.eSkill.normal[i] = skillId;
                eActor.eSkill.active[skillId] = new Dictionary<uint, uint>();
                eActor.eSkill.cd[skillId] = new ESkill.CDInfo(LSingleton<MCsv>.Instance.GetSkillLvId(skillId, 1));
                eActor.eSkill.active[skillId][skillId] = 1;
            }
        }

        uint roll = 0;
        // The roll skill depends on career: Warrior gets 3105, Runner 2105 and Knight 1105. Any
        // other career leaves roll at 0, and then eSkill.roll and the dictionaries are not
        // touched.
        switch (eActor.career) {
            case CareerType.Warrior:
                roll = 3105u;
                break;
            case CareerType.Runner:
                roll = 2105u;
                break;
            case CareerType.Knight:
                roll = 1105u;
                break;
        }

        if (roll != 0) {
            eActor.eSkill.roll = roll;
            eActor.eSkill.active[roll] = new Dictionary<uint, uint>();
            eActor.eSkill.cd[roll] = new ESkill.CDInfo(LSingleton<MCsv>.Instance.GetSkillLvId(roll, 1));
            eActor.eSkill.active[roll][roll] = 1;
        }
    }

    public void CsvToEActorSkill(EActor eActor, ECsvActor actor)
    {
        if (actor.skill != null) {
            uint pos = 0;
            // equipActive is replaced, and pos numbers the slots from 0 in actor.skill's
            // enumeration order; for example, two skills fill slots 0 and 1.
            eActor.eSkill.equipActive = new Dictionary<uint, uint>();
            foreach (KeyValuePair<uint, uint> item in actor.skill) {
                // Each skill's active map holds its own id and every nonzero stage id, all at the
                // configured level. For example, skill 5001 at level 3 with stageIds [0, 5002]
                // gives active[5001] = {5001: 3, 5002: 3}.
                eActor.eSkill.active[item.Key] = new Dictionary<uint, uint>();
                eActor.eSkill.cd[item.Key] = new ESkill.CDInfo(LSingleton<MCsv>.Instance.GetSkillLvId(item.Key, item.Value));
                eActor.eSkill.active[item.Key][item.Key] = item.Value;
                eActor.eSkill.equipActive[pos] = item.Key;
                ECsvSkill skill = LSingleton<MCsv>.Instance.Get<ECsvSkill>(item.Key);
                foreach (uint lv in skill.stageIds) {
                    if (lv == 0) {
                        continue;
                    }
                    eActor.eSkill.active[item.Key][lv] = item.Value;
                }
                ++pos;
            }
        }
    }

    public void CsvToEActorSound(EActor eActor, ECsvActor actor)
    {
        eActor.hitcv = actor.hitCv;
        eActor.diecv = actor.dieCv;
    }

}
