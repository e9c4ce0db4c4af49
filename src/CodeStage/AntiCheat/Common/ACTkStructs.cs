/*
 * Defines three serializable value types that hold 4, 8 and 16 bytes as public byte fields named
 * b1 upward. Each byte is kept as its own field, so a fixed-size group of bytes can be stored as a
 * plain struct value and serialized field by field.
 */
using UnityEngine;

namespace CodeStage.AntiCheat.Common
{
	/// <summary>
	/// Size of 4 bytes.
	/// </summary>
	[System.Serializable]
	public struct ACTkByte4
	{
		public byte b1;
		public byte b2;
		public byte b3;
		public byte b4;
	}

	/// <summary>
	/// Size of 8 bytes.
	/// </summary>
	[System.Serializable]
	public struct ACTkByte8
	{
		public byte b1;
		public byte b2;
		public byte b3;
		public byte b4;
		public byte b5;
		public byte b6;
		public byte b7;
		public byte b8;
	}

	/// <summary>
	/// Size of 16 bytes.
	/// </summary>
	[System.Serializable]
	public struct ACTkByte16
	{
		public byte b1;
		public byte b2;
		public byte b3;
		public byte b4;
		public byte b5;
		public byte b6;
		public byte b7;
		public byte b8;
		public byte b9;
		public byte b10;
		public byte b11;
		public byte b12;
		public byte b13;
		public byte b14;
		public byte b15;
		public byte b16;
	}
}
