/*
 * Calls the aimp049 penalty service over SOAP through SiteServer and checks the return codes and
 * the T0083 row it writes. The constructor seeds the shared reader rows. Soap wraps a body element
 * in an envelope, requires HTTP 200 and returns the response text.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The penalty payment service (aimp049) called through the start, with its rows in MariaDB.
    /// </summary>
    public class Aimp049Tests
    {
        public Aimp049Tests()
        {
            SharedRows.ReaderWithWorkplace();
        }

        /// <summary>Posts a SOAP envelope whose body is the given element (in the service's namespace).</summary>
        static string Soap(string page, string body)
        {
            string answer;
            // Every call must answer 200, even a refused one; the refusal shows only in
            // Codigoretorno.
            Assert.Equal(200, SiteServer.Fetch(page, out answer,
                "<?xml version=\"1.0\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body>" +
                body + "</SOAP-ENV:Body></SOAP-ENV:Envelope>"));
            return answer;
        }

        [Fact]
        public void PenaltyPaidThroughTheServiceIsWrittenOffOnceForItsOwnReader()
        {
            // Penalty 970301 of 12.50 belongs to reader 97000009. Its earlier write-off rows are
            // removed first.
            Sql("DELETE FROM T0083 WHERE CrcNroSeq = 970301; DELETE FROM Abt035 WHERE CrcNroSeq = 970301;" +
                "INSERT INTO Abt035 (CrcNroSeq, CrcTipRece, UsbCod, CrcCodUnid, CrcValRece) VALUES (970301, 1, '97000009', 97, 12.50);");
            // string.Format puts a reader code at {0}; the call pays the full 12.50 with no
            // deduction.
            string call = "<Imp049.Execute xmlns=\"baixaMulta\"><Penalidade_numero_n7>970301</Penalidade_numero_n7><Leitor_codigo_c14>{0}</Leitor_codigo_c14>" +
                "<Pagamento_data>2026-12-10</Pagamento_data><Pagamento_valor_pago>12.50</Pagamento_valor_pago><Pagamento_valor_deducao>0</Pagamento_valor_deducao>" +
                "<Unidade_depositaria_numero_n3>0</Unidade_depositaria_numero_n3></Imp049.Execute>";
            // A reader other than the penalty's own gets code 3.
            Assert.Contains("<Codigoretorno>3</Codigoretorno>", Soap("aimp049.aspx", string.Format(call, "97000008")));
            // The penalty's own reader gets code 1, and T0083 then holds the 12.50 paid.
            Assert.Contains("<Codigoretorno>1</Codigoretorno>", Soap("aimp049.aspx", string.Format(call, "97000009")));
            Assert.Equal("12.50", Scalar("SELECT CrbValBaix FROM T0083 WHERE CrcNroSeq = 970301"));
            // The same payment sent again gets code 4.
            Assert.Contains("<Codigoretorno>4</Codigoretorno>", Soap("aimp049.aspx", string.Format(call, "97000009")));
        }
    }
}
