using UnityEngine;

namespace Slate
{
    ///Define that a IDirectable can cross blend
	public interface ICrossBlendable : IDirectable {
		/// <summary>
		/// Blend durations at the start of the clip, set together with blendOut.
		/// </summary>
		float blendIn { get; set; }
		float blendOut { get; set; }
	}
}
