/*
 * Managed facade over the COM MAPISession object from Interop.GXOFFICE2Lib. Each member casts the
 * held object to IMAPISession and forwards the call or property, returning its short status
 * unchanged. Send and Receive bridge the pointer-based MailMessage to COM by wrapping its native
 * pointer in a new COM MailMessage on every call. ErrCode and ErrDescription read the COM object's
 * error state after a call.
 */
using System;

using Interop.GXOFFICE2Lib;

namespace GXOffice
{
	public class MAPISession
	{
		private Interop.GXOFFICE2Lib.MAPISession m_pObj;

		public MAPISession( )
		{
			// One COM object is created per MAPISession and kept for its lifetime, so Login, the
			// mail calls and Logout all act on the same session object.
			m_pObj = (Interop.GXOFFICE2Lib.MAPISession)new Interop.GXOFFICE2Lib.MAPISessionClass();
		}

		public short Login()
		{
			return ( (IMAPISession)m_pObj ).Login();
		}

		public short Logout()
		{
			return ( (IMAPISession)m_pObj ).Logout();
		}

		public unsafe short Send( MailMessage msg )
		{
			// A new COM MailMessage is created for each Send and given msg's native pointer
			// through its MailMessage property before the session uses it.
			Interop.GXOFFICE2Lib.MailMessage pMsg = new Interop.GXOFFICE2Lib.MailMessageClass();
			((IMailMessage)pMsg).MailMessage = msg.getObject();
			return ( (IMAPISession)m_pObj ).Send( pMsg );
		}

		public unsafe short Receive( MailMessage msg )
		{
			// Receive uses the same bridging, so msg must already exist; the COM side is handed
			// its native pointer to fill.
			Interop.GXOFFICE2Lib.MailMessage pMsg = new Interop.GXOFFICE2Lib.MailMessageClass();
			((IMailMessage)pMsg).MailMessage = msg.getObject();
			return ( (IMAPISession)m_pObj ).Receive( pMsg );
		}

		public short ChangeFolder( String str )
		{
			return ( (IMAPISession)m_pObj ).ChangeFolder( str );
		}

		public short MarkAsRead()
		{
			return ( (IMAPISession)m_pObj ).MarkAsRead();
		}

		public short Delete()
		{
			return ( (IMAPISession)m_pObj ).Delete();
		}

		public string AttachDir
		{get{return ( (IMAPISession)m_pObj ).AttachDir;}
		 set{( (IMAPISession)m_pObj ).AttachDir = value;}}

		public string Profile
		{get{return ( (IMAPISession)m_pObj ).Profile;}
		 set{( (IMAPISession)m_pObj ).Profile = value;}}

		public short ErrCode
		{get{return ( (IMAPISession)m_pObj ).ErrCode;}}

		public string ErrDescription
		{get{return ( (IMAPISession)m_pObj ).ErrDescription;}}

		public short ErrDisplay
		{get{return ( (IMAPISession)m_pObj ).ErrDisplay;}
		 set{( (IMAPISession)m_pObj ).ErrDisplay = value;}}

		public short NewMessages
		{get{return ( (IMAPISession)m_pObj ).NewMessages;}
		 set{( (IMAPISession)m_pObj ).NewMessages = value;}}

		public int Count
		{get{return ( (IMAPISession)m_pObj ).Count;}}

		public short EditWindow
		{get{return ( (IMAPISession)m_pObj ).EditWindow;}
		 set{( (IMAPISession)m_pObj ).EditWindow = value;}}
	}
}
