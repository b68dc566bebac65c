// Stand-in for the Unity engine: UI graphics (UnityEngine.UI) hold their state; nothing is drawn.
namespace UnityEngine.UI
{
	public abstract class Graphic : Behaviour
	{
		Color m_Color = Color.white;
		Material m_Material;

		public Color color { get { return m_Color; } set { m_Color = value; } }
		/// <summary>
		/// Unset, it makes a new Material for each graphic on first read; Unity returns the shared
		/// default material instead.
		/// </summary>
		public Material material { get { return m_Material ?? (m_Material = new Material()); } set { m_Material = value; } }
	}

	public class Text : Graphic
	{
		string m_Text = "";
		int m_FontSize = 14;

		public string text { get { return m_Text; } set { m_Text = value ?? ""; } }
		public int fontSize { get { return m_FontSize; } set { m_FontSize = value; } }
	}

	public class Image : Graphic
	{
		Sprite m_Sprite;
		bool m_FillCenter = true;

		public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
		public bool fillCenter { get { return m_FillCenter; } set { m_FillCenter = value; } }
	}

	public class RawImage : Graphic
	{
		Texture m_Texture;

		public Texture texture { get { return m_Texture; } set { m_Texture = value; } }
	}
}
