using UnityEngine;

namespace Slate
{
    ///A IDirectable that can keyframe
	public interface IKeyable : IDirectable {
		AnimationDataCollection animationData { get; }
		object animatedParametersTarget{get;}
	}
}
