/*
 * Build makes the player with its bar, counter and memory objects, then steps once so they start.
 * The tests tie the life value to the bar's segments and pose, and a defeat to memory.E, its text
 * and the stored value.
 */
using UnityEngine;
using Xunit;

public class LifeTests : Scene
{
    VidaPersonaje life;
    BarraVida bar;
    Calav calav;
    MEMORIA2 memory;

    void Build()
    {
        life = Player();
        bar = GameObject.Find("Barradevida").GetComponent<BarraVida>();
        calav = GameObject.Find("Calz").GetComponent<Calav>();
        memory = GameObject.Find("ME").GetComponent<MEMORIA2>();
        Engine.Step(0.02f);
    }

    [Fact]
    public void EachLifeLostStepsTheBarDownAndAtZeroThePlayerGoesAndADefeatIsCounted()
    {
        Build();
        var pose = bar.GetComponent<Animator>();
        foreach (var (vida, segments, state) in new[] { (3, 3, "4"), (2, 2, "3"), (1, 1, "2") })
        {
            life.Vida = vida;
            // Each value gets two frames before it is read; for example, life 2 expects 2 segments
            // and pose 3.
            Engine.Step(0.02f);
            Engine.Step(0.02f);
            Assert.Equal(segments, bar.Vida);
            Assert.Equal(state, pose.state);
        }
        life.Vida = 0;
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        Assert.True(GameObject.Find("Conde") == null);
        Assert.Equal("1", pose.state);
        Assert.Equal(1, memory.E);
    }

    [Fact]
    public void ADefeatAddsOneToTheSavedCountAndShowsIt()
    {
        // 4 is stored before Build so MEMORIA2 reads it when it starts; one defeat then takes it
        // to 5 in the field, the text and the store.
        PlayerPrefs.SetFloat("E", 4);
        Build();
        Assert.Equal(4, memory.E);
        calav.Iniciado = true;
        Engine.Step(0.02f);
        Engine.Step(0.02f);
        Assert.Equal(5, memory.E);
        Assert.Equal("5", calav.Numerodevecesmuerto.text);
        Assert.Equal("1", calav.GetComponent<Animator>().state);
        Assert.Equal(5, PlayerPrefs.GetFloat("E"));
    }

    [Fact]
    public void ALifeBetweenTwoAndAHalfAndThreeLeavesThreeSegments()
    {
        Build();
        // 2.7 lies between 2.5 and 3, and the bar is expected to show 3 segments for it.
        life.Vida = 2.7f;
        Engine.Step(0.02f);
        Assert.Equal(3, bar.Vida);
    }
}
