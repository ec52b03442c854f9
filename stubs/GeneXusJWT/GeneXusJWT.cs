// Stand-in for the outside token library that app/GeneXus/Programs/genexusjwt wraps (served by no registry):
// only the members the token wrappers call. Tokens are created and verified for real by System.IdentityModel.Tokens.Jwt.
// Dates are text "yyyy/MM/dd HH:mm:ss" in UTC. Only the HS algorithms sign here: no member that loads an RSA key
// or certificate is called by the program, so RS256/RS512 report an error.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Globalization;
using System.Linq;
using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.Tokens;

namespace GeneXusJWT.GenexusCommons
{
	public class ErrorState
	{
		string code = "", description = "";
		public bool HasError() { return code.Length > 0; }
		public string GetErrorCode() { return code; }
		public string GetErrorDescription() { return description; }
		protected void SetError(string c, string d) { code = c; description = d; }
		protected void ClearError() { SetError("", ""); }
	}
}

namespace SecurityAPICommons.Keys
{
	public class PrivateKeyManager { }
	public class CertificateX509 { }
}

namespace GeneXus.Programs.securityapicommons
{
	// The key wrappers of the security commons module; the token wrappers read only their ExternalInstance.
	public class SdtPrivateKey
	{
		public Object ExternalInstance { get; set; } = new SecurityAPICommons.Keys.PrivateKeyManager();
	}
	public class SdtCertificate
	{
		public Object ExternalInstance { get; set; } = new SecurityAPICommons.Keys.CertificateX509();
	}
}

namespace GeneXusJWT.GenexusJWTUtils
{
	public class DateUtil : GenexusCommons.ErrorState
	{
		internal const string Format = "yyyy/MM/dd HH:mm:ss";
		public string GetCurrentDate() { return DateTime.UtcNow.ToString(Format, CultureInfo.InvariantCulture); }
		public string CurrentPlusSeconds(long seconds) { return DateTime.UtcNow.AddSeconds(seconds).ToString(Format, CultureInfo.InvariantCulture); }
		public string CurrentMinusSeconds(long seconds) { return CurrentPlusSeconds(-seconds); }
		internal static bool TryEpoch(string date, out long epoch)
		{
			epoch = 0;
			if (!DateTime.TryParseExact(date, Format, CultureInfo.InvariantCulture,
				DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out DateTime d)) return false;
			epoch = (long)(d - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
			return true;
		}
	}

	public class GUID : GenexusCommons.ErrorState
	{
		public string Generate() { return Guid.NewGuid().ToString(); }
	}

	public class RevocationList
	{
		readonly HashSet<string> ids = new HashSet<string>();
		public bool isInRevocationList(string id) { return ids.Contains(id); }
		public void addIDToRevocationList(string id) { ids.Add(id); }
		public bool deleteFromRevocationList(string id) { return ids.Remove(id); }
	}
}

namespace GeneXusJWT.GenexusJWTClaims
{
	public class PrivateClaims
	{
		internal readonly Dictionary<string, string> Claims = new Dictionary<string, string>();
		public bool setClaim(string key, string value)
		{
			if (string.IsNullOrEmpty(key)) return false;
			Claims[key] = value;
			return true;
		}
	}
}

namespace GeneXusJWT.GenexusComons
{
	using GeneXusJWT.GenexusJWTUtils;

	public class JWTOptions : GenexusCommons.ErrorState
	{
		static readonly string[] TimeClaims = { "exp", "nbf", "iat" };
		static readonly string[] Registered = { "iss", "exp", "sub", "aud", "nbf", "iat", "jti" };
		internal readonly Dictionary<string, string> RegisteredClaims = new Dictionary<string, string>();
		internal readonly Dictionary<string, long> Tolerance = new Dictionary<string, long>();
		internal readonly Dictionary<string, string> PublicClaims = new Dictionary<string, string>();
		internal RevocationList Revoked;
		internal byte[] Secret;

		public void AddRevocationList(RevocationList list) { Revoked = list; }
		public void DeteleRevocationList() { Revoked = null; }
		public void SetSecret(string secret) { Secret = secret == null ? null : Encoding.UTF8.GetBytes(secret); }
		/// <summary>
		/// This stub ignores the key and certificate and only sets error JO001, whereas the real
		/// options keep them for RSA signing and verifying.
		/// </summary>
		public void SetPrivateKey(SecurityAPICommons.Keys.PrivateKeyManager key) { SetError("JO001", "RSA keys cannot be loaded here"); }
		public void SetCertificate(SecurityAPICommons.Keys.CertificateX509 cert) { SetError("JO001", "certificates cannot be loaded here"); }

		public bool AddRegisteredClaim(string key, string value)
		{
			ClearError();
			if (Array.IndexOf(Registered, key) < 0) { SetError("JO002", "not a registered claim: " + key); return false; }
			if (Array.IndexOf(TimeClaims, key) >= 0 && !DateUtil.TryEpoch(value, out _)) { SetError("JO003", "not a date: " + value); return false; }
			RegisteredClaims[key] = value;
			return true;
		}

