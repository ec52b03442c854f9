/*
 * Wraps a GeneXusJWT.GenexusJWTUtils.DateUtil object as a GeneXus external-object user type, so
 * generated code can call its date methods through lower-case members. Every member first creates
 * the wrapped object if the field is still null, then forwards the call and returns the result
 * unchanged. All members share that one instance, so haserror, geterrorcode and
 * geterrordescription report on the same object the date calls used. To learn how a call went,
 * read them on the same wrapper after that call. ExternalInstance lets other code read or replace
 * the instance.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs.genexusjwt {
	[Serializable]
	public class SdtDateUtil : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject {
		/// <summary>
		/// Shared by all instances and created empty on the first JsonMap call. Nothing here adds
		/// entries, so a lookup returns null for any non-null key, and a null key makes Hashtable
		/// throw ArgumentNullException.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Whichever member runs first creates this object. Replacing it through ExternalInstance
		/// makes every later call use the new object.
		/// </summary>
		protected GeneXusJWT.GenexusJWTUtils.DateUtil GeneXusJWT_DateUtil_externalReference = null ;

		public SdtDateUtil( )
		{
		}

		/// <summary>
		/// Stores the context and runs initialize, which does nothing here. The parameterless
		/// constructor leaves context unset.
		/// </summary>
		public SdtDateUtil( IGxContext context )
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
		/// The seconds value is passed as given. The empty-string default is overwritten, so the
		/// result is exactly what CurrentMinusSeconds returns.
		/// </summary>
		public string currentminusseconds( long gxTp_seconds )
		{
			if ( ( GeneXusJWT_DateUtil_externalReference == null ) )
			{
				GeneXusJWT_DateUtil_externalReference = new GeneXusJWT.GenexusJWTUtils.DateUtil();
			}
			string returncurrentminusseconds ;
			returncurrentminusseconds = "";
			returncurrentminusseconds = GeneXusJWT_DateUtil_externalReference.CurrentMinusSeconds(gxTp_seconds);
			return returncurrentminusseconds ;
		}

		public string currentplusseconds( long gxTp_seconds )
		{
			if ( ( GeneXusJWT_DateUtil_externalReference == null ) )
			{
				GeneXusJWT_DateUtil_externalReference = new GeneXusJWT.GenexusJWTUtils.DateUtil();
			}
			string returncurrentplusseconds ;
			returncurrentplusseconds = "";
			returncurrentplusseconds = GeneXusJWT_DateUtil_externalReference.CurrentPlusSeconds(gxTp_seconds);
			return returncurrentplusseconds ;
		}

		public string getcurrentdate( )
		{
			if ( ( GeneXusJWT_DateUtil_externalReference == null ) )
			{
				GeneXusJWT_DateUtil_externalReference = new GeneXusJWT.GenexusJWTUtils.DateUtil();
			}
			string returngetcurrentdate ;
			returngetcurrentdate = "";
			returngetcurrentdate = GeneXusJWT_DateUtil_externalReference.GetCurrentDate();
			return returngetcurrentdate ;
		}

		/// <summary>
		/// Asks the shared DateUtil instance for its error flag. A wrapper that has made no call
		/// yet gets a newly created object here.
		/// </summary>
		public bool haserror( )
		{
			if ( ( GeneXusJWT_DateUtil_externalReference == null ) )
			{
				GeneXusJWT_DateUtil_externalReference = new GeneXusJWT.GenexusJWTUtils.DateUtil();
			}
			bool returnhaserror ;
			returnhaserror = false;
			returnhaserror = GeneXusJWT_DateUtil_externalReference.HasError();
			return returnhaserror ;
		}

		public string geterrorcode( )
		{
			if ( ( GeneXusJWT_DateUtil_externalReference == null ) )
			{
				GeneXusJWT_DateUtil_externalReference = new GeneXusJWT.GenexusJWTUtils.DateUtil();
			}
			string returngeterrorcode ;
			returngeterrorcode = "";
			returngeterrorcode = GeneXusJWT_DateUtil_externalReference.GetErrorCode();
			return returngeterrorcode ;
		}

		public string geterrordescription( )
		{
			if ( ( GeneXusJWT_DateUtil_externalReference == null ) )
			{
				GeneXusJWT_DateUtil_externalReference = new GeneXusJWT.GenexusJWTUtils.DateUtil();
			}
			string returngeterrordescription ;
			returngeterrordescription = "";
			returngeterrordescription = GeneXusJWT_DateUtil_externalReference.GetErrorDescription();
			return returngeterrordescription ;
		}



		#region ExternalInstance
		public Object ExternalInstance
		{
			get {
				if ( GeneXusJWT_DateUtil_externalReference == null )
				{
					GeneXusJWT_DateUtil_externalReference = new GeneXusJWT.GenexusJWTUtils.DateUtil();
				}
				return GeneXusJWT_DateUtil_externalReference ;
			}

			// The cast throws InvalidCastException for any object that is not a DateUtil.
			// Assigning null makes the next member call create a fresh DateUtil.
			set {
				GeneXusJWT_DateUtil_externalReference = (GeneXusJWT.GenexusJWTUtils.DateUtil)(value);
			}

		}
		#endregion ExternalInstance


		public void initialize( )
		{

			return  ;
		}



	}

}
