// Declarations of the native (C++) types and functions that the remnants in src/ point to or call
// but that no file defines: they lived in the native half of a mixed-mode assembly. The types are
// opaque (only pointers to them are taken), the functions have no managed body, like the other
// externs of Module. Nothing here or in src/ can run: the native half is not to be had, and the
// code reads pointers as 32-bit ints.
using System.Runtime.CompilerServices;

namespace ATL
{
	public struct p { }
	public struct CStringData { }
	public struct IAtlStringMgr { }
}

namespace GX_FAT
{
	public struct String2Char { }
}

public struct CGXSingleton { }
public struct CGXDataStore { }
public struct CGXDataStoreArray { }
public struct CGXDataErrorList { }
public struct CGXDBMS { }
public struct CConnectionPool { }
public struct CStmtPool { }
public struct IConnection { }
public struct ENUMINFO { }
public struct CException { }
public struct _GX_CRITICAL_SECTION { }
public struct _OSVERSIONINFOA { }

internal partial class Module
{
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	extern public static unsafe void GX_DB_Init(void* options);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	extern public static unsafe ATL.CStringData* ot(ATL.CStringData* data);
}
