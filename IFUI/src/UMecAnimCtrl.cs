/*
 * Drives a character's Animator on layer 0 through named states, and mirrors selected clips onto
 * an optional pendant animator and mount animator. Clip hashes live in static tables that
 * InitHashs fills once, and it must run before any Play method indexes them. Each Play method
 * resolves a hash from its enum value or the mount type, then starts or crossfades the clip
 * through Play(int, float). Set then records the new state, ends the previous one and fires the
 * begin handler. FixedUpdate polls the animator and calls EventEnd(false) when the recorded clip
 * first completes. For force sequences, EventEnd steps through the name list and finally invokes a
 * one-shot callback.
 */
using UnityEngine;

using System;

#region Enum

/// <summary>
/// Values index ReliveHashs in PlayRelive. PlayDie also stores them as the act, and for Rise and
/// Rise2 it adds 2 to pick the Knock and KnockHeavy hit hashes.
/// </summary>
public enum URelive
{
	Revive = 0,
	Rise = 1,
	Rise2 = 2,
	//From Hit||Die
}


#endregion

[RequireComponent(typeof(Animator))]
public class UMecAnimCtrl : MonoBehaviour
{
    public delegate void AnimCallBack(bool isCut);

    /// <summary>
    /// Number of mount variants. MountHashs holds one idle and one run hash per variant, so
    /// mountType ranges from 1 to this value.
    /// </summary>
    private const int MountTypeMax = 10;

    //可能被自身 挂饰父类 坐骑父类 管理
    protected Animator animator;
    /// <summary>
    /// Last layer-0 state read in FixedUpdate.
    /// </summary>
    protected AnimatorStateInfo info;

    //专属挂饰父类
    protected Animator pendentAnimator;

    //专属坐骑父类
    protected Animator mountAnimator;

    /// <summary>
    /// Current state, act index, clip hash and stored normalized time. Set overwrites it on every
    /// play, and the Is properties read it.
    /// </summary>
    protected AnimData mAnimData = new AnimData();



    /// <summary>
    /// When true, the parameterless PlayIdle picks the fight idle.
    /// </summary>
    protected bool isBattleField = false;
    /// <summary>
    /// Set by PlayDie and cleared by PlayRelive; the IsDie property checks the state instead of
    /// this flag.
    /// </summary>
    protected bool mIsDie = false;

    public delegate void AnimEvent(AnimData animData);

    /// <summary>
    /// Static hash tables indexed by the enum values passed to the Play methods; they stay null
    /// until InitHashs runs.
    /// </summary>
    protected static int[] IdleHashs;
    protected static int[] MoveHashs;
    protected static int[] SeekHashs;
    protected static int[] HitHashs;
    protected static int DieHash;
    protected static int[] ShowHashs;
    protected static int[] ReliveHashs;
    protected static int[] AttackHashs;

    protected static int[] PendantHashs;
    protected static int[] MountHashs;



