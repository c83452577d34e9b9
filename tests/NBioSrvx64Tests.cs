/*
 * Drives the service against the stub SDK, with the NBIO_FINGER variable as the finger on the
 * scanner: enroll, verify by scan and by FIR text, remove, clear, then capture with no finger.
 */
using System;
using Xunit;

namespace NBioServicex64.Tests
{
	public class NBioSrvx64Tests
	{
		INBioSrvx64 service = new NBioSrvx64();

		[Fact]
		public void CheckServiceAnswers()
		{
			Assert.True(service.CheckService());
		}

		[Fact]
		public void EnrolledFingerIsVerified()
		{
			Environment.SetEnvironmentVariable("NBIO_FINGER", "thumb");
			Assert.Single(service.CheckDevice(255));
			Assert.True(service.CheckFinger(255));
			service.AppendFPForVerify("a", "1", service.EnrollFP(255, null, 1, 5, 0).TextFIR);
			service.AppendFPForVerify("b", "2", "thumb");
			// Only group a is searched, so the match must be the template enrolled above under ID
			// 1.
			Assert.Equal("1", service.VerifyMatchUsingHamster("a", 255, 5).FirID);
			service.RemoveFPByID("a", "1");
			Assert.Null(service.VerifyMatchUsingFir("a", "thumb", 5).FirID);
			service.ClearFPForVerify("b");
			Assert.Null(service.VerifyMatchUsingFir("b", "thumb", 5).FirID);
			Environment.SetEnvironmentVariable("NBIO_FINGER", null);
			// With the variable cleared, the stub capture sets error code 0x0203.
			Assert.Equal(0x0203, service.ExtractOnly(255).ErrorCode);
		}
	}
}
