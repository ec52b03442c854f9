/*
 * Holds the fixed registered claim names iss, exp, sub, aud, nbf, iat and jti. getDescription and
 * getValues read the table that the static constructor fills. getValue lazily builds a second
 * table with the same entries, under a type-wide lock.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.genexusjwt
{
	public class gxdomainregisteredclaim
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap = null;
		static gxdomainregisteredclaim ()
		{
			domain["iss"] = "iss";
			domain["exp"] = "exp";
			domain["sub"] = "sub";
			domain["aud"] = "aud";
			domain["nbf"] = "nbf";
			domain["iat"] = "iat";
			domain["jti"] = "jti";
		}

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			string key1;
			// Null becomes an empty key and other keys are trimmed, so " exp " returns "exp".
			// "EXP" or an unknown key returns an empty string because matching is case-sensitive.
			key1 = (key == null ? "" : StringUtil.Trim( key));
			string value;
			value = ((string)domain[key1]==null ? "" : (string)domain[key1]);
			return value;
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// Default string sorting gives aud, exp, iat, iss, jti, nbf, sub.
			keys.Sort();
			foreach (string item in keys)
				value.Add(item);
			return value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public static String getValue( string key )
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["iss"] = "iss";
				domainMap["exp"] = "exp";
				domainMap["sub"] = "sub";
				domainMap["aud"] = "aud";
				domainMap["nbf"] = "nbf";
				domainMap["iat"] = "iat";
				domainMap["jti"] = "jti";
			}

			// The lookup is untrimmed: an unknown key returns null, and a null key throws
			// ArgumentNullException.
			return (string)domainMap[key];
		}
	}
}
