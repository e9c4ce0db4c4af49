// Stand-in for ObscuredBool of the Anti-Cheat Toolkit plug-in (CodeStage.AntiCheat.ObscuredTypes).
// The value is kept plainly: nothing is encrypted and no cheat is detected. Written from how the game
// uses it: implicit conversions both ways, ToString, and value equality. JsonUtility saves its one
// [SerializeField] field; System.Text.Json, used directly, saves it as true/false.
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	[JsonConverter(typeof(ObscuredBoolJsonConverter))]
	public struct ObscuredBool : IEquatable<ObscuredBool>
	{
		// Saved by the engine's JsonUtility as {"value": ...}, as Unity saves a [SerializeField] field.
		[SerializeField]
		private bool value;

		private ObscuredBool(bool value)
		{
			this.value = value;
		}

		public static implicit operator ObscuredBool(bool value)
		{
			return new ObscuredBool(value);
		}

		public static implicit operator bool(ObscuredBool value)
		{
			return value.value;
		}

		public bool Equals(ObscuredBool other)
		{
			return value == other.value;
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredBool && Equals((ObscuredBool)obj);
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}

	/// <summary>Writes an ObscuredBool as the plain JSON true/false it holds, and reads it back.</summary>
	public class ObscuredBoolJsonConverter : JsonConverter<ObscuredBool>
	{
		public override ObscuredBool Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			return reader.GetBoolean();
		}

		public override void Write(Utf8JsonWriter writer, ObscuredBool value, JsonSerializerOptions options)
		{
			writer.WriteBooleanValue((bool)value);
		}
	}
}
