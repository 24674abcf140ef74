// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine.UI
{
	public class InputField : MonoBehaviour
	{
		public class OnChangeEvent : UnityEngine.Events.UnityEvent<string>
		{
		}

		public class SubmitEvent : UnityEngine.Events.UnityEvent<string>
		{
		}
	}
}
