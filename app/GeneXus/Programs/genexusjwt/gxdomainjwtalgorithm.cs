/*
 * Holds the fixed JWT algorithm names HS256, HS512, RS256 and RS512 for lookup and listing.
 * getDescription and getValues read a table that the static constructor fills once. getValue
 * builds its own second table on its first call, under a type-wide lock.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs.genexusjwt
{
	public class gxdomainjwtalgorithm
	{
		private static Hashtable domain = new Hashtable();
		private static Hashtable domainMap = null;
		static gxdomainjwtalgorithm ()
		{
			domain["HS256"] = "HS256";
			domain["HS512"] = "HS512";
			domain["RS256"] = "RS256";
			domain["RS512"] = "RS512";
		}

		public static string getDescription( IGxContext context ,
		                                     string key )
		{
			string key1;
			// Null becomes an empty key and other keys are trimmed, so " HS256 " finds HS256.
			// Matching is case-sensitive, so "hs256" or an unknown key returns an empty string.
			key1 = (key == null ? "" : StringUtil.Trim( key));
			string value;
			value = ((string)domain[key1]==null ? "" : (string)domain[key1]);
			return value;
		}

		public static GxSimpleCollection<String> getValues()
		{
			GxSimpleCollection<String> value = new GxSimpleCollection<String>();
			ArrayList keys = new ArrayList(domain.Keys);
			// The default comparer sorts the keys as HS256, HS512, RS256, RS512.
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
				domainMap["HS256"] = "HS256";
				domainMap["HS512"] = "HS512";
				domainMap["RS256"] = "RS256";
				domainMap["RS512"] = "RS512";
			}

			// Unlike getDescription, the key is not trimmed and a missing key returns null. A null
			// key throws ArgumentNullException.
			return (string)domainMap[key];

		}

	}

}
