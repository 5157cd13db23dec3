#:include src/*.cs
#:include stubs/*.cs
// Does Unity's part.
using UnityEngine;

new GameObject("Drift Track").AddComponent<AudioSource>();
new GameObject("Drift Track - Side Objects ").AddComponent<AudioSource>();
var car = new GameObject("Car");
car.AddComponent<Carmotion>();
var wheel = new GameObject("Wheel");
wheel.AddComponent<rotator>();

car.SendMessage("Start");
Time.deltaTime = 1;
Input.axes["Horizontal"] = 1;
foreach (var key in new KeyCode?[] { KeyCode.N, null })
{
    Input.keyDown = key;
    car.SendMessage("Update");
    wheel.SendMessage("Update");
}

foreach (var ground in new[] { new GameObject("Fence"), new GameObject("Road") { tag = "Road" } })
    car.SendMessage("OnTriggerEnter", ground.AddComponent<Collider>());
