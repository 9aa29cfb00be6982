// The host: points the engine stand-in at the data folder (first argument, else ../IFUI/Data), creates
// the GameObject holding Main and runs frames (30 a second). Each input line taps a GameObject path as the tree
// prints it ("# refused" where no enabled collider takes it, as in NGUI), or is "drag <dx> <dy> <path>"
// or "> text"; the UI tree is printed after each. Input's end or quit ends it.
using System;
using System.IO;
using System.Threading;
using UnityEngine;

static class Program
{
    static void Main(string[] args)
    {
        EngineLoop.SetDataFolder(args.Length > 0 ? args[0] : Path.Combine("..", "IFUI", "Data"));
        new GameObject("Main").AddComponent<global::Main>();
        RunFrames(1);
        PrintTree();
        RunFrames(29);
        PrintTree();
        string line;
        while (!Application.isQuitting && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0) continue;
            // "drag <dx> <dy> <path>" presses, drags by (dx, dy) and releases; a path alone is a tap: press, release, click.
            string[] drag = line.StartsWith("drag ") ? line.Split(' ', 4) : null;
            if (drag != null) line = drag[3];
            GameObject go = line.StartsWith("> ") ? null : Find(line);
            if (line.StartsWith("> ")) Type(line.Substring(2));
            else if (go == null) Console.WriteLine("# no active " + line);
            else if (!UICamera.IsHit(go)) Console.WriteLine("# refused " + line);
            else
            {
                UICamera.Notify(go, "OnPress", true);
                if (drag != null) UICamera.Notify(go, "OnDrag", new Vector2(float.Parse(drag[1]), float.Parse(drag[2])));
                UICamera.Notify(go, "OnPress", false);
                if (drag == null) UICamera.Notify(go, "OnClick", null);
            }
            RunFrames(30);
            PrintTree();
        }
        if (Application.isQuitting) Console.WriteLine("# quit");
    }

    // The keyboard: "> text" becomes the text of the input fields a tap selected.
    static void Type(string text)
    {
        GameObject root = GameObject.Find("UI Root");
        if (root == null) return;
        foreach (UIInput input in root.GetComponentsInChildren<UIInput>())
            if (input.selected) input.text = text;
    }

    // Frames at the engine's pace (1/30 s each), so network answers arrive as they would in the game.
    static void RunFrames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            EngineLoop.Tick();
            Thread.Sleep(33);
        }
    }

    static void PrintTree()
    {
        Console.WriteLine("--- UI");
        GameObject root = GameObject.Find("UI Root");
        if (root != null) Print(root.transform, "UI Root");
    }

    static void Print(Transform t, string path)
    {
        if (!t.gameObject.activeInHierarchy) return;
        UILabel label = t.GetComponent<UILabel>();
        UISprite sprite = t.GetComponent<UISprite>();
        if (label != null && label.enabled) Console.WriteLine(path + " \"" + label.text + "\"");
        else if (sprite != null && sprite.enabled) Console.WriteLine(path + " [" + sprite.spriteName + "]");
        for (int i = 0; i < t.childCount; i++)
            Print(t.GetChild(i), path + "/" + Segment(t, i));
    }

    // A child's path segment: its name, with [k] when it is the k-th (k > 0) active sibling of that name.
    static string Segment(Transform parent, int index)
    {
        string name = parent.GetChild(index).name;
        int k = 0;
        for (int i = 0; i < index; i++)
            if (parent.GetChild(i).name == name && parent.GetChild(i).gameObject.activeInHierarchy) k++;
        return k == 0 ? name : name + "[" + k + "]";
    }

    // The active GameObject at a path as Print writes it, or null.
    static GameObject Find(string path)
    {
        string[] parts = path.Split('/');
        GameObject root = GameObject.Find(parts[0]);
        Transform t = root == null ? null : root.transform;
        for (int p = 1; p < parts.Length && t != null; p++)
        {
            Transform next = null;
            for (int i = 0; i < t.childCount && next == null; i++)
                if (t.GetChild(i).gameObject.activeInHierarchy && Segment(t, i) == parts[p]) next = t.GetChild(i);
            t = next;
        }
        return t != null && t.gameObject.activeInHierarchy ? t.gameObject : null;
    }
}
