// Stand-in for Nitgen's NBioBSP SDK and a Hamster scanner; the finger on it is NBIO_FINGER.
using System;

namespace NBioBSPCOMLib
{
	public class NBioBSP
	{
		public object Device = new IDevice(), Extraction = new IExtraction(), Matching = new IMatching();
	}

	public class IDevice
	{
		public int EnumCount = 1;
		public int CheckFinger => Environment.GetEnvironmentVariable("NBIO_FINGER") == null ? 0 : 1;
		public int get_EnumDeviceID(int index) => 2;
		public string get_EnumDeviceName(int index) => "Hamster";

		public void Enumerate()
		{
		}

		public void Open(int DeviceID)
		{
		}

		public void Close(int DeviceID)
		{
		}
	}

	public class IExtraction
	{
		public int ErrorCode, MaxFingerForEnroll, EnrollSecurityLevel, ParentWnd;
		public string TextEncodeFIR;

		public void Capture(int purpose)
		{
			TextEncodeFIR = Environment.GetEnvironmentVariable("NBIO_FINGER");
			ErrorCode = TextEncodeFIR == null ? 0x0203 : 0;
		}

		public void Enroll(object payload, object storedFIR) => Capture(1);
	}

	public class IMatching
	{
		public int MatchingResult, SecurityLevel;

		/// <summary>
		/// Matches by plain object equality and ignores SecurityLevel, whereas the real SDK
		/// compares fingerprint templates at that security level.
		/// </summary>
		public void VerifyMatch(object processedFIR, object storedFIR) => MatchingResult = Equals(processedFIR, storedFIR) ? 1 : 0;
	}
}
