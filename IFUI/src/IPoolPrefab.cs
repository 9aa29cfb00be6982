/// <summary>A prefab a PoolSpawner makes instances of, with the listeners told of each spawn and despawn.</summary>
public interface IPoolPrefab
{
    uint Key { get; }
    PoolDelegate OnSpawned { get; set; }
    PoolDelegate OnDespawned { get; set; }
}
