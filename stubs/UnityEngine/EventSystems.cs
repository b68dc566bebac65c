// Stand-in for the Unity engine: pointer events (UnityEngine.EventSystems), sent by the player's "point" and by tests.
namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler
	{
	}

	public interface IPointerEnterHandler : IEventSystemHandler
	{
		void OnPointerEnter(PointerEventData eventData);
	}

	public interface IPointerExitHandler : IEventSystemHandler
	{
		void OnPointerExit(PointerEventData eventData);
	}

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public class PointerEventData
	{
		// Unity's constructor takes the EventSystem; there is none here.
		public PointerEventData(object eventSystem = null)
		{
		}
	}
}
