/*
 * Wraps a native GX_Recipient pointer so managed code can read and write a recipient's name and
 * address through Module calls. Clone gets a new native recipient filled by GX_Recipient_Copy,
 * while the two constructors only adopt the pointer they are given.
 */
using System;

namespace GXOffice
{
	public class GXRecipient : ICloneable
	{
		private unsafe GX_Recipient* m_pObj;
		private bool m_bCloned;

		public unsafe GXRecipient( GX_Recipient* pRcpt, bool bCloned )
		{
			m_pObj = pRcpt;
			m_bCloned = bCloned;
		}

		public unsafe GXRecipient( GX_Recipient* pRcpt )
		{
			m_pObj = pRcpt;
			m_bCloned = false;
		}

		public unsafe GX_Recipient* getObject()
		{
			return m_pObj;
		}

		public virtual unsafe Object Clone()
		{
			GX_Recipient* pCopy;

			// Clone gives the copy its own block, sized to GX_Recipient by Module.@new, and marks
			// the new wrapper with m_bCloned true.
			pCopy = (GX_Recipient*)Module.@new( sizeof( GX_Recipient ) );
			Module.GX_Recipient_Copy( pCopy, m_pObj );

			return new GXRecipient( pCopy, true );
		}

		public unsafe string Name
		{get{return new string( Module.GX_Recipient_GetName( m_pObj ) );}
		 set{Module.GX_Recipient_SetName( m_pObj, Module.GetUnmanagedString( value ) );}}

		public unsafe string Address
		{get{return new string( Module.GX_Recipient_GetAddress( m_pObj ) );}
		 set{Module.GX_Recipient_SetAddress( m_pObj, Module.GetUnmanagedString( value ) );}}
	}
}
