// Does Unity's part: builds the scene for src/ and plays a frame for each typed line.
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.Water;

class Example
{
    static void Main()
    {
        // Transforms are scene components too, and components sharing a transform make one game
        // object, so the Renderer and WaterBasic belong to the water object.
        Transform player = new(), view = new(), water = new();
        new PlayerMovementScript { speed = 0.5f, transform = player, controller = new CharacterController { transform = player } };
        new MouseLook { transform = view, playerBody = player };
        var material = new Material { properties = { ["WaveSpeed"] = new Vector4(20, 8, -16, -4), ["_WaveScale"] = 0.5f } };
        new Renderer { transform = water, sharedMaterial = material };
        new WaterBasic { transform = water };

        // Calls the named non-public instance method on every scene component in creation order,
        // skipping components without one.
        void Send(string message) => Component.scene.ForEach(c => c.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null));

        Send("Start");
        Console.WriteLine(Cursor.lockState);
        // Each typed line is one frame, for example "3 -2 W" gives mouse X 3, mouse Y -2 and W
        // held; the loop ends at end of input, and time advances 0.1 after each frame.
        for (Time.deltaTime = 0.1f; (Input.frame = Console.ReadLine()?.Split(' ')) != null; Time.time += Time.deltaTime)
        {
            Send("Update");
            Console.WriteLine($"{player.position} {player.localRotation.y:F2} {view.localRotation.x:F2} {material.GetVector("_WaveOffset")}");
        }
    }
}
