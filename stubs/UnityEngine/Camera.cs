// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
		public bool orthographic;
		public float orthographicSize = 5;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000;
		public float aspect = 1;
		public float fieldOfView = 60;
		public RenderTexture targetTexture;

		/// <summary>
		/// Draws nothing.
		/// </summary>
		public void RenderWithShader(Shader shader, string replacementTag)
		{
		}
	}
}
