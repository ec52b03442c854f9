/*
 * Drives a native SMTP session behind a pointer that the constructor allocates and initializes.
 * Host, Port, credentials, Sender, Authentication, Timeout and HideAttachments are written into
 * native state. Login, Send and Logout then act on it and return short statuses, and ErrCode and
 * ErrDescription give the native error state. Send passes the MailMessage's native pointer rather
 * than a managed copy.
 */
using System;

namespace GXOffice
{
	public class SMTPSession
	{
		private unsafe GX_SMTPSession* m_pObj;

		public unsafe SMTPSession()
		{
			m_pObj = (GX_SMTPSession*)Module.@new( sizeof( GX_SMTPSession ) );
			Module.GX_SMTPSession_Init( m_pObj );
		}

		public unsafe GX_SMTPSession * getObject()
		{
			return m_pObj;
		}

		public unsafe short Login()
		{
			return Module.GX_SMTPSession_Login( m_pObj );
		}

		public unsafe short Logout()
		{
			return Module.GX_SMTPSession_Logout( m_pObj );
		}

		public unsafe short Send( MailMessage msg )
		{
			return Module.GX_SMTPSession_Send( m_pObj, msg.getObject() );
		}

		public unsafe string Host
		{get{return new string( Module.GX_SMTPSession_GetHost( m_pObj ) );}
		 set{Module.GX_SMTPSession_SetHost( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe int Port
		{get{return Module.GX_SMTPSession_GetPort( m_pObj );}
		 set
		 {	
			// Same bound as POP3Session.Port: -1 or 65536 is ignored, while 25 is stored after the
			// cast to UInt16.
			if( value >= 0 && value <= 65535 )
			{
				Module.GX_SMTPSession_SetPort( m_pObj, (UInt16)value );
			}	
		}
		}

		public unsafe string UserName
		{get{return new string( Module.GX_SMTPSession_GetUserName( m_pObj ) );}
		 set{Module.GX_SMTPSession_SetUserName( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe string Password
		{set{Module.GX_SMTPSession_SetPassword( m_pObj, Module.GetUnmanagedString( value ) );}}

		/// <summary>
		/// Each read returns a fresh wrapper around the native sender pointer. The setter hands the
		/// given recipient's pointer to Module, so assigning null throws NullReferenceException
		/// from value.getObject().
		/// </summary>
		public unsafe GXRecipient Sender
		{get{return new GXRecipient( Module.GX_SMTPSession_GetSender( m_pObj ) );}
		 set{Module.GX_SMTPSession_SetSender( m_pObj, value.getObject() );}}

		public unsafe string AttachDir
		{get{return new string( Module.GX_SMTPSession_GetAttachDir( m_pObj ) );}
		 set{Module.GX_SMTPSession_SetAttachDir( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe short ErrCode
		{get{return Module.GX_SMTPSession_GetErrCode( m_pObj );}}

		public unsafe string ErrDescription
		{get{return new string( Module.GX_SMTPSession_GetErrDescription( m_pObj ) );}}

		public unsafe short Authentication
		{get{return Module.GX_SMTPSession_GetAuthentication( m_pObj );}
		 set{Module.GX_SMTPSession_SetAuthentication( m_pObj, value );}}

		public unsafe short Timeout
		{get{return Module.GX_SMTPSession_GetTimeout( m_pObj );}
		 set{Module.GX_SMTPSession_SetTimeout( m_pObj, value );}}

		public unsafe short HideAttachments
		{get{return Module.GX_SMTPSession_GetHideAttachments( m_pObj );}
		 set{Module.GX_SMTPSession_SetHideAttachments( m_pObj, value );}}

		/// <summary>
		/// ErrDisplay always returns 0 and ignores writes, matching POP3Session.
		/// </summary>
		public short ErrDisplay
		{get{return 0;}
		 set{}}
	}
}
