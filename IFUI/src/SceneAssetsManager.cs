/*
 * Builds in-memory lookup tables for scene assets from three JSON config files and a "Prefabs"
 * asset bundle, behind a lazily created singleton. Init is a coroutine that must finish before the
 * maps are read. It reads prefab dependencies, loads the bundle and attaches each prefab, then
 * indexes mesh filters and mesh-mode particle renderers by name so MeshMFilter.conf entries can be
 * linked to real components. It then swaps in cached or found shaders on every loaded material,
 * and records which material properties each TexMatProp.conf entry drives. DestoryTex and
 * DestoryMesh later free the cached asset objects but keep the map entries.
 */
using System.Collections;
using UnityEngine;
using System;
using LitJson;
using LumenWorks.Framework.IO;
using System.Collections.Generic;

public class SceneAssetsManager
{
    static SceneAssetsManager m_instance = null;

    //保存 prefab 中包含的 textrue 和 mesh Data 。
    public Dictionary<string, PrefabDepsData> PrefabDepsMap = new Dictionary<string, PrefabDepsData>();

    /// <summary>
    /// Keyed by the TexMatProp.conf entry name; DestoryTex looks entries up by this key.
    /// </summary>
    public Dictionary<string, TexMatData> TexMatMap = new Dictionary<string, TexMatData>();

    /// <summary>
    /// Keyed by the MeshMFilter.conf entry name; DestoryMesh looks entries up by this key.
    /// </summary>
    public Dictionary<string, MeshMFilterData> MeshFilterMap = new Dictionary<string, MeshMFilterData>();

    public Dictionary<string, AssetBoundleData> AssetBoundleMap = new Dictionary<string, AssetBoundleData>();

    bool m_IsInit = false;

    bool isEditor = false;
    public bool IsInit
    {
        get { return m_IsInit; }
    }

    public static SceneAssetsManager Instance
    {
        // Created on first access, so Init state lives in this one instance.
        get { if (null == m_instance) { m_instance = new SceneAssetsManager(); } return m_instance; }
    }

