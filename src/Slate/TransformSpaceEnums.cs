using UnityEngine;

namespace Slate{
    ///Used in DirectionalDrive and in some ITransformableHelperParameter derivatives to state in which transform space we evaluate and apply
	public enum TransformSpace{
		CutsceneSpace,
		ActorSpace,
		WorldSpace
	}

    ///Same as TransformSpace but used in ActorInterpolator where we use parented proxy to do the job
	public enum MiniTransformSpace{
		/// <summary>
		/// Values are taken from TransformSpace, so a cast between the two enums keeps the same
		/// meaning; ActorSpace has no counterpart.
		/// </summary>
		CutsceneSpace = TransformSpace.CutsceneSpace,
		WorldSpace = TransformSpace.WorldSpace
	}

    ///Used in EventClip and in SetActive to state how to apply the active state of the target game object
	public enum ActiveState{
		/// <summary>
		/// Toggle inverts the current state instead of setting it.
		/// </summary>
		Disable,
		Enable,
		Toggle
	}
}
