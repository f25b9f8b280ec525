/*
 * Builds pools of hidden object copies and audio sources on Start, stored by their source prefab
 * or clip. Despawn hides an item and lets an optional OBRELINPoolResetNetworker reset it.
 * Reactivate relocates the item through that component, clears its pickup's parentBackup, turns
 * physics back on and shows it.
 */
using UnityEngine;
using System.Collections.Generic;

public class OBRELINPool: MonoBehaviour
{
    public static OBRELINPool instance;

    [Header("GameObjects")]
    public Transform[] poolItems;
    //Please set the below array the same length as poolItems. The numbers in poolLength must accurately define how many instances to instantiate in the pool.
    public int[] poolLength;
    [Header("Audio")]
    public Transform audioSourcePrefab;
    public AudioClip[] audioPoolItems; //please don't define the same clip twice here.
    /// <summary>
    /// Parallel to audioPoolItems: entry i gives how many AudioSource copies are made for clip i.
    /// </summary>
    public int[] audioPoolLength;

    private Dictionary<Transform, Transform[]> pool;
    private Dictionary<AudioClip, AudioSource[]> audioPool;

    private void InitializePool()
    {
        pool = new Dictionary<Transform, Transform[]>();
        audioPool = new Dictionary<AudioClip, AudioSource[]>();

        for (int i = 0; i < poolItems.Length; i++)
        {
            // poolLength[i] sets the copy count for poolItems[i], so a shorter poolLength array
            // throws IndexOutOfRangeException here.
            Transform[] items = new Transform[poolLength[i]];
            for (int j = 0; j < items.Length; j++)
            {
                // Copies take the prefab's position, rotation and parent, so a length of 3 gives
                // three hidden siblings at the prefab's spot.
                Transform item = Instantiate(poolItems[i], poolItems[i].position, poolItems[i].rotation, poolItems[i].parent);
                item.gameObject.SetActive(false);
                items[j] = item;
            }
            pool.Add(poolItems[i], items);
        }

        for (int i = 0; i < audioPoolItems.Length; i++)
        {
            AudioSource[] audioItems = new AudioSource[audioPoolLength[i]];
            for (int j = 0; j < audioItems.Length; j++)
            {
                // Audio copies are placed under this object at y = -100, each with its clip
                // preassigned.
                Transform audioItem = Instantiate(audioSourcePrefab.gameObject, new Vector3(0, -100, 0), Quaternion.identity, transform).GetComponent<Transform>();
                audioItem.GetComponent<AudioSource>().clip = audioPoolItems[i];
                audioItem.SetParent(transform);
                audioItems[j] = audioItem.GetComponent<AudioSource>();
            }
            audioPool.Add(audioPoolItems[i], audioItems);
        }
        // instance is set only after both pools are built, so it stays null until Start has run.
        instance = this;
    }

    private void Start()
    {
        InitializePool();
    }

    public void Despawn(Transform item)
    {
        item.gameObject.SetActive(false);
        OBRELINPoolResetNetworker networker = item.GetComponent<OBRELINPoolResetNetworker>();
        if (networker != null)
        {
            networker.ResetItem();
        }
    }

    public void Reactivate(Transform item)
    {
        OBRELINPoolResetNetworker networker = item.GetComponent<OBRELINPoolResetNetworker>();
        if (networker != null)
        {
            networker.Locate();
        }
        // The item must carry OBRELINPickupable and Rigidbody, or these lines throw.
        item.gameObject.GetComponent<OBRELINPickupable>().parentBackup = null;
        item.GetComponent<Rigidbody>().isKinematic = false;
        item.transform.position = item.position;
        item.transform.rotation = item.rotation;
        item.gameObject.SetActive(true);
    }

}
