/*
 * Drives the timt082 page over HTTP against MariaDB rows each test writes itself, then checks the
 * returned HTML and, for changes, the stored row. The constructor seeds one reader and one
 * suggestion that only the first test reads. The other tests write their own readers and
 * suggestions under separate numbers. Those tests fetch the page once and post the returned HTML
 * back for each button, so every step starts from the form the previous reply drew.
 */
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The readers' indexing suggestions screen (timt082) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt082Tests
    {
        /// <summary>
        /// Shared by every instance; xUnit builds a new instance for each test, so this keeps the
        /// constructor's seeding to the first instance.
        /// </summary>
        static bool seeded;

        /// <summary>A suggestion of reader TML1 (Leitora Odete), below every other.</summary>
        public Timt082Tests()
        {
            // After the first instance the rows are assumed to be still in place.
            if (seeded) return;
            // Each delete before its insert lets the seeding run again without a duplicate key.
            Db.Run("DELETE FROM Emt011 WHERE UsbCod = 'TML1'");
            Db.Run("INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('TML1', 'Leitora Odete TM', 'LEITORA ODETE TM')");
            // The negative number sorts before the positive numbers the other tests store, so
            // EFIRST reaches this row.
            Db.Run("DELETE FROM T0086 WHERE SgiNroSequ = -8201");
            Db.Run("INSERT INTO T0086 (SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi) " +
                   "VALUES (-8201, 'TML1', '2026-03-04 10:00:00', 4521, 3, 2, 'P', 'Assunto livre tm')");
            seeded = true;
        }

        // Readers' indexing suggestions (timt082): 'first' reads the lowest suggestion with its reader's name.
        [Fact]
        public void IndexingSuggestionScreenShowsTheFirstSuggestionWithItsReader()
        {
            string html;
            // The event travels as the form body, with the cookies of Operator().
            Assert.Equal(200, SiteServer.Fetch("timt082.aspx", out html, "_EventName=EFIRST.", Operator()));
            Assert.Contains("Leitora Odete TM", html);
            Assert.Contains("Assunto livre tm", html);
            // The document number seeded in the constructor.
            Assert.Contains("4521", html);
        }

        // A suggestion fetched by its number with "=>", then ">": the suggestion of the next number is shown.
        [Fact]
        public void NextShowsTheFollowingSuggestion()
        {
            // Two consecutive numbers for the same reader, so moving on from the first lands on
            // the second.
            Db.Mysql("DELETE FROM Emt011 WHERE UsbCod = 'T82L1'; INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('T82L1', 'Leitora t82', 'LEITORA T82');" +
                "DELETE FROM T0086 WHERE SgiNroSequ IN (8245001, 8245002); INSERT INTO T0086 (SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi) " +
                "VALUES (8245001, 'T82L1', '2026-01-01 10:00:00', 545001, 0, 0, 'P', 'Primeira t82'), (8245002, 'T82L1', '2026-01-02 10:00:00', 545002, 0, 0, 'P', 'Segunda t82');");
            var cookies = Operators.Operator("T82OP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt082.aspx", out html, null, cookies));
            // "=>" fetches the suggestion whose number is typed into SGINROSEQU.
            Assert.Equal(200, PageForm.Post("timt082.aspx", html, "=>", cookies, out html, "SGINROSEQU", "8245001"));
            Assert.Contains("Primeira t82", html);
            // ">" gets no fields, so it moves on from the suggestion the previous reply holds.
            Assert.Equal(200, PageForm.Post("timt082.aspx", html, ">", cookies, out html));
            Assert.Contains("Segunda t82", html);
        }

        // "Aplicar Mudanças" on a suggestion fetched with "=>": the screen asks to confirm, then stores the changed text.
        [Fact]
        public void AppliedChangesAreConfirmedAndStored()
        {
            Db.Mysql("DELETE FROM Emt011 WHERE UsbCod = 'T82L3'; INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA) VALUES ('T82L3', 'Leitor t82 tres', 'LEITOR T82 TRES');" +
                "DELETE FROM T0086 WHERE SgiNroSequ = 8245021; INSERT INTO T0086 (SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi) " +
                "VALUES (8245021, 'T82L3', '2026-01-05 10:00:00', 545021, 0, 0, '1', 'Assunto t82 tres');");
            var cookies = Operators.Operator("T82OP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt082.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt082.aspx", html, "=>", cookies, out html, "SGINROSEQU", "8245021"));
            // The first press with the changed text only returns a confirmation prompt.
            Assert.Equal(200, PageForm.Post("timt082.aspx", html, "Aplicar Mudan\u00e7as", cookies, out html, "SGICAMPOLI", "Assunto revisto"));
            Assert.Contains("Confirme os dados", html);
            // The second press posts the prompt's form unchanged, and that completes the change.
            Assert.Equal(200, PageForm.Post("timt082.aspx", html, "Aplicar Mudan\u00e7as", cookies, out html));
            Assert.Contains("Registro alterado com sucesso", html);
            // The stored text is read back directly from the table rather than from the page.
            Assert.Equal("Assunto revisto", Db.Mysql("SELECT SgiCampoLi FROM T0086 WHERE SgiNroSequ = 8245021", true));
        }

        // A new suggestion typed with a reader code that names no reader is refused on "Aplicar Mudanças" and
        // nothing is stored.
        [Fact]
        public void SuggestionOfAReaderNotStoredIsRefused()
        {
            // Deleting reader T82L9 makes sure the code names no reader, and deleting the
            // suggestion makes the final count start at zero.
            Db.Mysql("DELETE FROM Emt011 WHERE UsbCod = 'T82L9'; DELETE FROM T0086 WHERE SgiNroSequ = 8245031;");
            var cookies = Operators.Operator("T82OP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt082.aspx", out html, null, cookies));
            // The number, reader code and text are typed into the blank form, as for a new
            // suggestion.
            Assert.Equal(200, PageForm.Post("timt082.aspx", html, "Aplicar Mudan\u00e7as", cookies, out html,
                "SGINROSEQU", "8245031", "SGICODLEIT", "T82L9", "SGICAMPOLI", "Assunto t82 nove"));
            // The refusal appears only after the confirming press.
            Assert.Equal(200, PageForm.Post("timt082.aspx", html, "Aplicar Mudan\u00e7as", cookies, out html));
            Assert.Contains("Não existe 'Leitor'.", html);
            // The count is converted to long so it compares with 0L.
            Assert.Equal(0L, System.Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0086 WHERE SgiNroSequ = 8245031")));
        }
}
}
