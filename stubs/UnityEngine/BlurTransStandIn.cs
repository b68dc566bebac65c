// Stand-in for the Unity engine side of a camera blur effect: UIController.pvCamTrans is one, but its script is not in the
// sources. It holds the two values the scripts set (blur size and iterations) and draws nothing.
namespace UnityEngine
{
	public class BlurTransStandIn : MonoBehaviour
	{
		public float size;
		public int iteration;
	}
}
