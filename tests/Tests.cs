/*
 * Rebuilds the shared static scene with a chosen score and health, steps frames, and checks when
 * the background colour changes and which ball kinds appear for each score and health.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the engine's scene, run one at a time.
public class Tests
{
    static Renderer NewScene(int scores, int health)
    {
        // Clear is needed because Scene.objects is static and each Build appends two more objects.
        Scene.objects.Clear();
        score.scores = scores;
        Hearts.health = health;
        return Example.Build();
    }

    static string[] KindsIn600Seconds(int scores, int health)
    {
        NewScene(scores, health);
        for (int frame = 0; frame < 600 * 60; frame++)
            Scene.Step(1f / 60);
        // Skip(2) drops the background and spawner, and removing (Clone) turns clone names into
        // kind names.
        return Scene.objects.Skip(2).Select(o => o.name.Replace("(Clone)", "")).Distinct().OrderBy(n => n).ToArray();
    }

    [Fact]
    public void BackgroundKeepsItsColourUntilTThenTakesOneOfFour()
    {
        var renderer = NewScene(0, 3);
        Scene.Step(1.5f);
        // Color's default is all zeros, which none of the four colours is.
        Assert.Equal(default(Color), renderer.material.color);
        Scene.Step(0.5f);
        Assert.Contains(renderer.material.color, new[] { Color.green, Color.yellow, Color.gray, Color.white });
    }

    [Fact]
    public void SpawnerOpensEachKindAtItsScoreAndHeartsBelowTwoHealth()
    {
        Assert.Equal(new[] { "Basketball", "GoldenBall" }, KindsIn600Seconds(0, 3));
        foreach (var ball in Scene.objects.Where(o => o.name == "Basketball(Clone)"))
        {
            Assert.Equal(6, ball.transform.position.y);
            Assert.InRange(ball.transform.position.x, -2.5f, 2.5f);
        }
        Assert.True(Scene.objects.Where(o => o.name == "GoldenBall(Clone)").Select(o => o.transform.position.x).Distinct().Count() > 1);
        // Score 119 with health 2 gives five kinds, without Beachball and Heart; score 120 with
        // health 1 gives all seven.
        Assert.Equal(new[] { "Baseball", "Basketball", "Football", "GoldenBall", "Soccerball" }, KindsIn600Seconds(119, 2));
        Assert.Equal(7, KindsIn600Seconds(120, 1).Length);
    }
}
