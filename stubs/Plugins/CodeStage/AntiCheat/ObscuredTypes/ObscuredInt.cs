// Stand-in for ObscuredInt of the Anti-Cheat Toolkit plug-in (CodeStage.AntiCheat.ObscuredTypes).
// The value is kept plainly: nothing is encrypted and no cheat is detected. Written from how the game
// uses it: implicit conversions both ways (so the int operators, comparisons and string concatenation
// work through int) and ToString. JsonUtility saves its one [SerializeField] field.
using System;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredInt
	{
		[SerializeField]
		private int value;

		public static implicit operator ObscuredInt(int value)
		{
			return new ObscuredInt { value = value };
		}

		public static implicit operator int(ObscuredInt value)
		{
			return value.value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
