// Stand-in for the Spine runtime's types that DelegateFactory names: types only.
namespace Spine.Unity
{
    public delegate void UpdateBonesDelegate(UnityEngine.Component animated);

    public delegate void MeshGeneratorDelegate(object buffers);
}

namespace Spine
{
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(object trackEntry);

        public delegate void TrackEntryEventDelegate(object trackEntry, object e);
    }

    public class Slot
    {
    }
}
