/*
 * Wraps a GeneXusJWT.GenexusJWTClaims.PrivateClaims so generated code can set private claims
 * before handing the wrapper to SdtJWTCreator, which unwraps it through ExternalInstance. The
 * wrapped object is created on first use and then kept. Every setclaim call therefore goes to the
 * same object that docreate and doverify later receive.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs.genexusjwt {
	[Serializable]
	public class SdtPrivateClaims : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject {
		private static System.Collections.Hashtable mapper;
		protected GeneXusJWT.GenexusJWTClaims.PrivateClaims GeneXusJWT_PrivateClaims_externalReference = null ;

		public SdtPrivateClaims( )
		{
		}

		public SdtPrivateClaims( IGxContext context )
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
		/// Key and value go through as plain strings. The result is setClaim's boolean, returned
		/// unchanged.
		/// </summary>
		public bool setclaim( string gxTp_privateClaimKey ,
		                      string gxTp_privateClaimValue )
		{
			if ( ( GeneXusJWT_PrivateClaims_externalReference == null ) )
			{
				GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
			}
			bool returnsetclaim ;
			returnsetclaim = false;
			returnsetclaim = GeneXusJWT_PrivateClaims_externalReference.setClaim(gxTp_privateClaimKey, gxTp_privateClaimValue);
			return returnsetclaim ;
		}



		#region ExternalInstance
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_PrivateClaims_externalReference == null )
				{
					GeneXusJWT_PrivateClaims_externalReference = new GeneXusJWT.GenexusJWTClaims.PrivateClaims();
				}
				return GeneXusJWT_PrivateClaims_externalReference ;
			}

			// Replacing the object here does not affect one already passed to docreate. Later
			// setclaim calls go to the new object.
			set {
				GeneXusJWT_PrivateClaims_externalReference = (GeneXusJWT.GenexusJWTClaims.PrivateClaims)(value);
			}

		}
		#endregion ExternalInstance


		public void initialize( )
		{

			return  ;
		}



	}

}
