// Does Unity's and a vehicle script's part.
using UnityEngine;

// With no "All Audio Sources" child, the tests show that the engine source is parented straight to
// this object.
GameObject car = new GameObject ("Car");
AudioSource engine = RCC_CreateAudioSource.NewAudioSource (car, "Engine", 5, 100, 1, new AudioClip { length = 3 }, true, true, false);
RCC_CreateAudioSource.NewHighPassFilter (engine, 800, 1);
System.Console.WriteLine ($"{engine.gameObject.name} under {engine.transform.parent.gameObject.name}, playing: {engine.isPlaying}");
