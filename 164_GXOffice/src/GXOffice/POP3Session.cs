/*
 * Drives a native POP3 session kept behind a pointer that the constructor allocates and
 * initializes. Host, Port, UserName, Password and Timeout are written into native state, and then
 * Login, Receive, Skip, Delete and Logout run against it, each returning a short status. ErrCode
 * and ErrDescription read the native error state. Receive fills a caller-supplied MailMessage
 * through its native pointer.
 */
using System;

namespace GXOffice
{
	public class POP3Session
	{
		private unsafe GX_POP3Session* m_pObj;

		public unsafe POP3Session()
		{
			m_pObj = (GX_POP3Session*)Module.@new( sizeof( GX_POP3Session ) );
			Module.GX_POP3Session_Init( m_pObj );
		}

		public unsafe GX_POP3Session * getObject()
		{
			return m_pObj;
		}

		public unsafe short Login()
		{
			return Module.GX_POP3Session_Login( m_pObj );
		}

		public unsafe short Logout()
		{
			return Module.GX_POP3Session_Logout( m_pObj );
		}

		public unsafe short Receive( MailMessage msg )
		{
			// msg must be non-null; its native pointer is what the native receive call writes
			// into.
			return Module.GX_POP3Session_Receive( m_pObj, msg.getObject() );
		}

		public unsafe short Skip()
		{
			return Module.GX_POP3Session_Skip( m_pObj );
		}

		public unsafe short Delete()
		{
			return Module.GX_POP3Session_Delete( m_pObj );
		}

		public unsafe string Host
		{get{return new string( Module.GX_POP3Session_GetHost( m_pObj ) );}
		 set{Module.GX_POP3Session_SetHost( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe int Port
		{get{return Module.GX_POP3Session_GetPort( m_pObj );}
		 set
		 {	 
			// Values outside 0 to 65535 are dropped silently so the UInt16 cast cannot wrap; for
			// example, 70000 leaves the stored port unchanged, while 110 is stored as is.
			if( value >= 0 && value <= 65535 )
			{
				Module.GX_POP3Session_SetPort( m_pObj,(UInt16)value );
			}
		 }
		}

		public unsafe string UserName
		{get{return new string( Module.GX_POP3Session_GetUserName( m_pObj ) );}
		 set{Module.GX_POP3Session_SetUserName( m_pObj, Module.GetUnmanagedString( value ) );}}

		/// <summary>
		/// Password has only a setter, so it cannot be read back through this class.
		/// </summary>
		public unsafe string Password
		{set{Module.GX_POP3Session_SetPassword( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe short NewMessages
		{get{return Module.GX_POP3Session_GetNewMessages( m_pObj );}
		 set{Module.GX_POP3Session_SetNewMessages( m_pObj, value );}}

		public unsafe int Count
		{get{return Module.GX_POP3Session_GetCount( m_pObj );}}

		public unsafe string AttachDir
		{get{return new string( Module.GX_POP3Session_GetAttachDir( m_pObj ) );}
		 set{Module.GX_POP3Session_SetAttachDir( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe short ErrCode
		{get{return Module.GX_POP3Session_GetErrCode( m_pObj );}}

		public unsafe string ErrDescription
		{get{return new string( Module.GX_POP3Session_GetErrDescription( m_pObj ) );}}

		public unsafe short Timeout
		{get{return Module.GX_POP3Session_GetTimeout( m_pObj );}
		 set{Module.GX_POP3Session_SetTimeout( m_pObj, value );}}

		/// <summary>
		/// ErrDisplay always returns 0 and discards assigned values, unlike the forwarded
		/// ErrDisplay of MAPISession and OutlookSession.
		/// </summary>
		public short ErrDisplay
		{get{return 0;}
		 set{}}
	}
}
