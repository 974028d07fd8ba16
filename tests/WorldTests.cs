/*
 * Covers doors, barriers and the Porte opened by weapon hits, hidden floors, exits that save
 * progress and load scenes, menu buttons, music lifetimes, the day cycle, pausing and timed
 * removal. Memory stores progress under Eleccion before adding Memoria, so Memoria holds it as
 * soon as it is added. A load is read from the active scene's name, which the tests expect to be
 * null until something loads. The saved store is read back from PlayerPrefs.txt.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class WorldTests : Scene
{
    [Fact]
    public void HitsOpenTheStagesAndThreeBrokenBarriersTakeThePorteAway()
    {
        var puerta = Equip<Puerta>("PuertaA");
        var p3 = Equip<Puertinni>("P3");
        var boton = Equip<Botonesrojos>("Boton");
        var porte = Equip<Puertzxd>("Porte");
        var barriers = new[] { Equip<Videz>("Videz"), Equip<vIDAAMARIZHO>("Vida1"), Equip<vIDAAMARIZHO>("Vida2") };
        var door = Equip<Puertttt>("Puerta");
        var arma = Obj("Espada", "Arma", true);
        Engine.Step(0.02f);
        // Two sword passes light the button; that also sets Puerta's ANIM to 3 with pose 2, and
        // P3's pose to 3R.
        Hit(arma, boton, 2);
        Engine.Step(0.02f);
        Assert.Equal("Encendido", boton.GetComponent<Animator>().state);
        Assert.Equal(3, puerta.GetComponent<Puerta>().ANIM);
        Assert.Equal("2", puerta.GetComponent<Animator>().state);
        Assert.Equal("3R", p3.GetComponent<Animator>().state);

        // Door poses by hit count: pose 2 after 10 hits, pose 1 after 27, and 35 hits plus 0.6 s
        // remove the door.
        Hit(arma, door, 10);
        Assert.Equal("2", door.GetComponent<Animator>().state);
        Hit(arma, door, 17);
        Assert.Equal("1", door.GetComponent<Animator>().state);
        Hit(arma, door, 8);
        Run(0.6f);
        Assert.True(door == null);

        // Videz takes 70 hits and the first vIDAAMARIZHO takes 15. With two of the three gone,
        // Puertzxd.dest reads 2 and Porte stays; the third removal takes Porte away within 1.1 s.
        Hit(arma, barriers[0], 70);
        Hit(arma, barriers[1], 15);
        Run(2);
        Assert.True(barriers[0] == null && barriers[1] == null);
        Assert.Equal(2, porte.GetComponent<Puertzxd>().dest);
        Assert.True(porte != null);
        Hit(arma, barriers[2], 15);
        Run(1.1f);
        Assert.True(porte == null);
    }

    [Fact]
    public void AHiddenFloorShowsWhileThePlayerOrAZombieIsInside()
    {
        var conde = Player(0).gameObject;
        Obj("SueloZ");
        var zona = Obj("Zona", "Untagged", true);
        zona.AddComponent<Aparecerydesaparecersuelo>();
        Engine.Step(0.02f);
        // GameObject.Find returns only active objects, so SueloZ is already hidden after the first
        // frame.
        Assert.Null(GameObject.Find("SueloZ"));
        // A zombie passing through leaves the floor hidden; only the player shows it, and only
        // while touching.
        Hit(Obj("Zombie", "Zombie"), zona);
        Assert.Null(GameObject.Find("SueloZ"));
        Engine.Touch(conde, zona);
        Assert.NotNull(GameObject.Find("SueloZ"));
        Engine.Separate(conde, zona);
        Assert.Null(GameObject.Find("SueloZ"));

        Engine.Reset();
        Obj("SueloZ");
        var slimeZona = Obj("Zona", "Untagged", true);
        slimeZona.AddComponent<AparecerparaSlime>();
        var zombie = Obj("Zombie", "Zombie");
        Engine.Step(0.02f);
        // In the slime version the zombie shows the floor, and destroying the zombie while inside
        // hides it again as if it had left.
        Engine.Touch(zombie, slimeZona);
        Assert.NotNull(GameObject.Find("SueloZ"));
        Engine.Separate(zombie, slimeZona);
        Assert.Null(GameObject.Find("SueloZ"));
        Engine.Touch(zombie, slimeZona);
        Object.Destroy(zombie);
        Engine.Step(0.02f);
        Assert.Null(GameObject.Find("SueloZ"));
    }

    static Memoria Memory(float saved)
    {
        // Stored before Memoria is added, so the value is read at once.
        PlayerPrefs.SetFloat("Eleccion", saved);
        return Obj("MemoriaN").AddComponent<Memoria>();
    }

    [Fact]
    public void AnExitRaisesAndSavesTheProgressAndLoadsTheMenuAndTheEndingLoadsFinal()
    {
        var conde = Player(0).gameObject;
        var memoria = Memory(0);
        var salida = Obj("Salida", "Untagged", true);
        salida.AddComponent<IrMenu>();
        Engine.Step(0.02f);
        Engine.Touch(conde, salida);
        // Touching the exit loads Menu2 and raises progress from 0 to 2. One frame later the file
        // holds Eleccion, a tab and 2, and the player is gone.
        Engine.Step(0.02f);
        Assert.Equal("Menu2", SceneManager.GetActiveScene().name);
        Assert.Equal(2, memoria.Eleccion);
        Engine.Step(0.02f);
        Assert.Contains("Eleccion\t2", File.ReadAllLines("PlayerPrefs.txt"));
        Assert.True(conde == null);

        Engine.Reset();
        memoria = Memory(7);
        var fin = Equip<detfin>("Fin");
        Obj("PF");
        Engine.Step(0.02f);
        // From 7, a block tagged B touching Fin raises progress to 10, leaves PF active and sets
        // pose FFF. At 10.1 s no scene has loaded yet but the sound is playing, and Final has
        // loaded by 14.1 s.
        Engine.Touch(Obj("Bloque", "B"), fin);
        Engine.Step(0.02f);
        Assert.Equal(10, memoria.Eleccion);
        Assert.NotNull(GameObject.Find("PF"));
        Assert.Equal("FFF", fin.GetComponent<Animator>().state);
        Run(10.1f);
        Assert.Null(SceneManager.GetActiveScene().name);
        Assert.True(fin.GetComponent<AudioSource>().isPlaying);
        Run(4);
        Assert.Equal("Final", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ALevelExitNeverLowersTheSavedProgress()
    {
        var conde = Player(0).gameObject;
        var memoria = Memory(5);
        var salidas = new[] { Obj("Salida2", "Untagged", true), Obj("Salida3", "Untagged", true) };
        salidas[0].AddComponent<IrMenu>();
        salidas[1].AddComponent<IrAMenu2>();
        Engine.Step(0.02f);
        // With 5 saved, both exits load Menu2 but leave 5 both in Memoria and in the store.
        foreach (var salida in salidas) Engine.Touch(conde, salida);
        Engine.Step(0.02f);
        Assert.Equal("Menu2", SceneManager.GetActiveScene().name);
        Assert.Equal(5, memoria.Eleccion);
        Assert.Equal(5, PlayerPrefs.GetFloat("Eleccion"));
    }

    [Fact]
    public void MemoriaReadsTheSavedProgressAtAwakeAndKeepsItAcrossASceneLoad()
    {
        var memoria = Memory(3);
        Assert.Equal(3, memoria.Eleccion);
        // After Menu2 loads, the same Memoria instance is still found, still holding 3.
        SceneManager.LoadScene("Menu2");
        Engine.Step(0.02f);
        Assert.Equal("Menu2", SceneManager.GetActiveScene().name);
        Assert.Same(memoria, GameObject.Find("MemoriaN").GetComponent<Memoria>());
        Assert.Equal(3, memoria.Eleccion);
    }

    [Fact]
    public void TheMenuButtonsLoadTheirScenesQuitAndOpenTheStore()
    {
        var menu = Obj("Menu");
        var escenas = menu.AddComponent<Escenas>();
        var niveles = menu.AddComponent<NiveleZzZ>();
        Engine.Step(0.02f);
        escenas.N3();
        Engine.Step(0.02f);
        Assert.Equal("Tres", SceneManager.GetActiveScene().name);
        niveles = Obj("Niveles").AddComponent<NiveleZzZ>();
        niveles.N1();
        Engine.Step(0.02f);
        Assert.Equal("EscenaUno", SceneManager.GetActiveScene().name);

        var log = new StringWriter();
        var error = System.Console.Error;
        // The error stream is swapped for a StringWriter only around VersionGrande, so its output
        // can be read, and is put back straight after.
        System.Console.SetError(log);
        niveles.VersionGrande();
        System.Console.SetError(error);
        Assert.StartsWith("https://", log.ToString());
        // Salir is expected to end play.
        niveles.Salir();
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void BorrarKeepsExactlyTheLevelButtonsUpToTheSavedLevel()
    {
        // Pairs of saved progress and highest button kept: with 0 or 2 every button from 3 to 7 is
        // removed, and with 5 buttons 3 to 5 stay while 6 and 7 go.
        foreach (var (saved, kept) in new[] { (0, 2), (2, 2), (3, 3), (4, 4), (5, 5), (6, 6), (7, 7) })
        {
            Engine.Reset();
            Memory(saved);
            for (int level = 3; level <= 7; level++) Obj(level.ToString());
            Obj("Menu").AddComponent<Borrar>();
            Engine.Step(0.02f);
            Engine.Step(0.02f);
            for (int level = 3; level <= 7; level++) Assert.Equal(level <= kept, GameObject.Find(level.ToString()) != null);
        }
    }

    [Fact]
    public void LoadingGoesOnToTheFirstLevelAndTheExitsLoadTheIntermissions()
    {
        Obj("Cargando").AddComponent<IntermedioCargando>();
        // IntermedioCargando loads EscenaUno about 2 s in: not yet at 1.9 s, done by 2.1 s.
        Run(1.9f);
        Assert.Null(SceneManager.GetActiveScene().name);
        Run(0.2f);
        Assert.Equal("EscenaUno", SceneManager.GetActiveScene().name);

        var salida2 = Obj("Salida", "Untagged", true);
        salida2.AddComponent<irmenusiguientexd>();
        Engine.Step(0.02f);
        Engine.Touch(Obj("Conde", "Character"), salida2);
        Engine.Step(0.02f);
        Assert.Equal("IN2", SceneManager.GetActiveScene().name);

        var salida1 = Obj("Campo", "Untagged", true);
        // This exit creates its music from the prefab at the moment of the touch, one frame before
        // IN1 loads.
        salida1.AddComponent<IrCampodeenemigos>().Musicadeniveldeminienemigos = Prefab("MusicaCampo");
        Engine.Step(0.02f);
        Engine.Touch(Obj("Conde", "Character"), salida1);
        Assert.NotNull(GameObject.Find("MusicaCampo(Clone)"));
        Engine.Step(0.02f);
        Assert.Equal("IN1", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void MusicOutlivesSceneLoadsAndEndsWhenItsTimerOrAScriptSays()
    {
        var prefab = Prefab("Musicax");
        prefab.AddComponent<musicax>();
        // The music clone survives loading Dos and goes about 117 s after it is made: present at
        // 116.94 s and gone by 117.24 s, counting the two frames around the load.
        var musica = Object.Instantiate(prefab);
        musica.AddComponent<DestruirMusica2>();
        Engine.Step(0.02f);
        SceneManager.LoadScene("Dos");
        Engine.Step(0.02f);
        Run(116.9f, 0.1f);
        Assert.True(musica != null);
        Run(0.3f);
        Assert.True(musica == null);

        musica = Object.Instantiate(prefab);
        var boton = Obj("Boton").AddComponent<dddddgh>();
        var vieja = Obj("Musica");
        var madera = Equip<PMadera>("PMadera");
        Engine.Step(0.02f);
        // destruirmusica and the touch on PMadera remove the new clone and the object named
        // Musica, and PMadera plays its sound.
        boton.destruirmusica();
        Engine.Touch(Obj("Conde", "Character"), madera);
        Engine.Step(0.02f);
        Assert.True(musica == null);
        Assert.True(vieja == null);
        Assert.True(madera.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void DuskNightAndDawnFollowTheClockAndLoop()
    {
        var dia = Obj("Dia");
        var cielo = dia.AddComponent<Animator>();
        dia.AddComponent<Dia>();
        // With 0.5 s steps: nothing at 199 s, Atardecer by 201, Anochecer by 301, Amanecer by 501,
        // still Amanecer at 800, and Atardecer again by 802.
        Run(199, 0.5f);
        Assert.Null(cielo.state);
        Run(2, 0.5f);
        Assert.Equal("Atardecer", cielo.state);
        Run(100, 0.5f);
        Assert.Equal("Anochecer", cielo.state);
        Run(200, 0.5f);
        Assert.Equal("Amanecer", cielo.state);
        Run(200, 0.5f);
        Run(99, 0.5f);
        Assert.Equal("Amanecer", cielo.state);
        Run(2, 0.5f);
        Assert.Equal("Atardecer", cielo.state);
    }

    [Fact]
    public void PausingFreezesEveryTimerAndRemovalAndResumingGoesOn()
    {
        var tiempo = Obj("Tiempo").AddComponent<Tiempo>();
        Obj("Cargando").AddComponent<IntermedioCargando>();
        var temp = Obj("Temp");
        temp.AddComponent<Temp>();
        var nube = Obj("Nube");
        nube.AddComponent<Rigidbody2D>();
        nube.AddComponent<desvolan>();
        Run(1);
        // After 1 s the pause holds for 60 s: no scene loads, Temp stays and the cloud's x does
        // not change. After resuming, the loading, 1 s in before the pause, finishes within 1.1 s.
        tiempo.TiempoPausado();
        float x = nube.transform.position.x;
        Run(60);
        Assert.Null(SceneManager.GetActiveScene().name);
        Assert.True(temp != null);
        Assert.Equal(x, nube.transform.position.x);
        tiempo.TiempoNOpausado();
        Run(1.1f);
        Assert.Equal("EscenaUno", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ThreeRingsBrokenShowDF()
    {
        var memori = Obj("Memori");
        var contador = memori.AddComponent<dff>();
        Obj("DF");
        var rings = new[] { Obj("Anillo1", "Untagged", true), Obj("Anillo2", "Untagged", true), Obj("Anillo3", "Untagged", true) };
        foreach (var ring in rings) ring.AddComponent<Anishoz>();
        // Six seconds alone leave DF hidden. After 45 hits on each of two rings, dff counts 2; the
        // third ring makes DF found again.
        Run(6);
        Assert.Null(GameObject.Find("DF"));
        var arma = Obj("Espada", "Arma", true);
        Hit(arma, rings[0], 45);
        Hit(arma, rings[1], 45);
        Assert.Equal(2, contador.anillosdestruidos);
        Assert.Null(GameObject.Find("DF"));
        Hit(arma, rings[2], 45);
        Engine.Step(0.02f);
        Assert.NotNull(GameObject.Find("DF"));
    }

    [Fact]
    public void ObjectsGoAfterTheirTimeOrOnContactAndDesvolanDriftsRight()
    {
        var desz = Obj("Desz");
        desz.AddComponent<desz>();
        var choque = Obj("Choque");
        choque.AddComponent<DESSSSS>();
        var nube = Obj("Nube");
        nube.AddComponent<Rigidbody2D>();
        nube.AddComponent<desvolan>();
        Run(1);
        // desvolan keeps a speed of (10, 0), so after 1 s the cloud's x is between 9.7 and 10.
        Assert.Equal(new Vector2(10, 0), nube.GetComponent<Rigidbody2D>().velocity);
        Assert.InRange(nube.transform.position.x, 9.7f, 10);
        // DESSSSS stays after a pass by Suelo but goes after a pass by an object tagged C.
        Hit(Obj("Suelo", "Suelo"), choque);
        Assert.True(choque != null);
        Hit(Obj("C", "C"), choque);
        Assert.True(choque == null);
        // desz goes about 50 s in: present at 49.84 s and gone by 50.24 s, counting the second and
        // the two hit frames before.
        Run(48.8f);
        Assert.True(desz != null);
        Run(0.4f);
        Assert.True(desz == null);
    }
}
