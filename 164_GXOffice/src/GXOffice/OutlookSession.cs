/*
 * Managed facade over the COM OutlookSession object, casting it to IOutlookSession for each call
 * and returning its short status or property value unchanged. It offers the same mail operations
 * as MAPISession and adds NewAppointment, but has no Login, Logout or Profile. Send and Receive
 * pass the native message to COM by wrapping its pointer in a fresh COM MailMessage per call.
 */
using System;

using Interop.GXOFFICE2Lib;

namespace GXOffice
{
	public class OutlookSession
	{
		private Interop.GXOFFICE2Lib.OutlookSession m_pObj;

		public OutlookSession()
		{
			m_pObj = (Interop.GXOFFICE2Lib.OutlookSession)new Interop.GXOFFICE2Lib.OutlookSessionClass();
		}

		public unsafe short Send( MailMessage msg )
		{
			// Same bridging as MAPISession.Send: the COM wrapper is given msg's native pointer
			// before Send runs.
			Interop.GXOFFICE2Lib.MailMessage pMsg = new Interop.GXOFFICE2Lib.MailMessageClass();
			((IMailMessage)pMsg).MailMessage = msg.getObject();
			return ( (IOutlookSession)m_pObj ).Send( pMsg );
		}

		public unsafe short Receive( MailMessage msg )
		{
			Interop.GXOFFICE2Lib.MailMessage pMsg = new Interop.GXOFFICE2Lib.MailMessageClass();
			((IMailMessage)pMsg).MailMessage = msg.getObject();
			return ( (IOutlookSession)m_pObj ).Receive( pMsg );
		}

		public short ChangeFolder( string str )
		{
			return ( (IOutlookSession)m_pObj ).ChangeFolder( str );
		}

		public short MarkAsRead()
		{
			return ( (IOutlookSession)m_pObj ).MarkAsRead();
		}

		public short Delete()
		{
			return ( (IOutlookSession)m_pObj ).Delete();
		}

		/// <summary>
		/// All six arguments are forwarded as given; allDay is a short flag and reminderMinutes is
		/// not range-checked here.
		/// </summary>
		public short NewAppointment( string subject, string location, DateTime start, DateTime end, short allDay,
            int reminderMinutes )
		{
			return ( (IOutlookSession)m_pObj ).NewAppointment( subject, location, start, end, allDay, reminderMinutes );
		}

		public string AttachDir
		{get{return ( (IOutlookSession)m_pObj ).AttachDir;}
		 set{( (IOutlookSession)m_pObj ).AttachDir = value;}}

		public short ErrCode
		{get{return ( (IOutlookSession)m_pObj ).ErrCode;}}

		public string ErrDescription
		{get{return ( (IOutlookSession)m_pObj ).ErrDescription;}}

		public short ErrDisplay
		{get{return ( (IOutlookSession)m_pObj ).ErrDisplay;}
		 set{( (IOutlookSession)m_pObj ).ErrDisplay = value;}}

		public short NewMessages
		{get{return ( (IOutlookSession)m_pObj ).NewMessages;}
		set{( (IOutlookSession)m_pObj ).NewMessages = value;}}

		public int Count
		{get{return ( (IOutlookSession)m_pObj ).Count;}}


		public short EditWindow
		{get{return ( (IOutlookSession)m_pObj ).EditWindow;}
		 set{( (IOutlookSession)m_pObj ).EditWindow = value;}}
	}
}
