// Stand-in for the Unity engine: UI controls (UnityEngine.UI). Nothing is clicked or dragged here: the player and tests invoke
// Button.onClick, set Slider.value (fires onValueChanged on change) and InputField.text (fires onValueChanged on change, then
// shows the text in its textComponent), and invoke InputField.onEndEdit when the typing is done.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		ButtonClickedEvent m_OnClick;

		public ButtonClickedEvent onClick { get { return m_OnClick ?? (m_OnClick = new ButtonClickedEvent()); } set { m_OnClick = value; } }
	}

	public class Slider : Behaviour
	{
		public class SliderEvent : UnityEvent<float>
		{
		}

		float m_MinValue;
		float m_MaxValue = 1f;
		float m_Value;
		SliderEvent m_OnValueChanged;

		public SliderEvent onValueChanged { get { return m_OnValueChanged ?? (m_OnValueChanged = new SliderEvent()); } set { m_OnValueChanged = value; } }
		public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value); } }
		public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value); } }
		public float value { get { return m_Value; } set { Set(value); } }

		void Set(float input)
		{
			float v = m_MinValue < m_MaxValue ? System.Math.Clamp(input, m_MinValue, m_MaxValue) : System.Math.Clamp(input, m_MaxValue, m_MinValue);
			if (v == m_Value) return;
			m_Value = v;
			onValueChanged.Invoke(v);
		}
	}

	public class ScrollRect : Behaviour
	{
		float m_VerticalNormalizedPosition;

		public float verticalNormalizedPosition { get { return m_VerticalNormalizedPosition; } set { m_VerticalNormalizedPosition = value; } }
	}

	public class InputField : Behaviour
	{
		public class OnChangeEvent : UnityEvent<string>
		{
		}

		public class SubmitEvent : UnityEvent<string>
		{
		}

		public Text textComponent;

		string m_Text = "";
		OnChangeEvent m_OnValueChanged;
		SubmitEvent m_OnEndEdit;

		public OnChangeEvent onValueChanged { get { return m_OnValueChanged ?? (m_OnValueChanged = new OnChangeEvent()); } set { m_OnValueChanged = value; } }
		public SubmitEvent onEndEdit { get { return m_OnEndEdit ?? (m_OnEndEdit = new SubmitEvent()); } set { m_OnEndEdit = value; } }

		public string text
		{
			get { return m_Text; }
			set
			{
				string v = value ?? "";
				if (v == m_Text) return;
				m_Text = v;
				onValueChanged.Invoke(v);
				if (textComponent != null) textComponent.text = v;
			}
		}
	}
}
