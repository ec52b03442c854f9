/*
 * Wraps a GeneXusJWT.GenexusJWTUtils.GUID object as a GeneXus external-object user type. Each
 * member lazily creates the wrapped object when the field is null and forwards to it. As a result,
 * generate and the three error queries all act on the same instance, so read the error queries on
 * the same wrapper after generate. ExternalInstance lets other code read or swap that instance.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs.genexusjwt {
	[Serializable]
	public class SdtGUID : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject {
		private static System.Collections.Hashtable mapper;
		protected GeneXusJWT.GenexusJWTUtils.GUID GeneXusJWT_GUID_externalReference = null ;

		public SdtGUID( )
		{
		}

		public SdtGUID( IGxContext context )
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
		/// Returns the string from GUID.Generate unchanged. The local empty default is always
		/// overwritten before the return.
		/// </summary>
		public string generate( )
		{
			if ( ( GeneXusJWT_GUID_externalReference == null ) )
			{
				GeneXusJWT_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			string returngenerate ;
			returngenerate = "";
			returngenerate = GeneXusJWT_GUID_externalReference.Generate();
			return returngenerate ;
		}

		/// <summary>
		/// Reads the flag from the same GUID object that generate used. A fresh wrapper creates a
		/// new object here instead.
		/// </summary>
		public bool haserror( )
		{
			if ( ( GeneXusJWT_GUID_externalReference == null ) )
			{
				GeneXusJWT_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			bool returnhaserror ;
			returnhaserror = false;
			returnhaserror = GeneXusJWT_GUID_externalReference.HasError();
			return returnhaserror ;
		}

		public string geterrorcode( )
		{
			if ( ( GeneXusJWT_GUID_externalReference == null ) )
			{
				GeneXusJWT_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			string returngeterrorcode ;
			returngeterrorcode = "";
			returngeterrorcode = GeneXusJWT_GUID_externalReference.GetErrorCode();
			return returngeterrorcode ;
		}

		public string geterrordescription( )
		{
			if ( ( GeneXusJWT_GUID_externalReference == null ) )
			{
				GeneXusJWT_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
			}
			string returngeterrordescription ;
			returngeterrordescription = "";
			returngeterrordescription = GeneXusJWT_GUID_externalReference.GetErrorDescription();
			return returngeterrordescription ;
		}



		#region ExternalInstance
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_GUID_externalReference == null )
				{
					GeneXusJWT_GUID_externalReference = new GeneXusJWT.GenexusJWTUtils.GUID();
				}
				return GeneXusJWT_GUID_externalReference ;
			}

			// Assigning anything other than a GUID throws InvalidCastException. Assigning null
			// makes the next member call build a new GUID object.
			set {
				GeneXusJWT_GUID_externalReference = (GeneXusJWT.GenexusJWTUtils.GUID)(value);
			}

		}
		#endregion ExternalInstance


		public void initialize( )
		{

			return  ;
		}



	}

}
