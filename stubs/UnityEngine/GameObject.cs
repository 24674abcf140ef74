// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		System.Collections.Generic.List<Component> components = new System.Collections.Generic.List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// Adds a new T and runs its Awake.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			T component = System.Activator.CreateInstance<T>();
			Attach(component);
			return component;
		}

		void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);

			if (component is MonoBehaviour behaviour)
			{
				behaviour.started = false;
				PlayerLoop.Add(behaviour);
				behaviour.Send("Awake");
			}
		}

		internal override void DestroyObject()
		{
			foreach (Component component in components.ToArray())
			{
				Destroy(component);
			}

			base.DestroyObject();
		}

		internal GameObject Clone()
		{
			GameObject clone = new GameObject(name + "(Clone)");
			clone.activeSelf = activeSelf;
			clone.transform.position = transform.position;

			// The first component is the transform, which the clone has of its own.
			foreach (Component component in components.GetRange(1, components.Count - 1))
			{
				clone.Attach((Component)component.Copy());
			}

			return clone;
		}
	}
}
