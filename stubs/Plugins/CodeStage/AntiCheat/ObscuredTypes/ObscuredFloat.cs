// Stand-in for ObscuredFloat of the Anti-Cheat Toolkit plug-in (CodeStage.AntiCheat.ObscuredTypes).
// The value is kept plainly: nothing is encrypted and no cheat is detected. Written from how the game
// uses it: implicit conversions both ways (arithmetic and comparisons work through float), ToString,
// and value equality. JsonUtility saves its one [SerializeField] field; System.Text.Json, used
// directly, saves it as a plain number.
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	[JsonConverter(typeof(ObscuredFloatJsonConverter))]
	public struct ObscuredFloat : IEquatable<ObscuredFloat>
	{
		// Saved by the engine's JsonUtility as {"value": ...}, as Unity saves a [SerializeField] field.
		[SerializeField]
		private float value;

		private ObscuredFloat(float value)
		{
			this.value = value;
		}

		public static implicit operator ObscuredFloat(float value)
		{
			return new ObscuredFloat(value);
		}

		public static implicit operator float(ObscuredFloat value)
		{
			return value.value;
		}

		public bool Equals(ObscuredFloat other)
		{
			return value.Equals(other.value);
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredFloat && Equals((ObscuredFloat)obj);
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

	/// <summary>Writes an ObscuredFloat as the plain JSON number it holds, and reads it back.</summary>
	public class ObscuredFloatJsonConverter : JsonConverter<ObscuredFloat>
	{
		public override ObscuredFloat Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			return reader.GetSingle();
		}

		public override void Write(Utf8JsonWriter writer, ObscuredFloat value, JsonSerializerOptions options)
		{
			writer.WriteNumberValue((float)value);
		}
	}
}
