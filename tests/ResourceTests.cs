/*
 * Covers wood, water, the farm, the rabbit and the spots where wood is spent. Player and Mad build
 * the player and the wood counter, which starts at 10. Equip adds body, animator and sound to a
 * trigger holding the script. The player must be touching a spot before Usarmadera takes wood from
 * the counter, one per call, while the spot's text shows what is still owed; paying it off builds
 * or changes something.
 */
using UnityEngine;
using Xunit;

public class ResourceTests : Scene
{
    [Fact]
    public void FiveAxeCutsFellATreeIntoOneToThreeWoodAndAPickupAddsTen()
    {
        var conde = Player().gameObject;
        var wood = Mad();
        var madera = Prefab("Madera");
        madera.AddComponent<Maderaarticlo>();
        var arbol = Obj("Arbol", "Untagged", true);
        arbol.AddComponent<Rigidbody2D>();
        arbol.AddComponent<AudioSource>();
        arbol.AddComponent<Arbol>().MaderaZZZZ = madera;
        var hacha = Obj("Hacha", "Hacha", true);
        Engine.Step(0.02f);
        // Four hits only start the tree's sound; the fifth fells it into 1 to 3 Madera clones.
        Hit(hacha, arbol, 4);
        Engine.Step(0.02f);
        Assert.True(arbol.GetComponent<AudioSource>().isPlaying);
        Assert.True(arbol != null);
        Hit(hacha, arbol);
        Engine.Step(0.02f);
        Assert.True(arbol == null);
        Assert.InRange(Count("Madera(Clone)"), 1, 3);
        Engine.Step(0.02f);
        // Picking up one piece takes the counter from its starting 10 to 20.
        Hit(GameObject.Find("Madera(Clone)"), conde);
        Engine.Step(0.02f);
        Assert.Equal(20, wood.Madera);
        Assert.Equal("20", wood.MaderaZ.text);
    }

    [Fact]
    public void WoodPaidOneACallBuildsADefenceThatThenWearsDownPerZombie()
    {
        var conde = Player().gameObject;
        var wood = Mad();
        var cierra = Equip<Ccierra>("Cierra");
        var spot = Equip<DetCieera>("Sitio");
        var det = spot.GetComponent<DetCieera>();
        det.xD = spot.AddComponent<TextMesh>();
        var barrera = Equip<BarreraUno>("Barrera1_1");
        var barrier = barrera.GetComponent<BarreraUno>();
        barrier.xD = barrera.AddComponent<TextMesh>();
        Engine.Step(0.02f);
        wood.Madera = 50;
        // While the player touches the spot, one call takes wood from 50 to 49 and the owed text
        // from 15 to 14.
        Engine.Touch(conde, spot);
        det.Usarmadera();
        Engine.Step(0.02f);
        Assert.Equal(49, wood.Madera);
        Assert.Equal("14", det.xD.text);
        // The remaining 14 calls pay it off; two frames later Sitio is removed and Cierra shows
        // pose N.
        for (int i = 0; i < 14; i++) det.Usarmadera();
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        Assert.True(spot == null);
        Assert.Equal("N", cierra.GetComponent<Animator>().state);
        // Once built, a zombie's touch wears Ccierra from 600 to 599 and sets pose A; the unbuilt
        // case further on keeps 600.
        Engine.Touch(Obj("Zombie", "Zombie", true), cierra);
        Assert.Equal(599, cierra.GetComponent<Ccierra>().Vida);
        Assert.Equal("A", cierra.GetComponent<Animator>().state);

        Engine.Touch(conde, barrera);
        // The barrier owes 30: 30 calls take wood from 35 (50 less the 15 paid) to 5, the text to
        // 0 and the pose to Barrera2.
        for (int i = 0; i < 30; i++) barrier.Usarmadera();
        Engine.Step(0.02f);
        Assert.Equal(5, wood.Madera);
        Assert.Equal("0", barrier.xD.text);
        Assert.Equal("Barrera2", barrera.GetComponent<Animator>().state);
    }

