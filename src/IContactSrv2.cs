/*
 * Declares a COM interface, matched by its Guid, that extends IContactSrv; calls on it go straight
 * to a native COM object, and most members report status as an E_RESULT_CODES value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EICOMContactLib
{
	/// <summary>
	/// With ComImport and TypeIdentifier, the runtime treats any interface with this Guid as the
	/// same type, so the Guid must stay unchanged.
	/// </summary>
	[ComImport]
	[Guid("1624CB30-BA95-4377-AC17-F06499C3C63F")]
	[TypeIdentifier]
	public interface IContactSrv2 : IContactSrv
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		E_RESULT_CODES OpenSourceDatabase([In][MarshalAs(UnmanagedType.BStr)] string sConfiguration, [In][MarshalAs(UnmanagedType.BStr)] string sExtra);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		E_RESULT_CODES CloseSourceDatabase();

		/// <summary>
		/// The contact comes back as a COM interface pointer, which the runtime wraps for managed
		/// callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		E_RESULT_CODES GetContactFirst([MarshalAs(UnmanagedType.Interface)] out IECOMContact ppContact);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		E_RESULT_CODES GetContactNext([MarshalAs(UnmanagedType.Interface)] out IECOMContact ppContact);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		E_RESULT_CODES GetContactAt([In] int nIndex, [MarshalAs(UnmanagedType.Interface)] out IECOMContact ppContact);

		/// <summary>
		/// This member has no result code and returns its text through a BStr out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void GetLastError([MarshalAs(UnmanagedType.BStr)] out string strError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void RegisterProgressCallback([In][MarshalAs(UnmanagedType.IUnknown)] object pCallBack);

		/// <summary>
		/// This DispId falls outside the consecutive run above; late-bound callers bind by it, so
		/// keep it as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		void SetNLogName([In][MarshalAs(UnmanagedType.BStr)] string sBaseName);
	}
}
