/*
 * Init reads the dependency file as JSON and builds a PrefabDepsIndexs for each prefab, holding
 * the indexes of its textures and meshes. Each index is a slot in one table shared by every
 * prefab, so a texture used by several prefabs has one AssetBoundleData. Both tables are filled
 * only after all prefabs are read, sized to the highest index seen.
 */
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// The prefabs of one asset directory with the textures and meshes they share. Init reads
/// "&lt;dir&gt;/PrefabsDeps.conf" if it is there: {"prefab": {"tex": [{"n": name, "i": index}],
/// "mesh": [{"n": name, "i": index}]}}; without it (IsDeps false) prefabs are added on first request.
/// </summary>
public class AssetsDepsManager
{
    public const string DepsFile = "PrefabsDeps.conf";

    public Dictionary<string, PrefabDepsIndexs> PrefabDepsDataMap = new Dictionary<string, PrefabDepsIndexs>();
    public AssetBoundleData[] TextureDataArray = new AssetBoundleData[0];
    public SkinnedMeshAssetData[] MeshDataArray = new SkinnedMeshAssetData[0];
    public bool IsDeps = false;
    public AssetType Type;

    public void Init(string dir, AssetType type)
    {
        Type = type;
        string conf = Path.Combine(dir, DepsFile);
        // The file is looked for under Application.dataPath. If it is absent, or the JSON reads as
        // null, IsDeps stays false and both arrays stay empty.
        if (!File.Exists(Path.Combine(Application.dataPath, conf)))
            return;
        JsonData json = FileList.ReadJsonFile(conf);
        if (json == null)
            return;
        IsDeps = true;
        // These maps go from index to name across all prefabs. If one index appears with two
        // names, the name read last wins.
        Dictionary<int, string> texs = new Dictionary<int, string>();
        Dictionary<int, string> meshes = new Dictionary<int, string>();
        foreach (KeyValuePair<string, JsonData> kv in json.Inst_Object)
        {
            PrefabDepsIndexs pf = new PrefabDepsIndexs(kv.Key, this);
            pf.TextureIndexs = ReadDeps(kv.Value, "tex", texs);
            pf.SkinnedMeshIndexs = ReadDeps(kv.Value, "mesh", meshes);
            PrefabDepsDataMap[kv.Key] = pf;
        }
        // The length is the highest index plus one, so indexes {0, 2, 5} make six slots, and slots
        // 1, 3 and 4 stay null.
        TextureDataArray = new AssetBoundleData[Count(texs)];
        foreach (KeyValuePair<int, string> kv in texs)
            TextureDataArray[kv.Key] = new AssetBoundleData(kv.Value);
        MeshDataArray = new SkinnedMeshAssetData[Count(meshes)];
        foreach (KeyValuePair<int, string> kv in meshes)
            MeshDataArray[kv.Key] = new SkinnedMeshAssetData(kv.Value);
    }

    static int[] ReadDeps(JsonData prefab, string key, Dictionary<int, string> names)
    {
        // A prefab entry that is not an object, or that lacks the key, gets an empty index list
        // instead of an error.
        if (!prefab.IsObject || !prefab.Contains(key))
            return new int[0];
        JsonData list = prefab[key];
        int[] idx = new int[list.Count];
        for (int i = 0; i < list.Count; i++)
        {
            idx[i] = list[i]["i"].ToInt32();
            names[idx[i]] = list[i]["n"].ToString();
        }
        return idx;
    }

    /// <summary>
    /// An empty map gives 0, which makes an empty array.
    /// </summary>
    static int Count(Dictionary<int, string> names)
    {
        int n = 0;
        foreach (int i in names.Keys)
            if (i + 1 > n) n = i + 1;
        return n;
    }
}
