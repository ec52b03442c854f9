/*
 * Checks the readers' import procedures against reader rows that SharedRows.ReaderWithWorkplace
 * seeds in the constructor. pimp061 takes every reader field by reference and reports through its
 * last out argument whether it wrote the reader ("S") or found nothing to change ("N").
 * garnorex151 checks a name against the other readers' codes, and garnorex351 looks up a workplace
 * number. Within a method the calls depend on their order, because each pimp061 call leaves its
 * write behind for the next one to compare against.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules of the readers' import (pimp061, garnorex151, garnorex351) on rows stored in MariaDB.
    /// </summary>
    public class ReaderImportTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the seeding runs again before each test
        /// method.
        /// </summary>
        public ReaderImportTests()
        {
            SharedRows.ReaderWithWorkplace();
        }

        [Fact]
        public void ImportedReaderIsWrittenOnlyWhenSomethingChanged()
        {
            // These values must equal the seeded reader field for field, because the first call is
            // expected to report that nothing changed.
            string cod = "97000009", nom = "ANA PAULA", sexo = "F", ende = "RUA A", bai = "CENTRO", cid = "RECIFE", cep = "50000", uf = "PE",
                fone = "", loca = "", fonT = "", rama = "", obs = "", tiu = "ALU", tur = "T1", mail = "ana@example.org", pais = "BRASIL",
                celu = "", iden = "", orga = "", pis = "", mudou;
            DateTime nasc = new DateTime(1990, 5, 1), vali = new DateTime(2030, 1, 1);
            short und = 97, slt = 1; long cpf = 0; int ltr = 9701;
            new pimp061().execute(ref cod, ref nom, ref nasc, ref sexo, ref ende, ref bai, ref cid, ref cep, ref uf, ref fone, ref loca, ref fonT, ref rama,
                ref vali, ref obs, ref tiu, ref tur, ref mail, ref pais, ref celu, ref und, ref iden, ref orga, ref cpf, ref pis, ref ltr, ref slt, out mudou);
            // The row already holds every value passed, so pimp061 writes nothing and reports "N".
            Assert.Equal("N", mudou);
            // Changing only the city is enough for a write; the stored city then stays OLINDA for
            // the next call.
            cid = "OLINDA";
            new pimp061().execute(ref cod, ref nom, ref nasc, ref sexo, ref ende, ref bai, ref cid, ref cep, ref uf, ref fone, ref loca, ref fonT, ref rama,
                ref vali, ref obs, ref tiu, ref tur, ref mail, ref pais, ref celu, ref und, ref iden, ref orga, ref cpf, ref pis, ref ltr, ref slt, out mudou);
            Assert.Equal("S", mudou);
            // Another code with the same fields also reports "S", so the comparison is made per
            // reader code, not per content.
            cod = "97000008";
            new pimp061().execute(ref cod, ref nom, ref nasc, ref sexo, ref ende, ref bai, ref cid, ref cep, ref uf, ref fone, ref loca, ref fonT, ref rama,
                ref vali, ref obs, ref tiu, ref tur, ref mail, ref pais, ref celu, ref und, ref iden, ref orga, ref cpf, ref pis, ref ltr, ref slt, out mudou);
            Assert.Equal("S", mudou);
        }

        [Fact]
        public void ReaderImportChecksNamesAndWorkplaces()
        {
            // Another reader with the same name is a duplicate; the reader itself is not.
            string outro = "97000001", nome = "ANA PAULA", ok = "";
            // ok is passed by reference and overwritten, so the same variable can be reused for
            // the second check.
            new garnorex151().execute(ref outro, ref nome, ref ok);
            Assert.Equal("N", ok);
            string mesmo = "97000009";
            new garnorex151().execute(ref mesmo, ref nome, ref ok);
            Assert.Equal("S", ok);
            string erro, msg = "", nomLtr;
            // 9701 is the workplace the import above passes as ltr; a known workplace gives erro
            // "N" and returns its name.
            new garnorex351().execute(9701, out erro, ref msg, out nomLtr);
            Assert.Equal("N", erro);
            Assert.Equal("Biblioteca central", nomLtr);
            // An unknown workplace sets erro to "S" and puts the number it could not find into the
            // message.
            new garnorex351().execute(9709, out erro, ref msg, out nomLtr);
            Assert.Equal("S", erro);
            Assert.Contains("9709", msg);
        }
    }
}