    [Fact]
    public void UsarmaderaMovesNothingOutsideTheSpotOrWithNoWood()
    {
        var conde = Player().gameObject;
        var wood = Mad();
        Obj("Cierra").AddComponent<Ccierra>();
        Obj("Granja").AddComponent<GranjaS>();
        // Barrera1_1, Sitio and Reloj start owing 30, 15 and 10; Criadero's owed amount is not
        // read here.
        var spots = new[] { Equip<BarreraUno>("Barrera1_1"), Equip<DetCieera>("Sitio"), Equip<GenSlimeBueno>("Criadero"), Equip<Relojyrecursos>("Reloj") };
        spots[0].GetComponent<BarreraUno>().xD = spots[0].AddComponent<TextMesh>();
        spots[1].GetComponent<DetCieera>().xD = spots[1].AddComponent<TextMesh>();
        spots[3].GetComponent<Relojyrecursos>().Informacionmaderaytiempo = spots[3].AddComponent<TextMesh>();
        Engine.Step(0.02f);
        void UseAll()
        {
            spots[0].GetComponent<BarreraUno>().Usarmadera();
            spots[1].GetComponent<DetCieera>().Usarmadera();
            spots[2].GetComponent<GenSlimeBueno>().Usarmadera();
            spots[3].GetComponent<Relojyrecursos>().Usarmadera();
        }
        // Before any touch the calls take nothing, and the counter stays at its starting 10.
        UseAll();
        Assert.Equal(10, wood.Madera);
        foreach (var spot in spots) Engine.Touch(conde, spot);
        Engine.Step(0.02f);
        // Touching, but with wood at 0, the calls leave the counter at 0 and the three shown texts
        // unchanged.
        wood.Madera = 0;
        UseAll();
        Engine.Step(0.02f);
        Assert.Equal(0, wood.Madera);
        Assert.Equal("30", spots[0].GetComponent<TextMesh>().text);
        Assert.Equal("15", spots[1].GetComponent<TextMesh>().text);
        Assert.Equal("10", spots[3].GetComponent<TextMesh>().text);
    }

    [Fact]
    public void ADefenceNotYetBuiltTakesNoWearFromZombies()
    {
        var cierra = Equip<Ccierra>("Cierra");
        Engine.Step(0.02f);
        // An unbuilt Cierra keeps its 600, and its animator is given no state.
        Hit(Obj("Zombie", "Zombie", true), cierra);
        Assert.Equal(600, cierra.GetComponent<Ccierra>().Vida);
        Assert.Null(cierra.GetComponent<Animator>().state);
    }

    [Fact]
    public void TenWoodAndTwentyFiveSecondsRaiseTheFarmAndARabbitDiesIntoMeatThatGivesALife()
    {
        var life = Player();
        var wood = Mad();
        var granja = Equip<GranjaS>("Granja");
        var reloj = Equip<Relojyrecursos>("Reloj");
        var clock = reloj.GetComponent<Relojyrecursos>();
        clock.Informacionmaderaytiempo = reloj.AddComponent<TextMesh>();
        Engine.Step(0.02f);
        Engine.Touch(life.gameObject, reloj);
        Engine.Step(0.02f);
        // Ten calls pay the clock's 10 out of the counter's 10. The farm then needs about 25 s:
        // nothing at 24.9 s, and Granja2 with its sound by 25.1 s.
        for (int i = 0; i < 10; i++) clock.Usarmadera();
        Assert.Equal(0, wood.Madera);
        Run(24.9f);
        Assert.Null(granja.GetComponent<Animator>().state);
        Run(0.2f);
        Assert.Equal("Granja2", granja.GetComponent<Animator>().state);
        Assert.True(granja.GetComponent<AudioSource>().isPlaying);

        var carne = Prefab("Carne");
        carne.AddComponent<Carne>();
        var conejo = Obj("Conejo", "Untagged", true);
        conejo.transform.position = new Vector3(30, 0, 0);
        conejo.AddComponent<Rigidbody2D>();
        conejo.AddComponent<Animator>();
        conejo.AddComponent<Conejo>().Carne = carne;
        var arma = Obj("Espada", "Arma", true);
        Engine.Step(0.02f);
        // Two hits and 0.1 s leave the rabbit; the third gives 1 to 3 Carne clones, and the rabbit
        // is gone within another 0.1 s.
        Hit(arma, conejo, 2);
        Run(0.1f);
        Assert.True(conejo != null);
        Hit(arma, conejo);
        Engine.Step(0.02f);
        Assert.InRange(Count("Carne(Clone)"), 1, 3);
        Run(0.1f);
        Assert.True(conejo == null);
        // Life is set to 2 first, so eating shows a gain to 3.
        life.Vida = 2;
        Hit(GameObject.Find("Carne(Clone)"), life.gameObject);
        Assert.Equal(3, life.Vida);
    }

