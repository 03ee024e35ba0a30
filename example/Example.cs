/*
 * Builds the scene by hand: a background with a Renderer and a BG, and a spawner at height 6
 * holding seven prefab objects, then puts both in the shared scene list. Main steps 30 seconds of
 * frames, printing each object added to the list and each change of background colour.
 */
using UnityEngine;

// The engine's part: builds the scene as the editor would, then runs 30 seconds of frames.
public static class Example
{
    public static Renderer Build()
    {
        var background = new GameObject("Background");
        var renderer = background.AddComponent<Renderer>();
        background.AddComponent<BG>().t = 2;
        var spawnerObject = new GameObject("Spawner");
        spawnerObject.transform.position = new Vector3(0, 6, 0);
        var s = spawnerObject.AddComponent<spawner>();
        // These prefabs are never added to Scene.objects, so they never update and are never
        // printed.
        s.baskeball = new GameObject("Basketball");
        s.soccerball = new GameObject("Soccerball");
        s.goldenBall = new GameObject("GoldenBall");
        s.baseball = new GameObject("Baseball");
        s.heart = new GameObject("Heart");
        s.football = new GameObject("Football");
        s.beachball = new GameObject("Beachball");
        Scene.objects.Add(background);
        Scene.objects.Add(spawnerObject);
        return renderer;
    }

    // Optional arguments: the score and the health to start from.
    static void Main(string[] args)
    {
        if (args.Length > 0) score.scores = int.Parse(args[0]);
        if (args.Length > 1) Hearts.health = int.Parse(args[1]);
        var renderer = Build();
        var colour = renderer.material.color;
        // Starts past the two built objects, so only later additions are printed, each of them
        // once.
        int seen = Scene.objects.Count;
        for (int frame = 0; frame < 30 * 60; frame++)
        {
            Scene.Step(1f / 60);
            for (; seen < Scene.objects.Count; seen++)
                System.Console.WriteLine($"{Time.time:F2}s {Scene.objects[seen].name} at {Scene.objects[seen].transform.position}");
            // The assignment inside the message updates colour, so each change is printed only
            // once.
            if (!renderer.material.color.Equals(colour))
                System.Console.WriteLine($"{Time.time:F2}s background {colour = renderer.material.color}");
        }
    }
}
