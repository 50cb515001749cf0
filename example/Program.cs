/*
 * Feeds console lines to the script as frames: "down" presses Mouse0, "up" releases it, and each
 * frame prints three values.
 */
using System;
using UnityEngine;

var archer = new AnimatorScript();
archer.SendMessage("Awake");
archer.SendMessage("Start");
while (Console.ReadLine() is string line)
{
    Input.pressed = line == "down" ? KeyCode.Mouse0 : null;
    Input.released = line == "up" ? KeyCode.Mouse0 : null;
    archer.SendMessage("Update");
    Console.WriteLine($"{archer.GetComponent<Animator>().integers["ArcherState"]} {AnimatorScript.instance.fire} {AnimatorScript.animate}");
    // Each frame moves the shared clock on by a quarter second.
    MonoBehaviour.time += .25f;
}