		public bool AddCustomTimeValidationClaim(string key, string value, string customTime)
		{
			if (Array.IndexOf(TimeClaims, key) < 0) { ClearError(); SetError("JO004", "not a time claim: " + key); return false; }
			if (!long.TryParse(customTime, out long seconds)) { SetError("JO005", "custom time is not a number of seconds: " + customTime); return false; }
			if (!AddRegisteredClaim(key, value)) return false;
			Tolerance[key] = seconds;
			return true;
		}

		public bool AddPublicClaim(string key, string value)
		{
			if (string.IsNullOrEmpty(key)) { SetError("JO006", "empty claim name"); return false; }
			PublicClaims[key] = value;
			return true;
		}
	}
}

namespace GeneXusJWT.GenexusJWT
{
	using GeneXusJWT.GenexusComons;
	using GeneXusJWT.GenexusJWTClaims;
	using GeneXusJWT.GenexusJWTUtils;

	public class JWTCreator : GenexusCommons.ErrorState
	{
		static readonly Dictionary<string, string> Algorithms = new Dictionary<string, string> {
			{ "HS256", SecurityAlgorithms.HmacSha256 }, { "HS512", SecurityAlgorithms.HmacSha512 } };

		public string DoCreate(string algorithm, PrivateClaims claims, JWTOptions options)
		{
			ClearError();
			if (!Algorithms.TryGetValue(algorithm ?? "", out string alg)) { SetError("JW001", "unsupported algorithm: " + algorithm); return ""; }
			if (options.Secret == null) { SetError("JW002", "no secret set in the options"); return ""; }
			var payload = new JwtPayload();
			foreach (var c in options.RegisteredClaims)
			{
				if (DateUtil.TryEpoch(c.Value, out long epoch) && Array.IndexOf(new[] { "exp", "nbf", "iat" }, c.Key) >= 0) payload[c.Key] = epoch;
				else payload[c.Key] = c.Value;
			}
			foreach (var c in options.PublicClaims) payload[c.Key] = c.Value;
			foreach (var c in claims.Claims) payload[c.Key] = c.Value;
			try
			{
				var header = new JwtHeader(new SigningCredentials(new SymmetricSecurityKey(options.Secret), alg));
				return new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(header, payload));
			}
			// The key library refuses a secret shorter than the algorithm's minimum (an empty one too).
			catch (ArgumentException) { SetError("JW011", "the secret is too short for " + algorithm); return ""; }
		}

		public bool DoVerify(string token, PrivateClaims claims, JWTOptions options)
		{
			ClearError();
			JwtSecurityToken jwt;
			try
			{
				var parameters = new TokenValidationParameters {
					IssuerSigningKey = options.Secret == null ? null : new SymmetricSecurityKey(options.Secret),
					ValidateIssuer = false, ValidateAudience = false, ValidateLifetime = false, RequireExpirationTime = false };
				new JwtSecurityTokenHandler { MapInboundClaims = false }.ValidateToken(token, parameters, out SecurityToken st);
				jwt = (JwtSecurityToken)st;
			}
			catch (Exception e) { SetError("JW003", e.Message); return false; }
			if (!Algorithms.ContainsKey(jwt.Header.Alg ?? "")) { SetError("JW001", "unsupported algorithm: " + jwt.Header.Alg); return false; }
			long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
			foreach (var c in options.RegisteredClaims)
			{
				if (!jwt.Payload.TryGetValue(c.Key, out object got)) { SetError("JW004", "claim missing: " + c.Key); return false; }
				options.Tolerance.TryGetValue(c.Key, out long skew);
				long t = Convert.ToInt64(got is long || got is int ? got : 0);
				if (c.Key == "exp" && now > t + skew) { SetError("JW005", "token expired"); return false; }
				if (c.Key == "nbf" && now + skew < t) { SetError("JW006", "token not valid yet"); return false; }
				if (c.Key == "iat" && now + skew < t) { SetError("JW007", "token issued in the future"); return false; }
				if (c.Key != "exp" && c.Key != "nbf" && c.Key != "iat" && !Equals(got as string, c.Value)) { SetError("JW008", "claim does not match: " + c.Key); return false; }
			}
			foreach (var c in options.PublicClaims.Concat(claims.Claims))
				if (!jwt.Payload.TryGetValue(c.Key, out object got) || !Equals(got as string, c.Value)) { SetError("JW008", "claim does not match: " + c.Key); return false; }
			if (options.Revoked != null && options.Revoked.isInRevocationList(jwt.Id)) { SetError("JW009", "token revoked"); return false; }
			return true;
		}

		public string getHeader(string token) { return Part(token, 0); }
		public string getPayload(string token) { return Part(token, 1); }
		public string getTokenID(string token)
		{
			ClearError();
			try { return new JwtSecurityTokenHandler().ReadJwtToken(token).Id ?? ""; }
			catch (Exception e) { SetError("JW010", e.Message); return ""; }
		}

		string Part(string token, int i)
		{
			ClearError();
			string[] parts = (token ?? "").Split('.');
			if (parts.Length != 3) { SetError("JW010", "not a signed token"); return ""; }
			try { return Base64UrlEncoder.Decode(parts[i]); }
			catch (Exception e) { SetError("JW010", e.Message); return ""; }
		}
	}
}
