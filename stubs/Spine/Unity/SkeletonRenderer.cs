// Stand-in for the Spine runtime: only the types that DelegateFactory's adapters name.
namespace Spine.Unity
{
	public class SkeletonRenderer : UnityEngine.MonoBehaviour
	{
		public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);

		public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
	}
}
