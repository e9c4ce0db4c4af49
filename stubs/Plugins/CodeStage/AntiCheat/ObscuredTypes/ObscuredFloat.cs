// Stand-in for ObscuredFloat of the Anti-Cheat Toolkit plug-in (CodeStage.AntiCheat.ObscuredTypes).
// The value is kept plainly: nothing is encrypted and no cheat is detected. Written from how the game
// uses it: implicit conversions both ways (so the float operators, comparisons and string concatenation
// work through float) and ToString. JsonUtility saves its one [SerializeField] field.
using System;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredFloat
	{
		[SerializeField]
		private float value;

		public static implicit operator ObscuredFloat(float value)
		{
			return new ObscuredFloat { value = value };
		}

		public static implicit operator float(ObscuredFloat value)
		{
			return value.value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
