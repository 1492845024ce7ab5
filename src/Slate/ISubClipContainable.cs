using UnityEngine;

namespace Slate{
	///A IDirectable that can contain subclips except the master AudioClip, aka intermediate Curves. Applies also to Curves derivatives
	public interface ISubClipContainable : IDirectable {
		/// <summary>
		/// Offset into the subclip, separate from the clip's own start.
		/// </summary>
		float subClipOffset{get;set;}
	}
}
