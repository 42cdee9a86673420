// Stand-in for the licence-key library (EncryptedLicenseProvider, EncryptedLicense; not served by
// any registry here). The check always refuses: no key validates, so the program runs as its
// unlicensed edition. No EncryptedLicense can be created. Written from the callers (FormMain).
namespace gallelia.RoyalTS.Licensing
{
	/// <summary>A validated licence; this stand-in never creates one.</summary>
	public sealed class EncryptedLicense
	{
		private EncryptedLicense() { }

		public string LicenseKey { get; private set; }

		public string LicensedTo { get; private set; }

		public int LicenseCount { get; private set; }
	}

	public class EncryptedLicenseProvider
	{
		/// <summary>Validates a licence key: always refuses (null).</summary>
		public EncryptedLicense ValidateLicenseKey(string licenseKey)
		{
			return null;
		}

		/// <summary>Validates a licence key against licence parameters: always refuses (null).</summary>
		public EncryptedLicense ValidateLicenseKey(string licenseParameters, string licenseKey)
		{
			return null;
		}
	}
}
