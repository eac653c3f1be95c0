/*
 * Checks that RCC_CreateAudioSource parents a new source to the vehicle, or to an existing "All
 * Audio Sources" child once one exists, applies its settings, and adds a high-pass filter without
 * failing on null.
 */
using UnityEngine;
using Xunit;

public class AudioSourceTests {

	[Fact]
	public void NewAudioSource () {
		GameObject car = new GameObject ("Car");
		// A nonzero position lets the later check show that the source is placed at the vehicle's
		// position.
		car.transform.position = new Vector3 { x = 1, z = 3 };
		AudioSource horn = RCC_CreateAudioSource.NewAudioSource (car, "Horn", 1, 10, 1, null, false, false, true);
		// The stub's destroy delay starts at -1, so 0 shows that Destroy was called with no delay
		// for this clipless source.
		Assert.Equal ((car.transform, false, 0f), (horn.transform.parent, horn.isPlaying, horn.gameObject.destroyDelay));

		GameObject holder = new GameObject ("All Audio Sources");
		holder.transform.SetParent (car.transform);
		AudioSource engine = RCC_CreateAudioSource.NewAudioSource (car, "Engine", 5, 50, 0.5f, new AudioClip { length = 2 }, true, true, true);
		// The expected delay of 2 equals the clip's length.
		Assert.Equal ((holder.transform, car.transform.position, true, 2f, 125, 0.5f, 50f), (engine.transform.parent, engine.transform.position, engine.isPlaying, engine.gameObject.destroyDelay, engine.priority, engine.volume, engine.maxDistance));
	}

	[Fact]
	public void NewHighPassFilter () {
		AudioSource source = new GameObject ("Engine").AddComponent<AudioSource> ();
		RCC_CreateAudioSource.NewHighPassFilter (source, 500, 2);
		AudioHighPassFilter filter = source.gameObject.GetComponent<AudioHighPassFilter> ();
		Assert.Equal ((500f, 2f), (filter.cutoffFrequency, filter.highpassResonanceQ));
		// Passes only if a null source throws nothing.
		RCC_CreateAudioSource.NewHighPassFilter (null, 500, 2);
	}

}
