using UnityEngine;

/// <summary>A zone's entry trigger on a door: the player walking in closes the zone's doors (once).</summary>
public class UIDoorTrigger : MonoBehaviour
{
    public uint zoneId;

    void OnTriggerEnter(Collider other)
    {
        gameObject.SetActive(false);
        LSingleton<UIBattleDoorCtrl>.Instance.EnterCloseDoorTigger(zoneId);
    }
}
