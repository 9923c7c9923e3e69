// Stand-in for PathologicalGames' pool manager: a PrefabPool that spawns copies of its prefab and
// keeps them listed, and the SpawnPool it may belong to.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class SpawnPool : MonoBehaviour
    {
        public bool logMessages;
    }

    public class PrefabPool
    {
        public Transform prefab;
        public int preloadAmount = 1;
        public bool preloadTime;
        public int preloadFrames = 2;
        public float preloadDelay;
        /// <summary>
        /// This stub never reads these limit and cull settings, whereas PoolManager's PrefabPool
        /// uses them to cap how many instances it spawns and to destroy surplus despawned ones.
        /// </summary>
        public bool limitInstances;
        public int limitAmount = 100;
        public bool limitFIFO;
        public bool cullDespawned;
        public int cullAbove = 50;
        public int cullDelay = 60;
        public int cullMaxPerPass = 5;
        public bool _logMessages;
        public SpawnPool spawnPool;

        public readonly List<Transform> spawned = new List<Transform>();
        public readonly List<Transform> despawned = new List<Transform>();

        public PrefabPool()
        {
        }

        public PrefabPool(Transform prefab)
        {
            this.prefab = prefab;
        }

        public static PrefabPool CreatePrefabPool(Transform prefab)
        {
            return new PrefabPool(prefab);
        }

        public bool logMessages
        {
            get { return spawnPool != null ? spawnPool.logMessages : _logMessages; }
        }

        public int totalCount
        {
            get { return spawned.Count + despawned.Count; }
        }

        public Transform SpawnNew()
        {
            return SpawnNew(Vector3.zero, Quaternion.identity);
        }

        public Transform SpawnNew(Vector3 pos, Quaternion rot)
        {
            Transform instance = Object.Instantiate(prefab);
            instance.position = pos;
            instance.rotation = rot;
            spawned.Add(instance);
            if (logMessages)
                Debug.Log("PrefabPool " + prefab.name + ": spawned " + instance.name + " (" + totalCount + " in all)");
            return instance;
        }

        public bool Contains(Transform transform)
        {
            return spawned.Contains(transform) || despawned.Contains(transform);
        }
    }
}
