// Stand-in for the Anti-Cheat Toolkit's obscured types (CodeStage.AntiCheat.ObscuredTypes): plain values, no obscuring.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredInt
	{
		/// <summary>
		/// The value is held as is, with no random key or hidden copy, so unlike the toolkit
		/// nothing here ever notices altered memory or calls ObscuredCheatingDetector's callback.
		/// </summary>
		int value;

		ObscuredInt(int value) { this.value = value; }

		public static implicit operator ObscuredInt(int value) { return new ObscuredInt(value); }
		public static implicit operator int(ObscuredInt v) { return v.value; }
		public static ObscuredInt operator ++(ObscuredInt v) { return v.value + 1; }

		public override string ToString() { return value.ToString(); }
		public string ToString(string format, IFormatProvider provider) { return value.ToString(format, provider); }
	}

	public struct ObscuredFloat
	{
		float value;

		ObscuredFloat(float value) { this.value = value; }

		public static implicit operator ObscuredFloat(float value) { return new ObscuredFloat(value); }
		public static implicit operator float(ObscuredFloat v) { return v.value; }
		public static ObscuredFloat operator ++(ObscuredFloat v) { return v.value + 1; }

		public override string ToString() { return value.ToString(); }
		public string ToString(string format, IFormatProvider provider) { return value.ToString(format, provider); }
	}

	public struct ObscuredDouble
	{
		double value;

		ObscuredDouble(double value) { this.value = value; }

		public static implicit operator ObscuredDouble(double value) { return new ObscuredDouble(value); }
		public static implicit operator double(ObscuredDouble v) { return v.value; }
		public static ObscuredDouble operator ++(ObscuredDouble v) { return v.value + 1; }

		public override string ToString() { return value.ToString(); }
		public string ToString(string format, IFormatProvider provider) { return value.ToString(format, provider); }
	}

	public struct ObscuredBool
	{
		bool value;

		ObscuredBool(bool value) { this.value = value; }

		public static implicit operator ObscuredBool(bool value) { return new ObscuredBool(value); }
		public static implicit operator bool(ObscuredBool v) { return v.value; }
	}

	// No == of its own: comparisons and Convert calls bind to the string versions.
	public struct ObscuredString
	{
		string value;

		ObscuredString(string value) { this.value = value; }

		public static implicit operator ObscuredString(string value) { return new ObscuredString(value); }
		public static implicit operator string(ObscuredString v) { return v.value; }
	}
}
