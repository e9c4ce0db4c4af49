// Stand-in for ObscuredInt of the Anti-Cheat Toolkit plug-in (CodeStage.AntiCheat.ObscuredTypes).
// The value is kept plainly: nothing is encrypted and no cheat is detected. Written from how the game
// uses it: implicit conversions both ways (so ++, --, +=, comparisons and string concatenation work
// through int), ToString, and value equality. JsonUtility saves its one [SerializeField] field;
// System.Text.Json, used directly, saves it as a plain number.
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	[JsonConverter(typeof(ObscuredIntJsonConverter))]
	public struct ObscuredInt : IEquatable<ObscuredInt>
	{
		// Saved by the engine's JsonUtility as {"value": ...}, as Unity saves a [SerializeField] field.
		[SerializeField]
		private int value;

		private ObscuredInt(int value)
		{
			this.value = value;
		}

		public static implicit operator ObscuredInt(int value)
		{
			return new ObscuredInt(value);
		}

		public static implicit operator int(ObscuredInt value)
		{
			return value.value;
		}

		public bool Equals(ObscuredInt other)
		{
			return value == other.value;
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredInt && Equals((ObscuredInt)obj);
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

	/// <summary>Writes an ObscuredInt as the plain JSON number it holds, and reads it back.</summary>
	public class ObscuredIntJsonConverter : JsonConverter<ObscuredInt>
	{
		public override ObscuredInt Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			return reader.GetInt32();
		}

		public override void Write(Utf8JsonWriter writer, ObscuredInt value, JsonSerializerOptions options)
		{
			writer.WriteNumberValue((int)value);
		}
	}
}
