// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public class Material : Object
	{
		System.Collections.Generic.Dictionary<string, Texture> textures = new System.Collections.Generic.Dictionary<string, Texture>();

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Shader shader { get; set; }

		public void SetTexture(string name, Texture value)
		{
			textures[name] = value;
		}

		public Texture GetTexture(string name)
		{
			Texture value;
			textures.TryGetValue(name, out value);
			return value;
		}
	}
}
