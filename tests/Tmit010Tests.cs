using System;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The document types screen (tmit010) through the start, with its rows in MariaDB.</summary>
    public class Tmit010Tests
    {
        static bool seeded;

        /// <summary>Document type MIX; operators with and without rights.</summary>
        public Tmit010Tests()
        {
            if (seeded) return;
            SharedRows.OperatorsWithAndWithoutRights();
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'MIX'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndForm, TidIndNroT, TidIndModo) VALUES ('MIX', 'Folheto raro mib', 'N', 'N', 'S')");
            seeded = true;
        }

    
        // Document types (tmit010): the type of the code in the link is shown to an operator with every right.
        [Fact]
        public void DocumentTypeScreenShowsTheTypeOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?MIX", out html, null, Operator("MIBOP1")));
            Assert.Matches("<input type=\"text\" name=\"TIDDES\"[^>]*value=\"Folheto raro mib", html);
        }

        // An operator without the right DIR0003 is sent to the message page and is not shown the type.
        [Fact]
        public void DocumentTypeScreenTurnsAwayAnOperatorWithoutTheRight()
        {
            string html;
            Assert.Equal(302, SiteServer.Fetch("tmit010.aspx?MIX", out html, null, Operator("MIBOP2")));
            Assert.Contains("Location: quariren049.aspx?Acesso%20n%C3%A3o%20permitido.%20Direito%3A%20DIR0003", html);
            Assert.DoesNotContain("Folheto raro mib", html);
        }

        // Eliminar on a shown type deletes it and shows the type of the next code.
        [Fact]
        public void DeletingATypeShowsTheNextType()
        {
            Db.Run("DELETE FROM T0001 WHERE TidCod IN ('DLA', 'DLB')");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndForm, TidIndNroT, TidIndModo) VALUES ('DLA', 'Folheto velho dl', 'N', 'N', 'S'), ('DLB', 'Cartaz novo dl', 'N', 'N', 'S')");
            var cookies = Operator("MIBOP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?DLA", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tmit010.aspx?DLA", html, "Eliminar", cookies, out html));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0001 WHERE TidCod = 'DLA'")));
            Assert.Matches("<input type=\"text\" name=\"TIDCOD\"[^>]*value=\"DLB\"", html);
            Assert.Matches("<input type=\"text\" name=\"TIDDES\"[^>]*value=\"Cartaz novo dl\"", html);
        }

        // Document types (tmit010, in the zenretia003 frame): Enter on a shown type saves it once; the answer tells
        // of the update alone (no "changed by another user" from a second run) and the display settings are packed
        // into TidCampo2L.
        [Fact]
        public void FramedTransactionEnterRunsOnce()
        {
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'FRX'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndForm, TidIndNroT, TidIndModo) VALUES ('FRX', 'Mapa antigo fr', 'N', 'N', 'S')");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'FROP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('FROP1', 'S')");
            var cookies = Operators.Operator("FROP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?FRX", out html, null, cookies));
            var form = new StringBuilder("_EventName=EENTER.&TIDCOD=FRX&TIDDES=Mapa%20novo%20fr&vTIDINDEXIBIRURL=S&vTIDTIPCOLUNACHAMADA=A");
            foreach (Match m in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState" && m.Groups[1].Value != "_EventName")
                    form.Append('&').Append(Uri.EscapeDataString(m.Groups[1].Value)).Append('=').Append(Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
            Assert.Equal(200, SiteServer.Fetch("tmit010.aspx?FRX", out html, form.ToString(), cookies));
            Assert.Contains("Registro alterado com sucesso", html);
            Assert.DoesNotContain("alterado por outro", html);
            Assert.Equal("Mapa novo fr", Db.Scalar("SELECT TidDes FROM T0001 WHERE TidCod = 'FRX'"));
            Assert.Equal("S" + new string(' ', 8) + "A" + "0.00".PadLeft(10), Db.Scalar("SELECT TidCampo2L FROM T0001 WHERE TidCod = 'FRX'"));
        }
    }
}
