using System;
using System.Collections.Generic;
using System.ServiceModel;
using NBioBSPCOMLib;

namespace NBioServicex64
{
        [System.ServiceModel.ServiceContractAttribute()]

        public interface INBioSrvx64
        {
 
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/CheckDevice", ReplyAction="http://tempuri.org/INBioSrvx64/CheckDeviceResponse")]
        System.Collections.Generic.List<NBioDevice> CheckDevice(int DeviceID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/EnrollFP", ReplyAction="http://tempuri.org/INBioSrvx64/EnrollFPResponse")]
        NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle);
   
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/AppendFPForVerify", ReplyAction="http://tempuri.org/INBioSrvx64/AppendFPForVerifyResponse")]
        void AppendFPForVerify(string ClientID, string FirID, string StoredFIR);
   
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/ClearFPForVerify", ReplyAction="http://tempuri.org/INBioSrvx64/ClearFPForVerifyResponse")]
        void ClearFPForVerify(string ClientID);
   
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/RemoveFPByID", ReplyAction="http://tempuri.org/INBioSrvx64/RemoveFPByIDResponse")]
        void RemoveFPByID(string ClientID, string FirId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/VerifyMatchUsingHamster", ReplyAction="http://tempuri.org/INBioSrvx64/VerifyMatchUsingHamsterResponse")]
        NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/VerifyMatchUsingFir", ReplyAction="http://tempuri.org/INBioSrvx64/VerifyMatchUsingFirResponse")]
        NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel);
   
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/CheckFinger", ReplyAction="http://tempuri.org/INBioSrvx64/CheckFingerResponse")]
        bool CheckFinger(int DeviceId);
   
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/ExtractOnly", ReplyAction="http://tempuri.org/INBioSrvx64/ExtractOnlyResponse")]
        NBioReturnType ExtractOnly(int DeviceId);
   
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBioSrvx64/CheckService", ReplyAction="http://tempuri.org/INBioSrvx64/CheckServiceResponse")]
        bool CheckService();
   
    }

	public class NBioDevice
	{
		public int DeviceID;
		public string DeviceName;
	}

	public class NBioEnrolledFP
	{
		public int ErrorCode;
		public string TextFIR;
	}

	public class NBioReturnType
	{
		public int ErrorCode;
		public string TextFIR, FirID;
	}

	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class NBioSrvx64 : INBioSrvx64
	{
		static NBioBSP bsp = new NBioBSP();
		IDevice device = (IDevice)bsp.Device;
		IExtraction extraction = (IExtraction)bsp.Extraction;
		IMatching matching = (IMatching)bsp.Matching;
		Dictionary<string, Dictionary<string, string>> verifySets = new Dictionary<string, Dictionary<string, string>>();

		static void Main()
		{
			new ServiceHost(typeof(NBioSrvx64), new Uri("http://localhost:8000/NBioSrvx64")).Open();
			Console.ReadLine();
		}

		public List<NBioDevice> CheckDevice(int DeviceID)
		{
			var devices = new List<NBioDevice>();
			device.Enumerate();
			for (int i = 0; i < device.EnumCount; i++)
			{
				if (DeviceID == 255 || DeviceID == device.get_EnumDeviceID(i))
				{
					devices.Add(new NBioDevice { DeviceID = device.get_EnumDeviceID(i), DeviceName = device.get_EnumDeviceName(i) });
				}
			}
			return devices;
		}

		public NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle)
		{
			device.Open(DeviceID);
			extraction.MaxFingerForEnroll = MaxFingerCount;
			extraction.EnrollSecurityLevel = SecurityLevel;
			extraction.ParentWnd = ParentWindowHandle;
			extraction.Enroll(null, StoredTextFIR);
			device.Close(DeviceID);
			return new NBioEnrolledFP { ErrorCode = extraction.ErrorCode, TextFIR = extraction.TextEncodeFIR };
		}

		Dictionary<string, string> VerifySet(string ClientID)
		{
			if (!verifySets.ContainsKey(ClientID))
			{
				verifySets[ClientID] = new Dictionary<string, string>();
			}
			return verifySets[ClientID];
		}

		public void AppendFPForVerify(string ClientID, string FirID, string StoredFIR)
		{
			VerifySet(ClientID)[FirID] = StoredFIR;
		}

		public void ClearFPForVerify(string ClientID)
		{
			VerifySet(ClientID).Clear();
		}

		public void RemoveFPByID(string ClientID, string FirId)
		{
			VerifySet(ClientID).Remove(FirId);
		}

		public NBioReturnType VerifyMatchUsingHamster(string ClientID, int DeviceId, int SecurityLevel)
		{
			var capture = ExtractOnly(DeviceId);
			return capture.ErrorCode != 0 ? capture : VerifyMatchUsingFir(ClientID, capture.TextFIR, SecurityLevel);
		}

		public NBioReturnType VerifyMatchUsingFir(string ClientId, string ExtractedFir, int SecurityLevel)
		{
			matching.SecurityLevel = SecurityLevel;
			foreach (var stored in VerifySet(ClientId))
			{
				matching.VerifyMatch(ExtractedFir, stored.Value);
				if (matching.MatchingResult != 0)
				{
					return new NBioReturnType { FirID = stored.Key };
				}
			}
			return new NBioReturnType();
		}

		public bool CheckFinger(int DeviceId)
		{
			device.Open(DeviceId);
			bool finger = device.CheckFinger != 0;
			device.Close(DeviceId);
			return finger;
		}

		public NBioReturnType ExtractOnly(int DeviceId)
		{
			device.Open(DeviceId);
			extraction.Capture(1);
			device.Close(DeviceId);
			return new NBioReturnType { ErrorCode = extraction.ErrorCode, TextFIR = extraction.TextEncodeFIR };
		}

		public bool CheckService()
		{
			return true;
		}
	}
}


namespace NBioServicex64.NBio64Enroll {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NBio64Enroll.INBio64Enroll")]
    public interface INBio64Enroll {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBio64Enroll/EnrollFP", ReplyAction="http://tempuri.org/INBio64Enroll/EnrollFPResponse")]
        NBioServicex64.NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle);
    }
}