    /// <summary>
    /// Fills every table once; later calls return at the null check. In the mount layout, mountType
    /// 3 uses MountHashs[2] for Base.RideIdle03 and MountHashs[12] for Move.RideRun03.
    /// </summary>
    public static void InitHashs()
    {
        if (IdleHashs != null)
            return;
        IdleHashs = new int[3];
        IdleHashs[0] = Animator.StringToHash("Base.Idle");
        IdleHashs[1] = Animator.StringToHash("Base.FightIdle");
        IdleHashs[2] = Animator.StringToHash("Motion.Idle");

        MoveHashs = new int[2];
        MoveHashs[0] = Animator.StringToHash("Move.Walk");
        MoveHashs[1] = Animator.StringToHash("Move.Run");

        SeekHashs = new int[2];
        SeekHashs[0] = Animator.StringToHash("Seek.Walk");
        SeekHashs[1] = Animator.StringToHash("Seek.Run");

        HitHashs = new int[5];
        HitHashs[0] = Animator.StringToHash("Hit.Hit");
        HitHashs[1] = Animator.StringToHash("Hit.HitLeft");
        HitHashs[2] = Animator.StringToHash("Hit.HitRight");
        HitHashs[3] = Animator.StringToHash("Hit.Knock");
        HitHashs[4] = Animator.StringToHash("Hit.KnockHeavy");

        //--------------------------------
        DieHash = Animator.StringToHash("Hit.Die");

        ReliveHashs = new int[3];
        ReliveHashs[0] = Animator.StringToHash("Hit.Revive");
        ReliveHashs[1] = Animator.StringToHash("Hit.Rise");
        ReliveHashs[2] = Animator.StringToHash("Hit.Rise2");

        ShowHashs = new int[2];
        ShowHashs[0] = Animator.StringToHash("Motion.Show01");
        ShowHashs[1] = Animator.StringToHash("Motion.Appear");

        AttackHashs = new int[4];
        AttackHashs[0] = Animator.StringToHash("Attack.Attack1");
        AttackHashs[1] = Animator.StringToHash("Attack.Attack2");
        AttackHashs[2] = Animator.StringToHash("Attack.Attack3");
        AttackHashs[3] = Animator.StringToHash("Attack.Attack4");

        // Only these six clips are also played on the pendant animator.
        PendantHashs = new int[6];
        PendantHashs[0] = IdleHashs[0];
        PendantHashs[1] = IdleHashs[1];
        PendantHashs[2] = MoveHashs[0];
        PendantHashs[3] = MoveHashs[1];
        PendantHashs[4] = SeekHashs[0];
        PendantHashs[5] = SeekHashs[1];

        MountHashs = new int[2 * MountTypeMax];

        for (int i = 1; i <= MountTypeMax; i++)
        {
            MountHashs[i - 1] = Animator.StringToHash("Base.RideIdle" + i.ToString("00"));
            MountHashs[i + MountTypeMax - 1] = Animator.StringToHash("Move.RideRun" + i.ToString("00"));
        }
    }

#region 编辑器调试

    /// <summary>
    /// Linear search that returns false for a null table.
    /// </summary>
    bool HaveAnim(int hash, int[] hashs)
    {
        if (hashs != null)
        {
            for (int i = 0; i < hashs.Length; i++)
            {
                if (hashs[i] == hash)
                {
                    return true;
                }
            }
        }
        return false;
    }

    void LogCallBack(string condition, string stackTrace, LogType t)
    {
    }

#endregion
    /// <summary>
    /// Ends the previous state as cut before recording the new one. It clears isNewPlay so that a
    /// later force-stage advance is not reported as a cut.
    /// </summary>
    public void Set(UState state, int act, int nameHash)
    {
        EventEnd(true);
        isNewPlay = false;
        mAnimData.Set(state, act, nameHash);
        EventBegin();
    }

    /// <summary>
    /// Force states skip the per-state begin handlers. Other states call the handler stored in
    /// OnBegins at the state's numeric value, if one is set.
    /// </summary>
    private void EventBegin()
    {
        if (mAnimData.State == UState.Force)
        {
        }
        else
        {
            if (OnBegins[(int)mAnimData.State] != null)
                OnBegins[(int)mAnimData.State](mAnimData);
        }
    }

    /// <summary>  
    /// 动作结束时调用（外部会设置更换）
    /// </summary>
    public void EventEnd(bool isCut)
    {
        // In a force sequence, a cut reports the callback as interrupted only when a new play was
        // requested. A natural end plays the next name: with three names, act 0 moves to 1, and
        // after act 2 the callback gets false.
        if (mAnimData.State == UState.Force)
        {
            //正常结束
            if (isCut)
            {
                if (isNewPlay)
                    EventCallBack(true);
            }
            else
            {
                if (animHashs.Length > mAnimData.Act + 1)
                    PlayForce(animHashs[mAnimData.Act + 1], mAnimData.Act + 1)
                    ;
                else
                    EventCallBack(false);
            }
        }
        else
        {
            // A cut fires the end handler only while the stored time is below 1, so a clip whose
            // end FixedUpdate already reported is not ended twice.
            if (mAnimData.NormalizedTime < 1 || !isCut)
            {
                if (OnEnds[(int)mAnimData.State] != null)
                    OnEnds[(int)mAnimData.State](mAnimData);
            }
        }
    }

