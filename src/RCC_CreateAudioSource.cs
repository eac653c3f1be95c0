/*
 * Static helpers that spawn a configured AudioSource on its own child object of a given
 * GameObject, and can add a high-pass filter to such a source.
 */
using UnityEngine;

public class RCC_CreateAudioSource : MonoBehaviour {

	public static AudioSource NewAudioSource (GameObject go, string audioName, float minDistance, float maxDistance, float volume, AudioClip audioClip, bool loop, bool playNow, bool destroyAfterFinished) {

		GameObject audioObject = new GameObject (audioName);
		audioObject.transform.position = go.transform.position;
		audioObject.transform.rotation = go.transform.rotation;
		audioObject.transform.parent = go.transform;
		audioObject.AddComponent<AudioSource> ();

		audioObject.GetComponent<AudioSource> ().priority = 125;
		audioObject.GetComponent<AudioSource> ().minDistance = minDistance;
		audioObject.GetComponent<AudioSource> ().maxDistance = maxDistance;
		audioObject.GetComponent<AudioSource> ().volume = volume;
		audioObject.GetComponent<AudioSource> ().clip = audioClip;
		audioObject.GetComponent<AudioSource> ().loop = loop;
		audioObject.GetComponent<AudioSource> ().spatialBlend = 0.8f;

		if (playNow) {
			audioObject.GetComponent<AudioSource> ().Play ();
		}

		// The timed destroy counts from creation, whether or not playNow started playback; with no
		// clip the object is removed at the end of this frame, yet is still returned.
		if (destroyAfterFinished) {
			if (audioClip) {
				Destroy (audioObject, audioClip.length);
			} else {
				Destroy (audioObject);
			}
		}

		// A child named All Audio Sources becomes the parent when present, keeping world pose;
		// otherwise the object stays under go with its local pose unchanged.
		if (go.transform.FindChild ("All Audio Sources")) {
			audioObject.transform.SetParent (go.transform.FindChild ("All Audio Sources"));
		} else {
			audioObject.transform.SetParent (go.transform, false);
		}

		return audioObject.GetComponent<AudioSource> ();

	}

	public static void NewHighPassFilter (AudioSource source, float freq, int level) {

		if (source == null)
			return;

		// Each call adds another filter component, so repeated calls stack filters on one object.
		AudioHighPassFilter highPassFilter = source.gameObject.AddComponent<AudioHighPassFilter> ();
		highPassFilter.cutoffFrequency = freq;
		highPassFilter.highpassResonanceQ = level;

	}

}
