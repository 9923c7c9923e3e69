using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine stand-in is one global scene: each test destroys what it built.
/// </summary>
public abstract class Scene : IDisposable
{
    protected static void Tick(int frames = 1, float deltaTime = 1f / 60)
    {
        for (int i = 0; i < frames; i++)
            Engine.Tick(deltaTime);
    }

    public virtual void Dispose()
    {
        foreach (GameObject go in Resources.FindObjectsOfTypeAll(typeof(GameObject)))
        {
            if (go.transform.parent == null)
                UnityEngine.Object.Destroy(go);
        }
    }
}
