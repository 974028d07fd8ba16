/*
 * Each hazard script is put on an object at x 0 and touched against the player, then judged by the
 * life it took and the horizontal speed it left on the player's body. Check resets the engine
 * before each case, so no case sees the objects of the one before. The other tests cover pushers
 * that take no life, and the objects that move the player back, move it on or remove it.
 */
using UnityEngine;
using Xunit;

public class HazardTests : Scene
{
    // A hazard at x 0 touches the player standing at playerX: the life it took and the speed it threw the player at.
    static void Check<T>(float loss, float push, float playerX = 100, bool trigger = true) where T : MonoBehaviour, new()
    {
        // Without this reset, the previous case's Conde and Peligro would still be found by name.
        Engine.Reset();
        var life = Player(playerX);
        life.gameObject.AddComponent<Animator>();
        life.gameObject.AddComponent<AudioSource>();
        life.gameObject.AddComponent<NMC>();
        var hazard = Obj("Peligro", "Untagged", trigger);
        hazard.AddComponent<Rigidbody2D>();
        hazard.AddComponent<T>();
        // Frames are stepped both before and after the touch, so the reaction is read after a full
        // step.
        Engine.Step(0.02f);
        Engine.Touch(hazard, life.gameObject);
        Engine.Step(0.02f);
        // Life is compared to 4 decimal places, so a loss of 0.1 is accepted as 3.9 despite float
        // rounding; the player is expected to start at 4.
        Assert.Equal(4 - loss, life.Vida, 4);
        Assert.Equal(push, life.GetComponent<Rigidbody2D>().velocity.x);
    }

    [Fact]
    public void HazardsTakeTheirLifeAndThrowThePlayerAway()
    {
        Check<Quitarvidaaljugador>(1, 0);
        Check<Disminuirvida>(1, 0);
        Check<danjiuga>(1, 40);
        Check<Dañoporcererbo>(0.1f, 10);
        Check<Dañougadors>(1, 70);
        Check<EmpYVid>(1, 60);
        Check<DañoajugadorZhielo>(1, 70);
        Check<Dañotictac>(1, 20, trigger: false);
        Check<DañoAlCondeCat>(0.5f, 100);
        Check<LatigoZ>(1, 60);
        Check<QuitandoVidaSlime>(1, 0, trigger: false);
        Check<QuitarVidaaljugadorporlobo>(0.1f, 100);
        Check<SlimesarrojadosH>(1, 30);
        Check<Macizo>(1, 45);
        // Mirrored case: with the player at -100, left of the hazard, the same script throws it at
        // -40 instead of 40.
        Check<danjiuga>(1, -40, playerX: -100);
    }

    [Fact]
    public void AHazardAtThePlayersOwnXTakesLifeButThrowsNowhere()
    {
        Check<danjiuga>(1, 0, playerX: 0);
    }

    [Fact]
    public void PushersThrowThePlayerWithNoLifeLost()
    {
        Check<Empujeajgador>(0, 40);
        Check<EmpujandoaljugadorSlime>(0, 40, trigger: false);
        Check<Empujandoporholy>(0, 70);
        Check<EmpujarfuertepoHoly>(0, 300);
        Assert.Equal(0, GameObject.Find("Conde").GetComponent<NMC>().VelocidadenX);

        // Empujeprimeroajugador is tested alone: with no touch at all, one frame sets speed 40 on
        // the body it sits on.
        Engine.Reset();
        var body = Obj("Conde", "Character").AddComponent<Rigidbody2D>();
        body.gameObject.AddComponent<Empujeprimeroajugador>();
        Engine.Step(0.02f);
        Assert.Equal(40, body.velocity.x);
    }

    [Fact]
    public void ThePlayerIsSentBackSentOnOrRemoved()
    {
        var life = Player(5);
        var conde = life.gameObject;
        var regreso = Obj("Regreso", "Untagged", true);
        regreso.AddComponent<RegresarjugadorZ>();
        Obj("Q").transform.position = new Vector3(77, 3, 0);
        var salida = Obj("Tester", "Untagged", true);
        salida.AddComponent<SalidaTester1>();
        var caida = Obj("Caida", "Untagged", true);
        caida.AddComponent<Destruirjugcaida>();
        Engine.Step(0.02f);

        conde.transform.position = new Vector3(50, 0, 0);
        // Touching the return trigger sends the player from x 50 back to 5, where Player(5) first
        // put it.
        Hit(conde, regreso);
        Assert.Equal(5, conde.transform.position.x);

        var arma = Obj("Espada", "Arma", true);
        // Nine weapon passes through the exit leave the player at 5; the tenth moves it to 77, the
        // x set on the object named Q at the start.
        Hit(arma, salida, 9);
        Engine.Step(0.02f);
        Assert.Equal(5, conde.transform.position.x);
        Hit(arma, salida);
        Engine.Step(0.02f);
        Assert.Equal(77, conde.transform.position.x);

        // Touching the fall trigger removes the player, so the name Conde is no longer found.
        Hit(conde, caida);
        Engine.Step(0.02f);
        Assert.True(GameObject.Find("Conde") == null);
    }
}