    protected virtual void _OnEachBegin(AnimData animData)
    {
    }
    protected virtual void _OnEachEnd(AnimData animData)
    {
    }

    /// <summary>
    /// Handlers are indexed by the numeric UState value, so states must stay below 10.
    /// </summary>
    AnimEvent[] OnBegins = new AnimEvent[10];

    AnimEvent[] OnEnds = new AnimEvent[10];

    /// <summary>
    /// Set by the public play methods before Play and cleared in Set. EventEnd reads it to tell a
    /// new play from a force-stage advance.
    /// </summary>
    bool isNewPlay = false;

    /// <summary>
    /// One-shot callback for the current force sequence.
    /// </summary>
    AnimCallBack OnAnimCallBack;

    /// <summary>
    /// Clears the field before invoking, so a callback that starts a new PlayForce can register its
    /// own callback without it being wiped or called again.
    /// </summary>
    void EventCallBack(bool isCut)
    {
        if (OnAnimCallBack != null)
        {
            AnimCallBack temp = OnAnimCallBack;
            OnAnimCallBack = null;
            temp(isCut);
            temp = null;
        }
    }

    public void SetPendentAnimator(Transform inst)
    {
        if (inst != null)
        {
            // The animator is taken from the given transform's parent, not from the transform
            // itself.
            pendentAnimator = inst.parent.GetComponent<Animator>();
        }
        else
        {
            pendentAnimator = null;
        }
    }

    /// <summary>
    /// 0 means unmounted; 1 to MountTypeMax selects the ride idle and run hashes.
    /// </summary>
    protected int mountType = 0;

    public void SetMountAnimator(Transform inst, int mountType, Vector3 offset)
    {
        if (inst != null)
        {
            // Parents the mount under this object with the given offset, identity rotation and
            // unit scale, and matches its layer. It then replays idle so the rider switches to the
            // ride idle clip.
            mountAnimator = inst.GetComponent<Animator>();
            this.mountType = mountType;
            inst.parent = this.transform;
            inst.localPosition = offset;
            inst.localRotation = Quaternion.identity;
            inst.localScale = Vector3.one;
            LUtil.SetLayer(inst, this.gameObject.layer);
            PlayIdle();
        }
        else
        {
            // Clearing the mount resets mountType, so idle and move use the normal tables again.
            mountAnimator = null;
            this.mountType = 0;
        }
    }

    public void SetSpeed(float speed)
    {
        animator.speed = speed;
    }

#region Play
    /// <summary>  
    /// 播放待机动画
    /// </summary>
    public void PlayIdle(UIdle e, float blendTime = 0f)
    {
        isNewPlay = true;
        int act = (int)e;
        int nameHash;
        // While mounted, the idle variant is ignored and MountHashs[mountType - 1] plays.
        if (mountType == 0)
            nameHash = IdleHashs[act];
        else
            nameHash = MountHashs[mountType - 1];
        Play(UState.Idle, act, nameHash, blendTime);
    }
    /// <summary>  
    /// 播放行走动画
    /// </summary>
    public void PlayMove(UMove e, float blendTime = 0f)
    {
        // Turn has no entry in MoveHashs, so it is logged and ignored.
        if (e == UMove.Turn)
        {
            LUtil.LogError("PlayMove error " + e.ToString(), false);
            return;
        }
        isNewPlay = true;
        int act = (int)e;
        int nameHash;
        if (mountType == 0)
            nameHash = MoveHashs[act];
        else
            nameHash = MountHashs[mountType - 1 + MountTypeMax];
        Play(UState.Move, act, nameHash, blendTime);
    }
    /// <summary>  
    /// 播放追击动画
    /// </summary>
    public void PlaySeek(USeek e, float blendTime = 0f)
    {
        if (e == USeek.Turn)
        {
            LUtil.LogError("PlaySeek error " + e.ToString(), false);
            return;
        }
        isNewPlay = true;
        int act = (int)e;
        // Seek always uses the unmounted tables and is recorded as a Move state.
        int nameHash = SeekHashs[act];

        Play(UState.Move, act, nameHash, blendTime);
    }

