namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The licence that a licensed component hands out through IUltraLicensedComponent.License.
	/// It holds the key that the using program's licensing code gave it; it makes and checks none.
	/// </summary>
	public class UltraLicense : System.ComponentModel.License
	{
		private string licenseKey;

		public UltraLicense( string licenseKey )
		{
			this.licenseKey = licenseKey;
		}

		public override string LicenseKey
		{
			get { return this.licenseKey; }
		}

		public override void Dispose()
		{
		}
	}
}
