/*
 * Wraps a native mail message pointer and exposes its sender, recipient lists, subject, plain and
 * HTML bodies, and attachments. The parameterless constructor allocates and initializes a new
 * native message, and the pointer constructors adopt one from elsewhere. From, To, CC, BCC and
 * Attachments are built on each read around pointers returned by Module, and those wrappers hold
 * no data of their own. The session classes reach the message through getObject.
 */
using System;

namespace GXOffice
{
	public class MailMessage : ICloneable
	{
		private unsafe GX_MailMessage* m_pObj;
		private bool m_bCloned;

		public unsafe MailMessage( GX_MailMessage* pRcpt, bool bCloned )
		{
			m_pObj = pRcpt;
			m_bCloned = bCloned;
		}

		public unsafe MailMessage( GX_MailMessage* pRcpt )
		{
			m_pObj = pRcpt;
			m_bCloned = false;
		}

		/// <summary>
		/// This constructor leaves m_bCloned at its default value, false.
		/// </summary>
		public unsafe MailMessage()
		{
			m_pObj = (GX_MailMessage*)Module.@new( sizeof( GX_MailMessage ) );
			Module.GX_MailMessage_Init( m_pObj );
		}

		public unsafe GX_MailMessage* getObject()
		{
			return m_pObj;
		}

		public virtual unsafe Object Clone()
		{
			GX_MailMessage* pCopy;

			pCopy = (GX_MailMessage*)Module.@new( sizeof( GX_MailMessage ) );
			// The copy gets its own block sized to GX_MailMessage and is flagged true for
			// m_bCloned.
			Module.GX_MailMessage_Copy( pCopy, m_pObj );

			return new MailMessage( pCopy, true );
		}

		public unsafe void Clear()
		{
			Module.GX_MailMessage_Clear( m_pObj );
		}

		public unsafe GXRecipient From
		{get{return new GXRecipient( Module.GX_MailMessage_GetFrom( m_pObj ) );}}

		/// <summary>
		/// Each read creates a new GXRecipientCollection wrapper, so two reads compared by
		/// reference are never equal even when they wrap the same native list.
		/// </summary>
		public unsafe GXRecipientCollection To
		{get{return new GXRecipientCollection( Module.GX_MailMessage_GetTo( m_pObj ) );}}

		public unsafe GXRecipientCollection CC
		{get{return new GXRecipientCollection( Module.GX_MailMessage_GetCC( m_pObj ) );}}

		public unsafe GXRecipientCollection BCC
		{get{return new GXRecipientCollection( Module.GX_MailMessage_GetBCC( m_pObj ) );}}

		public unsafe string Subject
		{get{return new string( Module.GX_MailMessage_GetSubject( m_pObj ) );}
		 set{Module.GX_MailMessage_SetSubject( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe string Text
		{get{return new string( Module.GX_MailMessage_GetText( m_pObj ) );}
		 set{Module.GX_MailMessage_SetText( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe string HTMLText
		{get{return new string( Module.GX_MailMessage_GetHTMLText( m_pObj ) );}
		 set{Module.GX_MailMessage_SetHTMLText( m_pObj, Module.GetUnmanagedString( value ) );}}

		/// <summary>
		/// Attachments returns a StringCollection around the native list.
		/// </summary>
		public unsafe StringCollection Attachments
		{get{return new StringCollection( Module.GX_MailMessage_GetAttachments( m_pObj ) );}}
	}
}