    /// <summary>  
    /// 播放受击动画
    /// </summary>
    public void PlayHit(UHit e, float blendTime = 0f)
    {
        isNewPlay = true;
        int act = (int)e;
        int nameHash = HitHashs[act];

        Play(UState.Hit, act, nameHash, blendTime);
    }
    /// <summary>  
    /// 播放死亡动画
    /// </summary>
    public void PlayDie(URelive e = URelive.Revive, float blendTime = 0f)
    {
        mIsDie = true;
        isNewPlay = true;
        // Revive uses the plain die clip. Rise (1) and Rise2 (2) map to HitHashs 3 and 4, Knock
        // and KnockHeavy, while the act keeps the URelive value for PlayRelive.
        int act = (int)e;
        int nameHash;
        if (e == URelive.Revive)
        {
            nameHash = DieHash;
        }
        else
        {
            nameHash = HitHashs[act + 2];
        }

        Play(UState.Die, act, nameHash, blendTime);
    }
    /// <summary>  
    /// 播放出现动画
    /// </summary>
    public void PlayShow(UShow e, float blendTime = 0f)
    {
        // Replaying the show that is already current is skipped, so it does not restart.
        if (mAnimData.State == UState.Show && mAnimData.Act == (int)e)
            return;
        isNewPlay = true;
        int act = (int)e;
        int nameHash = ShowHashs[act];
        Play(UState.Show, act, nameHash, blendTime);
    }
    /// <summary>  
    /// 播放攻击动画
    /// </summary>
    public void PlayAttack(int nameHash, int index, float blendTime = 0f)
    {
        // The caller supplies the clip hash, and the index is stored as the act.
        isNewPlay = true;
        Play(UState.Attack, index, nameHash, blendTime);
    }
    /// <summary>  
    /// 播放技能动画
    /// </summary>
    public void PlaySkill(int nameHash, uint stage, float blendTime = 0f)
    {
        isNewPlay = true;
        Play(UState.Skill, (int)stage, nameHash, blendTime);
    }
    /// <summary>  
    /// 播放复位动画
    /// </summary>
    public void PlayRestore(int nameHash, float blendTime = 0f)
    {
        // Restore and relive leave isNewPlay unchanged, so interrupting a force sequence with them
        // does not call its callback.
        Play(UState.Restore, 0, nameHash, blendTime);
    }


    public void PlayRelive(URelive e, float blendTime = 0f)
    {
        mIsDie = false;
        int act = (int)e;
        int nameHash = ReliveHashs[act];

        Play(UState.Relive, act, nameHash, blendTime);
    }


    int[] animHashs = null;
    public void PlayForce(string[] names, AnimCallBack callBack)
    {
        if (names == null || names.Length == 0)
        {
            LUtil.LogError("PlayForce Error Names:" + names, false);
            return;
        }
        // isNewPlay is set before the first stage plays so a running force sequence is reported as
        // cut. The new callback is added afterwards so it is not the one reported.
        isNewPlay = true;
        // Hashes are kept for EventEnd to step through.
        animHashs = new int[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            animHashs[i] = Animator.StringToHash(names[i]);
        }
        PlayForce(animHashs[0], 0);
        if (callBack != null)
        {
            OnAnimCallBack += callBack;
        }
    }

    void PlayForce(int nameHash, int stage)
    {
        Play(UState.Force, stage, nameHash);
    }
    /// <summary>  
    /// 播放动画
    /// </summary>
    void Play(UState state, int index, int nameHash, float blendTime = 0f)
    {
        // The clip starts on the animators before Set, so the previous state's end handler runs
        // after the new clip has begun.
        Play(nameHash, blendTime);
        Set(state, index, nameHash);
    }

