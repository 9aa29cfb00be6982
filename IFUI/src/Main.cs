/*
 * Settings load before the tables and loaders, and the String table is copied into ChineseStr.
 * Awake builds the camera, the hidden guide finger, the scene and asset loaders and the SDK
 * callback object, then registers each controller. The Start coroutine waits for the update
 * download, then marks the scene as loaded and starts the SDK. Each Update drains
 * MessageDispatcher, so messages queued by other threads reach the registered handlers on the main
 * thread. OnDestroy closes the gate connection.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The client's start: Awake reads the settings and tables, builds the camera, loaders and SDK callback
/// object and registers every controller's handlers; Start runs the update step, then the SDK sign-in,
/// which leads to entering the game. Update hands received messages to their handlers.
/// </summary>
public class Main : MonoBehaviour
{
    public static Main Instance;
    public static AssetLoader AssetLoader;
    /// <summary>The String table's texts by key.</summary>
    public static Hashtable ChineseStr = new Hashtable();

    public Camera camera;
    public SceneLoader SceneLoader;
    GameObject finger;

    void Awake()
    {
        // Set first, so anything built during Awake can reach Main.Instance; OnDestroy clears it
        // only while it still points at this object.
        Instance = this;
        // This must come first: Start reads SConfig.UpdateSource, which Load may replace.
        SConfig.Load();
        LSingleton<MCsv>.Instance.Init();
        // The field is static and outlives a Main, so clearing it makes a second Awake rebuild the
        // table instead of merging into the old one.
        ChineseStr.Clear();
        foreach (KeyValuePair<string, ECsvBase> row in LSingleton<MCsv>.Instance.GetSIdDict<ECsvString>())
            ChineseStr[row.Key] = ((ECsvString)row.Value).value;

        GameObject cameraObj = new GameObject("Main Camera");
        cameraObj.tag = "MainCamera";
        cameraObj.transform.parent = transform;
        camera = cameraObj.AddComponent<Camera>();
        finger = new GameObject("Finger");
        finger.transform.parent = transform;
        // The finger starts hidden; SetFingerActive shows it.
        finger.SetActive(false);
        SceneLoader = new SceneLoader();
        AssetLoader = gameObject.AddComponent<AssetLoader>();
        AssetLoader.Init();

        GameObject sdk = new GameObject("SdkCallBack");
        sdk.transform.parent = transform;
        sdk.AddComponent<SdkCallBack>();

        // These run in Awake, before the first Update calls Dispatch.
        LSingleton<CSignin>.Instance.Register();
        LSingleton<CShop>.Instance.Register();
        LSingleton<CPartner>.Instance.Register();
        LSingleton<CGoddess>.Instance.Register();
        LSingleton<CHerosoul>.Instance.Register();
        LSingleton<CHerosoulStage>.Instance.Register();
        LSingleton<CMakeHuntdevil>.Instance.Register();
        LSingleton<CVip>.Instance.Register();
        LSingleton<CPackage>.Instance.Register();
        LSingleton<CMount>.Instance.Register();
        LSingleton<CWing>.Instance.Register();
        LSingleton<CEquipment>.Instance.Register();
        LSingleton<CGuild>.Instance.Register();
        LSingleton<CWarFame>.Instance.Register();
        LSingleton<CActivity>.Instance.Register();
        LSingleton<CTask>.Instance.Register();
        LSingleton<CScene>.Instance.Register();
        LSingleton<CDaily>.Instance.Register();
        LSingleton<CFight>.Instance.Register();
        LSingleton<CTrackItem>.Instance.Register();
    }

    IEnumerator Start()
    {
        // Nothing below runs until the download coroutine finishes, so the scene flag and the SDK
        // start, which leads to sign-in, always follow the update step.
        yield return StartCoroutine(UIDownLoad.Instance.DownLoad(SConfig.UpdateSource, Application.persistentDataPath));
        LSingleton<CCenterServer>.Instance.IsSceneLoadEnd = true;
        SdkFunc.Instance.InitSdk();
    }

    void Update()
    {
        // Posted actions run first, then the messages queued since the last frame, in arrival
        // order.
        LSingleton<MessageDispatcher>.Instance.Dispatch();
        LSingleton<UIMomentLoad>.Instance.OnUpdate();
    }

    void OnDestroy()
    {
        LSingleton<CGateServer>.Instance.Close();
        if (Instance == this) Instance = null;
    }

    /// <summary>Shows or hides the guide finger.</summary>
    public void SetFingerActive(bool active)
    {
        // finger is created in Awake, so a call before Awake throws a NullReferenceException.
        finger.SetActive(active);
    }
}
