// Stand-in for the Unity engine (no engine here): PlayerPrefs kept in a file, JsonUtility, and WWW as a real HTTP POST.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.json");

		internal static void Reload() => values = null;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
				return values;
			}
		}

		public static bool HasKey(string key) => Values.ContainsKey(key);
		public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out string v) ? v : defaultValue;
		/// <summary>
		/// Each SetString writes the whole store to the file at once; Unity keeps changes in memory
		/// until Save is called or the application quits.
		/// </summary>
		public static void SetString(string key, string value) { Values[key] = value; Save(); }
		public static void Save()
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}
	}

	/// <summary>Public and [SerializeField] fields of plain types, lists, arrays and [Serializable] classes, as Unity's JsonUtility; no dictionaries.</summary>
	public static class JsonUtility
	{
		public static string ToJson(object obj) => Write(obj, obj.GetType()).ToJsonString();
		public static T FromJson<T>(string json)
		{
			object o = Activator.CreateInstance(typeof(T), true);
			FromJsonOverwrite(json, o);
			return (T)o;
		}
		public static void FromJsonOverwrite(string json, object objectToOverwrite) => Fill(objectToOverwrite, JsonNode.Parse(json) as JsonObject);

		static IEnumerable<FieldInfo> Fields(Type t)
		{
			for (; t != null && t.Assembly != typeof(Object).Assembly && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsNotSerialized && (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null) && Serializable(f.FieldType))
						yield return f;
		}

		static bool Serializable(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string)
			|| t.IsArray && Serializable(t.GetElementType())
			|| t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Serializable(t.GetGenericArguments()[0])
			|| !t.IsGenericType && t.IsSerializable && !typeof(Object).IsAssignableFrom(t) && t.Namespace != "System";

		static JsonNode Write(object v, Type t)
		{
			// A null field of a class type is written as JSON null here; Unity's JsonUtility has
			// no nulls for such fields and writes an object holding their default values instead.
			if (v == null) return t == typeof(string) ? JsonValue.Create("") : null;
			if (t.IsEnum) return JsonValue.Create(Convert.ToInt32(v));
			if (t.IsPrimitive || t == typeof(string)) return JsonValue.Create(v);
			if (v is IList list)
			{
				Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
				JsonArray a = new JsonArray();
				foreach (object x in list) a.Add(Write(x, e));
				return a;
			}
			JsonObject o = new JsonObject();
			foreach (FieldInfo f in Fields(v.GetType())) o[f.Name] = Write(f.GetValue(v), f.FieldType);
			return o;
		}

		static object Read(JsonNode n, Type t, object current)
		{
			if (n == null) return null;
			if (t.IsEnum) return Enum.ToObject(t, n.GetValue<int>());
			if (t == typeof(string)) return n.GetValue<string>();
			if (t.IsPrimitive) return n.Deserialize(t);
			if (n is JsonArray a)
			{
				Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
				IList l = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(e));
				foreach (JsonNode x in a) l.Add(Read(x, e, null));
				if (!t.IsArray) return l;
				Array arr = Array.CreateInstance(e, l.Count);
				l.CopyTo(arr, 0);
				return arr;
			}
			object o = current ?? Activator.CreateInstance(t, true);
			Fill(o, n as JsonObject);
			return o;
		}

		static void Fill(object o, JsonObject j)
		{
			foreach (FieldInfo f in Fields(o.GetType()))
				if (j.TryGetPropertyValue(f.Name, out JsonNode n))
					f.SetValue(o, Read(n, f.FieldType, f.FieldType.IsValueType ? null : f.GetValue(o)));
		}
	}

	public sealed class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
	}

	/// <summary>A real HTTP POST, form-encoded; isDone once the reply (or a failure) is in. Dispose aborts it.</summary>
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		static int pending;
		/// <summary>How many requests are in flight (the host lets frames follow real time meanwhile).</summary>
		public static int Pending => pending;

		readonly Task task;
		readonly System.Threading.CancellationTokenSource abort = new System.Threading.CancellationTokenSource();
		string body = "";
		string failure;

		public WWW(string url, WWWForm form)
		{
			System.Threading.Interlocked.Increment(ref pending);
			task = Send(url, form);
		}

		async Task Send(string url, WWWForm form)
		{
			try
			{
				HttpResponseMessage r = await client.PostAsync(url, new FormUrlEncodedContent(form.fields), abort.Token).ConfigureAwait(false);
				if (!r.IsSuccessStatusCode) failure = (int)r.StatusCode + " " + r.ReasonPhrase;
				body = await r.Content.ReadAsStringAsync().ConfigureAwait(false);
			}
			catch (Exception e) { failure = e.Message; }
			finally { System.Threading.Interlocked.Decrement(ref pending); }
		}

		public bool isDone => task.IsCompleted;
		public string text => isDone ? body : "";
		/// <summary>null while pending or after a 2xx reply; else the status or the failure.</summary>
		public string error => isDone ? failure : null;
		public void Dispose() => abort.Cancel();
	}
}