    void Play(int nameHash, float blendTime)
    {
        // A zero blend restarts the clip at time 0 on layer 0; any other value crossfades over
        // blendTime.
        if (blendTime.Equals(0))//立马播放
        {
            if (animator != null)
                animator.Play(nameHash, 0, 0);
            else
                LUtil.LogError("animator is Null", false);

            // Attached animators only follow hashes that appear in their own tables.
            if (pendentAnimator != null && HaveAnim(nameHash, PendantHashs))
            {
                pendentAnimator.Play(nameHash, 0, 0);
            }

            if (mountAnimator != null && HaveAnim(nameHash, MountHashs))
            {
                mountAnimator.Play(nameHash, 0, 0);
            }
        }
        else
        {

            if (animator != null)
                animator.CrossFade(nameHash, blendTime, 0, 0f);
            else
                LUtil.LogError("animator is Null", false);

            if (pendentAnimator != null && HaveAnim(nameHash, PendantHashs))
            {
                pendentAnimator.CrossFade(nameHash, blendTime, 0, 0f);
            }

            if (mountAnimator != null && HaveAnim(nameHash, MountHashs))
            {
                mountAnimator.CrossFade(nameHash, blendTime, 0, 0f);
            }
        }
    }
#endregion

    /// <summary>
    /// Hook for subclasses, run from Awake after the animator is fetched.
    /// </summary>
    protected virtual void _AwakeEvent()
    { 
    }

    public void Init()
    {
        animator = gameObject.GetComponent<Animator>();
    }
    //------------------------------update------------------------------------
    void Awake()
    {
        Init();
        _AwakeEvent();
    }

    /// <summary>  
    /// 判断当前动作是否结束
    /// </summary>
    void FixedUpdate()
    {
        if (animator == null)
        {
            LUtil.LogError("animator is Null", false);
        }
        else
        {
            // Only layer 0 is checked, and only when the clip playing is the one last recorded.
            info = animator.GetCurrentAnimatorStateInfo(0);
            if (info.normalizedTime >= 1 && mAnimData.NameHash == info.nameHash)
            {
                // Integer parts of the stored and current times. The first completion gives low 0
                // and high 1, which fires the end once. Later loops, such as 1.02 to 2.0, have low
                // above 0 and fire nothing.
                int low = (int)mAnimData.NormalizedTime;
                int high = (int)info.normalizedTime;

                mAnimData.SetNormalizedTime(info.normalizedTime);

                if (low == high)
                {
                    return;
                }
                else
                {
                    if (low == 0)
                        EventEnd(false);
                }
            }
        }
    }

    public virtual void PlayIdle()
    {
        if (isBattleField)
        {
            PlayIdle(UIdle.Fight);
        }
        else
        {
            PlayIdle(UIdle.Idle);
        }
    }

    public virtual void PlayRelive()
    {
        // Picks the getting-up clip from how the unit went down. Knock rises with Rise, KnockH
        // with Rise2, and other hits revive. From Die the stored act is reused, and any other
        // state warns and revives.
        switch (mAnimData.State)
        {
            case UState.Hit:
                switch ((UHit)mAnimData.Act)
                {
                    case UHit.Knock:
                        PlayRelive(URelive.Rise);
                        break;
                    case UHit.KnockH:
                        PlayRelive(URelive.Rise2);
                        break;
                    default:
                        PlayRelive(URelive.Revive);
                        break;
                }
                break;
            case UState.Die:
                PlayRelive((URelive)mAnimData.Act);
                break;
            default:
                LUtil.LogWarning("Error PlayRelive State " + mAnimData.State, false);
                PlayRelive(URelive.Revive);
                break;
        }
    }

    public bool IsMoving
    {
        get
        {
            return mAnimData.State == UState.Move;
        }
    }


    public bool IsHit
    {
        get
        {
            // Counts dying as being hit.
            return mAnimData.State == UState.Hit || mAnimData.State == UState.Die;
        }
    }

    public bool IsIdle
    {
        get
        {
            return mAnimData.State == UState.Idle;
        }
    }

    public bool IsDie
    {
        get
        {
            return mAnimData.State == UState.Die;
        }
    }

    public bool CanSkill
    {
        get
        {
            // True in the state whose value is 0, or while moving.
            return mAnimData.State == 0 || mAnimData.State == UState.Move;
        }
    }

    public bool IsSkilling
    {
        get
        {
            return mAnimData.State == UState.Attack || mAnimData.State == UState.Skill;
        }
    }
}
