using UnityEngine;
using Xunit;

public class PlayerTests : Scene
{
    static (GameObject conde, Rigidbody2D body, Animator pose) Player<T>() where T : MonoBehaviour, new()
    {
        var conde = Obj("Conde", "Character");
        var body = conde.AddComponent<Rigidbody2D>();
        var pose = conde.AddComponent<Animator>();
        conde.AddComponent<T>();
        Engine.Step(0.02f);
        return (conde, body, pose);
    }

    [Fact]
    public void KeyboardPlayerRunsSwingsTheSwordJumpsTwiceAndLands()
    {
        var (conde, body, pose) = Player<MovimientoZC>();
        Engine.Press(KeyCode.D);
        Engine.Step(0.02f);
        Assert.Equal(20, body.velocity.x);
        Assert.Equal("HachaCorriendoDerecha", pose.state);
        Engine.Release(KeyCode.D);
        Tap(KeyCode.Q);
        Assert.Equal("EspadaDerecha", pose.state);
        Engine.Press(KeyCode.F);
        Engine.Step(0.02f);
        Assert.Equal("EspadazoD1", pose.state);
        Engine.Release(KeyCode.F);
        Engine.Step(0.02f);
        Assert.Equal("EspadaDerecha", pose.state);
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
    }
}
