// Plays the engine's part: builds the scene, calls Start, then Update once a frame for each line
// of standard input: <Mouse X> <Mouse Y> <Horizontal> <Vertical> [keys held...]
using UnityEngine;

var camera = new cameraMove();
var weapon = new NewBehaviourScript();
var cube = new rotation { y = 3 };
weapon.Start();
cube.Start();
Time.deltaTime = 1f / 60;
string[] axisNames = { "Mouse X", "Mouse Y", "Horizontal", "Vertical" };
while (Console.ReadLine() is string line)
{
    var words = line.Split(' ');
    for (int i = 0; i < 4; i++)
        Input.axes[axisNames[i]] = float.Parse(words[i]);
    Input.keys = words[4..].ToHashSet();
    Time.time += Time.deltaTime;
    camera.Update();
    weapon.Update();
    cube.Update();
    Console.WriteLine($"{camera.transform.position} {camera.transform.forward} {weapon.transform.localPosition} {cube.transform.forward}");
}
