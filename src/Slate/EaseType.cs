/*
 * Lists easing curves: Linear (0), then ten In/Out/InOut families with implicit values, so
 * BackInOut is 30 and inserting a member renumbers every later one.
 */
using UnityEngine;

namespace Slate{
	///all available interpolations/easing curves
	public enum EaseType{
		Linear,
		QuadraticIn,
		QuadraticOut,
		QuadraticInOut,
		QuarticIn,
		QuarticOut,
		QuarticInOut,	
		QuinticIn,
		QuinticOut,
		QuinticInOut,
		CubicIn,
		CubicOut,
		CubicInOut,
		ExponentialIn,
		ExponentialOut,
		ExponentialInOut,
		CircularIn,
		CircularOut,
		CircularInOut,
		SinusoidalIn,
		SinusoidalOut,
		SinusoidalInOut,
		ElasticIn,
		ElasticOut,
		ElasticInOut,
		BounceIn,
		BounceOut,
		BounceInOut,
		BackIn,
		BackOut,
		BackInOut
	}
}
