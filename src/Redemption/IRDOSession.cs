/*
 * Declares a COM interface, identified by its Guid and embedded as an interop type, exposing only
 * Logon and Logoff, which the runtime dispatches to the COM object by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Redemption
{
	[Guid("E54C5168-AA8C-405F-9C14-A4037302BD9D")]
	[TypeIdentifier]
	[ComImport]
	public interface IRDOSession
	{
		/// <summary>
		/// Every Logon argument is optional and marshaled as a VARIANT, so callers may leave any of
		/// them out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		void Logon([In][Optional][MarshalAs(UnmanagedType.Struct)] object ProfileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ShowDialog, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NewSession, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ParentWindowHandle, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NoMail);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		void Logoff();
	}
}
