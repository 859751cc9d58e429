// Stands in for ServerAdmin of the outside assembly CrystalDecisions.Enterprise.Desktop, the
// managed wrapper of an admin server, which cannot be had here. It only holds the server's COM
// object and hands it out through Interface; it administers nothing.
namespace CrystalDecisions.Enterprise.Desktop
{
	public class ServerAdmin
	{
		private object m_Impl;

		public ServerAdmin(object impl)
		{
			this.m_Impl = impl;
		}

		/// <summary>
		/// The admin server's COM object, which wrappers such as SingleSignOnAdmin query for
		/// their own interface.
		/// </summary>
		public object Interface
		{
			get
			{
				return this.m_Impl;
			}
		}
	}
}
