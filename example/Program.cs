// The start: does the engine's part for one level. It builds in code the objects that the level's
// scene would hold, then plays it frame by frame as a player would and prints what the scripts changed.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

// The scripts log every frame; a built game keeps that log out of sight.
Console.SetError(TextWriter.Null);

GameObject Make(string name, string tag, bool trigger, float x, float y)
{
    var g = new GameObject(name) { tag = tag };
    g.transform.position = new Vector3(x, y, 0);
    g.AddComponent<Collider2D>().isTrigger = trigger;
    return g;
}

void Run(float seconds)
{
    for (int frame = 0; frame < seconds * 50; frame++) Engine.Step(0.02f);
}

// The HUD, and the memories that outlive scene loads.
var barra = Make("Barradevida", "Untagged", false, 0, 5);
barra.AddComponent<Animator>();
var bar = barra.AddComponent<BarraVida>();
var calz = Make("Calz", "Untagged", false, 2, 5);
calz.AddComponent<Animator>();
calz.AddComponent<Calav>().Numerodevecesmuerto = calz.AddComponent<TextMesh>();
Make("ME", "Untagged", false, 0, 0).AddComponent<MEMORIA2>();
var memoria = Make("MemoriaN", "Untagged", false, 0, 0).AddComponent<Memoria>();
var mad = Make("Mad", "Untagged", false, 4, 5);
mad.AddComponent<Animator>();
var wood = mad.AddComponent<ContadorMadera>();
var woodText = wood.MaderaZ = mad.AddComponent<TextMesh>();
Console.WriteLine($"level starts: saved progress {memoria.Eleccion}");

// The player on the ground, and the camera that follows it.
var conde = Make("Conde", "Character", false, 0, 0);
var body = conde.AddComponent<Rigidbody2D>();
var pose = conde.AddComponent<Animator>();
var life = conde.AddComponent<VidaPersonaje>();
conde.AddComponent<MovimientoZC>();
var suelo = Make("Suelo", "Suelo", false, 0, -1);
var camara = Make("Camara", "Untagged", false, 0, 2.4f);
camara.AddComponent<Rigidbody2D>();
camara.AddComponent<CamaraMov>();

// A tree with its wood prefab, and the axe's blade.
var maderaPrefab = Make("Madera", "Untagged", false, 10, 0);
maderaPrefab.AddComponent<Maderaarticlo>();
maderaPrefab.SetActive(false);
var arbol = Make("Arbol", "Untagged", true, 10, 0);
arbol.AddComponent<Rigidbody2D>();
arbol.AddComponent<AudioSource>();
arbol.AddComponent<Arbol>().MaderaZZZZ = maderaPrefab;
var hacha = Make("Hacha", "Hacha", true, 10, 0);

// The barrier to build with wood, a zombie spawner, and the level's exit.
var barrera = Make("Barrera1_1", "Barrera", true, 20, 0);
barrera.AddComponent<Animator>();
var barrier = barrera.AddComponent<BarreraUno>();
var barrierText = barrier.xD = barrera.AddComponent<TextMesh>();
var zombiePrefab = Make("Zombie", "Zombie", true, 30, 0);
zombiePrefab.AddComponent<Rigidbody2D>();
zombiePrefab.AddComponent<Animator>();
zombiePrefab.AddComponent<ZombieUno>();
zombiePrefab.AddComponent<ZomEmpuje>();
zombiePrefab.AddComponent<Quitarvidaaljugador>();
zombiePrefab.SetActive(false);
Make("Generador", "Untagged", false, 30, 0).AddComponent<GenZombie1>().Zombie1P = zombiePrefab;
var salida = Make("Salida", "Untagged", true, 40, 0);
salida.AddComponent<IrMenu>();

Engine.Step(0.02f);
Engine.Touch(conde, suelo);

Engine.Press(KeyCode.D);
Run(0.5f);
Engine.Release(KeyCode.D);
Engine.Step(0.02f);
Console.WriteLine($"D held: the player runs right to x {conde.transform.position.x:0.0} ({pose.state}), the camera follows to x {camara.transform.position.x:0.0}; wood {woodText.text}");

for (int cut = 0; cut < 5; cut++)
{
    Engine.Touch(hacha, arbol);
    Engine.Separate(hacha, arbol);
}
Engine.Step(0.02f);
Engine.Step(0.02f);
var pickup = GameObject.Find("Madera(Clone)");
Console.WriteLine($"five axe cuts: the tree is {(arbol == null ? "felled" : "standing")}, wood lies on the ground");

Engine.Touch(conde, pickup);
Engine.Step(0.02f);
Console.WriteLine($"the player picks up the wood: wood {woodText.text}");

Engine.Touch(conde, barrera);
for (int use = 0; use < 5; use++)
{
    barrier.Usarmadera();
    Engine.Step(0.02f);
}
Engine.Separate(conde, barrera);
Console.WriteLine($"Usarmadera five times in the barrier: it still needs {barrierText.text}, wood {woodText.text}");

while (GameObject.Find("Zombie(Clone)") == null) Engine.Step(0.02f);
Engine.Step(0.02f);
Engine.Touch(GameObject.Find("Zombie(Clone)"), conde);
Engine.Step(0.02f);
Engine.Step(0.02f);
Console.WriteLine($"a zombie comes and touches the player: life {life.Vida}, the bar shows {bar.Vida} segments");

Engine.Press(KeyCode.Q);
Engine.Step(0.02f);
Engine.Release(KeyCode.Q);
Console.WriteLine($"Q: the player takes the sword ({pose.state})");
Engine.Press(KeyCode.W);
Engine.Step(0.02f);
Engine.Release(KeyCode.W);
Console.WriteLine($"W: the player jumps at {body.velocity.y} ({pose.state})");
Engine.Touch(conde, suelo);
Run(0.1f);

Engine.Touch(conde, salida);
Engine.Step(0.02f);
Engine.Step(0.02f);
Console.WriteLine($"the player reaches the exit: scene {SceneManager.GetActiveScene().name}, progress {memoria.Eleccion}, PlayerPrefs Eleccion {PlayerPrefs.GetFloat("Eleccion")}");

Application.Quit();
Console.WriteLine("the exit saved the progress to PlayerPrefs.txt and the game closes; run it again to start from it");
