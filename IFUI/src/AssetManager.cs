/*
 * Maintains one lazily created manager per subclass type that turns spawn requests, carried as
 * AssetHandler objects, into pooled Transform instances. ReqSpawn registers the handler by Index.
 * CheckPrefab then either lets DoSpawn run at once or queues the handler under its asset name and
 * starts one load plus a timeout for that name. PrefabCallback registers the loaded prefab with
 * the pool and spawns every queued handler, and the pool's spawn and despawn delegates link
 * instance IDs back to handlers and fire their callbacks. Handler state decides what each despawn,
 * timeout or load callback does to a handler.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AssetManager<T> where T : class, new()
{
	//------------------------- 静态
	static int version = 0;
	static T m_Instance = null;
	public static T Instance
	{
		get
		{
			if (version != Version.version)
			{
				version = Version.version;
				m_Instance = null;
			}
			if (null == m_Instance)
			{
				m_Instance = new T();
			}
			return m_Instance;
		}
	}
	/// <summary>
	/// Clears the shared static instance even though this is an instance method, so the next
	/// Instance access constructs a new manager.
	/// </summary>
	public void DeleteInstance()
	{
		m_Instance = null;
	}

	//------------------------- 成员
	protected PoolSpawner pool = null;
	/// <summary>
	/// Handler currently being spawned. OnPrefabSpawned reads it to map the new instance ID to its
	/// handler, so DoSpawn must set it before calling pool.Spawn.
	/// </summary>
	protected AssetHandler m_Hanlder;

	/// <summary>
	/// Handlers waiting for an asset load, keyed by asset name; only the first handler added under
	/// a name triggers the load and timeout.
	/// </summary>
	protected Dictionary<string, List<AssetHandler>> m_LoadingList = new Dictionary<string, List<AssetHandler>>();
	/// <summary>
	/// Drained by OnDelayFunc at the end of the frame, then emptied.
	/// </summary>
	protected List<AssetHandler> m_SpawningList = new List<AssetHandler>();
	protected Dictionary<uint, AssetHandler> m_Index2Hanlders = new Dictionary<uint, AssetHandler>();
	/// <summary>
	/// Instance ID to handler, filled in OnPrefabSpawned and consumed in OnPrefabDespawned to fire
	/// DestroyCallBack.
	/// </summary>
	protected Dictionary<int, AssetHandler> m_Xform2Hanlders = new Dictionary<int, AssetHandler>();
	protected Dictionary<int, AssetInfo> m_Xform2Infos = new Dictionary<int, AssetInfo>();
	/// <summary>
	/// One material copy per handler ID, shared by every handler with that ID; Clear destroys them.
	/// </summary>
	protected Dictionary<uint, Material> m_MaterialAssets = new Dictionary<uint, Material>();
    /// <summary>
    /// Keeps OpenDelayFunc to a single pending end-of-frame coroutine.
    /// </summary>
    private bool isOpenDelayFunc = false;
    private const float TimeOutSecond = 12.0f;

	//------------------------- 内部函数
	protected void Add_Index2Hanlders(AssetHandler hanlder)
	{
		m_Index2Hanlders[hanlder.Index] = hanlder;
	}
	/// <summary>
	/// Marks the handler Del and removes it from both the index map and the instance map.
	/// </summary>
	protected void Del_Index2Hanlders(AssetHandler hanlder)
	{
		hanlder.SetState(AssetHandler.eState.Del);
		m_Index2Hanlders.Remove(hanlder.Index);
		m_Xform2Hanlders.Remove(hanlder.InstanceID);
	}
	protected bool CheckPool()
	{
        if (pool == null || pool.Root == null)
		{
			return false;
		}
		return true;
	}
	/// <summary>
	/// Returns true both on a real spawn and when the handler was despawned while pending: any
	/// state other than StartLoad or StartSpawn is simply dropped. A missing pool or a null spawn
	/// result times the handler out and returns false.
	/// </summary>
	protected bool DoSpawn(AssetHandler hanlder)
	{
		if (false == CheckPool())
		{
			TimeOut(hanlder);
			return false;
		}
		if (hanlder.State != AssetHandler.eState.StartLoad && hanlder.State != AssetHandler.eState.StartSpawn)
		{
			Del_Index2Hanlders(hanlder);
			return true;
		}
		m_Hanlder = hanlder;
		Transform xform = null;
		if (hanlder.Parent != null)
		{
			// With a parent, the instance spawns at the parent's world pose, is reparented, and
			// then gets Pos as a local offset; a zero Dir keeps the parent's rotation.
			xform = pool.Spawn(hanlder.ID, hanlder.Parent.position, hanlder.Parent.rotation);
			if (xform != null)
			{
				xform.parent = hanlder.Parent;
				xform.localPosition = hanlder.Pos;
				if (hanlder.Dir != Vector3.zero)
				{
					xform.localRotation = Quaternion.Euler(hanlder.Dir);
				}
				if (pool.MatchLayer)
				{
					LUtil.SetLayer(xform, hanlder.Parent.gameObject.layer);
				}
			}
		}
		else
		{
			Vector3 pos = hanlder.Pos;
			Quaternion rotation = Quaternion.identity;
			if (hanlder.Dir != Vector3.zero)
			{
				rotation = Quaternion.Euler(hanlder.Dir);
			}
			xform = pool.Spawn(hanlder.ID, pos, rotation);
		}
		// The asset and Spawned state are set before the subclass hook and CreateCallBack run, so
		// the callback sees a usable instance.
		if (xform != null)
		{
			hanlder.SetAsset(xform);
			hanlder.SetState(AssetHandler.eState.Spawned);
			DoDoSpawnEx(hanlder);
            if (hanlder.CreateCallBack != null)
			{
				hanlder.CreateCallBack(hanlder);
			}

			// A positive DestroyDelay schedules an automatic pooled despawn right after creation.
			if (hanlder.DestroyDelay > 0)
			{
                DoDespawn(hanlder, hanlder.DestroyDelay);
			}

			return true;
		}
		else
		{
			TimeOut(hanlder);
		}
		return false;
	}
	/// <summary>
	/// Without a pool or a spawned instance (InstanceID 0), DestroyCallBack fires immediately and
	/// the handler is dropped. Otherwise the handler stays registered here and is removed when
	/// OnPrefabDespawned runs.
	/// </summary>
	protected bool DoDespawn(AssetHandler hanlder, float delay)
	{
		if (false == CheckPool() || hanlder.InstanceID == 0)
        {
			if (hanlder.DestroyCallBack != null)
			{
				hanlder.DestroyCallBack(hanlder);
			}
			Del_Index2Hanlders(hanlder);
			return false;
		}
		if (delay > 0)
		{
			pool.DespawnAfterSeconds(hanlder.InstanceID, delay);
		}
		else
		{
			pool.Despawn(hanlder.InstanceID);
		}
		return true;
	}
	/// <summary>
	/// For each loaded material, makes one copy per handler ID on first use and applies it to all
	/// queued handlers. A null result is logged, and the queue entry is still removed.
	/// </summary>
	protected void MaterialCallback(Dictionary<string, Object> objs)
	{
		foreach (KeyValuePair<string, Object> kv in objs)
		{
			List<AssetHandler> list = null;
			if (m_LoadingList.TryGetValue(kv.Key, out list))
			{
				if (kv.Value != null)
				{
					foreach (AssetHandler hanlder in list)
					{
						if (false == m_MaterialAssets.ContainsKey(hanlder.ID))
						{
							Texture t = (kv.Value as Material).mainTexture;

							Material m = GameObject.Instantiate(kv.Value, Vector3.one * -100.0f, Quaternion.identity) as Material;
							m_MaterialAssets[hanlder.ID] = m;
						}
						DoChangeMaterial(hanlder);
					}
				}
				else
				{
					LUtil.LogError("MaterialCallback is Null:" + kv.Key, false);
				}
				m_LoadingList.Remove(kv.Key);
			}
		}
	}
	/// <summary>
	/// Does nothing when the instance has no Renderer or no copy is cached for the handler's ID.
	/// </summary>
	protected void DoChangeMaterial(AssetHandler hanlder)
	{
		if (hanlder.Xform != null)
		{
			Renderer r = hanlder.Xform.GetComponent<Renderer>();
			Material m = null;
			if (r != null && m_MaterialAssets.TryGetValue(hanlder.ID, out m))
			{
                r.material = m;
			}
		}
	}

	/// <summary>
	/// Fires both callbacks, so a caller waiting on either creation or destruction learns the
	/// request ended, and then unregisters the handler.
	/// </summary>
	protected void TimeOut(AssetHandler hanlder)
	{
		hanlder.SetState(AssetHandler.eState.TimeOut);
		if (hanlder.CreateCallBack != null)
		{
			hanlder.CreateCallBack(hanlder);
		}
		if (hanlder.DestroyCallBack != null)
		{
			hanlder.DestroyCallBack(hanlder);
		}
		Del_Index2Hanlders(hanlder);
	}
	protected void OpenDelayFunc()
	{
        if (false == isOpenDelayFunc)
        {
            isOpenDelayFunc = true;
            pool.StartCoroutine(IEDelayFunc());
        }
	}

    /// <summary>
    /// The flag is reset only after OnDelayFunc finishes, so calls made during that frame share the
    /// one batch.
    /// </summary>
    private IEnumerator IEDelayFunc()
    {
        yield return new WaitForEndOfFrame();
        OnDelayFunc();
        isOpenDelayFunc = false;
    }

	protected void OnDelayFunc()
	{
		foreach (AssetHandler hanlder in m_SpawningList)
		{
			DoSpawn(hanlder);
		}
		m_SpawningList.Clear();
	}
	protected void OpenTimeOutCheck(string name)
	{
		pool.StartCoroutine(IETimeOutCheck(name));
	}

    /// <summary>
    /// Runs a fixed TimeOutSecond (12 s) after the load request, whether or not the load has
    /// finished.
    /// </summary>
    private IEnumerator IETimeOutCheck(string name)
    {
        yield return new WaitForSeconds(TimeOutSecond);
        OnTimeOutFunc(name);
    }

	/// <summary>
	/// After a successful load, PrefabCallback has already removed the name, so nothing happens.
	/// Otherwise pending handlers time out, spawned ones are despawned, and WaitDel ones are
	/// dropped.
	/// </summary>
	protected void OnTimeOutFunc(string name)
	{
		List<AssetHandler> list = null;
		if (m_LoadingList.TryGetValue(name, out list))
		{
			foreach (AssetHandler hanlder in list)
			{
				switch (hanlder.State)
				{
				case AssetHandler.eState.StartLoad:
				case AssetHandler.eState.StartSpawn:
					TimeOut(hanlder);
					break;
				case AssetHandler.eState.Spawned:
					ReqDespawn(hanlder);
					break;
				case AssetHandler.eState.WaitDel:
					Del_Index2Hanlders(hanlder);
					break;
				default:
					LUtil.LogError("Error LoadingList State:" + hanlder.State + " id:" + hanlder.ID + " pool type: " + pool.m_PoolType, false);
					break;
				}
			}
			// The list is emptied rather than removed, so a later request for this name brings the
			// count back to 1 and starts a fresh load.
			list.Clear();
		}
	}
	/// <summary>
	/// times == 0 marks the first spawn of this pooled instance, which is when its original scale
	/// is recorded.
	/// </summary>
	protected void OnPrefabSpawned(int instanceID, int times, uint uid, Transform inst)
	{
		if (times == 0)
		{
			Add_Xform2Infos(instanceID, inst);
		}
		if (m_Hanlder != null && m_Hanlder.ID == uid)
		{
			m_Xform2Hanlders[instanceID] = m_Hanlder;
		}
		else
		{
			LUtil.LogError("m_Hanlder Error", false);
		}
	}
	/// <summary>
	/// On later despawns (times not 0), the recorded info goes through the reset hook instead of
	/// being deleted.
	/// </summary>
	protected void OnPrefabDespawned(int instanceID, int times, uint uid, Transform inst)
	{
		AssetHandler hanlder = null;
		if (m_Xform2Hanlders.TryGetValue(instanceID, out hanlder))
		{
			if (hanlder.DestroyCallBack != null)
			{
				hanlder.DestroyCallBack(hanlder);
			}
			Del_Index2Hanlders(hanlder);
		}
		if (times == 0)
		{
			Del_Xform2Infos(instanceID);
		}
		else
		{
			Reset_Xform2Infos(instanceID);
		}
	}
	/// <summary>
	/// Returns true when the pool already holds the prefab for the item's fid. Otherwise the
	/// handler is queued. For example, three requests for one asset before it loads give one
	/// LoadItem call and a list of three handlers.
	/// </summary>
	protected virtual bool CheckPrefab(AssetHandler hanlder)
	{
		ECsvItemModel csv = LSingleton<MCsv>.Instance.Get<ECsvItemModel>(hanlder.ID, true);
		if (false == pool.ContainsKey(csv.fid))
		{
			string assetName = csv.asset;
			if (m_LoadingList.ContainsKey(assetName) == false)
			{
                m_LoadingList[assetName] = new List<AssetHandler>();
			}
			m_LoadingList[assetName].Add(hanlder);
			if (m_LoadingList[assetName].Count == 1)
			{
                Main.AssetLoader.LoadItem(new string[] { assetName }, PrefabCallback, false);
				OpenTimeOutCheck(assetName);
			}
			return false;
		}
		return true;
	}

	protected virtual void PrefabCallback(Dictionary<string, Object> objs)
	{
		foreach (KeyValuePair<string, Object> kv in objs)
		{
			List<AssetHandler> list = null;
			if (m_LoadingList.TryGetValue(kv.Key, out list))
			{
				foreach (AssetHandler hanlder in list)
				{
					ECsvItemModel csv = LSingleton<MCsv>.Instance.Get<ECsvItemModel>(hanlder.ID, true);
					// The pool prefab is registered once per fid; later handlers in the same batch
					// find it and just spawn.
					// A failed load (null) registers no prefab, so DoSpawn times the handler out.
					if (false == pool.ContainsKey(csv.fid) && kv.Value != null)
					{
                        // Placed off-screen at (-100,-100,-100) as the pool template and given the
                        // source asset's name.
                        GameObject go = GameObject.Instantiate(kv.Value as GameObject, Vector3.one * -100.0f, Quaternion.identity) as GameObject;
						go.name = kv.Value.name;
						IPoolPrefab prefab = pool.CreatePoolPrefab(csv.fid, go.transform);
						prefab.OnSpawned = new PoolDelegate(OnPrefabSpawned);
						prefab.OnDespawned = new PoolDelegate(OnPrefabDespawned);
						pool.AddPoolPrefab(prefab);
					}
					DoSpawn(hanlder);
				}
				m_LoadingList.Remove(kv.Key);
			}
		}
	}
	/// <summary>
	/// Keeps the instance's original localScale, keyed by instance ID.
	/// </summary>
	protected virtual void Add_Xform2Infos(int instanceID, Transform xform)
	{
		if (xform != null)
		{
			AssetInfo info = new AssetInfo(xform.localScale);
			m_Xform2Infos[instanceID] = info;
		}
	}
	protected virtual void Del_Xform2Infos(int instanceID)
	{
		m_Xform2Infos.Remove(instanceID);
	}
	/// <summary>
	/// Empty hook for subclasses, called on repeat despawns.
	/// </summary>
	protected virtual void Reset_Xform2Infos(int instanceID)
	{
	}
	/// <summary>
	/// Empty hook for subclasses, called after a spawn and before CreateCallBack.
	/// </summary>
	protected virtual void DoDoSpawnEx(AssetHandler hanlder)
	{
	}

	//------------------------- 外部函数
	public virtual void InitPool()
	{}

	/// <summary>
	/// Tries InitPool when no pool exists. A rejected state change returns false without
	/// registering the handler. Once accepted, the method returns true even if the spawn later
	/// times out.
	/// </summary>
	public bool ReqSpawn(AssetHandler hanlder)
	{
		if (false == CheckPool())
		{
			InitPool();
		}
		if (hanlder.SetState(AssetHandler.eState.StartSpawn) == false)
		{
			return false;
		}
		Add_Index2Hanlders(hanlder);
		if (CheckPrefab(hanlder))
		{
            DoSpawn(hanlder);
		}
		return true;
	}

    protected Dictionary<uint, AssetHandler> m_SingleHanlders = new Dictionary<uint, AssetHandler>();

    /// <summary>
    /// Keeps at most one live handler per ID by despawning the previous one before spawning the new
    /// one.
    /// </summary>
    public void ReqSingleSpawn(AssetHandler hanlder)
    {
        AssetHandler old;
        if (m_SingleHanlders.TryGetValue(hanlder.ID, out old))
        {
            ReqDespawn(old);
        }
        ReqSpawn(hanlder);
        m_SingleHanlders[hanlder.ID] = hanlder;
    }

    /// <summary>
    /// Without a pool, the GameObject is destroyed directly. A pending handler becomes WaitDel so
    /// that DoSpawn drops it after the load. A repeated call is warned about and returns false.
    /// </summary>
    public bool ReqDespawn(AssetHandler hanlder, float delay = 0.0f)
	{
		if(hanlder == null) return false;
		if (false == CheckPool())
		{
			if (hanlder.GO != null)
			{
				GameObject.Destroy(hanlder.GO);
			}
			return false;
		}
		bool res = true;
		switch (hanlder.State)
		{
		case AssetHandler.eState.Init:
			LUtil.LogError("ReqDespawn ItemHanlder never Spawn!!!! id:" + hanlder.ID + " index:" + hanlder.Index, false);
			res = false;
			break;
		case AssetHandler.eState.StartSpawn:
		case AssetHandler.eState.StartLoad:
			hanlder.SetState(AssetHandler.eState.WaitDel);
			break;
		case AssetHandler.eState.Spawned:
			DoDespawn(hanlder, delay);
			break;
		case AssetHandler.eState.WaitDel:
		case AssetHandler.eState.TimeOut:
		case AssetHandler.eState.Del:
			LUtil.LogWarning("ReqDespawn Mult Times!!!!! ItemHanlder id:" + hanlder.ID + " index:" + hanlder.Index + " state:" + hanlder.State, false);
			res = false;
			break;
		}
		return res;
	}

	/// <summary>
	/// Spawning and despawning at once leaves the prefab registered in the pool. A spawn still
	/// loading becomes WaitDel and is discarded when the asset arrives.
	/// </summary>
	public void ReqPreLoad(AssetHandler hanlder)
	{
		ReqSpawn(hanlder);
		ReqDespawn(hanlder);
	}

	/// <summary>
	/// Bookkeeping is cleared and the material copies are destroyed even without a pool; the method
	/// returns false only because no pool was there to clear.
	/// </summary>
	public virtual bool Clear(PoolSpawner.ClearCache cr)
	{
		m_LoadingList.Clear();
		m_SpawningList.Clear();
		m_Xform2Infos.Clear();
		m_Xform2Hanlders.Clear();
		m_Index2Hanlders.Clear();
        m_SingleHanlders.Clear();
		foreach (Material m in m_MaterialAssets.Values)
		{
			Object.Destroy(m);
		}
		m_MaterialAssets.Clear();

		if (false == CheckPool())
		{
			return false;
		}
		pool.Clear(cr);
		return true;
	}
}
