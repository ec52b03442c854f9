/*
 * Holds a native recipient list behind a pointer and forwards add, clear, index, create and count
 * operations to Module functions. The parameterless constructor allocates and initializes its own
 * list. The pointer constructor adopts a list obtained elsewhere, as MailMessage does for To, CC
 * and BCC.
 */
using System;

namespace GXOffice
{
	public class GXRecipientCollection : ICloneable
	{
		private unsafe GX_RecipientCollection* m_pObj;

		public unsafe GXRecipientCollection( GX_RecipientCollection* pColl )
		{
			m_pObj = pColl;
		}

		public unsafe GXRecipientCollection()
		{
			m_pObj = (GX_RecipientCollection*)Module.@new( sizeof( GX_RecipientCollection ) );
			Module.GX_RecipientCollection_Init( m_pObj );
		}

		public virtual unsafe Object Clone()
		{
			GX_RecipientCollection* pCopy;

			pCopy = (GX_RecipientCollection*)Module.@new( sizeof( GX_RecipientCollection ) );
			Module.GX_RecipientCollection_Copy( pCopy, m_pObj );

			return new GXRecipientCollection( pCopy );
		}

		public unsafe void Add( GXRecipient recipient )
		{
			// Add hands over the recipient's native pointer from getObject, not a managed copy.
			Module.GX_RecipientCollection_Add( m_pObj, recipient.getObject() );
		}

		public unsafe void Clear()
		{
			Module.GX_RecipientCollection_Clear( m_pObj );
		}

		public unsafe GXRecipient Item( int index)
		{
			// Each call wraps whatever pointer the native lookup returns in a new GXRecipient; no
			// index range check is made here.
			return new GXRecipient( Module.GX_RecipientCollection_Item( m_pObj, index ) );
		}

		public unsafe void New( String name, String address )
		{
			// New builds the recipient on the native side from the two converted strings, so no
			// GXRecipient is needed by the caller.
			Module.GX_RecipientCollection_New( m_pObj, Module.GetUnmanagedString( name ), Module.GetUnmanagedString( address ) );
		}

		public unsafe int Count { get { return Module.GX_RecipientCollection_GetCount( m_pObj ); } }

		public unsafe GX_RecipientCollection* getObject()
		{
			return m_pObj;
		}
	}
}
