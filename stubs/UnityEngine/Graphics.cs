// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public static class Graphics
	{
		/// <summary>
		/// Draws nothing; dest remembers the source and the material.
		/// </summary>
		public static void Blit(Texture source, RenderTexture dest)
		{
			Blit(source, dest, null);
		}

		public static void Blit(Texture source, RenderTexture dest, Material mat)
		{
			dest.lastBlitSource = source;
			dest.lastBlitMaterial = mat;
		}
	}
}