    public IEnumerator Init()
    {
        // Skips all work once a run has completed; a run still in progress leaves the flag false.
        if (!m_IsInit)
        {
            //read Info Conf .
            JsonData PrefDepsInfo = FileList.ReadJsonFile(SConfig.LocalSceneConfigDir + "PrefabsDeps.conf");
            foreach (KeyValuePair<string, JsonData> kvd in PrefDepsInfo.Inst_Object)
            {
                PrefabDepsData temp = new PrefabDepsData();
                // Any exception from a missing or malformed "tex" list is swallowed, so the prefab
                // is still added with TexDeps null or only partly filled; the "mesh" block below
                // behaves the same way.
                try
                {
                    JsonData TexInfoD = kvd.Value["tex"];
                    temp.TexDeps = new DepsObj[TexInfoD.Count];
                    for (int i = 0; i < TexInfoD.Count; i++)
                    {
                        temp.TexDeps[i].Name = TexInfoD[i]["n"].ToString();
                        temp.TexDeps[i].Index = TexInfoD[i]["i"].ToInt32();
                    }
                }
                catch (Exception ex)
                {
                }
                try
                {
                    JsonData MeshInfoD = kvd.Value["mesh"];
                    temp.MeshDeps = new DepsObj[MeshInfoD.Count];
                    for (int i = 0; i < MeshInfoD.Count; i++)
                    {
                        temp.MeshDeps[i].Name = MeshInfoD[i]["n"].ToString();
                        temp.MeshDeps[i].Index = MeshInfoD[i]["i"].ToInt32();
                    }
                }
                catch (Exception ex)
                {
                }
                PrefabDepsMap.Add(kvd.Key, temp);
            }
            AssetBundleCreateRequest abrRes = null;
            NewAssetBundleManager.LoadAssetBundle(SConfig.LocalSceneAssetDir, "Prefabs", out abrRes);
            // Yields one frame at a time until the bundle request reports done, so Init only
            // continues after the bundle is loaded.
            while (!abrRes.isDone)
            {
                yield return null;
            }
            UnityEngine.Object[] prefObjs = abrRes.assetBundle.LoadAll(typeof(GameObject));
            // Unloading with false releases the bundle but keeps the GameObjects just loaded from
            // it, which the maps below hold on to.
            abrRes.assetBundle.Unload(false);
            abrRes = null;

            //prefab bind the meshObj and meshPartLener objs .
            Dictionary<string, List<MeshFilter>> TempMeshFilterName2Obj = new Dictionary<string, List<MeshFilter>>();
            Dictionary<string, List<ParticleSystemRenderer>> TempPartclsRenderName2Obj = new Dictionary<string, List<ParticleSystemRenderer>>();
            for (int i = 0; i < prefObjs.Length; i++)
            {
                GameObject objGo = prefObjs[i] as GameObject;
                MeshFilter[] meshList = objGo.GetComponentsInChildren<MeshFilter>(true);
                for (int j = 0; j < meshList.Length; j++)
                {
                    List<MeshFilter> tempList = null;
                    // Components are grouped by name because several can share one. For example,
                    // two prefabs that each have a child "Rock" give the "Rock" key a list of two
                    // filters.
                    if (!TempMeshFilterName2Obj.TryGetValue(meshList[j].name, out tempList))
                    {
                        tempList = new List<MeshFilter>();
                        TempMeshFilterName2Obj.Add(meshList[j].name, tempList);
                    }
                    tempList.Add(meshList[j]);
                }
                ParticleSystemRenderer[] pptRenderList = objGo.GetComponentsInChildren<ParticleSystemRenderer>(true);
                foreach (ParticleSystemRenderer psRend in pptRenderList)
                {
                    //目前只有 mesh 类型的 粒子 "RenderMode.Mesh"
                    if (psRend.renderMode != ParticleSystemRenderMode.Mesh)
                    {
                        continue;
                    }
                    List<ParticleSystemRenderer> tempList = new List<ParticleSystemRenderer>();
                    if (!TempPartclsRenderName2Obj.TryGetValue(psRend.name, out tempList))
                    {
                        tempList = new List<ParticleSystemRenderer>();
                        TempPartclsRenderName2Obj.Add(psRend.name, tempList);
                    }
                    tempList.Add(psRend);
                }


                PrefabDepsData temp = null;
                // Prefabs are matched to PrefabsDeps.conf by GameObject name. An unmatched prefab
                // is logged, but its components were already indexed above and can still be
                // linked.
                if (!PrefabDepsMap.TryGetValue(objGo.name, out temp))
                {
                    Debug.LogError("No find prefab in conf file!!!!" + objGo.name);
                    continue;
                }
                else
                {
                    temp.PrefabObj = objGo;
                }
            }



            //bind the MeshFilterName and the Real MeshFilter .
            JsonData MeshInfo = FileList.ReadJsonFile(SConfig.LocalSceneConfigDir + "MeshMFilter.conf");
            foreach (KeyValuePair<string, JsonData> kvd in MeshInfo.Inst_Object)
            {
                MeshMFilterData tempDt = null;
                if (!MeshFilterMap.TryGetValue(kvd.Key, out tempDt))
                {
                    tempDt = new MeshMFilterData();
                    tempDt.MeshFilterList = new List<MeshFilter>();
                    tempDt.MeshPSRenderList = new List<ParticleSystemRenderer>();
                    MeshFilterMap.Add(kvd.Key, tempDt);
                }
                // "F" lists MeshFilter names and "P" lists particle renderer names. Every
                // component indexed under each name is appended. A name with no match is logged
                // and skipped.
                JsonData MeshMFList = kvd.Value["F"];
                for (int i = 0; i < MeshMFList.Count; i++)
                {
                    string TempMeshName = MeshMFList[i].ToString();
                    List<MeshFilter> TempObjList = null;
                    if (!TempMeshFilterName2Obj.TryGetValue(TempMeshName, out TempObjList))
                    {
                        Debug.LogError("not find meshFilter!! " + TempMeshName);
                        continue;
                    }
                    foreach (MeshFilter mf in TempObjList)
                    {
                        tempDt.MeshFilterList.Add(mf);
                    }
                }
                JsonData MeshPBList = kvd.Value["P"];
                for (int i = 0; i < MeshPBList.Count; i++)
                {
                    string TempMeshName = MeshPBList[i].ToString();
                    List<ParticleSystemRenderer> TempObjList = null;
                    if (!TempPartclsRenderName2Obj.TryGetValue(TempMeshName, out TempObjList))
                    {
                        Debug.LogError("not find meshFilter!! " + TempMeshName);
                        continue;
                    }
                    foreach (ParticleSystemRenderer mf in TempObjList)
                    {
                        tempDt.MeshPSRenderList.Add(mf);
                    }
                }
            }

            // Every loaded material is collected, including those from the prefabs just loaded. A
            // later material with the same name overwrites an earlier one in MatPropMap.
            UnityEngine.Object[] meshObjs = Resources.FindObjectsOfTypeAll(typeof(Material));
            Dictionary<string, Material> MatPropMap = new Dictionary<string, Material>();
            for (int i = 0; i < meshObjs.Length; i++)
            {
                Material matRial = meshObjs[i] as Material;
                MatPropMap[matRial.name] = matRial;
                // The material is recorded in MatPropMap before this check, so materials with an
                // empty shader name can still be referenced by TexMatProp.conf.
                if (string.IsNullOrEmpty(matRial.shader.name))
                {
                    continue;
                }
                Shader shaderObj = null;
                //collect all shader .
                if (NewAssetBundleManager.ShaderMap.TryGetValue(matRial.shader.name, out shaderObj))
                {
                    matRial.shader = shaderObj;
                    continue;
                }
                shaderObj = matRial.shader;
                // An unsupported shader is replaced by looking it up by name. If the lookup fails
                // outside the editor, the material is logged and skipped without caching, so the
                // next material using that shader name tries the lookup again.
                if (!shaderObj.isSupported || isEditor)
                {
                    shaderObj = Shader.Find(shaderObj.name);
                    if (shaderObj == null)
                    {
                        if (isEditor)
                        {
                            shaderObj = matRial.shader;
                        }
                        else
                        {
                            Debug.LogError("shader no find!!  shaderName = " + matRial.shader.name);
                            continue;
                        }
                    }
                    matRial.shader = shaderObj;
                }
                // Supported shaders are cached as they are, under their own name.
                NewAssetBundleManager.ShaderMap.Add(shaderObj.name, shaderObj);
            }

            //read texMatProp info
            JsonData TexMatProInfo = FileList.ReadJsonFile(SConfig.LocalSceneConfigDir + "TexMatProp.conf");
            // Each entry maps to an array of {"n": material name, "p": property name}. The
            // property name is stored as its integer id from Shader.PropertyToID.
            foreach (KeyValuePair<string, JsonData> kvd in TexMatProInfo.Inst_Object)
            {
                TexMatData temp = new TexMatData();
                JsonData MatPropInfo = kvd.Value;


                temp.MatPropArray = new MatProp[MatPropInfo.Count];
                for (int i = 0; i < MatPropInfo.Count; i++)
                {
                    JsonData TempInfo = MatPropInfo[i];
                    string matName = TempInfo["n"].ToString();
                    string propName = TempInfo["p"].ToString();
                    Material tempMat = null;
                    // A missing material is logged but the pair is still stored, with a null
                    // MatObj.
                    if (!MatPropMap.TryGetValue(matName, out tempMat))
                    {
                        Debug.LogError("conf mat info in MaterialOjects no exist  " + matName);
                    }
                    MatProp psp;
                    psp.MatObj = tempMat;
                    psp.PropNameId = Shader.PropertyToID(propName);
                    temp.MatPropArray[i] = psp;
                }
                TexMatMap.Add(kvd.Key, temp);
            }
            // Set only after every step has finished. While the coroutine waits on the bundle,
            // IsInit still reads false.
            m_IsInit = true;
        }
    }
    public void DestoryTex(string texName)
    {
        TexMatData temp = null;
        if (TexMatMap.TryGetValue(texName, out temp))
        {
            // Passing true lets DestroyImmediate destroy the stored texture asset itself. The
            // entry and its material bindings stay in TexMatMap, and unknown names are ignored.
            GameObject.DestroyImmediate(temp.TexObj,true);
            temp.TexObj = null;
        }
    }
    public void DestoryMesh(string meshName)
    {
        MeshMFilterData temp = null;
        if (MeshFilterMap.TryGetValue(meshName, out temp))
        {
            // Destroys the stored mesh asset and clears the reference. The filter and renderer
            // lists stay in place for later use.
            GameObject.DestroyImmediate(temp.MeshObj, true);
            temp.MeshObj = null;
        }
    }
}
