/*
 * Keeps one music and sound-effect player alive across scene loads and lets any script play a
 * numbered effect or mute everything at once. The first instance to wake becomes the shared one
 * and later copies destroy their own game object. The instance getter can also locate it lazily.
 * stateSound records whether audio is on, so each OnOffSounds call flips it.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour {

	private static MusicManager _instance;

	public AudioSource musica;

	/// <summary>
	/// Lazy lookup for callers that run before Awake; it still returns null when no MusicManager
	/// exists, which is why callers check for null.
	/// </summary>
	public static MusicManager instance
	{
		get
		{
			if(_instance == null)
			{
				_instance = FindObjectOfType<MusicManager>();
				if(_instance != null)
				{
					DontDestroyOnLoad(_instance.gameObject);
				}
			}

			return _instance;
		}
	}

	/// <summary>
	/// Effects by index: playCoger plays 0, playUsar 1, playNextLevel 2 and playBoton 3, so the
	/// array needs at least four entries.
	/// </summary>
	public AudioSource[] sourceSounds;

	public bool stateSound;

	void Awake()
	{
		if(_instance == null)
		{
			_instance = this;
			DontDestroyOnLoad(this);
		}
		else if(this != _instance)
		{
			Destroy(this.gameObject);
		}
	}

	public void playCoger() {
		sourceSounds[0].Play ();
	}

	public void playUsar() {
		sourceSounds[1].Play ();
	}

	public void playNextLevel() {
		sourceSounds[2].Play ();
	}

	public void playBoton(){
		sourceSounds [3].Play ();
	}

	// Use this for initialization
	void Start () {
		musica.Play ();
		stateSound = true;
	}
		
	/// <summary>
	/// Applies the same mute flag to the music and every effect, so they never end up half muted.
	/// </summary>
	public void OnOffSounds() {
		if (stateSound) {
			stateSound = false;
			musica.mute = true;
			foreach (AudioSource source in sourceSounds)
				source.mute = true;
		} else {
			stateSound = true;
			musica.mute = false;
			foreach (AudioSource source in sourceSounds)
				source.mute = false;
		}
	}
		
	}
