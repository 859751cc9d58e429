namespace CrystalDecisions.Enterprise.Admin
{
	public partial class SingleSignOnAdmin
	{
		/// <summary>
		/// The admin server's single sign-on COM object; null once disposed.
		/// </summary>
		private CrystalDecisions.Enterprise.Admin.ISSingleSignOnAdmin m_Impl;
	}
}
