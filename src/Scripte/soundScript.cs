/*
 * Plays one-shot effects and one background music track, each through a temporary GameObject that
 * carries an AudioSource. PlaySound maps an integer code to an assigned clip, plays it, and
 * destroys the object just after the clip ends. PlayMusic first updates the volume of any existing
 * music source. It starts a new track only when no music object exists, loading missing clips from
 * Resources on demand, and StopMusic schedules that object's removal.
 */
using UnityEngine;

[System.Serializable]
public class soundScript : MonoBehaviour {
public AudioClip music_001;
public AudioClip music_002;
public AudioClip music_003;
public AudioClip music_004;
public AudioClip music_005;
public AudioClip music_006;
public AudioClip music_007;
public AudioClip music_008;
public AudioClip music_009;
public AudioClip music_0010;

public AudioClip soundTab;
public AudioClip soundSetup;
public AudioClip soundProduktion;
public AudioClip soundBuild;
public AudioClip soundItem;
public AudioClip soundDelete;
public AudioClip soundMoney;

public AudioClip soundClick;

public AudioClip soundEngine;

public AudioClip video1;
public AudioClip video2;

private GameObject music_gameobject;
	
public AudioSource music_source;
public int music_akt;
	
//Play FX
public void PlaySound(int s, float volume)
{
	// Code 0, any code outside 1 to 11, or an unassigned field leaves the clip null, so the early
	// return below plays nothing.
	AudioClip sound = null;
	
	switch (s)
	{
	case 0:
	break;
	
	case 1:
	sound = soundTab;
	break;
	
	case 2:
	sound = soundSetup;
	break;
	
	case 3:
	sound = soundProduktion;
	break;
	
	case 4:
	sound = soundBuild;
	break;
	
	case 5:
	sound = soundItem;
	break;
	
	case 6:
	sound = soundDelete;
	break;
	
	case 7:
	sound = soundMoney;
	break;
	
	case 8:
	sound = soundClick;
	break;
	
	case 9:
	sound = soundEngine;
	break;
	
	case 10:
	sound = video1;
	break;
	
	case 11:
	sound = video2;
	break;
	
	}
	
	if (!sound) return;
	
	//sound
	GameObject soundGameObject = new GameObject ("OSA");
	AudioSource source = soundGameObject.AddComponent<AudioSource>();
	source.clip = sound;
	source.volume = volume;
	source.Play();

	// The extra 0.1 seconds lets playback finish before the object goes; a 2.0 s clip keeps its
	// object alive for 2.1 s.
	Destroy(soundGameObject, sound.length+0.1f);
} 

//Play Musik
public void PlayMusic(int s, float volume)
{
	//Music Source
	if (music_source) music_source.volume = volume;
	
	//Music Game Object
	if (music_gameobject) return;
	
	// Reaching here means no music object exists, either never created or already destroyed after
	// its track ended, so repeated calls only adjust volume while a track runs.
	AudioClip music = null;
	
	switch (s)
	{
	//kein Musikstück
	case 0:
	break;
	
	case 1:
	// A field left empty is filled once from Resources, and later calls reuse the cached clip.
	if (!music_001) music_001 = Resources.Load("music001") as AudioClip;
	
	music = music_001;
	break;
	
	case 2:
	if (!music_002) music_002 = Resources.Load("music002") as AudioClip;
	
	music = music_002;
	break;
	
	case 3:
	if (!music_003) music_003 = Resources.Load("music003") as AudioClip;
	
	music = music_003;
	break;
	
	case 4:
	if (!music_004) music_004 = Resources.Load("music004") as AudioClip;
	
	music = music_004;
	break;
	
	case 5:
	if (!music_005) music_005 = Resources.Load("music005") as AudioClip;
	
	music = music_005;
	break;
	
	case 6:
	if (!music_006) music_006 = Resources.Load("music006") as AudioClip;
	
	music = music_006;
	break;
	
	case 7:
	if (!music_007) music_007 = Resources.Load("music007") as AudioClip;
	
	music = music_007;
	break;
	
	case 8:
	if (!music_008) music_008 = Resources.Load("music008") as AudioClip;
	
	music = music_008;
	break;
	
	case 9:
	if (!music_009) music_009 = Resources.Load("music009") as AudioClip;
	
	music = music_009;
	break;
	
	case 10:
	if (!music_0010) music_0010 = Resources.Load("music019") as AudioClip;
	
	music = music_0010;
	break;
	
	}
	
	
	if (!music) return;
	
	//GameObject
	music_gameobject = new GameObject ("MusicGameObject");
	// music_source keeps this AudioSource so later calls can change its volume; once the object is
	// destroyed, Unity's null check on it fails and the volume line is skipped.
	music_source = music_gameobject.AddComponent<AudioSource>();
	music_source.clip = music;
	
	//Lautstärke
	music_source.volume = volume;
	
	//Play Music
	music_source.Play();
	
	//Destroy GameObject
	if (music_gameobject) Destroy(music_gameobject, music.length);
}

public void StopMusic()
{
	// The one-second delay lets the track run briefly; after destruction, the next PlayMusic call
	// can start a track again.
	Destroy(music_gameobject, 1.0f);
}


}
