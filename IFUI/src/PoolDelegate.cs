using UnityEngine;

/// <summary>
/// Told when a pooled instance is spawned or despawned: its instance id, the times count (on spawn:
/// earlier spawns of this instance, 0 for a new one; on despawn: 0 if the instance is destroyed,
/// else its spawns so far), the id it was spawned for, and the instance.
/// </summary>
public delegate void PoolDelegate(int instanceID, int times, uint uid, Transform inst);
