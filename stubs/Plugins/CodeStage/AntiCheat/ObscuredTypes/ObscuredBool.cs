// Stand-in for ObscuredBool of the Anti-Cheat Toolkit plug-in (CodeStage.AntiCheat.ObscuredTypes).
// The value is kept plainly: nothing is encrypted and no cheat is detected. Written from how the game
// uses it: implicit conversions both ways (so the bool operators, comparisons and string concatenation
// work through bool) and ToString. JsonUtility saves its one [SerializeField] field.
using System;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredBool
	{
		[SerializeField]
		private bool value;

		public static implicit operator ObscuredBool(bool value)
		{
			return new ObscuredBool { value = value };
		}

		public static implicit operator bool(ObscuredBool value)
		{
			return value.value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
