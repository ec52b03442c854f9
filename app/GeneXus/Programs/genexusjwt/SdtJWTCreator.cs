/*
 * Wraps a GeneXusJWT.GenexusJWT.JWTCreator so generated code can create, verify and inspect
 * tokens. docreate and doverify unwrap the SdtPrivateClaims and SdtJWTOptions wrappers through
 * their ExternalInstance properties and pass the underlying objects, so claims and options must be
 * set on those wrappers before the call. getheader, gettokenid and getpayload forward only the
 * token string. All members lazily create and share one JWTCreator, so haserror and the error
 * getters describe that instance and must be read on the same wrapper after the operation.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs.genexusjwt {
	[Serializable]
	public class SdtJWTCreator : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject {
		private static System.Collections.Hashtable mapper;
		protected GeneXusJWT.GenexusJWT.JWTCreator GeneXusJWT_JWTCreator_externalReference = null ;

		public SdtJWTCreator( )
		{
		}

		public SdtJWTCreator( IGxContext context )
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
		/// Reading ExternalInstance on an untouched wrapper creates an empty underlying object
		/// rather than yielding null, so a fresh SdtPrivateClaims or SdtJWTOptions still reaches
		/// DoVerify. A null wrapper argument throws NullReferenceException before DoVerify runs.
		/// The result is DoVerify's boolean.
		/// </summary>
		public bool doverify( string gxTp_token ,
		                      GeneXus.Programs.genexusjwt.SdtPrivateClaims gxTp_privateClaims ,
		                      GeneXus.Programs.genexusjwt.SdtJWTOptions gxTp_options )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			bool returndoverify ;
			returndoverify = false;
			GeneXusJWT.GenexusJWTClaims.PrivateClaims externalParm0 ;
			// This cast holds for any SdtPrivateClaims: its getter creates, and its setter only
			// stores, PrivateClaims objects.
			externalParm0 = (GeneXusJWT.GenexusJWTClaims.PrivateClaims) (gxTp_privateClaims.ExternalInstance);
			GeneXusJWT.GenexusComons.JWTOptions externalParm1 ;
			externalParm1 = (GeneXusJWT.GenexusComons.JWTOptions) (gxTp_options.ExternalInstance);
			returndoverify = GeneXusJWT_JWTCreator_externalReference.DoVerify(gxTp_token, externalParm0, externalParm1);
			return returndoverify ;
		}

		/// <summary>
		/// The algorithm string goes through as given. gxdomainjwtalgorithm lists HS256, HS512,
		/// RS256 and RS512, but no check against that list happens here. The claims and options
		/// objects are passed by reference, not copied, so they are the same objects the wrappers
		/// hold.
		/// </summary>
		public string docreate( string gxTp_algorithm ,
		                        GeneXus.Programs.genexusjwt.SdtPrivateClaims gxTp_privateClaims ,
		                        GeneXus.Programs.genexusjwt.SdtJWTOptions gxTp_options )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string returndocreate ;
			returndocreate = "";
			GeneXusJWT.GenexusJWTClaims.PrivateClaims externalParm2 ;
			externalParm2 = (GeneXusJWT.GenexusJWTClaims.PrivateClaims) (gxTp_privateClaims.ExternalInstance);
			GeneXusJWT.GenexusComons.JWTOptions externalParm3 ;
			externalParm3 = (GeneXusJWT.GenexusComons.JWTOptions) (gxTp_options.ExternalInstance);
			returndocreate = GeneXusJWT_JWTCreator_externalReference.DoCreate(gxTp_algorithm, externalParm2, externalParm3);
			return returndocreate ;
		}

		/// <summary>
		/// getheader, gettokenid and getpayload each take only the raw token and return
		/// JWTCreator's string unchanged. They need no claims or options.
		/// </summary>
		public string getheader( string gxTp_token )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string returngetheader ;
			returngetheader = "";
			returngetheader = GeneXusJWT_JWTCreator_externalReference.getHeader(gxTp_token);
			return returngetheader ;
		}

		public string gettokenid( string gxTp_token )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string returngettokenid ;
			returngettokenid = "";
			returngettokenid = GeneXusJWT_JWTCreator_externalReference.getTokenID(gxTp_token);
			return returngettokenid ;
		}

		public string getpayload( string gxTp_token )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string returngetpayload ;
			returngetpayload = "";
			returngetpayload = GeneXusJWT_JWTCreator_externalReference.getPayload(gxTp_token);
			return returngetpayload ;
		}

		/// <summary>
		/// Reports the error state of the shared JWTCreator, so call it on the same wrapper right
		/// after docreate or doverify.
		/// </summary>
		public bool haserror( )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			bool returnhaserror ;
			returnhaserror = false;
			returnhaserror = GeneXusJWT_JWTCreator_externalReference.HasError();
			return returnhaserror ;
		}

		public string geterrorcode( )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string returngeterrorcode ;
			returngeterrorcode = "";
			returngeterrorcode = GeneXusJWT_JWTCreator_externalReference.GetErrorCode();
			return returngeterrorcode ;
		}

		public string geterrordescription( )
		{
			if ( ( GeneXusJWT_JWTCreator_externalReference == null ) )
			{
				GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
			}
			string returngeterrordescription ;
			returngeterrordescription = "";
			returngeterrordescription = GeneXusJWT_JWTCreator_externalReference.GetErrorDescription();
			return returngeterrordescription ;
		}



		#region ExternalInstance
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_JWTCreator_externalReference == null )
				{
					GeneXusJWT_JWTCreator_externalReference = new GeneXusJWT.GenexusJWT.JWTCreator();
				}
				return GeneXusJWT_JWTCreator_externalReference ;
			}

			// A value that is not a JWTCreator throws InvalidCastException. Assigning null makes
			// the next call build a new JWTCreator, so later error queries go to that new object.
			set {
				GeneXusJWT_JWTCreator_externalReference = (GeneXusJWT.GenexusJWT.JWTCreator)(value);
			}

		}
		#endregion ExternalInstance


		public void initialize( )
		{

			return  ;
		}



	}

}
