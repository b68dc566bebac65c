// Stand-in for the Unity engine: canvas, canvas group and layout components hold their values; nothing is laid out.
namespace UnityEngine
{
	public class RectOffset
	{
		int m_Left, m_Right, m_Top, m_Bottom;

		public RectOffset(int left, int right, int top, int bottom)
		{
			m_Left = left;
			m_Right = right;
			m_Top = top;
			m_Bottom = bottom;
		}

		public int left { get { return m_Left; } set { m_Left = value; } }
		public int right { get { return m_Right; } set { m_Right = value; } }
		public int top { get { return m_Top; } set { m_Top = value; } }
		public int bottom { get { return m_Bottom; } set { m_Bottom = value; } }
	}

	public class CanvasGroup : Behaviour
	{
		float m_Alpha = 1f;
		bool m_BlocksRaycasts = true;
		bool m_Interactable = true;

		public float alpha { get { return m_Alpha; } set { m_Alpha = value; } }
		public bool blocksRaycasts { get { return m_BlocksRaycasts; } set { m_BlocksRaycasts = value; } }
		public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
	}

	public class Canvas : Behaviour
	{
		int m_SortingOrder;

		public int sortingOrder { get { return m_SortingOrder; } set { m_SortingOrder = value; } }
	}
}

namespace UnityEngine.UI
{
	public class LayoutElement : Behaviour
	{
		float m_MinHeight = -1f;
		float m_PreferredHeight = -1f;
		float m_PreferredWidth = -1f;

		public float minHeight { get { return m_MinHeight; } set { m_MinHeight = value; } }
		public float preferredHeight { get { return m_PreferredHeight; } set { m_PreferredHeight = value; } }
		public float preferredWidth { get { return m_PreferredWidth; } set { m_PreferredWidth = value; } }
	}

	public abstract class LayoutGroup : Behaviour
	{
		RectOffset m_Padding;

		/// <summary>
		/// Set to null, padding reads back as a fresh all-zero offset here, unlike Unity, where the
		/// getter returns null.
		/// </summary>
		public RectOffset padding { get { return m_Padding ?? (m_Padding = new RectOffset(0, 0, 0, 0)); } set { m_Padding = value; } }
	}

	public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
	{
		float m_Spacing;

		public float spacing { get { return m_Spacing; } set { m_Spacing = value; } }
	}

	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
	{
	}
}
