using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The reader types screen (timt012) through the start, with its rows in MariaDB.</summary>
    public class Timt012Tests
    {
        public Timt012Tests()
        {
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            SharedRows.VisitingReader();
        }

        // Reader types (timt012): the type of the code in the address.
        [Fact]
        public void ReaderTypeScreenShowsTheTypeOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt012.aspx?CDT", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"TIUDES\"[^>]*value=\"Professor visitante cad", html);
        }

        // 'Eliminar' deletes a type no reader has; a type readers have stays, with the reason; Enter adds a new type.
        [Fact]
        public void ReaderTypeScreenDeletesOnlyATypeNoReaderHas()
        {
            string html = Post("timt012.aspx?CDT", "_EventName=E'ELIMINAR'.&TIUCOD=CDT");
            Assert.Contains("possui leitores cadastrados", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'CDT'")));
            Post("timt012.aspx?CDV", "_EventName=E'ELIMINAR'.&TIUCOD=CDV");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'CDV'")));
            Post("timt012.aspx", "_EventName=EENTER.&TIUCOD=CDW&TIUDES=Aluno+especial+cad&TIUQTDRENO=2");
            Assert.Equal("Aluno especial cad", Convert.ToString(Db.Scalar("SELECT TiuDes FROM Emt010 WHERE TiuCod = 'CDW'")));
        }

        // The flags a type is saved with (waiver, update, self-registration, e-mail) and its one-digit category, which the
        // stored settings text carries zero-padded to three digits ahead of them, show again when it is opened.
        [Fact]
        public void ReaderTypeScreenShowsTheSettingsTheTypeWasSavedWith()
        {
            Db.Run("DELETE FROM Emt010 WHERE TiuCod = 'CDS'");
            Post("timt012.aspx", "_EventName=EENTER.&TIUCOD=CDS&TIUDES=Leitor+externo+cad&TIUQTDRENO=2&vSCRNROCATEGORIALEITOR=7" +
                "&vSCRINDDISPENSAAUTENTICACAO=S&vSCRINDPODEATUALIZARVIAWS=N&vSCRINDDISPONIVELPARAAUTOCADASTRO=N&vSCRINDOPCAOEMAIL=A");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt012.aspx?CDS", out html, null, Operator()));
            Assert.Matches("<select name=\"vSCRINDDISPENSAAUTENTICACAO\"[^>]*>(<option[^>]*>[^<]*</option>)*<option value=\"S\" selected", html);
            Assert.Matches("<select name=\"vSCRINDPODEATUALIZARVIAWS\"[^>]*>(<option[^>]*>[^<]*</option>)*<option value=\"N\" selected", html);
            Assert.Matches("<select name=\"vSCRINDDISPONIVELPARAAUTOCADASTRO\"[^>]*>(<option[^>]*>[^<]*</option>)*<option value=\"N\" selected", html);
            Assert.Matches("<select name=\"vSCRINDOPCAOEMAIL\"[^>]*>(<option[^>]*>[^<]*</option>)*<option value=\"A\" selected", html);
            Assert.Matches("<input type=\"text\" name=\"vSCRNROCATEGORIALEITOR\"[^>]*value=\"7\"", html);
        }
    }
}
