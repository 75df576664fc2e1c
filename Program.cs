// The example that does the engine's part.
using System;
using UnityEngine;

// Builds one character from an agent, an animator and two scripts, then runs Start. For each input
// line it advances Time.time by one, holds Z down on "z", runs Update and resumes due coroutines,
// and finally prints the status.
var status = new AgentStatus();
MonoBehaviour[] scripts = [status, new Death()];
var character = new GameObject();
character.components = [new NavMeshAgent { destination = new Vector3 { x = 6, z = 8 }, velocity = new Vector3 { x = 3, y = 2, z = 4 } }, new Animator(), .. scripts];
foreach (var component in character.components) component.gameObject = character;
foreach (var script in scripts) script.Call("Start");
while (Console.ReadLine() is string line) {
	Time.time++;
	Input.down = line == "z" ? KeyCode.Z : null;
	foreach (var script in scripts) script.Call("Update");
	// A coroutine resumes only once its WaitForSeconds has elapsed, and is dropped when it ends.
	foreach (var script in scripts) script.runs.RemoveAll(run => ((WaitForSeconds)run.Current).until <= Time.time && !run.MoveNext());
}
Console.WriteLine($"straightDistance {status.straightDistance}, velocityPlaneMagnitude {status.velocityPlaneMagnitude}");
