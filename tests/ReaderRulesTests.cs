/*
 * Checks the reader lookup and reader settings procedures on MariaDB rows, and the constructor
 * reseeds the shared readers through SharedRows before each test. Each test prepares or deletes
 * its own rows through Sql (imported statically from ConnectorSql) or Db, calls one procedure and
 * checks its out values. Most flags come back as "S"/"N" strings, while a few procedures return
 * bool. Some procedures are built with a GxContext and others without one. Tests that insert rows
 * first delete the same keys, so a rerun starts from the same state.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The readers' rules (login credentials, password, type, class, address, codes, review of their data) on rows
    /// stored in MariaDB.
    /// </summary>
    public class ReaderRulesTests
    {
        public ReaderRulesTests()
        {
            SharedRows.QuiterioReaders();
        }

        [Fact]
        public void ReaderByCpfNeedsExactlyOneReader()
        {
            string code, error, msg;
            // A CPF that matches exactly one reader returns that reader's code; the code comes
            // back padded, hence the Trim.
            new retornaleitorviacpf().execute(95000000001L, out code, out error, out msg);
            Assert.Equal(("JQL1", "N"), (code.Trim(), error));
            // A CPF shared by two readers gives no code, the error flag and a message saying so.
            new retornaleitorviacpf().execute(95000000002L, out code, out error, out msg);
            Assert.Equal(("", "S"), (code, error));
            Assert.Contains("mais de um leitor", msg);
            // A CPF with no reader gives only the error flag and the fixed message.
            new retornaleitorviacpf().execute(95000000009L, out code, out error, out msg);
            Assert.Equal(("S", "CPF não cadastrado"), (error, msg));
        }

        [Fact]
        public void LoginCredentialIsACodeACpfOrAnEmail()
        {
            string code, msg;
            bool repeated;
            // A reader code is accepted as the login credential itself.
            new retornaleitorviacodigooucpfouemail().execute("JQL2", out code, out repeated, out msg);
            Assert.Equal(("JQL2", false), (code.Trim(), repeated));
            // A string of digits is resolved as a CPF, leading to the same reader as the CPF
            // lookup above.
            new retornaleitorviacodigooucpfouemail().execute("95000000001", out code, out repeated, out msg);
            Assert.Equal("JQL1", code.Trim());
            // An email address, here with an upper-case domain, also resolves to the reader.
            new retornaleitorviacodigooucpfouemail().execute("joana@example.ORG", out code, out repeated, out msg);
            Assert.Equal("JQL1", code.Trim());
            // A CPF held by two readers returns no code and sets repeated instead of picking one
            // of them.
            new retornaleitorviacodigooucpfouemail().execute("95000000002", out code, out repeated, out msg);
            Assert.Equal(("", true), (code, repeated));
        }

        [Fact]
        public void ReaderRulesFollowTheReaderAndItsType()
        {
            string ind, turma;
            bool review;
            // The password-change flag comes from the reader's type, so two readers can differ;
            // JQL1 gives "S" and JQL2 gives "N".
            new retornaindicadorparamudarsenhadetipodeleitor().execute("JQL1", out ind);
            Assert.Equal("S", ind);
            new retornaindicadorparamudarsenhadetipodeleitor().execute("JQL2", out ind);
            Assert.Equal("N", ind);
            // An unknown reader gives "N" rather than failing.
            new retornaindicadorparamudarsenhadetipodeleitor().execute("JQXX", out ind);
            Assert.Equal("N", ind);
            // The essential-data review flag is false for JQL1 and true for JQL3, as seeded.
            new indicasedeverevisardadosessenciais().execute("JQL1", out review);
            Assert.False(review);
            new indicasedeverevisardadosessenciais().execute("JQL3", out review);
            Assert.True(review);
            new retornaturmadeleitor().execute("JQL1", out turma);
            Assert.Equal("3B", turma);
        }

        [Fact]
        public void ClassWeekdayExceptionTakesTheFirstEntryOfTheReaderTypeNamingTheClass()
        {
            // The rows are rewritten on every run. JQL1 expects "S" and "3", the first two
            // characters of JQA0002, whose class is written "3b". That entry is chosen over
            // JQA0003, which names "3B".
            Sql("DELETE FROM T0141 WHERE TgeCodChav LIKE 'JQ%';" +
                "INSERT INTO T0141 (TgeCodChav, TgeCodTabe, TgeValCont) VALUES ('JQA0001', 'EMPRETURMA', 'N5N 2A')," +
                "('JQA0002', 'EMPRETURMA', 'S3N 3b'), ('JQA0003', 'EMPRETURMA', 'S6N 3B'), ('JQB0001', 'EMPRETURMA', 'S4N 3B');");
            // One context is shared by both calls.
            var context = new GeneXus.Application.GxContext();
            string flag, weekday;
            new indicaexcecaodiadasemanadaturma(context).execute("JQL1", out flag, out weekday);
            Assert.Equal(new[] { "S", "3" }, new[] { flag, weekday });
            new indicaexcecaodiadasemanadaturma(context).execute("JQL2", out flag, out weekday);
            // JQL2 expects flag "N" with weekday "9".
            Assert.Equal(new[] { "N", "9" }, new[] { flag, weekday });
        }

        // The readers' classification setting splits at its slash into the field and the subfield names;
        // without a slash the subfield is empty, and without the setting both are empty.
        [Fact]
        public void ReaderClassificationSettingSplitsIntoFieldAndSubfield()
        {
            string campo, subcampo;
            // The spaces around the slash do not reach the results, so each part is trimmed.
            Db.Setting("CLASLEITOR", "Cor / Etnia");
            new retornaconfiguracaoclasleitor(new GxContext()).execute(out campo, out subcampo);
            Assert.Equal("Cor", campo);
            Assert.Equal("Etnia", subcampo);
            Db.Setting("CLASLEITOR", "Turma");
            new retornaconfiguracaoclasleitor(new GxContext()).execute(out campo, out subcampo);
            Assert.Equal("Turma", campo);
            Assert.Equal("", subcampo);
            // A null setting leaves both outputs empty rather than null.
            Db.Setting("CLASLEITOR", null);
            new retornaconfiguracaoclasleitor(new GxContext()).execute(out campo, out subcampo);
            Assert.Equal("", campo);
            Assert.Equal("", subcampo);
        }

    
        // A reader's address comes back field by field; an unknown reader gives empty fields.
        [Fact]
        public void ReaderAddressComesFromTheReadersRecord()
        {
            string rua, bairro, compl, cidade, uf, pais;
            // TML9 is deleted too, so the second call is guaranteed to see no reader.
            Db.Run("DELETE FROM Emt011 WHERE UsbCod IN ('TML2', 'TML9')");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbDesEnde, UsbNomBair, UsbDscComp, UsbNomCida, UsbDesUF, UsbNomPais) " +
                   "VALUES ('TML2', 'Leitor Aurelio TM', 'Rua das Amendoeiras 82', 'Vila Serena', 'Bloco C', 'Itaperuna', 'RJ', 'Brasil')");
            new retornaenderecoleitor(new GxContext()).execute("TML2", out rua, out bairro, out compl, out cidade, out uf, out pais);
            Assert.Equal(new[] { "Rua das Amendoeiras 82", "Vila Serena", "Bloco C", "Itaperuna", "RJ", "Brasil" },
                         new[] { rua, bairro, compl, cidade, uf, pais });
            new retornaenderecoleitor(new GxContext()).execute("TML9", out rua, out bairro, out compl, out cidade, out uf, out pais);
            Assert.Equal("", rua + bairro + compl + cidade + uf + pais);
        }

        // A new reader's code is the highest code made only of digits plus one; codes with letters are left out.
        [Fact]
        public void NewReaderCodeFollowsTheHighestNumericCode()
        {
            // The expected value assumes 99999999999990 is the highest all-digit code in the
            // table. 99999999999990 + 1 = 99999999999991, and the letter code Z9999999999999,
            // though it sorts higher as text, is ignored.
            Db.Run("DELETE FROM Emt011 WHERE UsbCod IN ('99999999999990', 'Z9999999999999')");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('99999999999990', 'Leitor numerado mib'), ('Z9999999999999', 'Leitor com letra mib')");
            string codigo;
            new retornaproximocodigoleitor(new GxContext()).execute(out codigo);
            Assert.Equal("99999999999991", codigo);
        }

        // Reader navigation forward: the first reader is the lowest code, the next one the code just above;
        // past the last reader the code stays.
        [Fact]
        public void ReaderNavigationGoesToTheFirstAndNextCodes()
        {
            Db.Run("DELETE FROM Emt011 WHERE UsbCod IN ('MIBNAV1', 'MIBNAV2')");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('MIBNAV1', 'Primeiro mib'), ('MIBNAV2', 'Segundo mib')");
            string codigo = "MIBNAV1", direcao = "PROXIMO";
            // PROXIMO moves the code passed by reference to the next code above it.
            new garnorex286(new GxContext()).execute(ref codigo, ref direcao);
            Assert.Equal("MIBNAV2", codigo.Trim());
            direcao = "PRIMEIRO";
            new garnorex286(new GxContext()).execute(ref codigo, ref direcao);
            // PRIMEIRO ignores the current code and goes to the lowest code in the whole table,
            // not only the test rows.
            Assert.Equal(((string)Db.Scalar("SELECT MIN(UsbCod) FROM Emt011")).Trim(), codigo.Trim());
            string ultimo = ((string)Db.Scalar("SELECT MAX(UsbCod) FROM Emt011")).Trim();
            codigo = ultimo;
            direcao = "PROXIMO";
            // When there is no code above MAX(UsbCod), the procedure leaves the code as it was
            // passed.
            new garnorex286(new GxContext()).execute(ref codigo, ref direcao);
            Assert.Equal(ultimo, codigo.Trim());
        }

    
        // A reader's recorded password is the one the sign-in check accepts; another password is refused.
        [Fact]
        public void RecordedReaderPasswordIsTheOneTheSignInAccepts()
        {
            // Both the reader and any EMT014 rows for it are cleared, so no earlier password
            // survives a rerun.
            Db.Run("DELETE FROM EMT014 WHERE UsbCod = 'MIBSENHA'");
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'MIBSENHA'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom) VALUES ('MIBSENHA', 'Leitora da senha mib')");
            new gravasenhaparaleitor(new GxContext()).execute("MIBSENHA", "Cravo42");
            string erro, msg;
            new validasenhaleitor(new GxContext()).execute("MIBSENHA", "Cravo42", "N", out erro, out msg);
            Assert.Equal("N", erro);
            new validasenhaleitor(new GxContext()).execute("MIBSENHA", "Rosa42", "N", out erro, out msg);
            Assert.Equal("S", erro);
        }

        // A reader type is offered for self-registration unless the sixth position of its free field is "N".
        [Fact]
        public void ReaderTypeIsOfferedForSelfRegistrationUnlessMarkedN()
        {
            // In "012SSNA" the sixth character is N, which gives "N", and in "012SSSA" it is S,
            // which gives "S". An empty field has no sixth position and counts as offered.
            Assert.Equal("N", new retornaindicadordisponivelparaautocadastro(new GxContext()).executeUdp("012SSNA"));
            Assert.Equal("S", new retornaindicadordisponivelparaautocadastro(new GxContext()).executeUdp("012SSSA"));
            Assert.Equal("S", new retornaindicadordisponivelparaautocadastro(new GxContext()).executeUdp(""));
        }

    
        // The essential-data review date a reader records is the one read back; a reader with none reads no date.
        [Fact]
        public void ReaderEssentialDataReviewDateIsRecordedAndReadBack()
        {
            // Only these two readers' rows are cleared; "Grava" writes the date passed and
            // "Retorna" overwrites the ref argument with the stored date.
            Db.Run("DELETE FROM EMT014 WHERE UsbCod IN ('MIBREV1', 'MIBREV2')");
            DateTime data = new DateTime(2026, 3, 9);
            new retornaougravadataatualizacaodadosessenciaisleitor(new GxContext()).execute("MIBREV1", "Grava", ref data);
            DateTime lida = DateTime.MinValue;
            new retornaougravadataatualizacaodadosessenciaisleitor(new GxContext()).execute("MIBREV1", "Retorna", ref lida);
            Assert.Equal(new DateTime(2026, 3, 9), lida);
            // lida is preset to a real date so the check shows that the read overwrites it with
            // DateTime.MinValue instead of leaving it alone.
            lida = new DateTime(2020, 1, 1);
            new retornaougravadataatualizacaodadosessenciaisleitor(new GxContext()).execute("MIBREV2", "Retorna", ref lida);
            Assert.Equal(DateTime.MinValue, lida);
        }

        [Fact]
        public void DeletingAReaderTypeLeavesTheOthers()
        {
            // Both types are recreated each run, so the counts below start from exactly one row
            // each.
            Db.Run("DELETE FROM Emt010 WHERE TiuCod IN ('RTA', 'RTB')");
            Db.Run("INSERT INTO Emt010 (TiuCod, TiuDes) VALUES ('RTA', 'Visitante'), ('RTB', 'Docente')");
            new apagatipodeleitor().execute("RTA");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'RTA'")));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Emt010 WHERE TiuCod = 'RTB'")));
        }
    }
}
