using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What Unity's editor data held: small builders for the objects a scene's scripts look up by name, with blank
/// placeholder art and sound, and controls wired to the methods the scripts offer.
/// </summary>
public static class Build
{
	static readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

	/// <summary>A blank placeholder sprite (one unit square), one per name.</summary>
	public static Sprite Blank(string name)
	{
		if (!sprites.TryGetValue(name, out Sprite s)) sprites[name] = s = new Sprite { name = name };
		return s;
	}

	public static Sprite[] Blanks(string prefix, int count) => Enumerable.Range(0, count).Select(i => Blank(prefix + i)).ToArray();

	public static AudioClip[] Clips(string prefix, int count) => Enumerable.Range(0, count).Select(i => new AudioClip { name = prefix + i }).ToArray();

	/// <summary>A plain object, under parent when one is given.</summary>
	public static GameObject Obj(string name, Transform parent = null, params Type[] components)
	{
		GameObject g = new GameObject(name);
		if (parent != null) g.transform.SetParent(parent, false);
		foreach (Type t in components) g.AddComponent(t);
		return g;
	}

	/// <summary>A UI object (RectTransform), under parent when one is given.</summary>
	public static GameObject UI(string name, Transform parent = null, params Type[] components)
	{
		GameObject g = new GameObject(name, typeof(RectTransform));
		if (parent != null) g.transform.SetParent(parent, false);
		foreach (Type t in components) g.AddComponent(t);
		return g;
	}

	public static T Add<T>(string name, Transform parent = null) where T : Component => Obj(name, parent, typeof(T)).GetComponent<T>();

	public static GameObject Canvas(string name = "Canvas") => UI(name, null, typeof(Canvas));

	public static Text Text(Transform parent, string name, string text = "")
	{
		Text t = UI(name, parent, typeof(Text)).GetComponent<Text>();
		t.text = text;
		return t;
	}

	/// <summary>Texts under parent, in order.</summary>
	public static void Texts(Transform parent, params string[] names)
	{
		foreach (string n in names) Text(parent, n);
	}

	public static Image Image(Transform parent, string name)
	{
		Image i = UI(name, parent, typeof(Image)).GetComponent<Image>();
		i.sprite = Blank(name);
		return i;
	}

	/// <summary>A button with its label Text at child 0, calling target.method(args) when clicked (no target: a button the script wires or ignores).</summary>
	public static Button Button(Transform parent, string name, UnityEngine.Object target = null, string method = null, params object[] args)
	{
		GameObject g = UI(name, parent, typeof(Image), typeof(Button));
		Text(g.transform, "Text");
		Button b = g.GetComponent<Button>();
		if (target != null) b.onClick.AddPersistentListener(target, method, args);
		return b;
	}

	/// <summary>"CommentLine" with its "Comment" Text and "NextComment" button calling target.NextComment.</summary>
	public static GameObject CommentLine(Transform parent, UnityEngine.Object target, string name = "CommentLine", string comment = "Comment", string next = "NextComment")
	{
		GameObject line = UI(name, parent, typeof(Image));
		Text(line.transform, comment);
		Button(line.transform, "NextComment", target, next);
		return line;
	}

	/// <summary>An InputField with its display Text "TextName", calling target.onEndEdit(text) when typed into.</summary>
	public static InputField Input(Transform parent, string name, UnityEngine.Object target = null, string onEndEdit = null, string textName = "TextName")
	{
		GameObject g = UI(name, parent, typeof(Image), typeof(InputField));
		InputField f = g.GetComponent<InputField>();
		f.textComponent = Text(g.transform, textName);
		if (target != null) f.onEndEdit.AddPersistentListener(target, onEndEdit);
		return f;
	}

	/// <summary>The scene router every scene holds; its buttons are wired to its To* methods.</summary>
	public static SceneCotrol Router() => Add<SceneCotrol>("SceneCotrol");

	/// <summary>A prefab: built once, kept out of every scene, copied by Instantiate.</summary>
	public static GameObject Prefab(string name, Action<GameObject> fill, params Type[] components) => InPrefabs(() => Obj(name, null, components), fill);

	/// <summary>A UI prefab (RectTransform root).</summary>
	public static GameObject UIPrefab(string name, Action<GameObject> fill, params Type[] components) => InPrefabs(() => UI(name, null, components), fill);

	static GameObject InPrefabs(Func<GameObject> make, Action<GameObject> fill)
	{
		string scene = Engine.CurrentScene;
		Engine.CurrentScene = Engine.PrefabScene;
		try
		{
			GameObject g = make();
			fill?.Invoke(g);
			return g;
		}
		finally { Engine.CurrentScene = scene; }
	}

	/// <summary>A scroll list as the list scripts expect it: "Scroll View"/"Viewport"/"Content", the list script on Content.</summary>
	public static T ScrollList<T>(Transform parent) where T : Component
	{
		GameObject view = UI("Scroll View", parent, typeof(ScrollRect));
		GameObject port = UI("Viewport", view.transform);
		GameObject content = UI("Content", port.transform, typeof(T));
		view.GetComponent<ScrollRect>().content = (RectTransform)content.transform;
		return content.GetComponent<T>();
	}
}
