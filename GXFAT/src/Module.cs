/*
 * Declares the native entry points the managed code calls into and adds a few managed helpers
 * built on them. The entry points are grouped as C runtime memory and string functions, Win32
 * locale, version and interlocked calls, MFC exception throwers, and the data-store,
 * connection-pool, statement-pool and singleton routines. Allocation pairs must match: memory from
 * malloc or strdup goes to free, and memory from @new goes to delete, as GxData does when
 * construction throws. ThrowOutOfMemory and ThrowFromHResult turn an HRESULT into a native
 * exception. CopyString and FreeString2Char read the first field of their argument as a 32-bit
 * pointer, so they only fit a 32-bit process layout.
 */
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module
{
		/// <summary>
		/// Every extern here had its native body in the native half of the mixed-mode assembly,
		/// which is not part of this build (see NativeDeclarations.cs).
		/// SuppressUnmanagedCodeSecurity skips the security stack walk on each call, and
		/// PreserveSig passes return values back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void* malloc(uint size);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void free(void* memory);

		/// <summary>
		/// Restores the stack guard page after a stack overflow has been handled, and returns zero
		/// if it could not.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static int _resetstkoflw();

		/// <summary>
		/// Atomically stores value in *target and returns the value held before, so a caller can
		/// tell whether it was the one that changed it.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int InterlockedExchange(int* target, int value);

		/// <summary>
		/// Returns the current ANSI code page, which is the encoding the A-suffixed calls here use
		/// for their sbyte strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static uint GetACP();

		/// <summary>
		/// Writes at most length bytes into data and returns the count written, including the
		/// terminator, or zero on failure; with length zero it returns the size needed instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int GetLocaleInfoA(uint locale, uint type, sbyte* data, int length);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static uint GetThreadLocale();

		/// <summary>
		/// The struct's size field must be set before the call, or the call fails and returns zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int GetVersionExA(_OSVERSIONINFOA* versionInfo);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static void AfxThrowOleException(int hr);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static void AfxThrowMemoryException();

		/// <summary>
		/// Returns the value after the change, unlike InterlockedExchange, which returns the old
		/// one.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int InterlockedIncrement(int* target);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int InterlockedDecrement(int* target);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe ATL.IAtlStringMgr* AfxGetStringManager();

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void ExceptionDelete(CException* exception);

		/// <summary>
		/// Copies at most count bytes and adds no terminator when source is that long or longer, so
		/// the caller must terminate destination itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* strncpy(sbyte* destination, sbyte* source, uint count);

		/// <summary>
		/// Returns a malloc-backed copy, so the result is released with free, not delete.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* strdup(sbyte* source);

		/// <summary>
		/// GxData passes the block this returns straight into SingletonConstruct, and hands it back
		/// to delete only if that call throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void* @new(uint size);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void delete(void* memory);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetId(CGXDataStore* dataStore, ushort id);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe CGXDataStore* DataStoreArrayFind(CGXDataStoreArray* dataStores, sbyte* name, ushort id);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe IConnection* ConnectionPoolGetConnection(CConnectionPool* pool, ushort id);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void GX_CriticalSectionUnlock(_GX_CRITICAL_SECTION* section);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void ConnectionPoolInit(CConnectionPool* pool, CGXSingleton* singleton, uint size);

		/// <summary>
		/// Each lock must be matched by GX_CriticalSectionUnlock on the same section, including on
		/// error paths.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void GX_CriticalSectionLock(_GX_CRITICAL_SECTION* section);

		/// <summary>
		/// Takes the address of the caller's section pointer so it can set that pointer; Lock and
		/// Unlock then take the pointer itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void GX_CriticalSectionInit(_GX_CRITICAL_SECTION** section);

		/// <summary>
		/// Statements are plain int handles here, the same type that StmtPoolFind and
		/// StmtPoolPrepare return.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void StmtPoolRelease(CStmtPool* pool, int statement);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int StmtPoolFind(CStmtPool* pool, ushort connectionId, sbyte* sql);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void SingletonDestroy(CGXSingleton* singleton);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void SingletonCleanup(CGXSingleton* singleton);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int ConnectionPoolCount(CConnectionPool* pool);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int ConnectionPoolFreeCount(CConnectionPool* pool);

		/// <summary>
		/// Only this first call takes a name; SingletonEnumNext receives just the singleton and an
		/// ENUMINFO.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe short SingletonEnumFirst(CGXSingleton* singleton, sbyte* name, ENUMINFO* info);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe short SingletonEnumNext(CGXSingleton* singleton, ENUMINFO* info);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void FreeBuffer(void* buffer);

		/// <summary>
		/// Returns null on success and the original pointer on failure, the reverse of what a
		/// caller might expect from a free-style call.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void* LocalFree(void* memory);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SpecialName]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe CGXSingleton* SingletonConstruct(CGXSingleton* singleton);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int StmtPoolPrepare(CStmtPool* pool, IConnection* connection, sbyte* sql, short type);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* SqlTypeToStr(short sqlType);

		/// <summary>
		/// Returns zero both for the text "0" and for text with no leading number, so a zero result
		/// alone does not show that parsing failed.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int atoi(sbyte* text);

		/// <summary>
		/// Declared with an int return, which matches the C long only where long is 32 bits, as on
		/// Windows.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int atol(sbyte* text);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe double atof(sbyte* text);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void* AllocateBuffer(uint size);

		/// <summary>
		/// Has the same parameters as ErrorListAddWarning; the code is passed by pointer rather
		/// than by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int ErrorListAddError(CGXDataErrorList* errors, uint* code, ushort sourceId, sbyte* source, ushort messageId, sbyte* message);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int ErrorListAddWarning(CGXDataErrorList* errors, uint* code, ushort sourceId, sbyte* source, ushort messageId, sbyte* message);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int gxstricmp(sbyte* first, sbyte* second);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetName(CGXDataStore* dataStore, sbyte* value);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetServer(CGXDataStore* dataStore, sbyte* value);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* DataStoreGetServer(CGXDataStore* dataStore);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetDatabase(CGXDataStore* dataStore, sbyte* value);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* DataStoreGetDatabase(CGXDataStore* dataStore);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetPassword(CGXDataStore* dataStore, sbyte* value);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetUser(CGXDataStore* dataStore, sbyte* value);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* DataStoreGetUser(CGXDataStore* dataStore);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetDriver(CGXDataStore* dataStore, sbyte* value);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* DataStoreGetDriver(CGXDataStore* dataStore);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetOptions(CGXDataStore* dataStore, sbyte* value);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe sbyte* DataStoreGetOptions(CGXDataStore* dataStore);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetType(CGXDataStore* dataStore, short type);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreSetPoolSize(CGXDataStore* dataStore, ushort size);

		/// <summary>
		/// Takes the same ushort id type that DataStoreDisconnect and the connection-pool calls
		/// use.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int DataStoreConnect(CGXDataStore* dataStore, CGXSingleton* singleton, ushort id);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe void DataStoreDisconnect(CGXDataStore* dataStore, ushort id);

		/// <summary>
		/// Returns the connection and writes its id back through the id pointer, while
		/// ConnectionPoolGetConnection takes an id of that type by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe IConnection* ConnectionPoolOpen(CConnectionPool* pool, CGXSingleton* singleton, CGXDataStore* dataStore, ushort* id);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int DbmsExecute(CGXDBMS* dbms, IConnection* connection, sbyte* sql);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe IConnection* ConnectionPoolAcquire(CConnectionPool* pool, CGXDataStore* dataStore, ushort* id);

		/// <summary>
		/// Passes context along with value without touching it; callback is an untyped pointer, so
		/// nothing here checks its signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		extern public static unsafe int InvokeCallback(void* callback, uint value, void* context);

		/// <summary>
		/// Always returns 3 and reads no state.
		/// </summary>
		public static uint GetDefaultFlags()
		{
			return 3u;
		}

		/// <summary>
		/// Turns an HRESULT into a native exception and returns normally only if neither thrower
		/// throws.
		/// </summary>
		public static void ThrowFromHResult(int hr)
		{
			// This is the value ThrowOutOfMemory passes, and it is routed to the memory exception
			// instead of the generic OLE one.
			if (hr == -2147024882)
			{
				Module.AfxThrowMemoryException();
			}
			// Every other HRESULT, including success codes such as 0, ends up here. The memory
			// branch has no else, so this line runs after it only if AfxThrowMemoryException
			// returns.
			Module.AfxThrowOleException(hr);
		}

		/// <summary>
		/// Makes s refer to strSrc's buffer by going through its header. Both arguments are read as
		/// one 32-bit pointer to the characters, and the ATL CStringData header sits 16 bytes in
		/// front of them.
		/// </summary>
		[SpecialName]
		public static unsafe ATL.p* CopyString(ATL.p* s, ATL.p* strSrc)
		{
			// Example: if strSrc holds 1040, the header is at 1024 and ot is given 1024; if ot
			// returns 2048, s is set to 2064. The int casts make this valid only in a 32-bit
			// process.
			ATL.CStringData* header = (ATL.CStringData*)(*(int*)strSrc - 16);
			*(int*)s = (int)((byte*)Module.ot(header) + 16);
			// Returns s itself so the call can be used as an expression.
			return s;
		}

		/// <summary>
		/// Sends ThrowFromHResult the one code that it routes to AfxThrowMemoryException.
		/// </summary>
		public static void ThrowOutOfMemory()
		{
			Module.ThrowFromHResult(-2147024882);
		}

		/// <summary>
		/// Frees only the buffer whose address is in the struct's first 4 bytes; the struct itself
		/// stays with its caller.
		/// </summary>
		public static unsafe void FreeString2Char(GX_FAT.String2Char* s)
		{
			// The buffer must have come from malloc or strdup, since it goes to free.
			Module.free((void*)(*(int*)s));
		}
}
