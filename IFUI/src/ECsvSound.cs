/*
 * Holds one row of a sound table. A loader fills each column by name through SetField, and callers
 * read it back either through the typed properties or by name through the indexer, which wraps the
 * value in an ECsvData. Up to three sound names each carry an integer weight, and Rand picks one
 * of them with a chance proportional to its non-negative weight. Rand builds its candidate list in
 * the public voices field on its first call and reuses it afterwards, so the columns should be set
 * before Rand is first called.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;


using UnityEngine;

public class ECsvSound : ECsvBase {

    //------------------ 数据列 Start-----------------------
    private uint m_id;
    private string m_Desc;
    private string m_Sound1;
    private int m_Ratio1;
    private string m_Sound2;
    private int m_Ratio2;
    private string m_Sound3;
    private int m_Ratio3;
    private uint m_downloadLevel;
    private float m_Delay;
    private int m_Volume;
    private int m_PlayType;
    private int m_SoundType;
    private int m_PriorityLevel;
    private bool m_IsMusicDown;

    //------------------ 数据列 End-----------------------

    public override uint id {
            get { return m_id; }
        }

    public string Desc {
            get { return m_Desc; }
        }

    ///<summary>
    ///声音设置
    ///</summary>
    public string Sound1 {
            get { return m_Sound1; }
        }

    ///<summary>
    ///比例1
    ///</summary>
    public int Ratio1 {
            get { return m_Ratio1; }
        }

    ///<summary>
    ///声音设置
    ///</summary>
    public string Sound2 {
            get { return m_Sound2; }
        }

    ///<summary>
    ///比例2
    ///</summary>
    public int Ratio2 {
            get { return m_Ratio2; }
        }

    ///<summary>
    ///声音设置
    ///</summary>
    public string Sound3 {
            get { return m_Sound3; }
        }

    ///<summary>
    ///比例3
    ///</summary>
    public int Ratio3 {
            get { return m_Ratio3; }
        }

    ///<summary>
    ///资源下载等级
    ///</summary>
    public uint downloadLevel {
            get { return m_downloadLevel; }
        }

    ///<summary>
    ///播放延时
    ///</summary>
    public float Delay {
            get { return m_Delay; }
        }

    ///<summary>
    ///播放的音量
    ///</summary>
    public int Volume {
            get { return m_Volume; }
        }

    ///<summary>
    ///0:OneShot(一次性播放）  1：BGMusicPlay(背景音乐） 2：BGMusicOneShot(背景音乐，战斗部分) 3：LoopPlay(循环播放）
    ///</summary>
    public int PlayType {
            get { return m_PlayType; }
        }

    ///<summary>
    ///0音效 1：背音乐 2：对话音效
    ///</summary>
    public int SoundType {
            get { return m_SoundType; }
        }

    ///<summary>
    ///1,最高 10最低
    ///</summary>
    public int PriorityLevel {
            get { return m_PriorityLevel; }
        }

    ///<summary>
    ///是否在进入游戏时自动下载
    ///</summary>
    public bool IsMusicDown {
            get { return m_IsMusicDown; }
        }

    
    /// <summary>
    /// 按字段名设置该条记录的内容
    /// </summary>
    /// <param name="field">字段名称</param>
    public override void SetField(string field, object obj ) {
            // Keys are matched as exact, case-sensitive strings against the column names. A name
            // with no case, null included, leaves the record unchanged, and a repeated name
            // overwrites the earlier value.
            switch (field) {
            case "id":
                m_id = ToUInt32(obj);
                break;
            case "Desc":
                m_Desc = ToString(obj);
                break;
            case "Sound1":
                m_Sound1 = ToString(obj);
                break;
            case "Ratio1":
                m_Ratio1 = ToInt32(obj);
                break;
            case "Sound2":
                m_Sound2 = ToString(obj);
                break;
            case "Ratio2":
                m_Ratio2 = ToInt32(obj);
                break;
            case "Sound3":
                m_Sound3 = ToString(obj);
                break;
            case "Ratio3":
                m_Ratio3 = ToInt32(obj);
                break;
            case "downloadLevel":
                m_downloadLevel = ToUInt32(obj);
                break;
            case "Delay":
                m_Delay = ToSingle(obj);
                break;
            case "Volume":
                m_Volume = ToInt32(obj);
                break;
            case "PlayType":
                m_PlayType = ToInt32(obj);
                break;
            case "SoundType":
                m_SoundType = ToInt32(obj);
                break;
            case "PriorityLevel":
                m_PriorityLevel = ToInt32(obj);
                break;
            case "IsMusicDown":
                m_IsMusicDown = ToBoolean(obj);
                break;
            }
        }

    /// <summary>
    /// 从该条记录里按key查找内容
    /// </summary>
    /// <param name="key">字段名称</param>
    public override ECsvData this[string key] {
            get {
                // Each case builds a fresh ECsvData around the current field. A key with no case,
                // null included, falls through to the null return below, so callers must check the
                // result before using it.
                switch (key) {
                case "id":
                    return new ECsvData(m_id);
                case "Desc":
                    return new ECsvData(m_Desc);
                case "Sound1":
                    return new ECsvData(m_Sound1);
                case "Ratio1":
                    return new ECsvData(m_Ratio1);
                case "Sound2":
                    return new ECsvData(m_Sound2);
                case "Ratio2":
                    return new ECsvData(m_Ratio2);
                case "Sound3":
                    return new ECsvData(m_Sound3);
                case "Ratio3":
                    return new ECsvData(m_Ratio3);
                case "downloadLevel":
                    return new ECsvData(m_downloadLevel);
                case "Delay":
                    return new ECsvData(m_Delay);
                case "Volume":
                    return new ECsvData(m_Volume);
                case "PlayType":
                    return new ECsvData(m_PlayType);
                case "SoundType":
                    return new ECsvData(m_SoundType);
                case "PriorityLevel":
                    return new ECsvData(m_PriorityLevel);
                case "IsMusicDown":
                    return new ECsvData(m_IsMusicDown);
                }
                return null;
            }
        }
        
    //按概率随机获取声音名
    public string Rand()
    {
        // The candidate list is built only while voices is null, so columns changed by SetField
        // after the first call are not seen unless voices is set back to null.
        if (voices == null)
        {
            voices = new List<ECsvVoice>();
            // Sounds are chained: Sound2 is considered only when Sound1 is non-empty, and Sound3
            // only when Sound2 is also non-empty. An empty Sound1 with a filled Sound2 therefore
            // gives an empty list.
            if(!string.IsNullOrEmpty(m_Sound1)) 
            {
                ECsvVoice voice = new ECsvVoice(m_Sound1, m_Ratio1);
                voices.Add(voice);
                
                if (!string.IsNullOrEmpty(m_Sound2))
                {
                    voice = new ECsvVoice(m_Sound2, m_Ratio2);
                    voices.Add(voice);

                    if (!string.IsNullOrEmpty(m_Sound3))
                    {
                        voice = new ECsvVoice(m_Sound3, m_Ratio3);
                        voices.Add(voice);
                    }
                }
            }
        }
        
        string name = "";

        ECsvVoice thevoice;
        
        // randw starts at zero on every call, so the weight total is summed again each time from
        // the cached list.
        int randw = 0;
        if (randw == 0)
        {
            foreach (var value in voices)
            {
                thevoice = value;
                randw += thevoice.ratio;
            }
        }
        int rand;
        // Each candidate is taken with a chance of its ratio over the weight still left, and its
        // weight is then removed, which gives each one an overall chance of ratio over the full
        // total. For weights 50, 30 and 20, the first draw is in 0..99 and wins below 50 (50%).
        // Otherwise the second draw is in 0..49 and wins below 30 (30% overall). Otherwise the
        // last draw is in 0..19 and always wins (20%).
        foreach (var value in voices)
        {
            thevoice = value;
            // Unity's integer Random.Range excludes its upper bound, so while randw is positive
            // the draw lies in 0..randw-1, and a candidate with weight 0 is never taken.
            rand = UnityEngine.Random.Range(0, randw);
            if (rand < thevoice.ratio)
            {
                name = thevoice.Name;
                break;
            }
            randw -= thevoice.ratio;
        }
            
        // An empty list, or a pass in which no candidate is taken, returns the empty string set
        // above.
        return name;
    }
        
    /// <summary>
    /// Pairs one sound name with its integer weight; Rand sums these weights and subtracts each one
    /// as it walks the list.
    /// </summary>
    public class ECsvVoice {
        public string Name;
        public int ratio;

        public ECsvVoice(string _name, int _ratio)
        {
            Name = _name;
            ratio = _ratio;
        }
    }

    /// <summary>
    /// Public and filled lazily by Rand; assigning it from outside replaces the candidates Rand
    /// draws from, because Rand rebuilds it only when it is null.
    /// </summary>
    public List<ECsvVoice> voices;
}
