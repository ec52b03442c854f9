/*
 * Tests the token library's creation and verification. A helper builds options with a secret, an
 * issuer, a token id, a five-minute expiry and a revocation list, and the creator uses these
 * options both to sign and to verify. One test round-trips a token and reads its parts back.
 * Another shows verification failing on a different secret, a different private claim value and a
 * revoked id, then passing again once the id leaves the list. The last shows that a secret too
 * short for its algorithm yields an empty token and an error code.
 */
using GeneXus.Programs;
using GeneXus.Programs.genexusjwt;
using GeneXus.Programs.gxtest;
using Xunit;

namespace Tests
{
    /// <summary>The token library (GeneXusJWT): tokens created, verified and refused.</summary>
    public class JwtTests
    {
        /// <summary>
        /// Builds fresh options on each call; only the secret text, the jti and the revocation list
        /// object are shared between creating and verifying. The revocation test depends on the
        /// same list object being passed in every time.
        /// </summary>
        static SdtJWTOptions Options(string secret, SdtRevocationList revoked, string jti)
        {
            var options = new SdtJWTOptions();
            options.setsecret(secret);
            Assert.True(options.addregisteredclaim("iss", "catalogue"));
            Assert.True(options.addregisteredclaim("jti", jti));
            // 300 seconds puts the expiry five minutes after creation, which is long enough for
            // verification within the test to pass.
            Assert.True(options.addregisteredclaim("exp", new SdtDateUtil().currentplusseconds(300)));
            options.addrevocationlist(revoked);
            return options;
        }

        /// <summary>A token made by the token creator is verified by it, with its claims, header and id readable.</summary>
        [Fact]
        public void TokenCreatedThenVerified()
        {
            string jti = new SdtGUID().generate();
            var revoked = new SdtRevocationList();
            var claims = new SdtPrivateClaims();
            Assert.True(claims.setclaim("reader", "42"));
            var creator = new SdtJWTCreator();
            string token = creator.docreate("HS256", claims, Options("a secret long enough for HS256 keys", revoked, jti));
            Assert.False(creator.haserror(), creator.geterrordescription());
            // A compact token has three dot-separated parts (header, payload and signature), so
            // Split gives exactly 3.
            Assert.Equal(3, token.Split('.').Length);
            Assert.Contains("\"HS256\"", creator.getheader(token));
            Assert.Contains("\"reader\":\"42\"", creator.getpayload(token));
            Assert.Equal(jti, creator.gettokenid(token));
            // The second argument is only the failure message, so a failed verify shows the
            // creator's error text.
            Assert.True(creator.doverify(token, claims, Options("a secret long enough for HS256 keys", revoked, jti)), creator.geterrordescription());
        }

        /// <summary>Verification fails on another secret, another private claim value and a revoked id.</summary>
        [Fact]
        public void TokenRejected()
        {
            string jti = new SdtGUID().generate();
            const string secret = "a secret long enough for HS256 keys";
            var revoked = new SdtRevocationList();
            var claims = new SdtPrivateClaims();
            claims.setclaim("reader", "42");
            var creator = new SdtJWTCreator();
            string token = creator.docreate("HS256", claims, Options(secret, revoked, jti));

            // Only the secret differs from creation, so the signature check fails and the
            // creator's error flag is set.
            Assert.False(creator.doverify(token, claims, Options("another secret, just as long as it", revoked, jti)));
            Assert.True(creator.haserror());
            var other = new SdtPrivateClaims();
            other.setclaim("reader", "43");
            // A private claim of 43 against the token's 42 fails verification even with the right
            // secret.
            Assert.False(creator.doverify(token, other, Options(secret, revoked, jti)));
            revoked.addidtorevocationlist(jti);
            // The id was just added to the same list the options carry, so the otherwise valid
            // token is refused.
            Assert.False(creator.doverify(token, claims, Options(secret, revoked, jti)));
            // Deleting returns true because the id is present; the verify that follows passes
            // again.
            Assert.True(revoked.deletefromrevocationlist(jti));
            Assert.True(creator.doverify(token, claims, Options(secret, revoked, jti)));
        }

        /// <summary>The token wrappers: a secret too short for its algorithm is the creator's error, not an exception.</summary>
        [Fact]
        public void TokenSecretTooShortIsAnError()
        {
            // Two cases: a 5-character secret for HS256 and a 40-character secret for HS512. The
            // library treats both as too short.
            foreach (var (algorithm, secret) in new[] { ("HS256", "short"), ("HS512", new string('k', 40)) })
            {
                var options = new GeneXus.Programs.genexusjwt.SdtJWTOptions();
                options.setsecret(secret);
                var creator = new GeneXus.Programs.genexusjwt.SdtJWTCreator();
                // The failure comes back as an empty token, not an exception; the code and the
                // description are read from the creator afterwards.
                Assert.Equal("", creator.docreate(algorithm, new GeneXus.Programs.genexusjwt.SdtPrivateClaims(), options));
                Assert.True(creator.haserror(), algorithm);
                Assert.Equal("JW011", creator.geterrorcode());
                Assert.Equal("the secret is too short for " + algorithm, creator.geterrordescription());
            }
        }
    }
}
