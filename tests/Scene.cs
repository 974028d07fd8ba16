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

    // A trigger with the parts that the scripts look for (body, animator, sound) and the script T; a prefab is left inactive.
    protected static GameObject Equip<T>(string name, string tag = "Untagged", bool prefab = false) where T : MonoBehaviour, new()
    {
        var g = prefab ? Prefab(name, tag, true) : Obj(name, tag, true);
        g.AddComponent<Rigidbody2D>();
        g.AddComponent<Animator>();
        g.AddComponent<AudioSource>();
        g.AddComponent<T>();
        return g;
    }

    // The player "Conde" with its life, and the HUD that its life drives.
    protected static VidaPersonaje Player(float x = 0)
    {
        var barra = Obj("Barradevida");
        barra.AddComponent<Animator>();
        barra.AddComponent<BarraVida>();
        var calz = Obj("Calz");
        calz.AddComponent<Animator>();
        calz.AddComponent<Calav>().Numerodevecesmuerto = calz.AddComponent<TextMesh>();
        Obj("ME").AddComponent<MEMORIA2>();
        var conde = Obj("Conde", "Character");
        conde.transform.position = new Vector3(x, 0, 0);
        conde.AddComponent<Rigidbody2D>();
        return conde.AddComponent<VidaPersonaje>();
    }

    // The wood counter "Mad" with its text.
    protected static ContadorMadera Mad()
    {
        var mad = Obj("Mad");
        mad.AddComponent<Animator>();
        var counter = mad.AddComponent<ContadorMadera>();
        counter.MaderaZ = mad.AddComponent<TextMesh>();
        return counter;
    }

    // A weapon or other object passes through the target, as many times as given, a frame each.
    protected static void Hit(GameObject by, GameObject target, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Engine.Touch(by, target);
            Engine.Step(0.02f);
            Engine.Separate(by, target);
        }
    }

    protected static void Run(float seconds, float frame = 0.02f)
    {
        for (int i = 0; i < System.Math.Round(seconds / frame); i++) Engine.Step(frame);
    }

    // Steps a frame at a time, for at most the given seconds, until an object bearing the name is found; it must come.
    protected static GameObject WaitFor(string name, float seconds)
    {
        for (int i = 0; i < System.Math.Round(seconds / 0.02f) && GameObject.Find(name) == null; i++) Engine.Step(0.02f);
        var found = GameObject.Find(name);
        Assert.NotNull(found);
        return found;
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
