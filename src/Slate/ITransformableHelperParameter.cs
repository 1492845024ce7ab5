using UnityEngine;

namespace Slate{
    ///A helper interface used to resolve makeshift "where-constraints" for Transformable and ActorInterpolator
	public interface ITransformableHelperParameter
    {
		/// <summary>
		/// Reference transform; space states how positions relative to it are read.
		/// </summary>
		Transform transform { get; }
		TransformSpace space { get; }
        bool useAnimation { get; }
    }
}
