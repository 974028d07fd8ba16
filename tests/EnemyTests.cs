/*
 * Checks the ordinary enemies and their spawners: each test builds them with the shared helpers,
 * runs the engine stub for set times and asserts on velocities, animator states and live clone
 * counts, treating a removed object as == null.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : Scene
{
    [Fact]
    public void ZombiesAreSpawnedWalkAtThePlayerDieToWeaponsStopAtTheBarrierAndTheRedButtonStartsTheBombs()
    {
        Player(0);
        var zombie = Equip<ZombieUno>("Zombie", "Zombie", prefab: true);
        zombie.transform.position = new Vector3(30, 0, 0);
        zombie.AddComponent<ZomEmpuje>();
        var barrera = Obj("Barrera1_1", "Barrera", true);
        barrera.transform.position = new Vector3(20, 0, 0);
        Obj("Generador").AddComponent<GenZombie1>().Zombie1P = zombie;
        var first = WaitFor("Zombie(Clone)", 5);
        Run(0.1f);
        // The inactive prefab sits at x 30; its first clone appears within five seconds and then
        // walks left from there.
        Assert.True(first.GetComponent<Rigidbody2D>().velocity.x < 0);
        Assert.True(first.transform.position.x < 30);

        var arma = Obj("Espada", "Arma", true);
        // Twenty weapon hits kill this zombie, and it is removed within 0.6 seconds.
        Hit(arma, first, 20);
        Run(0.6f);
        Assert.True(first == null);

        // The stub's Instantiate gives an active clone even of the inactive prefab; two steps
        // after touching the barrier, this zombie stands still.
        var second = Object.Instantiate(zombie);
        Engine.Step(0.02f);
        Engine.Touch(second, barrera);
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        Assert.Equal(0, second.GetComponent<Rigidbody2D>().velocity.x);

        var bombas = Equip<GZomBomba>("PuertaZ");
        bombas.GetComponent<GZomBomba>().ZB = Prefab("ZB", "Zombie");
        var p1 = Obj("P1");
        var boton = Equip<Botoncc>("Boton");
        Run(2);
        // For two seconds the door makes no ZB. Hitting the button plays EN and removes P1, and
        // within 1.1 seconds bombs appear and the door's sound plays.
        Assert.Equal(0, Count("ZB(Clone)"));
        Hit(arma, boton);
        Engine.Step(0.02f);
        Assert.Equal("EN", boton.GetComponent<Animator>().state);
        Assert.True(p1 == null);
        Run(1.1f);
        Assert.True(Count("ZB(Clone)") > 0);
        Assert.True(bombas.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void SpawnersMakeSlimesAndAStatueStopsAfterFifteenHitsAndComesBack()
    {
        Player(0);
        var slime = Equip<SlimeSaltandoV>("Slime", prefab: true);
        slime.transform.position = new Vector3(10, 0, 0);
        var generador = Obj("Generador");
        generador.AddComponent<Rigidbody2D>();
        generador.AddComponent<GenExtra>().Slime = slime;
        var estatua = Equip<GEN2SLIME>("Estatua");
        estatua.GetComponent<GEN2SLIME>().Slime = Prefab("SlimeE");
        Run(3.1f);
        Assert.True(Count("Slime(Clone)") > 0);
        Assert.Equal("Generando", estatua.GetComponent<Animator>().state);

        Hit(Obj("Espada", "Arma", true), estatua, 15);
        Engine.Step(0.02f);
        // Counted one step after the fifteenth hit, the SlimeE total must stay fixed while the
        // statue plays Muriendo; within 50 seconds the statue is Generando again.
        int made = Count("SlimeE(Clone)");
        Run(0.9f);
        Assert.Equal("Muriendo", estatua.GetComponent<Animator>().state);
        Assert.Equal(made, Count("SlimeE(Clone)"));
        Run(50);
        Assert.Equal("Generando", estatua.GetComponent<Animator>().state);
    }

    [Fact]
    public void OtherEnemiesFlyOrWalkDieAtZeroAndTheirSpawnersMakeMore()
    {
        Player(0);
        var cerebro = Equip<Cerebro222>("Cerebro", prefab: true);
        Obj("GeneradorCerebros").AddComponent<GeneradorCerebros>().Cerebros = cerebro;
        var hielini = Equip<Hielini>("Hielini");
        var arma = Obj("Espada", "Arma", true);
        Run(4.1f);
        var brain = GameObject.Find("Cerebro(Clone)");
        Assert.NotNull(brain);
        Assert.InRange(brain.GetComponent<Rigidbody2D>().velocity.x, 5, 15);
        Assert.InRange(hielini.GetComponent<Rigidbody2D>().velocity.x, -15, -5);
        Hit(arma, brain, 5);
        var hieliniBody = hielini.GetComponent<Rigidbody2D>();
        float walk = -hieliniBody.velocity.x;
        for (int i = 0; i < 45; i++)
        {
            Engine.Touch(arma, hielini);
            // Each touch must leave Hielini at no more than 40% of its walking speed, with 0.001
            // of slack for float rounding.
            Assert.True(hieliniBody.velocity.x <= 0.4f * walk + 0.001f);
            Engine.Step(0.02f);
            Engine.Separate(arma, hielini);
        }
        Engine.Step(0.02f);
        Assert.True(brain == null);
        // After the 45 hits Hielini plays M, and it is removed within 3.1 seconds.
        Assert.Equal("M", hielini.GetComponent<Animator>().state);
        Run(3.1f);
        Assert.True(hielini == null);
        WaitFor("Cerebro(Clone)", 45);

        Obj("GeneradorRapido").AddComponent<GeneradorCerebros>().Cerebros = Prefab("Brain");
        Run(150.2f, 0.1f);
        // After 150.2 seconds the live Brain count must grow in each of nine 5.4-second windows.
        for (int window = 0; window < 9; window++)
        {
            int made = Count("Brain(Clone)");
            Run(5.4f, 0.1f);
            Assert.True(Count("Brain(Clone)") > made);
        }
    }

    [Fact]
    public void ABombZombieWalksWhileAnyLifeIsLeftAndStopsOnlyToExplode()
    {
        var bomba = Equip<Bombs>("Bomba", "Zombie");
        var body = bomba.GetComponent<Rigidbody2D>();
        var pose = bomba.GetComponent<Animator>();
        var arma = Obj("Espada", "Arma", true);
        Engine.Step(0.02f);
        // The loop ends once any state is set or after 35 hits. Each hit must leave the bomb
        // walking right unless it has begun Expl, and in that state it ends standing still.
        for (int i = 0; i < 35 && pose.state == null; i++)
        {
            // The stand-in has no friction: the bomb is stopped before each hit, and walks again only by itself.
            body.velocity = new Vector2(0, 0);
            Hit(arma, bomba);
            Assert.True(body.velocity.x > 0 || pose.state == "Expl");
        }
        Assert.Equal("Expl", pose.state);
        Assert.Equal(0, body.velocity.x);
    }
}
