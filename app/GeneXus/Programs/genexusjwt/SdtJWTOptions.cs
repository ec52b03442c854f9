/*
 * Wraps a GeneXusJWT.GenexusComons.JWTOptions, the settings object that SdtJWTCreator unwraps and
 * passes to DoCreate and DoVerify. Callers build it up through this wrapper: registered, public
 * and custom-time claims, a secret, a private key, a certificate and a revocation list, each
 * forwarded to the underlying object. The key, certificate and revocation list arrive as other
 * wrappers and are unwrapped through their ExternalInstance. Every member lazily creates one
 * JWTOptions and reuses it, so the error getters describe the same object the setters filled.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs.genexusjwt {
	[Serializable]
	public class SdtJWTOptions : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject {
		private static System.Collections.Hashtable mapper;
		protected GeneXusJWT.GenexusComons.JWTOptions GeneXusJWT_JWTOptions_externalReference = null ;

		public SdtJWTOptions( )
		{
		}

		public SdtJWTOptions( IGxContext context )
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
		/// The wrapper's own RevocationList object is passed by reference, not copied. A null
		/// wrapper throws NullReferenceException, and a wrapper that was never used yields a newly
		/// created list object.
		/// </summary>
		public void addrevocationlist( GeneXus.Programs.genexusjwt.SdtRevocationList gxTp_revocationList )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			GeneXusJWT.GenexusJWTUtils.RevocationList externalParm4 ;
			externalParm4 = (GeneXusJWT.GenexusJWTUtils.RevocationList) (gxTp_revocationList.ExternalInstance);
			GeneXusJWT_JWTOptions_externalReference.AddRevocationList(externalParm4);
			return  ;
		}

		/// <summary>
		/// Takes no arguments and acts on the shared options object. If nothing has been set yet,
		/// it creates an empty one first.
		/// </summary>
		public void detelerevocationlist( )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			GeneXusJWT_JWTOptions_externalReference.DeteleRevocationList();
			return  ;
		}

		/// <summary>
		/// All three values are strings passed through as given. gxdomainregisteredclaim lists iss,
		/// exp, sub, aud, nbf, iat and jti as registered keys, but the key is not checked against
		/// that list here. The boolean comes straight from AddCustomTimeValidationClaim.
		/// </summary>
		public bool addcustomtimevalidationclaim( string gxTp_registeredClaimKey ,
		                                          string gxTp_registeredClaimValue ,
		                                          string gxTp_customTime )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool returnaddcustomtimevalidationclaim ;
			returnaddcustomtimevalidationclaim = false;
			returnaddcustomtimevalidationclaim = GeneXusJWT_JWTOptions_externalReference.AddCustomTimeValidationClaim(gxTp_registeredClaimKey, gxTp_registeredClaimValue, gxTp_customTime);
			return returnaddcustomtimevalidationclaim ;
		}

		/// <summary>
		/// Returns AddRegisteredClaim's boolean unchanged. Keys such as those in
		/// gxdomainregisteredclaim are passed as plain strings.
		/// </summary>
		public bool addregisteredclaim( string gxTp_registeredClaimKey ,
		                                string gxTp_registeredClaimValue )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool returnaddregisteredclaim ;
			returnaddregisteredclaim = false;
			returnaddregisteredclaim = GeneXusJWT_JWTOptions_externalReference.AddRegisteredClaim(gxTp_registeredClaimKey, gxTp_registeredClaimValue);
			return returnaddregisteredclaim ;
		}

		/// <summary>
		/// Public claims go to the same JWTOptions object as registered ones. The result is
		/// AddPublicClaim's boolean.
		/// </summary>
		public bool addpublicclaim( string gxTp_publicClaimKey ,
		                            string gxTp_publicClaimValue )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool returnaddpublicclaim ;
			returnaddpublicclaim = false;
			returnaddpublicclaim = GeneXusJWT_JWTOptions_externalReference.AddPublicClaim(gxTp_publicClaimKey, gxTp_publicClaimValue);
			return returnaddpublicclaim ;
		}

		/// <summary>
		/// The securityapicommons SdtPrivateKey wrapper is unwrapped to a PrivateKeyManager. The
		/// cast throws InvalidCastException if that wrapper's ExternalInstance holds another type,
		/// and a null wrapper throws NullReferenceException.
		/// </summary>
		public void setprivatekey( GeneXus.Programs.securityapicommons.SdtPrivateKey gxTp_privateKey )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			SecurityAPICommons.Keys.PrivateKeyManager externalParm5 ;
			externalParm5 = (SecurityAPICommons.Keys.PrivateKeyManager) (gxTp_privateKey.ExternalInstance);
			GeneXusJWT_JWTOptions_externalReference.SetPrivateKey(externalParm5);
			return  ;
		}

		/// <summary>
		/// Uses the same unwrapping as setprivatekey, but the target type is CertificateX509.
		/// </summary>
		public void setcertificate( GeneXus.Programs.securityapicommons.SdtCertificate gxTp_certificate )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			SecurityAPICommons.Keys.CertificateX509 externalParm6 ;
			externalParm6 = (SecurityAPICommons.Keys.CertificateX509) (gxTp_certificate.ExternalInstance);
			GeneXusJWT_JWTOptions_externalReference.SetCertificate(externalParm6);
			return  ;
		}

		/// <summary>
		/// The secret string is forwarded as given. This wrapper keeps no copy of it in its own
		/// fields.
		/// </summary>
		public void setsecret( string gxTp_secret )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			GeneXusJWT_JWTOptions_externalReference.SetSecret(gxTp_secret);
			return  ;
		}

		/// <summary>
		/// Reflects the state of the shared options object, so query it after the setter whose
		/// outcome matters.
		/// </summary>
		public bool haserror( )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			bool returnhaserror ;
			returnhaserror = false;
			returnhaserror = GeneXusJWT_JWTOptions_externalReference.HasError();
			return returnhaserror ;
		}

		public string geterrorcode( )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			string returngeterrorcode ;
			returngeterrorcode = "";
			returngeterrorcode = GeneXusJWT_JWTOptions_externalReference.GetErrorCode();
			return returngeterrorcode ;
		}

		public string geterrordescription( )
		{
			if ( ( GeneXusJWT_JWTOptions_externalReference == null ) )
			{
				GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
			}
			string returngeterrordescription ;
			returngeterrordescription = "";
			returngeterrordescription = GeneXusJWT_JWTOptions_externalReference.GetErrorDescription();
			return returngeterrordescription ;
		}



		#region ExternalInstance
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_JWTOptions_externalReference == null )
				{
					GeneXusJWT_JWTOptions_externalReference = new GeneXusJWT.GenexusComons.JWTOptions();
				}
				return GeneXusJWT_JWTOptions_externalReference ;
			}

			set {
				GeneXusJWT_JWTOptions_externalReference = (GeneXusJWT.GenexusComons.JWTOptions)(value);
			}

		}
		#endregion ExternalInstance


		public void initialize( )
		{

			return  ;
		}



	}

}
