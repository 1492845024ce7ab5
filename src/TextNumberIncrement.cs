using UnityEngine;

#if ENABLE_LUA
[SLua.CustomLuaClassAttribute]
#endif
public class TextNumberIncrement : MonoBehaviour
{
	private UnityEngine.UI.Text _text;

	// 数值增加的速度
	private float _velocity;

	// 目标值
	private int _target;

	private float _starttime;

	/// <summary>
	///  设置增加之后的数字和总时间
	/// </summary>
	/// <param name="target">目标数值</param>
	/// <param name="time">总时间</param>
	public void SetDurationAndTarget(int target, float time)
	{
		_target = target;
		_starttime = Time.realtimeSinceStartup;
		_velocity = 1f * target / time;
		_text = this.GetComponent<UnityEngine.UI.Text>();
		
		if (_text == null)
		{
			Destroy(this);
			return;
		}
		_text.text = "0";
	}

	// Update is called once per frame
	private void Update()
	{
		var time = Time.realtimeSinceStartup - _starttime;
		var value = Mathf.CeilToInt(_velocity * time);
		if (value >= _target)
		{
			// 已经结束
			_text.text = _target.ToString();
			Destroy(this);
		}
		else
		{
			// 未结束
			_text.text = value.ToString();
		}
	}
}
