/*
 * Wraps a COM object that exposes a single sign-on admin interface with a cache-expiry property
 * and a Commit call. A wrapper is built either from a ServerAdmin, by asking its COM object for
 * ISSingleSignOnAdmin, or directly from an existing interface reference. Every public member first
 * checks that the wrapped reference is still held, and throws ObjectDisposedException once Dispose
 * or the finalizer has released it.
 */
using System;
using CrystalDecisions.Enterprise;

namespace CrystalDecisions.Enterprise.Admin
{
	public partial class SingleSignOnAdmin : System.MarshalByRefObject, System.IDisposable
	{
		internal CrystalDecisions.Enterprise.Admin.ISSingleSignOnAdmin Interface
		{
			// Builds a fresh typed wrapper over the same unmanaged object that m_Impl points to,
			// instead of handing out the field itself.
			get
			{
				//conserve a copy of this object in its unmanaged form
				System.IntPtr pUnknown = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(this.m_Impl);
				//retrieve a wrapper to the unmanaged object that will let us call methods (that are not on IUnknown)
				//this returns a __ComObject
				object comObject = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(pUnknown, typeof(CrystalDecisions.Enterprise.Admin.ISSingleSignOnAdmin));
				// GetIUnknownForObject added a reference to the native object, so releasing it
				// here balances that count while the returned wrapper keeps its own reference.
				System.Runtime.InteropServices.Marshal.Release( pUnknown );
				return (CrystalDecisions.Enterprise.Admin.ISSingleSignOnAdmin) comObject;
			}
		}

		public SingleSignOnAdmin(CrystalDecisions.Enterprise.Desktop.ServerAdmin existingObject)
		{
			// Goes through the ServerAdmin's COM object to reach the same unmanaged object, viewed
			// through the ISSingleSignOnAdmin interface.
			System.IntPtr pUnknown = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(existingObject.Interface);
			object comObject = System.Runtime.InteropServices.Marshal.GetTypedObjectForIUnknown(pUnknown, typeof(CrystalDecisions.Enterprise.Admin.ISSingleSignOnAdmin));
			System.Runtime.InteropServices.Marshal.Release( pUnknown );
			this.m_Impl = (CrystalDecisions.Enterprise.Admin.ISSingleSignOnAdmin) comObject;
		}

		public static explicit operator SingleSignOnAdmin(CrystalDecisions.Enterprise.Desktop.ServerAdmin existingObject)
		{
			return new SingleSignOnAdmin(existingObject);
		}

		internal SingleSignOnAdmin(CrystalDecisions.Enterprise.Admin.ISSingleSignOnAdmin impl)
		{
			this.m_Impl = impl;
		}

		~SingleSignOnAdmin()
		{
			Dispose();
		}

		/// <summary>
		/// Releases the runtime wrapper and nulls the field, so a second call from the caller or
		/// the finalizer does nothing. Suppressing finalization skips the finalizer's repeat pass.
		/// </summary>
		public virtual void Dispose()
		{
			if (this.m_Impl != null)
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_Impl );
				this.m_Impl = null;
			}
			System.GC.SuppressFinalize(this);
		}

		public int ProviderContextCacheExpiry
		{
			get
			{
				if (this.m_Impl == null)
					throw new ObjectDisposedException(GetType().ToString());
				int returnValue = this.m_Impl.ProviderContextCacheExpiry;
				// Keeps the COM wrapper reachable until the native getter has returned.
				System.GC.KeepAlive(this.m_Impl);
				return returnValue;
			}
			set
			{
				if (this.m_Impl == null)
					throw new ObjectDisposedException(GetType().ToString());
				this.m_Impl.ProviderContextCacheExpiry = value;
				System.GC.KeepAlive(this.m_Impl);
			}
		}

		public void Commit()
		{
			if (this.m_Impl == null)
				throw new ObjectDisposedException(GetType().ToString());
			this.m_Impl.Commit();
			System.GC.KeepAlive(this.m_Impl);
		}
	}



	/// <summary>
	/// Dual interface, so calls can go through the vtable or IDispatch. The property getter and
	/// setter share dispatch id 1, and Commit uses 2.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.GuidAttribute("D3C4C08A-FD43-460A-AA05-1E6CE1BDF4AB")]
	internal interface ISSingleSignOnAdmin
	{
		[System.Runtime.InteropServices.DispId(1)]
		int ProviderContextCacheExpiry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
		get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1)]
		[param: System.Runtime.InteropServices.In]
		set; }


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(2)]
		void Commit();
	}

} // end namespace CrystalDecisions.Enterprise.Admin
