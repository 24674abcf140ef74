// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	/// <summary>
	/// Holds no pixels; it remembers what Graphics.Blit last drew into it.
	/// </summary>
	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
		}

		public Texture lastBlitSource { get; internal set; }
		public Material lastBlitMaterial { get; internal set; }
	}
}
