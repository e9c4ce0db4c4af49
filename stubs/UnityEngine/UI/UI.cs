// Stand-in for the Unity engine (no engine here): UI components hold values and raise the events the host wires.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
	public struct ColorBlock
	{
		public Color normalColor, highlightedColor, pressedColor, disabledColor;
	}

	public abstract class Graphic : UIBehaviour
	{
		Color _color = Color.white;
		public virtual Color color { get => _color; set => _color = value; }
		public RectTransform rectTransform => transform as RectTransform;
	}

	public abstract class MaskableGraphic : Graphic { }

	public class Text : MaskableGraphic
	{
		string _text = "";
		public virtual string text { get => _text; set => _text = value ?? ""; }
		public int fontSize = 14;
	}

	public class Image : MaskableGraphic
	{
		public Sprite sprite;
	}

	public class Selectable : UIBehaviour
	{
		public bool interactable = true;
		public ColorBlock colors;
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		/// <summary>
		/// Changing minValue or maxValue leaves value as it is here, while Unity's Slider clamps it
		/// again to the new range.
		/// </summary>
		public float minValue, maxValue = 1f;
		float _value;
		public SliderEvent onValueChanged = new SliderEvent();
		public virtual float value
		{
			get => _value;
			set
			{
				float v = Mathf.Clamp(value, minValue, maxValue);
				if (v == _value) return;
				_value = v;
				onValueChanged.Invoke(v);
			}
		}
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		bool _isOn;
		public ToggleEvent onValueChanged = new ToggleEvent();
		public bool isOn
		{
			get => _isOn;
			set
			{
				if (value == _isOn) return;
				_isOn = value;
				onValueChanged.Invoke(value);
			}
		}
	}

	public class InputField : Selectable
	{
		public class SubmitEvent : UnityEvent<string> { }
		public class OnChangeEvent : UnityEvent<string> { }
		/// <summary>The Text child that shows what was typed.</summary>
		public Text textComponent;
		public SubmitEvent onEndEdit = new SubmitEvent();
		public OnChangeEvent onValueChanged = new OnChangeEvent();
		string _text = "";
		public string text
		{
			get => _text;
			// onValueChanged fires on every assignment, even when the text is the same; Unity's
			// InputField returns early when the text is unchanged.
			set
			{
				_text = value ?? "";
				if (textComponent != null) textComponent.text = _text;
				onValueChanged.Invoke(_text);
			}
		}
	}

	public class ScrollRect : UIBehaviour
	{
		public RectTransform content;
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	/// <summary>Listeners set in the editor (target, method, fixed argument) are copied by Instantiate with their target; others are runtime delegates.</summary>
	public abstract class UnityEventBase
	{
		internal class Call
		{
			public Object target;
			public string method;
			public object[] args;
		}
		internal List<Call> persistent = new List<Call>();
		protected readonly List<Delegate> runtime = new List<Delegate>();

		/// <summary>A listener as the editor stores it: a method of a target object, called with the given fixed arguments, or with the event's own.</summary>
		public void AddPersistentListener(Object target, string method, params object[] args) =>
			persistent.Add(new Call { target = target, method = method, args = args });

		internal UnityEventBase CloneWith(Dictionary<Object, Object> map)
		{
			UnityEventBase n = (UnityEventBase)Activator.CreateInstance(GetType());
			foreach (Call c in persistent)
				n.persistent.Add(new Call { target = c.target != null && map.TryGetValue(c.target, out Object m) ? m : c.target, method = c.method, args = c.args });
			return n;
		}

		protected void InvokePersistent(object[] eventArgs)
		{
			foreach (Call c in persistent.ToArray())
			{
				if (c.target == null) continue;
				object[] a = c.args != null && c.args.Length > 0 ? c.args : eventArgs;
				System.Reflection.MethodInfo m = null;
				foreach (System.Reflection.MethodInfo x in c.target.GetType().GetMethods())
					if (x.Name == c.method && x.GetParameters().Length == a.Length) { m = x; break; }
				// The editor's "void" mode: a method without parameters, called whatever the event carries.
				if (m == null && a == eventArgs && a.Length > 0)
					foreach (System.Reflection.MethodInfo x in c.target.GetType().GetMethods())
						if (x.Name == c.method && x.GetParameters().Length == 0) { m = x; a = new object[0]; break; }
				if (m == null) { Debug.LogError("No method " + c.method + " on " + c.target.GetType().Name); continue; }
				try { m.Invoke(c.target, a); }
				catch (System.Reflection.TargetInvocationException e) { Engine.LogException(e.InnerException); }
			}
		}
	}

	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) => runtime.Add(call);
		public void Invoke()
		{
			InvokePersistent(new object[0]);
			foreach (UnityAction a in runtime.ToArray()) a();
		}
	}

	public class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call) => runtime.Add(call);
		public void Invoke(T0 arg0)
		{
			InvokePersistent(new object[] { arg0 });
			foreach (UnityAction<T0> a in runtime.ToArray()) a(arg0);
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class NamespacePlaceholder { }
}
