// Stand-in for the Unity engine: audio is state only, nothing is heard. An AudioSource plays from Play() until its clip's length
// of game time (Time.time) has passed, or until Stop() while it loops; a clip of length 0 (a blank one) that does not loop stops at once.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		float m_Length;

		internal AudioClip()
		{
		}

		// Not in Unity (which loads clips from assets): the player and Resources make clips of a given length in seconds.
		public AudioClip(string name, float length)
		{
			this.name = name;
			m_Length = length;
		}

		public float length { get { return m_Length; } }
	}

	public class AudioSource : Behaviour
	{
		float m_Volume = 1f;
		bool m_Loop;
		bool m_PlayOnAwake = true;
		bool m_Playing;
		float m_StartTime;

		public AudioClip clip { get; set; }
		public float volume { get { return m_Volume; } set { m_Volume = System.Math.Clamp(value, 0f, 1f); } }
		public bool loop { get { return m_Loop; } set { m_Loop = value; } }
		public bool playOnAwake { get { return m_PlayOnAwake; } set { m_PlayOnAwake = value; } }

		public bool isPlaying
		{
			get
			{
				if (m_Playing && !isActiveAndEnabled) m_Playing = false;
				return m_Playing && clip != null && (m_Loop || Time.time - m_StartTime < clip.length);
			}
		}

		internal override void Woke()
		{
			if (m_PlayOnAwake && clip != null) Play();
		}

		public void Play()
		{
			m_Playing = clip != null && isActiveAndEnabled;
			m_StartTime = Time.time;
		}

		public void Stop()
		{
			m_Playing = false;
		}
	}

	public class AudioListener : Behaviour
	{
		static float s_Volume = 1f;

		public static float volume { get { return s_Volume; } set { s_Volume = value; } }
	}

	public class AudioLowPassFilter : Behaviour
	{
	}
}
