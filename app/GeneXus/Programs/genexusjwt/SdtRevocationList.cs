/*
 * Wraps a GeneXusJWT.GenexusJWTUtils.RevocationList so generated code can add, look up and delete
 * token ids. The list is then handed to SdtJWTOptions.addrevocationlist, which unwraps it through
 * ExternalInstance. All three operations lazily create and then share one RevocationList, so
 * lookups and deletes act on the same object the adds went to.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs.genexusjwt {
	[Serializable]
	public class SdtRevocationList : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject {
		private static System.Collections.Hashtable mapper;
		protected GeneXusJWT.GenexusJWTUtils.RevocationList GeneXusJWT_RevocationList_externalReference = null ;

		public SdtRevocationList( )
		{
		}

		public SdtRevocationList( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value] ;
		}

		#endregion Json



		/// <summary>
		/// The id is passed exactly as given, with no trimming. The result is isInRevocationList's
		/// boolean.
		/// </summary>
		public bool isinrevocationlist( string gxTp_id )
		{
			if ( ( GeneXusJWT_RevocationList_externalReference == null ) )
			{
				GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
			}
			bool returnisinrevocationlist ;
			returnisinrevocationlist = false;
			returnisinrevocationlist = GeneXusJWT_RevocationList_externalReference.isInRevocationList(gxTp_id);
			return returnisinrevocationlist ;
		}

		/// <summary>
		/// Returns nothing, so this wrapper cannot tell whether the id was already present.
		/// </summary>
		public void addidtorevocationlist( string gxTp_id )
		{
			if ( ( GeneXusJWT_RevocationList_externalReference == null ) )
			{
				GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
			}
			GeneXusJWT_RevocationList_externalReference.addIDToRevocationList(gxTp_id);
			return  ;
		}

		/// <summary>
		/// Unlike the add, the delete reports back a boolean from deleteFromRevocationList,
		/// returned unchanged.
		/// </summary>
		public bool deletefromrevocationlist( string gxTp_id )
		{
			if ( ( GeneXusJWT_RevocationList_externalReference == null ) )
			{
				GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
			}
			bool returndeletefromrevocationlist ;
			returndeletefromrevocationlist = false;
			returndeletefromrevocationlist = GeneXusJWT_RevocationList_externalReference.deleteFromRevocationList(gxTp_id);
			return returndeletefromrevocationlist ;
		}



		#region ExternalInstance
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_RevocationList_externalReference == null )
				{
					GeneXusJWT_RevocationList_externalReference = new GeneXusJWT.GenexusJWTUtils.RevocationList();
				}
				return GeneXusJWT_RevocationList_externalReference ;
			}

			// Reassigning the field does not change a list object already given to a JWTOptions.
			// Later calls on this wrapper use the new object.
			set {
				GeneXusJWT_RevocationList_externalReference = (GeneXusJWT.GenexusJWTUtils.RevocationList)(value);
			}

		}
		#endregion ExternalInstance


		public void initialize( )
		{

			return  ;
		}



	}

}
