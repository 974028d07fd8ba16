/*
 * Three player controllers are driven by keys, by their public methods, or by both, and judged
 * after each frame by the body's velocity and the animator's state name. Player<T> builds Conde
 * with body, animator and sound, then steps one frame so the controller starts before any input
 * arrives. The last test checks two camera scripts against a player placed at x 3.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : Scene
{
    static (GameObject conde, Rigidbody2D body, Animator pose) Player<T>() where T : MonoBehaviour, new()
    {
        var conde = Obj("Conde", "Character");
        var body = conde.AddComponent<Rigidbody2D>();
        var pose = conde.AddComponent<Animator>();
        conde.AddComponent<AudioSource>();
        conde.AddComponent<T>();
        // One frame before returning lets the controller start before the test presses anything.
        Engine.Step(0.02f);
        return (conde, body, pose);
    }

    [Fact]
    public void KeyboardPlayerRunsSwingsTheSwordJumpsTwiceAndLands()
    {
        var (conde, body, pose) = Player<MovimientoZC>();
        Engine.Press(KeyCode.D);
        Engine.Step(0.02f);
        // One frame of D gives speed 20 to the right and the axe running pose.
        Assert.Equal(20, body.velocity.x);
        Assert.Equal("HachaCorriendoDerecha", pose.state);
        Engine.Release(KeyCode.D);
        // Tapping Q switches the controller to its sword poses.
        Tap(KeyCode.Q);
        Assert.Equal("EspadaDerecha", pose.state);
        Engine.Press(KeyCode.F);
        Engine.Step(0.02f);
        Assert.Equal("EspadazoD1", pose.state);
        Engine.Release(KeyCode.F);
        Engine.Step(0.02f);
        Assert.Equal("EspadaDerecha", pose.state);
        // The first W jumps at 30. Velocity is zeroed between taps so each tap is seen alone: a
        // second tap in the air still gives 30, a third gives nothing, and touching Suelo allows
        // the jump again.
        Tap(KeyCode.W);
        Assert.Equal(30, body.velocity.y);
        body.velocity = new Vector2(0, 0);
        Tap(KeyCode.W);
        Assert.Equal(30, body.velocity.y);
        body.velocity = new Vector2(0, 0);
        Tap(KeyCode.W);
        Assert.Equal(0, body.velocity.y);
        Engine.Touch(conde, Obj("Suelo", "Suelo"));
        Tap(KeyCode.W);
        Assert.Equal(30, body.velocity.y);

        // F held into a jump and let go in the air: after landing, D runs with the run pose.
        Engine.Touch(conde, Obj("Suelo", "Suelo"));
        Engine.Press(KeyCode.F);
        Engine.Step(0.02f);
        // F is held into the jump and let go in the air; after landing, D must show the sword run
        // pose and not a swing pose.
        Tap(KeyCode.W);
        Engine.Release(KeyCode.F);
        Engine.Step(0.02f);
        Engine.Touch(conde, Obj("Suelo", "Suelo"));
        Engine.Press(KeyCode.D);
        Engine.Step(0.02f);
        Assert.Equal("EspadaCorriendoDerecha", pose.state);
    }

    [Fact]
    public void ButtonPlayerRunsAndStopsAndJumpsOnlyWithTheSword()
    {
        var (conde, body, pose) = Player<MC>();
        var mc = conde.GetComponent<MC>();
        mc.TeclaAactiva();
        Engine.Step(0.02f);
        mc.TeclaAactivafalso();
        Engine.Step(0.02f);
        mc.TeclaDactiva();
        Engine.Step(0.02f);
        Assert.Equal(20, body.velocity.x);
        Assert.Equal("HachaCorriendoDerecha", pose.state);
        mc.TeclaDactivafalso();
        Engine.Step(0.02f);
        Assert.Equal("HachaDerecha", pose.state);
        mc.TeclaAactiva();
        Engine.Step(0.02f);
        mc.TeclaAactivafalso();
        // After the left button is let go, two frames of 0.02 s pass before the left-facing axe
        // pose is expected.
        Run(0.04f);
        Assert.Equal("HachaIzquierda", pose.state);
        // With the axe, W does not jump; after Q switches to the sword, W jumps at 30 with the
        // left-facing sword jump pose.
        Tap(KeyCode.W);
        Assert.Equal(0, body.velocity.y);
        Tap(KeyCode.Q);
        Tap(KeyCode.W);
        Assert.Equal(30, body.velocity.y);
        Assert.Equal("EspadaBrincandoI", pose.state);
    }

    [Fact]
    public void TouchPlayerSprintsOnADoubleTapJumpsWithEitherWeaponSwingsAndShoots()
    {
        var (conde, body, pose) = Player<NMC>();
        var nmc = conde.GetComponent<NMC>();
        var suelo = Obj("Suelo", "Suelo");
        // PistolaSonido gets an inactive prefab, so its active copy can later be found as
        // Disparo(Clone).
        nmc.PistolaSonido = Prefab("Disparo");
        // A shot made before any frame, followed by 0.3 s, must not reach DtansD; later, the same
        // wait after a shot does.
        nmc.Disparando();
        Run(0.3f);
        Assert.NotEqual("DtansD", pose.state);
        nmc.PresionandoBotonirderecha();
        Engine.Step(0.02f);
        Assert.Equal(20, body.velocity.x);
        nmc.DejandodepresionarBotonirderecha();
        Engine.Step(0.02f);
        // A second press soon after the first is a double tap and sprints at 40 instead of 20.
        nmc.PresionandoBotonirderecha();
        Engine.Step(0.02f);
        Assert.Equal(40, body.velocity.x);
        nmc.DejandodepresionarBotonirderecha();
        nmc.Presionandoteclasaltar();
        Engine.Step(0.02f);
        Assert.Equal(30, body.velocity.y);
        Assert.Equal("HachaBrincandoD1", pose.state);
        // A left press in between breaks the double tap, so the next right press runs at only 20.
        nmc.PresionandoBotonirIzquierda();
        Engine.Step(0.02f);
        nmc.DejandodepresionarBotonirIzquierda();
        Engine.Step(0.02f);
        nmc.PresionandoBotonirderecha();
        Engine.Step(0.02f);
        Assert.Equal(20, body.velocity.x);
        nmc.DejandodepresionarBotonirderecha();
        // Passing Suelo through the player lands it before the weapon change, so the sword jump is
        // allowed.
        Hit(suelo, conde);
        nmc.Cambioarma();
        nmc.Presionandoteclasaltar();
        body.velocity = new Vector2(0, 0);
        Engine.Step(0.02f);
        Assert.Equal(30, body.velocity.y);
        Assert.Equal("EspadaBrincandoD", pose.state);
        Hit(suelo, conde);

        var audio = conde.GetComponent<AudioSource>();
        // Each sword clip is replaced by a fresh AudioClip so Assert.Same can tell which clip is
        // playing.
        nmc.Espada1 = nmc.Espada2 = nmc.Espada3 = nmc.Espada4 = new AudioClip();
        nmc.PresionandoBotonAtacar();
        Engine.Step(0.02f);
        Assert.StartsWith("EspadazoD", pose.state);
        Assert.True(audio.isPlaying);
        Assert.Same(nmc.Espada1, audio.clip);
        var swing = audio.clip;
        // The clips are replaced again while the button is still held; the playing clip must stay
        // the first, so holding does not restart the sound.
        nmc.Espada1 = nmc.Espada2 = nmc.Espada3 = nmc.Espada4 = new AudioClip();
        Engine.Step(0.02f);
        Assert.Same(swing, audio.clip);
        // Held into a jump, let go and pressed again in the air: the swing on landing has its sound.
        nmc.Presionandoteclasaltar();
        Engine.Step(0.02f);
        nmc.DejandodeestarPresionandoBotonAtacar();
        nmc.PresionandoBotonAtacar();
        nmc.Espada1 = nmc.Espada2 = nmc.Espada3 = nmc.Espada4 = new AudioClip();
        Hit(suelo, conde);
        Assert.Same(nmc.Espada1, audio.clip);
        nmc.DejandodeestarPresionandoBotonAtacar();
        Engine.Step(0.02f);

        nmc.Disparando();
        Engine.Step(0.02f);
        Assert.NotNull(GameObject.Find("Disparo(Clone)"));
        Assert.Equal("DisparoD", pose.state);
        Run(0.3f);
        Assert.Equal("DtansD", pose.state);
        nmc.Cambioarma();
        Assert.Equal("HachaDerecha", pose.state);
    }

    [Fact]
    public void TouchPlayerSprintsOnlyWhenTheSecondTapComesWithinHalfASecond()
    {
        var (conde, body, _) = Player<NMC>();
        var nmc = conde.GetComponent<NMC>();
        // The first tap is followed by 0.6 s, 30 frames, which is past the half-second window, so
        // the second press gives only 20.
        nmc.PresionandoBotonirderecha();
        Engine.Step(0.02f);
        nmc.DejandodepresionarBotonirderecha();
        Run(0.6f);
        nmc.PresionandoBotonirderecha();
        Engine.Step(0.02f);
        Assert.Equal(20, body.velocity.x);
    }

    [Fact]
    public void CamerasStandAtThePlayersXPlusAnOffsetTheButtonsMoveUpToItsLimit()
    {
        var conde = Obj("Conde", "Character");
        conde.transform.position = new Vector3(3, 1, 0);
        var camara = Obj("Camara");
        camara.AddComponent<Rigidbody2D>();
        var mov = camara.AddComponent<CamaraMov>();
        var alta = Obj("CamaraAlta");
        alta.AddComponent<Rigidbody2D>();
        alta.AddComponent<SeguirpersonajeC>();
        // After two frames both cameras have reached the player: x equals the player's 3, y is 2.4
        // and z is -10.
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        Assert.Equal(3, camara.transform.position.x);
        Assert.Equal(2.4f, camara.transform.position.y);
        Assert.Equal(-10, camara.transform.position.z);
        mov.PresionandoteclaDerecha();
        // One second of the right button moves the camera 5 past the player's 3, ending between 8
        // and 8.3; two seconds to the left then end between -2.3 and -2.
        Run(1);
        mov.DejandodepresionarBotonderecho();
        Engine.Step(0.02f);
        Assert.InRange(camara.transform.position.x, 8, 8.3f);
        mov.PresionandoteclaIzquierda();
        Run(2);
        mov.DejandodepresionarBotonIzquierdo();
        Engine.Step(0.02f);
        Assert.InRange(camara.transform.position.x, -2.3f, -2);

        Assert.Equal(2.4f, alta.transform.position.y);
        // Passing an object tagged B through CamaraAlta raises its y from 2.4 to 4.
        Hit(Obj("B", "B", true), alta);
        Engine.Step(0.02f);
        Assert.Equal(4, alta.transform.position.y);
    }
}
