/*
 * Checks engine-side services in the running loop: character and effect loading, the scene asset
 * config, the update fetch at start, the snow mesh, the dark-area material and the web view. Most
 * tests start Main through TestData and then tick EngineLoop until a condition holds; Dispose
 * resets the loop after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class AssetsActorsSdkTests : IDisposable
{
    public void Dispose() { EngineLoop.Reset(); }

    [Fact]
    public void CharactersLoadOnceAndUnknownNamesNeverAnswer()
    {
        TestData.StartMain();
        var loaded = new List<UnityEngine.Object>();
        Main.AssetLoader.LoadCharacter(new[] { "knight" }, objs => loaded.AddRange(objs.Values));
        // Loading is asynchronous: the callback fires on a later tick, with one object for the one
        // name.
        Assert.True(TestData.TickUntil(() => loaded.Count == 1));
        Assert.Equal("knight", loaded[0].name);

        // A second request for knight hands back the same object, and an unknown name never calls
        // back, so after ten ticks there are two entries, not three.
        Main.AssetLoader.LoadCharacter(new[] { "knight" }, objs => loaded.AddRange(objs.Values));
        Main.AssetLoader.LoadCharacter(new[] { "no_such_role" }, objs => loaded.AddRange(objs.Values));
        EngineLoop.Tick(10);
        Assert.Equal(2, loaded.Count);
        Assert.Same(loaded[0], loaded[1]);
    }

    [Fact]
    public void PooledEffectsAreReusedAfterDespawn()
    {
        TestData.StartMain();
        var parent = new GameObject("parent").transform;
        var fx = AssetManager<FxManager>.Instance;
        AssetHandler first = fx.ReqEasySpawn(45, Vector3.one, Vector3.forward, parent);
        Assert.True(TestData.TickUntil(() => first.IsSucc()));
        Assert.Same(parent, first.GO.transform.parent);
        int id = first.InstanceID;

        // Despawn hides the object at once, without a tick.
        fx.ReqDespawn(first);
        Assert.False(first.GO.activeSelf);
        AssetHandler again = fx.ReqEasySpawn(45, Vector3.zero, Vector3.forward, parent);
        AssetHandler other = fx.ReqEasySpawn(45, Vector3.zero, Vector3.forward, parent);
        Assert.True(TestData.TickUntil(() => again.IsSucc() && other.IsSucc()));
        // Of the two spawns, the first takes the despawned instance back and the second gets a new
        // one.
        Assert.Equal(id, again.InstanceID);
        Assert.NotEqual(id, other.InstanceID);
    }

    [Fact]
    public void SceneAssetConfigIsReadAndApplied()
    {
        TestData.StartMain();
        var scene = SceneAssetsManager.Instance;
        // Init is a coroutine, run on Main and finished over later ticks.
        Main.Instance.StartCoroutine(scene.Init());
        Assert.True(TestData.TickUntil(() => scene.IsInit));
        Assert.NotNull(scene.PrefabDepsMap["Tree01"].PrefabObj);
        Assert.Equal("tree_d", scene.PrefabDepsMap["Tree01"].TexDeps[0].Name);
        Assert.Equal(Shader.PropertyToID("_MainTex"), scene.TexMatMap["tree_d"].MatPropArray[0].PropNameId);
    }

    [Fact]
    public void StartFetchesTheUpdateSourceIntoThePersistentFolder()
    {
        TestData.Fresh(TestData.MainData);
        string dst = Application.persistentDataPath;
        // With the stored version removed, the start has to fetch the update.
        File.Delete(Path.Combine(dst, "version.txt"));
        new GameObject("Main").AddComponent<Main>();
        var ui = IFUI.UISingleton<UIDownLoad>.Instance;
        var seen = new List<UIDownLoad.ProgressState>();
        EngineLoop.Tick();
        Assert.Equal(LoadString.downtips, ui.Tips);
        // States are recorded on each tick until loading ends, so passing ones such as Downloading
        // are caught.
        Assert.True(TestData.TickUntil(() => { if (!seen.Contains(ui.State)) seen.Add(ui.State); return !ui.isLoading; }));
        Assert.Contains(UIDownLoad.ProgressState.Downloading, seen);
        Assert.Equal(UIDownLoad.ProgressState.ChangingScene, seen[seen.Count - 1]);
        Assert.Equal(File.ReadAllText(Path.Combine(TestData.MainData, "update", "loading.txt")), File.ReadAllText(Path.Combine(dst, "loading.txt")));
        Assert.Equal("2", File.ReadAllText(Path.Combine(dst, "version.txt")));
    }

    [Fact]
    public void SnowMeshHasOneCameraFacingQuadAFlakeInItsArea()
    {
        TestData.StartMain();
        SnowManager snow = new GameObject("snow").AddComponent<SnowManager>();
        snow.numberOfParticles = 3;
        EngineLoop.Tick();
        Mesh m = snow.CreateMesh();
        // Four vertices per flake: 3 flakes give 12, and the first quad is two triangles sharing
        // the edge from 0 to 2.
        Assert.Equal(12, m.vertexCount);
        Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, m.triangles.Take(6).ToArray());
        Assert.Equal(0.2f, (m.vertices[1] - m.vertices[0]).magnitude, 3);
        Assert.All(m.vertices, v => Assert.InRange(v.y, -0.1f, 5.6f));
    }

    [Fact]
    public void DarkAreaCoversTheScreenAndHandsItsPointsToTheShader()
    {
        DrakArea area = new GameObject("dark").AddComponent<DrakArea>();
        area.showMaterial = new Material((Shader)null);
        EngineLoop.Tick();
        // Opacity 0.5 and two points, (100, 50, 0) and zero; the area is scaled to 4096 to cover
        // the screen.
        area.Init(0.5f, UIAnchor.Side.Center, new Vector3(100, 50, 0), Vector3.zero);
        Assert.Equal(0.5f, area.showMaterial.GetFloat("_Opaque"));
        Assert.Equal(new Vector3(4096, 4096, 1), area.transform.localScale);
        // 2148 / 4096 is the first point's x of 100 moved by half the 4096 size, about 0.524; the
        // second point, at zero, gives 2048 / 4096 = 0.5.
        Assert.Equal(2148f / 4096, area.showMaterial.GetVector("_A").x, 3);
        Assert.Equal(0.5f, area.showMaterial.GetVector("_B").y, 3);
    }

    [Fact]
    public void WebViewOpensTheUrlWithItsParametersAndShowsIt()
    {
        WebViewFuc web = new GameObject("web").AddComponent<WebViewFuc>();
        EngineLoop.Tick();
        // One tick registers the component as the instance.
        Assert.Same(web, WebViewFuc.Instance);
        web.OpenUrl("http://127.0.0.1/pay", "1", "c7", "code", "cn", "0", "cb", "s", "d", "1.0", "android", "9", "dev", "m", "wifi");
        var view = web.GetComponent<Valtatra.WebView.WebViewBehavior>();
        Assert.Equal("http://127.0.0.1/pay", view.Url);
        // Parameters keep their order after the URL: index 0 is "1", and index 1 is the client id
        // "c7".
        Assert.Equal("c7", view.UrlParameters[1]);
        Assert.True(view.Visibility);
    }
}
