// Stand-in for the Spine runtime: only the types that DelegateFactory's adapters name.
namespace Spine
{
	public class AnimationState
	{
		public delegate void TrackEntryDelegate(TrackEntry trackEntry);

		public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
	}
}
