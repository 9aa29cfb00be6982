/*
 * Loads character, effect, item and audio assets from asset bundles through one dependency manager
 * per kind, and caches UI assets separately. LoadAsset resolves each name to its prefab dependency
 * entry and queues a request. A coroutine, started on demand, turns each queued request into
 * bundle requests for the prefab, its textures and its meshes. It then polls the waiting requests
 * once a frame. When a prefab's bundles are done, it loads the object and calls the callback, but
 * only if the scene version captured at request time still matches. Init must run before any load.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class AssetLoader : MonoBehaviour
{
    public delegate void LoadCallback(Dictionary<string, UnityEngine.Object> objs);
    /// <summary>
    /// Index order is tied to AssetType: Init builds manager i as (AssetType)i from AssetDirs[i],
    /// and LoadMsgAssets picks AssetDirs[(int)type], so the entries must stay in enum order.
    /// </summary>
    public static string[] AssetDirs = new string[] {SConfig.LocalCharacterAssetDir, SConfig.LocalEffectAssetDir, SConfig.LocalItemAssetDir, SConfig.LocalAudioAssetDir};

    /// <summary>
    /// One pending load of one name: it sits in the queue until LoadMsgAssets has issued its bundle
    /// requests, then in the wait list until its prefab reports done.
    /// </summary>
    class LoadDynamicAssetMsg
    {
        public string Name;
        public LoadCallback Callback;
        private int m_loadSceneVersion;
        public int LoadSceneVersion {get {
            return m_loadSceneVersion;
        }}
        public List<object> DepsObjs;
        public PrefabDepsIndexs PfDepsIndexs;
        public AssetType MsgAssetType;
        public AssetsDepsManager DepsManager;

        public LoadDynamicAssetMsg(string ns, LoadCallback cb, AssetType assetType,
                                   AssetsDepsManager depsManager,  PrefabDepsIndexs prefabDepsIndexs) {
            Name = ns;
            Callback = cb;
            MsgAssetType = assetType;
            PfDepsIndexs = prefabDepsIndexs;
            DepsManager = depsManager;
            // Snapshot of the scene version at request time; checkLoadAssetOver skips the callback
            // if the version has moved on, e.g. captured 3, current 4.
            m_loadSceneVersion = getCurrentSceneLoaderSceneVersion();
            DepsObjs = new List<object>();
        }

        //加载Prefab的依赖对象
        public bool LoadMsgAssets() {
            //查找这个prefab, 是否已经加载
            UnityEngine.Object outObj = null;
            // If the prefab object is already available, it is recorded and no bundle requests are
            // issued; the message still goes to the wait list.
            if (PfDepsIndexs.TryGetObj(out outObj))
            {
                DepsObjs.Add(outObj);
                return true;
            }
            string assetDir = AssetDirs[(int)MsgAssetType];
            PfDepsIndexs.CreateAssetBundleReq(assetDir);
            //遍历该prefab 的所有的贴图
            string texDir = Path.Combine(assetDir, "tex");
            // Textures that are already available are collected; the rest get a bundle request
            // from the "tex" subfolder of this kind's directory.
            for(int i = 0; i < PfDepsIndexs.TextureIndexs.Length; i++) {
                UnityEngine.Object texObj = null;
                int index = PfDepsIndexs.TextureIndexs[i];
                if (DepsManager.TextureDataArray[index].TryGetObj(out texObj))
                {
                    DepsObjs.Add(texObj);
                }
                else
                {
                    DepsManager.TextureDataArray[index].CreateAssetBundleReq(texDir);
                }
            }

            //遍历该prefab 的所有的Mesh
            string meshDir = Path.Combine(assetDir, "mesh");
            // Meshes get no cache check here; each one gets a bundle request from the "mesh"
            // subfolder.
            for (int i = 0; i < PfDepsIndexs.SkinnedMeshIndexs.Length; i++)
            {
                int index = PfDepsIndexs.SkinnedMeshIndexs[i];
                DepsManager.MeshDataArray[index].CreateAssetBundleReq(meshDir);
            }

            // Both paths return true, so the coroutine always moves the message to the wait list.
            return true;
        }
    }

    /// <summary>
    /// Static, so it is shared by every AssetLoader instance, while the wait list and the alive
    /// flag belong to each instance.
    /// </summary>
    private static Queue<LoadDynamicAssetMsg> m_loadDynamicAssetMsgQueue = new Queue<LoadDynamicAssetMsg>();
    //生命游戏运行时的, 所需要加载的Deps资源
    private AssetsDepsManager[] m_assetDepsManagers = new AssetsDepsManager[4];
    private List<LoadDynamicAssetMsg> m_waitList = new List<LoadDynamicAssetMsg>();
    /// <summary>
    /// True while loadDynamicAssetCoroutine runs; addLoadMsg starts the coroutine when this is
    /// false, and Clear sets it false so the coroutine leaves its loops on its next resume.
    /// </summary>
    private bool loadAssetCoAlive_ = false;


    /// <summary>
    /// Must run before any Load call, because LoadAsset indexes m_assetDepsManagers by AssetType
    /// and the entries stay null until here.
    /// </summary>
    public void Init() {
        for (int i = 0; i < m_assetDepsManagers.Length; i ++) {
            m_assetDepsManagers[i] = new AssetsDepsManager();
            m_assetDepsManagers[i].Init(AssetDirs[i], (AssetType)i);
        }
    }

    //测试这些AssetBundle 是否已经成功
    public void Test() {
        // Diagnostic that logs, at error level, the name of every mesh whose bundle request
        // already holds a loaded bundle.
        for(int i = 0; i < m_assetDepsManagers.Length;  i++) {
            //遍历某个类型下的Mesh信息
            AssetsDepsManager depsManager = m_assetDepsManagers[i];
            foreach (SkinnedMeshAssetData meshData in depsManager.MeshDataArray) {
                if (meshData.m_AssetBundleReq != null && meshData.m_AssetBundleReq.assetBundle != null) {
                    Debug.LogError(meshData.m_Name);
                }
            }
        }
            
    }

    /// <summary>
    /// Yields one frame per directory, then looks up each shader named in that directory's
    /// shaderDeps.conf by name and adds it to the shared ShaderMap, skipping names already mapped.
    /// </summary>
    public IEnumerator InitShader() {
        //加载shader
        for (int i = 0; i < AssetDirs.Length; i++)
        {
            // Index 3 is the fourth entry, LocalAudioAssetDir, which is not read for shaders.
            if (i == 3)
            {
                continue;
            }
            yield return null;
            JsonData jsonData = FileList.ReadJsonFile(Path.Combine(AssetDirs[i], "shaderDeps.conf"));
            foreach (var kvp in jsonData.Inst_Object)
            {
                if (NewAssetBundleManager.ShaderMap.ContainsKey(kvp.Key))
                {
                    continue;
                }
                Shader shader = Shader.Find(kvp.Key);
                // A shader that is not found is logged and left out of the map, so a later run
                // looks it up again.
                if (shader == null)
                {
                    Debug.LogError("!!!shader no find in the assetBundle!!! assetBundleName="
                                    + i + ", shader=" + kvp.Key);
                }
                else
                    NewAssetBundleManager.ShaderMap.Add(kvp.Key, shader);
            }
        }
        
    }

    /// <summary>
    /// Pending requests are dropped without calling their callbacks, and their bundles are
    /// released.
    /// </summary>
    public void Clear(){
        loadAssetCoAlive_ = false;
        foreach (LoadDynamicAssetMsg msg in m_loadDynamicAssetMsgQueue)
        {
            msg.DepsObjs.Clear();
            msg.PfDepsIndexs.ClearAssetBundle();
        }
        m_loadDynamicAssetMsgQueue.Clear();

        foreach (LoadDynamicAssetMsg msg in m_waitList)
        {
            msg.DepsObjs.Clear();
            msg.PfDepsIndexs.ClearAssetBundle();
        }
        m_waitList.Clear();
    }

    /// <summary>
    /// Returns 0 when Main or its SceneLoader is absent, so a request captured then matches only
    /// while the current value is also 0.
    /// </summary>
    public static int getCurrentSceneLoaderSceneVersion(){
        if(Main.Instance != null && Main.Instance.SceneLoader != null) {
            return Main.Instance.SceneLoader.LoadSceneVersion;
        }
        return 0;
    }

    /// <summary>
    /// Waits a frame at a time while there is no work. It then moves queued messages to the wait
    /// list, one per frame, checking for finished ones after each. While only waiting messages
    /// remain, it checks once per frame.
    /// </summary>
    IEnumerator loadDynamicAssetCoroutine() {
        while (loadAssetCoAlive_) {
            while (m_loadDynamicAssetMsgQueue.Count == 0 && m_waitList.Count == 0 && loadAssetCoAlive_) {
                yield return 0;
            }

            if (!loadAssetCoAlive_) {
                break;
            }

            while (m_loadDynamicAssetMsgQueue.Count > 0) {
                LoadDynamicAssetMsg msg = m_loadDynamicAssetMsgQueue.Dequeue();
                if (msg.LoadMsgAssets())
                {
                    m_waitList.Add(msg);
                }
                checkLoadAssetOver();
                yield return 0;   
            }
            checkLoadAssetOver();
            yield return 0;
        }
    }

    void checkLoadAssetOver() {
        // Walks the list backwards so that RemoveAt does not shift entries that have not been
        // visited yet.
        for(int waitListIndex = m_waitList.Count - 1; waitListIndex >= 0; waitListIndex--)
        {
            LoadDynamicAssetMsg msg = m_waitList[waitListIndex];
            if (!msg.PfDepsIndexs.IsDone()) {
                continue;
            }
                //添加到返回列表
                Dictionary<string, UnityEngine.Object> loadedObjects = new Dictionary<string, UnityEngine.Object>();
                UnityEngine.Object resObj = null;
                msg.PfDepsIndexs.LoadAssetObj(out resObj);
                // The result is keyed by msg.Name, the name the caller passed, not the
                // Fight/UnFight name resolved in LoadAsset. Each name gets its own callback call
                // with a one-entry dictionary.
                loadedObjects[msg.Name] = resObj;
                if (msg.LoadSceneVersion == getCurrentSceneLoaderSceneVersion()) {
                    // A callback that throws is logged, so it stops neither the other finished
                    // messages nor the coroutine.
                    try
                    {
                        msg.Callback(loadedObjects);
                    } catch (Exception e) {
                        LUtil.LogError(e.ToString());
                    }
                }
                // Cleanup runs whether or not the callback ran, so a request from an earlier scene
                // version still releases its bundles.
                msg.DepsObjs.Clear();
                msg.PfDepsIndexs.ClearAssetBundle();

                m_waitList.RemoveAt(waitListIndex);
        }
    }



    private void addLoadMsg(string ns, LoadCallback cb, AssetType assetType,
                            AssetsDepsManager depsManager, PrefabDepsIndexs pfDepsIndexs) {
        // A request made while a scene is loading is logged and dropped, and its callback is never
        // called.
        if (Main.Instance!=null&& Main.Instance.SceneLoader!=null&&Main.Instance.SceneLoader.IsSceneLoading)
        {
            LUtil.LogError("SceneLoading cann't load asset!!!!!" + ns);
            return;
        }
        LoadDynamicAssetMsg msg = new LoadDynamicAssetMsg(ns, cb, assetType, depsManager, pfDepsIndexs);
        m_loadDynamicAssetMsgQueue.Enqueue(msg);

        //加载协程, 是否失效, 失效的话重新开启该协程
        if (!loadAssetCoAlive_) {
            loadAssetCoAlive_ = true;
            StartCoroutine(loadDynamicAssetCoroutine());
        }
    }

    /// <summary>
    /// Each public loader only selects the AssetType; the callback is then called once per name.
    /// </summary>
    public void LoadEffect(string[] names, LoadCallback callback, bool needProgress = false) {
        LoadAsset(names, callback, AssetType.Effect);
    }

    public void LoadCharacter(string[] names, LoadCallback callback, bool needProgress = false) {
        LoadAsset(names, callback, AssetType.Role);
    }


    public void LoadItem(string[] names, LoadCallback callback, bool needProgress = false) {
        LoadAsset(names, callback, AssetType.Item);
    }

    public void LoadAudio(string[] names, LoadCallback callback, bool needProgress = false) {
        LoadAsset(names, callback, AssetType.Audio);
    }


    void LoadAsset(string[] names, LoadCallback callback, AssetType assetType) {
        for (int i = 0; i < names.Length; i++) {
            AssetsDepsManager depsManager = m_assetDepsManagers[(int)assetType];
            PrefabDepsIndexs pfDepsIndexs = null;
            string name = null;
            // Characters resolve to a fight or non-fight variant. For example, "Hero" becomes
            // "HeroUnFight" when not in idle fight and that key exists, and otherwise stays
            // "Hero".
            if (assetType == AssetType.Role) {
                name = getRoleAssetNameBySceneType(names[i], depsManager);
            } else
                name = names[i];
                //资源从资源目录中取得, 加载Map配的话, 查找到所有的依赖资源项, 并加载贴图和网格对应的资源, Prefab从资源目录直接加载, 和请求
                //Prefab对于的贴图和网格的资源, 使用时. 当场加载
            if (depsManager.IsDeps) {
                // With a dependency table, the prefab must already be listed. A missing name logs
                // and returns, so names after it are never queued while earlier ones already are.
                if (!depsManager.PrefabDepsDataMap.TryGetValue(name, out pfDepsIndexs)){
                    UnityEngine.Debug.LogError("PrefabDepsDataMap no find prefab name = " + names[i]);
                    return;
                }
            }
            else {
                // Without a table, an entry is created on the first request and cached in the map
                // for later requests.
                if (!depsManager.PrefabDepsDataMap.TryGetValue(name, out pfDepsIndexs)) {
                        pfDepsIndexs = new PrefabDepsIndexs(name, depsManager);
                        depsManager.PrefabDepsDataMap.Add(name,  pfDepsIndexs);
                }
            }

            addLoadMsg(names[i], callback, assetType, depsManager, pfDepsIndexs);
        }
    }

    private static string getRoleAssetNameBySceneType(string name, AssetsDepsManager depsManager) {
        string ret = "";
        if (!MScene.Instance.GetIdleFight) {
            ret = name + "UnFight";
        } else
        {
            ret = name + "Fight";
        }
        // A null map yields the plain name, with an error log.
        if (depsManager.PrefabDepsDataMap == null) {
            Debug.LogError("PrefabDepsDataMap no exist!!! name = " + name);
            return name;
        }
        if (!depsManager.PrefabDepsDataMap.ContainsKey(ret))
            ret = name;
        return ret;
    }

    /// <summary>
    /// Keeps the asset marked by LoadUI plus the atlases MIcon lists for a City or PVE target; for
    /// any other scene type only the marked asset survives. Everything else is released, and the
    /// cache is replaced by the kept entries.
    /// </summary>
    public void ClearUiAssets(ESceneType toSceneType) {
        Dictionary<string, UIAsset> doNotCleanAssets = new Dictionary<string, UIAsset>();
        UIAsset keepAsset;
        if (donotCleanOnSceneSwitchIconName_ != null && uiAssets_.TryGetValue(donotCleanOnSceneSwitchIconName_, out keepAsset))
        {
            doNotCleanAssets[donotCleanOnSceneSwitchIconName_] = keepAsset;
            uiAssets_.Remove(donotCleanOnSceneSwitchIconName_);
        }
        switch (toSceneType) {
            case ESceneType.City:
                foreach(var name in MIcon.Instance.PreLoadCityAtlasNames()) {
                    UIAsset asset;
                    if (uiAssets_.TryGetValue(name, out asset)) {
                        doNotCleanAssets[name] = asset;
                        uiAssets_.Remove(name);
                    }
                }
            break;
            case ESceneType.PVE:
            foreach (var name in MIcon.Instance.PreLoadBattleAtlasNames())
            {
                    UIAsset asset;
                    if (uiAssets_.TryGetValue(name, out asset))
                    {
                        doNotCleanAssets[name] = asset;
                        uiAssets_.Remove(name);
                    }
            }
            break;
         }
        foreach (var asset in uiAssets_.Values) {
            if (asset.IsLoadedFromResource)
            {
                // GameObjects loaded from Resources are not unloaded, but they still drop out of
                // the cache, so a later LoadUI queries them again.
                if (asset.Obj is GameObject) {
                    continue;    //这里不释放资源, 以为这些资源只有一份  
                } else Resources.UnloadAsset(asset.Obj);
                continue;
            } else if (asset.Obj is GameObject) {
                // Bundle-loaded GameObjects are handled as atlases: the UIAtlas sprite material is
                // read first, then the object and the material are both destroyed with asset
                // destruction allowed.
                UIAtlas ata = ((GameObject)asset.Obj).GetComponent<UIAtlas>();
                Material mat = ata.spriteMaterial;
                GameObject.DestroyImmediate(asset.Obj, true);
                GameObject.DestroyImmediate(mat, true);
            }
            else
                GameObject.DestroyImmediate(asset.Obj, true);
        }
        uiAssets_ = doNotCleanAssets;
    }

    /// <summary>
    /// Records where an asset came from, so ClearUiAssets can choose between Resources.UnloadAsset
    /// and DestroyImmediate.
    /// </summary>
    private struct UIAsset
    {
        public UnityEngine.Object Obj;
        public bool IsLoadedFromResource;
    }
    //UIAsset原始图片目录下的UI资源
    Dictionary<string, UIAsset> uiAssets_ = new Dictionary<string, UIAsset>();
    /// <summary>
    /// Only one name is protected at a time; each LoadUI call with the flag set replaces it, even
    /// when the asset is already cached.
    /// </summary>
    private string donotCleanOnSceneSwitchIconName_ = null;
    public UnityEngine.Object LoadUI(string name, bool donotCleanWhenOnSceneSwitch = false) {
        if (donotCleanWhenOnSceneSwitch)
        {
            donotCleanOnSceneSwitchIconName_ = name;
        }
        UIAsset outAsset;
        if(uiAssets_.TryGetValue(name, out outAsset)){
            return outAsset.Obj;
        }
            string path = SConfig.LocalUIAssetDir + name + ".unity3d";
        bool isLoadedFromResource;
            UnityEngine.Object obj = FileList.QueryUIOrAudio(path, out isLoadedFromResource);
        // A failed load is not cached, so the next call queries again and returns null if it fails
        // again.
        if (obj != null) {
                uiAssets_[name] = new UIAsset() { Obj = obj, IsLoadedFromResource = isLoadedFromResource };
        }
        else {
                LUtil.LogError("load ui asset error!!!"+path);
        }
        return obj;
    }
    Dictionary<string, UnityEngine.Object> localUiAssets_ = new Dictionary<string, UnityEngine.Object>();
    /// <summary>
    /// Cached by path only, so a second call with another type returns the first object; a null
    /// result is cached too.
    /// </summary>
    public UnityEngine.Object LoadLocalUI(string path, Type type) {
        UnityEngine.Object outObj = null;
        if(localUiAssets_.TryGetValue(path, out outObj)){
            return outObj;
        }else {
            outObj = Resources.Load(path, type);
            localUiAssets_[path] = outObj;
            return outObj;
        }
    }
    /// <summary>
    /// Only forgets the cache entry; the object itself is not unloaded here.
    /// </summary>
    public void DeleteLocalUI(string path) {
        if (localUiAssets_.ContainsKey(path))
        {
            localUiAssets_[path] = null;
            localUiAssets_.Remove(path);
        }
    }
}
