using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands received gate messages to the handlers registered for their id, on the main thread: the
/// socket thread calls Enqueue, and Dispatch (called by Main every frame) delivers what is queued, in
/// arrival order. Post queues other work (HTTP answers) for the same main-thread delivery.
/// </summary>
public class MessageDispatcher
{
    public delegate void Handler(byte[] msg);

    readonly Dictionary<int, List<Handler>> handlers = new Dictionary<int, List<Handler>>();
    readonly Queue<KeyValuePair<int, byte[]>> received = new Queue<KeyValuePair<int, byte[]>>();
    readonly Queue<Action> posted = new Queue<Action>();

    /// <summary>Adds handler for id (once: registering the same handler again changes nothing).</summary>
    public void Register(int id, Handler handler)
    {
        List<Handler> list;
        if (!handlers.TryGetValue(id, out list))
            handlers[id] = list = new List<Handler>();
        if (!list.Contains(handler))
            list.Add(handler);
    }

    /// <summary>Any thread: queues a message for the next Dispatch.</summary>
    public void Enqueue(int id, byte[] body)
    {
        lock (received) received.Enqueue(new KeyValuePair<int, byte[]>(id, body));
    }

    /// <summary>Any thread: queues work for the next Dispatch.</summary>
    public void Post(Action action)
    {
        lock (posted) posted.Enqueue(action);
    }

    /// <summary>Main thread: delivers every queued message and posted action.</summary>
    public void Dispatch()
    {
        KeyValuePair<int, byte[]>[] msgs;
        Action[] actions;
        lock (received) { msgs = received.ToArray(); received.Clear(); }
        lock (posted) { actions = posted.ToArray(); posted.Clear(); }
        foreach (Action a in actions)
        {
            try { a(); }
            catch (Exception e) { Debug.LogError("MessageDispatcher: " + e); }
        }
        foreach (KeyValuePair<int, byte[]> m in msgs)
        {
            List<Handler> list;
            if (!handlers.TryGetValue(m.Key, out list) || list.Count == 0)
            {
                Debug.LogWarning("MessageDispatcher: no handler for message " + m.Key);
                continue;
            }
            Debug.Log("MessageDispatcher: message " + m.Key + " (" + m.Value.Length + " bytes) to " + list.Count + " handler(s)");
            foreach (Handler h in list.ToArray())
            {
                try { h(m.Value); }
                catch (Exception e) { Debug.LogError("MessageDispatcher: handler of " + m.Key + ": " + e); }
            }
        }
    }
}
