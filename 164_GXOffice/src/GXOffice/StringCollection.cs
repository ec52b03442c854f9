/*
 * Wraps a native string list behind a pointer and converts strings at the boundary: Add passes
 * text through Module.GetUnmanagedString, and Item builds a new managed string from the native
 * result. It starts empty from the parameterless constructor, or wraps an existing list such as a
 * message's Attachments.
 */
using System;

namespace GXOffice
{
	public class StringCollection : ICloneable
	{
		private unsafe GX_StringCollection* m_pObj;

		public unsafe StringCollection( GX_StringCollection* pColl )
		{
			m_pObj = pColl;
		}

		public unsafe StringCollection()
		{
			m_pObj = (GX_StringCollection*)Module.@new( sizeof( GX_StringCollection ) );
			Module.GX_StringCollection_Init( m_pObj );
		}

		public virtual unsafe Object Clone()
		{
			GX_StringCollection* pCopy;

			pCopy = (GX_StringCollection*)Module.@new( sizeof( GX_StringCollection ) );
			Module.GX_StringCollection_Copy( pCopy, m_pObj );

			// Unlike GXRecipient and MailMessage, the copy carries no cloned flag, because this
			// class keeps none.
			return new StringCollection( pCopy );
		}

		public unsafe void Add( String str )
		{
			Module.GX_StringCollection_Add( m_pObj, Module.GetUnmanagedString( str ) );
		}

		public unsafe void Clear()
		{
			Module.GX_StringCollection_Clear( m_pObj );
		}

		public unsafe String Item( int index)
		{
			// No index check happens here; the index goes straight to the native lookup.
			return new string( Module.GX_StringCollection_Item( m_pObj, index ) );
		}

		public unsafe int Count { get { return Module.GX_StringCollection_GetCount( m_pObj ); } }

		public unsafe GX_StringCollection* getObject()
		{
			return m_pObj;
		}
	}
}
