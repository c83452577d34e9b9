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
}


namespace NBioServicex64.NBio64Enroll {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NBio64Enroll.INBio64Enroll")]
    public interface INBio64Enroll {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INBio64Enroll/EnrollFP", ReplyAction="http://tempuri.org/INBio64Enroll/EnrollFPResponse")]
        NBioServicex64.NBioEnrolledFP EnrollFP(int DeviceID, string StoredTextFIR, int MaxFingerCount, int SecurityLevel, int ParentWindowHandle);
    }
}
