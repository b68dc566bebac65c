// Stand-in for the Unity engine: a touch on the screen. The desktop player has no touches (Input.touchCount is 0).
namespace UnityEngine
{
	public enum TouchPhase
	{
		Ended = 3,
		Canceled = 4
	}

#pragma warning disable 0649
	public struct Touch
	{
		int m_FingerId;
		TouchPhase m_Phase;
		Vector2 m_Position;

		public int fingerId { get { return m_FingerId; } }
		public TouchPhase phase { get { return m_Phase; } }
		public Vector2 position { get { return m_Position; } }
	}
#pragma warning restore 0649
}
