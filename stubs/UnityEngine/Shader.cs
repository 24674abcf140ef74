// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public sealed class Shader : Object
	{
		static System.Collections.Generic.Dictionary<string, Shader> shaders = new System.Collections.Generic.Dictionary<string, Shader>();

		Shader()
		{
		}

		/// <summary>
		/// The shader of that name, the same one each time.
		/// </summary>
		public static Shader Find(string name)
		{
			Shader shader;

			if (!shaders.TryGetValue(name, out shader))
			{
				shader = new Shader();
				shader.name = name;
				shaders[name] = shader;
			}

			return shader;
		}
	}
}
