// Stand-in for TreeksLicensingLibrary2, a licensing library that no package registry here serves.
// It always refuses: MyLicense never gives a licence, whatever bytes, key, setting or date it is given.
namespace TreeksLicensingLibrary2.EasyIntegration
{
	public sealed class TLLInterface
	{
		public TLLInterface(byte[] licenseBytes, string interfaceKey)
		{
		}

		public License MyLicense
		{
			get { return null; }
		}
	}

	public sealed class License
	{
		public bool IsDemo
		{
			get { return true; }
		}
	}
}
