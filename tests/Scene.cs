using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds its objects as the level's scene would hold them, on a fresh engine.
public abstract class Scene
{
    protected Scene() => Engine.Reset();

    protected static GameObject Obj(string name, string tag = "Untagged", bool trigger = false)
    {
        var g = new GameObject(name) { tag = tag };
        g.AddComponent<Collider2D>().isTrigger = trigger;
        return g;
    }

    protected static GameObject Prefab(string name, string tag = "Untagged", bool trigger = false)
    {
        var g = Obj(name, tag, trigger);
        g.SetActive(false);
        return g;
    }

    protected static void Run(float seconds, float frame = 0.02f)
    {
        for (float t = 0; t < seconds - 1e-4f; t += frame) Engine.Step(frame);
    }

    protected static void Tap(KeyCode key)
    {
        Engine.Press(key);
        Engine.Step(0.02f);
        Engine.Release(key);
        Engine.Step(0.02f);
    }

    // How many active objects bear the name: Find sees the first, so each found one is set aside a moment.
    protected static int Count(string name)
    {
        var found = new List<GameObject>();
        for (GameObject g; (g = GameObject.Find(name)) != null;)
        {
            found.Add(g);
            g.name += "#";
        }
        foreach (var g in found) g.name = name;
        return found.Count;
    }
}
