namespace GameCore
{
	/// <summary>
	/// A behaviour with one live instance, made on a new GameObject when first asked for.
	/// </summary>
	public class UnitySingleton<T> : UnityEngine.MonoBehaviour where T : UnityEngine.MonoBehaviour
	{
		static T instance;

		public static T Instance
		{
			get
			{
				if (instance == null)
				{
					new UnityEngine.GameObject(typeof(T).Name).AddComponent<T>();
				}

				return instance;
			}
		}

		protected virtual void Awake()
		{
			instance = this as T;
		}

		protected virtual void OnDestroy()
		{
			if (instance == this)
			{
				instance = null;
			}
		}
	}
}