    [Fact]
    public void TenWoodPaidMakesABlueSlimeThatHopsAndLosesLifeToZombies()
    {
        var conde = Player().gameObject;
        var wood = Mad();
        var azul = Prefab("SlimeAzul", "Untagged", true);
        azul.AddComponent<Rigidbody2D>();
        azul.AddComponent<Animator>();
        azul.AddComponent<Slimezunidad>();
        var criadero = Equip<GenSlimeBueno>("Criadero");
        criadero.GetComponent<GenSlimeBueno>().SlimAzul = azul;
        Engine.Step(0.02f);
        Engine.Touch(conde, criadero);
        // Nine calls are not enough; the tenth makes one SlimeAzul clone from the inactive prefab.
        for (int i = 0; i < 9; i++) criadero.GetComponent<GenSlimeBueno>().Usarmadera();
        Engine.Step(0.02f);
        Assert.Equal(0, Count("SlimeAzul(Clone)"));
        criadero.GetComponent<GenSlimeBueno>().Usarmadera();
        Engine.Step(0.02f);
        var slime = GameObject.Find("SlimeAzul(Clone)");
        Assert.NotNull(slime);
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        // Two frames after it appears, the slime hops left and up at (-20, 20) with pose
        // SaltandoD.
        Assert.Equal(new Vector2(-20, 20), slime.GetComponent<Rigidbody2D>().velocity);
        Assert.Equal("SaltandoD", slime.GetComponent<Animator>().state);
        // Fifteen zombie passes remove it.
        Hit(Obj("Zombie", "Zombie", true), slime, 15);
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        Assert.True(slime == null);
    }

    GameObject Water(out ContadorAgua water)
    {
        var conde = Player().gameObject;
        var agua = Obj("Agua", "Agua");
        agua.AddComponent<Animator>();
        water = agua.AddComponent<ContadorAgua>();
        water.AguaZ = agua.AddComponent<TextMesh>();
        Engine.Step(0.02f);
        return conde;
    }

    [Fact]
    public void WaterDrainsOneASecondAndTheFountainAddsTen()
    {
        var conde = Water(out var water);
        var fuente = Obj("Fuente", "Untagged", true);
        fuente.AddComponent<Animator>();
        fuente.AddComponent<FuenteAgua>();
        // Draining one a second, 10 s take 120 down to 110. Two seconds at the fountain drain 2
        // and end at 128, so 20 were added.
        Run(10);
        Assert.Equal("110", water.AguaZ.text);
        Engine.Touch(conde, fuente);
        Run(2);
        Engine.Separate(conde, fuente);
        Engine.Step(0.02f);
        Assert.Equal("128", water.AguaZ.text);
    }

    [Fact]
    public void WaterStopsAtZeroAndOnlyThenALifeGoesEveryTenSeconds()
    {
        var conde = Water(out var water);
        var life = conde.GetComponent<VidaPersonaje>();
        water.Agua = 5;
        // With 5 water, draining reaches 0 at 5 s. Life stays at 4 until just past 15 s, so the
        // first life goes 10 s after the water runs out, and another after each further 10 s.
        Run(14.9f);
        Assert.Equal(0, water.Agua);
        Assert.Equal(4, life.Vida);
        Run(0.2f);
        Assert.Equal(3, life.Vida);
        Run(10);
        Assert.Equal(2, life.Vida);
    }
}
