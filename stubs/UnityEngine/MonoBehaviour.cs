// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	/// <summary>
	/// A script: the engine calls its Awake, Start, Update, LateUpdate and OnDestroy, private or
	/// not, when it declares them.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal void Send(string message)
		{
			for (System.Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				System.Reflection.MethodInfo method = t.GetMethod(message, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly, System.Type.EmptyTypes);

				if (method != null)
				{
					try
					{
						method.Invoke(this, null);
					}
					catch (System.Reflection.TargetInvocationException e)
					{
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					}

					return;
				}
			}
		}

		internal override void DestroyObject()
		{
			Send("OnDestroy");
			base.DestroyObject();
		}
	}
}
