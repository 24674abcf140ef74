namespace GameLogic
{
	/// <summary>
	/// Inactive copies of a prefab under a root, handed out and taken back.
	/// </summary>
	public class GameObjectPool
	{
		string poolName;
		UnityEngine.GameObject prefab;
		UnityEngine.Transform root;
		bool canGrow;
		System.Collections.Generic.List<UnityEngine.GameObject> available = new System.Collections.Generic.List<UnityEngine.GameObject>();

		public GameObjectPool(string poolName, UnityEngine.GameObject prefab, int initCount, UnityEngine.Transform root, bool canGrow)
		{
			this.poolName = poolName;
			this.prefab = prefab;
			this.root = root;
			this.canGrow = canGrow;

			for (int i = 0; i < initCount; i++)
			{
				available.Add(NewObject());
			}
		}

		UnityEngine.GameObject NewObject()
		{
			UnityEngine.GameObject obj = UnityEngine.Object.Instantiate(prefab);
			obj.SetActive(false);
			obj.transform.SetParent(root, false);
			return obj;
		}

		/// <summary>
		/// A pooled object, or a new copy when none is left and the pool may grow, else null.
		/// </summary>
		public UnityEngine.GameObject NextAvailableObject(bool autoActive)
		{
			UnityEngine.GameObject obj = null;

			if (available.Count > 0)
			{
				obj = available[available.Count - 1];
				available.RemoveAt(available.Count - 1);
			}
			else if (canGrow)
			{
				obj = NewObject();
			}

			if (obj != null && autoActive)
			{
				obj.SetActive(true);
			}

			return obj;
		}

		public void ReturnObjectToPool(string pool, UnityEngine.GameObject obj)
		{
			if (pool != poolName)
			{
				UnityEngine.Debug.LogError(string.Format("Trying to add object to the pool {0}, which is not {1}", pool, poolName));
				return;
			}

			obj.SetActive(false);
			obj.transform.SetParent(root, false);

			if (!available.Contains(obj))
			{
				available.Add(obj);
			}
		}

		/// <summary>
		/// Destroys the objects waiting in the pool and forgets them.
		/// </summary>
		public void ClearGameObjectPool()
		{
			foreach (UnityEngine.GameObject obj in available)
			{
				UnityEngine.Object.Destroy(obj);
			}

			available.Clear();
		}
	}
}
