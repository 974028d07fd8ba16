/*
 * Checks the boss scripts: each test builds a fight with the shared helpers, has the player touch
 * its trigger, steps the engine stub and hits the boss with an object tagged Arma or B. The
 * assertions read animator states, velocities and counts of clones, which are found by the
 * "(Clone)" suffix that Instantiate adds. A removed object is checked with == null, which the
 * stub's equality makes true once the engine drops it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BossTests : Scene
{
    [Fact]
    public void TheDetectorWakesTheCloudWhichChasesThePlayerAndSplitsOnlyAtZeroLife()
    {
        var conde = Player(0).gameObject;
        var musica = Obj("Musica");
        var nube = Equip<NubeS>("Nube");
        nube.transform.position = new Vector3(10, 0, 0);
        nube.GetComponent<NubeS>().Nubesitas = Prefab("NubeMediana");
        var crear = Equip<CrearNube>("CrearNube");
        crear.GetComponent<CrearNube>().Nube = Prefab("NubeNueva");
        var detector = Obj("Detector", "Untagged", true);
        detector.AddComponent<Detectorjug>();
        Run(1);
        // The Animator stub keeps only the last name given to Play, so null means the cloud plays
        // nothing until the detector is touched.
        Assert.Null(nube.GetComponent<Animator>().state);
        Engine.Touch(conde, detector);
        Run(0.5f);
        Assert.True(detector == null);
        Assert.True(musica == null);
        Assert.True(crear.GetComponent<AudioSource>().isPlaying);
        Assert.Equal("Transformacion", nube.GetComponent<Animator>().state);
        // Two seconds after the touch the cloud has moved on from Transformacion to AtaqueI and
        // heads left from x 10.
        Run(1.5f);
        Assert.Equal("AtaqueI", nube.GetComponent<Animator>().state);
        Assert.True(nube.GetComponent<Rigidbody2D>().velocity.x < 0);
        Run(40);
        Assert.Equal(1, Count("NubeNueva(Clone)"));

        var arma = Obj("Espada", "Arma", true);
        Hit(arma, nube, 29);
        Assert.Equal(0, Count("NubeMediana(Clone)"));
        // Twenty-nine hits make no split and the thirtieth does. The step lets the removal that
        // Destroy schedules take effect, since Engine.Step applies it after its Update pass, so
        // that nube then equals null.
        Hit(arma, nube);
        Engine.Step(0.02f);
        Assert.True(nube == null);
        Assert.Equal(2, Count("NubeMediana(Clone)"));
    }

    [Fact]
    public void TheWolfComesAfterTwoHundredSecondsWalksAndSweepsAndItsDefeatSavesProgressFour()
    {
        var conde = Player(0).gameObject;
        var memoria = Obj("MemoriaN").AddComponent<Memoria>();
        var lobo = Equip<LoboScr>("Lobo", prefab: true);
        lobo.transform.position = new Vector3(50, 0, 0);
        var crear = Equip<CrearunLobo>("CrearLobo");
        crear.GetComponent<CrearunLobo>().Lobo = lobo;
        // No wolf exists just under 200 seconds in; its clone appears within the next half second,
        // along with the spawner's sound.
        Run(199.9f, 0.1f);
        Assert.Null(GameObject.Find("Lobo(Clone)"));
        var wolf = WaitFor("Lobo(Clone)", 0.5f);
        Assert.True(crear.GetComponent<AudioSource>().isPlaying);
        Run(1.42f);
        Assert.StartsWith("Fuego", wolf.GetComponent<Animator>().state);
        Run(8);
        Assert.Equal("CaminandoI", wolf.GetComponent<Animator>().state);
        Assert.Equal(-1, wolf.GetComponent<Rigidbody2D>().velocity.x);

        // Two hundred hits end the wolf: the scene is already Menu2 and Memoria holds 4, but
        // PlayerPrefs shows 4 only after one more step.
        Hit(Obj("Espada", "Arma", true), wolf, 200);
        Assert.Equal("Menu2", SceneManager.GetActiveScene().name);
        Assert.True(wolf == null);
        Assert.Equal(4, memoria.Eleccion);
        Engine.Step(0.02f);
        Assert.Equal(4, PlayerPrefs.GetFloat("Eleccion"));
    }

    [Fact]
    public void DetectionStartsHolysAttackAndHolyTransformsUnderThreeHundredAndAtZeroItsGeneratorsGo()
    {
        var conde = Player(0).gameObject;
        var holyP = Equip<ACTANIM>("HolyP1_0");
        var segundo = Equip<Dirigiramapa>("SegundoDetector");
        var izquierda = Obj("I");
        var detector = Obj("Detector", "Untagged", true);
        detector.AddComponent<DetectJugad>().Slimearrojadizo = Prefab("SlimeH");
        var generators = new[] { Obj("GeneradorZombie1"), Obj("FuenteSlime"), Obj("GeneradorlatigoSuelo") };
        var holy = Equip<HolyControl>("Holy");
        var control = holy.GetComponent<HolyControl>();
        Engine.Step(0.02f);
        Engine.Touch(conde, detector);
        Engine.Step(0.02f);
        Assert.True(izquierda == null);
        Assert.Equal("F2", holyP.GetComponent<Animator>().state);
        Assert.Equal("Detector2", segundo.GetComponent<Animator>().state);
        Assert.Equal(1, Count("SlimeH(Clone)"));

        var arma = Obj("Espada", "Arma", true);
        // One hit leaves Vida at 599, with Holy drifting right at 0.1; the test then sets Vida
        // directly to skip the hits in between.
        Hit(arma, holy);
        Assert.Equal(599, control.Vida);
        Assert.Equal(0.1f, holy.GetComponent<Rigidbody2D>().velocity.x, 4);
        // From 300 a hit takes Vida under 300, and the speed rises tenfold, to 1.
        control.Vida = 300;
        Hit(arma, holy);
        Assert.Equal(1, holy.GetComponent<Rigidbody2D>().velocity.x, 4);
        // From 1 a hit reaches zero: Holy plays Muerte, stops, and all three generators are
        // removed.
        control.Vida = 1;
        Hit(arma, holy);
        Engine.Step(0.02f);
        Assert.Equal("Muerte", holy.GetComponent<Animator>().state);
        Assert.Equal(0, holy.GetComponent<Rigidbody2D>().velocity.x);
        Assert.All(generators, g => Assert.True(g == null));
    }

    [Fact]
    public void EnteringTheCathedralStartsTheBossThatFallsToBreakersAndTakesItsMusicWithIt()
    {
        var conde = Player(0).gameObject;
        var cat = Equip<Ccon>("Cat");
        var boss = cat.GetComponent<Ccon>();
        boss.Destr = Prefab("Escombro");
        var entrada = Obj("Entrada", "Untagged", true);
        entrada.AddComponent<MusicaIglesia>().MB = Prefab("M3");
        Engine.Step(0.02f);
        Engine.Touch(conde, entrada);
        Engine.Step(0.02f);
        Assert.True(boss.Inicio);
        Assert.True(entrada == null);
        Assert.Equal("A1", cat.GetComponent<Animator>().state);
        var musica = GameObject.Find("M3(Clone)");
        Assert.NotNull(musica);

        var breaker = Obj("Bloque", "B", true);
        // One breaker hit leaves Vida at 9300; fourteen more finish the boss, which takes the M3
        // clone with it and is itself removed about a second after Muerte.
        Hit(breaker, cat);
        Assert.Equal(9300, boss.Vida);
        Hit(breaker, cat, 14);
        Engine.Step(0.02f);
        Assert.True(musica == null);
        Assert.Equal("Muerte", cat.GetComponent<Animator>().state);
        Run(1.1f);
        Assert.True(cat == null);
    }

    [Fact]
    public void EnteringStartsDemokratosAndAfterFifteenSecondsTheStoneSpawnersTurnOn()
    {
        var conde = Player(0).gameObject;
        var boss = Equip<Demokratos>("DemokratoZ");
        Obj("G1");
        Obj("G2");
        Obj("G3");
        var detector = Obj("Detector", "Untagged", true);
        detector.AddComponent<detectore>();
        Engine.Step(0.02f);
        // Find sees only live, active objects, and removed ones never return, so finding G1 again
        // later shows that these objects are hidden, not destroyed.
        Assert.Null(GameObject.Find("G1"));
        Engine.Touch(conde, detector);
        Run(14.9f);
        Assert.True(boss.GetComponent<AudioSource>().isPlaying);
        Assert.Null(GameObject.Find("G2"));
        // Still hidden at 14.9 seconds, all three are shown by 15.1, by which time the detector is
        // gone and the boss plays 3 while moving right.
        Run(0.2f);
        Assert.NotNull(GameObject.Find("G1"));
        Assert.NotNull(GameObject.Find("G2"));
        Assert.NotNull(GameObject.Find("G3"));
        Assert.True(detector == null);
        Assert.Equal("3", boss.GetComponent<Animator>().state);
        Assert.True(boss.GetComponent<Rigidbody2D>().velocity.x > 0);
    }

    [Fact]
    public void EnteringTheIceArenaStartsTheSpawnerAndTheFootSwapsTheMusicAndShowsTheSigns()
    {
        var conde = Player(0).gameObject;
        var m1 = Obj("M1");
        var pie = Equip<Piez>("Pie");
        pie.GetComponent<Piez>().Musicapie = Prefab("MusicaPie");
        var gz = Obj("GenZHielo");
        gz.AddComponent<GenZhi>().ZH = Prefab("ZH");
        Obj("C");
        Obj("CC");
        Obj("CCC");
        var arena = Equip<MusicaConde>("Arena");
        Engine.Step(0.02f);
        // CCC starts hidden and shows two steps after the touch. C stays hidden until some point
        // in the next 50.5 seconds, and CC, not shown at that point, appears within five seconds
        // more.
        Assert.Null(GameObject.Find("CCC"));
        Engine.Touch(conde, arena);
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        Assert.True(gz.GetComponent<GenZhi>().Iniciodos);
        Assert.True(pie.GetComponent<Piez>().Iniciado);
        Assert.True(m1 == null);
        Assert.True(arena.GetComponent<AudioSource>().isPlaying);
        Assert.NotNull(GameObject.Find("CCC"));
        Assert.Null(GameObject.Find("C"));
        Run(50.5f, 0.1f);
        Assert.NotNull(GameObject.Find("C"));
        Assert.Null(GameObject.Find("CC"));
        Run(5, 0.1f);
        Assert.NotNull(GameObject.Find("CC"));
    }
}
