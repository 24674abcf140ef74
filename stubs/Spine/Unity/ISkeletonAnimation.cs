// Stand-in for the Spine runtime: only the types that DelegateFactory's adapters name.
namespace Spine.Unity
{
	public interface ISkeletonAnimation
	{
	}
}
