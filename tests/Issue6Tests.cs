using System;
using GeneXus.Programs.genexusjwt;
using GeneXus.Programs.gxtest;
using Xunit;

namespace Tests
{
    public class Issue6Tests
    {
        static SdtJWTOptions Options(string secret, SdtRevocationList revoked, string jti)
        {
            var options = new SdtJWTOptions();
            options.setsecret(secret);
            Assert.True(options.addregisteredclaim("iss", "catalogue"));
            Assert.True(options.addregisteredclaim("jti", jti));
            Assert.True(options.addregisteredclaim("exp", new SdtDateUtil().currentplusseconds(300)));
            options.addrevocationlist(revoked);
            return options;
        }

        /// <summary>A token made by 105's creator is verified by it, with its claims, header and id readable.</summary>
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
            Assert.Equal(3, token.Split('.').Length);
            Assert.Contains("\"HS256\"", creator.getheader(token));
            Assert.Contains("\"reader\":\"42\"", creator.getpayload(token));
            Assert.Equal(jti, creator.gettokenid(token));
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

            Assert.False(creator.doverify(token, claims, Options("another secret, just as long as it", revoked, jti)));
            Assert.True(creator.haserror());
            var other = new SdtPrivateClaims();
            other.setclaim("reader", "43");
            Assert.False(creator.doverify(token, other, Options(secret, revoked, jti)));
            revoked.addidtorevocationlist(jti);
            Assert.False(creator.doverify(token, claims, Options(secret, revoked, jti)));
            Assert.True(revoked.deletefromrevocationlist(jti));
            Assert.True(creator.doverify(token, claims, Options(secret, revoked, jti)));
        }

        /// <summary>A test case of 166 with an item, written to XML and read back, keeps its values.</summary>
        [Fact]
        public void TestCaseXmlRoundTrip()
        {
            var tc = new SdtTestCase();
            tc.gxTpr_Name = "Loan & return";
            tc.gxTpr_Status = true;
            tc.gxTpr_Elapsedtime = 1234;
            var item = new SdtItem();
            item.gxTpr_Name = "step <1>";
            item.gxTpr_Expected = "ok";
            item.gxTpr_Linenumber = 7;
            tc.gxTpr_Items.Add(item, 0);
            string xml = tc.ToXml(false, true, "TestCase", "");

            var back = new SdtTestCase();
            Assert.True(back.FromXml(xml));
            Assert.Equal("Loan & return", back.gxTpr_Name);
            Assert.True(back.gxTpr_Status);
            Assert.Equal(1234, back.gxTpr_Elapsedtime);
            Assert.Equal(1, back.gxTpr_Items.Count);
            var b = (SdtItem)back.gxTpr_Items.Item(1);
            Assert.Equal("step <1>", b.gxTpr_Name);
            Assert.Equal("ok", b.gxTpr_Expected);
            Assert.Equal(7, b.gxTpr_Linenumber);
        }
    }
}
