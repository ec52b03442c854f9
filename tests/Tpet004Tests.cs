/*
 * Tests the tpet004 screen of a subscription's exercises and their installments: storing a new
 * exercise from a blank grid row, showing a stored exercise, and deleting a marked installment.
 * The first and last tests each clear and insert their own subscription rows (58001, 58002)
 * through Db.Mysql before driving the page. The display test inserts nothing itself, so its
 * subscription 88301 and exercise 2026 must come from the constructor's shared rows.
 */
using System.Net;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>The payments of a subscription's exercise (tpet004) through the start, with its rows in MariaDB.</summary>
    public class Tpet004Tests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the shared rows are set up before every
        /// one.
        /// </summary>
        public Tpet004Tests()
        {
            SharedRows.LibrariesJournalSubscription();
        }

        // A new exercise of a subscription is stored with the installment typed into a blank row of its grid.
        [Fact]
        public void NewExerciseIsStoredWithTheInstallmentTypedIntoABlankRow()
        {
            // Installments and exercises are cleared and only the periodical and subscription are
            // put back, so exercise 2027 does not exist and Confirmar has to insert it.
            Db.Mysql("DELETE FROM pet004 WHERE AssNro = 58001; DELETE FROM pet0031 WHERE AssNro = 58001; DELETE FROM pet003 WHERE AssNro = 58001;" +
                "DELETE FROM pet001 WHERE PerNro = 58001;" +
                "INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre) VALUES (58001, 'Revista de Arquivos t4', 'Rev.Arq.t4');" +
                "INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (58001, 58001, '2027-01-01', 'N');");
            // The same container goes to the fetch and the post, so both run in one session.
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet004.aspx", out html, null, cookies));
            // Dates are typed as dd/MM/yyyy and amounts with a decimal comma; the _0001 suffix
            // names the grid's first row.
            Assert.Equal(200, PageForm.Post("tpet004.aspx", html, "Confirmar", cookies, out html, "ASSNRO", "58001", "AEXNROEXER", "2027",
                "AEXDATINIC", "01/01/2027", "AEXDATFIMR", "31/12/2027", "AEXQTDPARC", "1", "AEXVALTOTA", "40,00",
                "ASPNROPARC_0001", "1", "ASPDATVENC_0001", "10/02/2027", "ASPNRODOCU_0001", "NF-T4", "ASPVALAPAG_0001", "40,00"));
            // The result comes back tab-separated in the database's forms, so 10/02/2027 reads as
            // 2027-02-10 and 40,00 as 40.00.
            Assert.Equal("2027\t1\t2027-02-10\tNF-T4\t40.00", Db.Mysql("SELECT AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag FROM pet004 WHERE AssNro = 58001;", true));
        }

        // Subscription payments (tpet004): Get shows an exercise of a subscription with its installments.
        [Fact]
        public void PaymentScreenShowsTheExerciseWithItsInstallments()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet004.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88301", "AEXNROEXER", "2026")));
            Assert.Contains("NF-MIB", html);
            // The amount appears in the page in the same comma form it is typed in.
            Assert.Contains("40,00", html);
        }

        // A stored installment marked by 1 typed in its delete cell is removed on Confirmar; the other installment stays.
        [Fact]
        public void InstallmentRowMarkedInItsDeleteCellIsRemoved()
        {
            // Exercise 2027 is stored with two installments of 40.00 each, 80.00 in all.
            Db.Mysql("DELETE FROM pet004 WHERE AssNro = 58002; DELETE FROM pet0031 WHERE AssNro = 58002; DELETE FROM pet003 WHERE AssNro = 58002;" +
                "DELETE FROM pet001 WHERE PerNro = 58002;" +
                "INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre) VALUES (58002, 'Revista de Museus t4', 'Rev.Mus.t4');" +
                "INSERT INTO pet003 (AssNro, PerNro, AssDatInic, AssIndCanc) VALUES (58002, 58002, '2027-01-01', 'N');" +
                "INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese) VALUES (58002, '2027', '2027-01-01', '2027-12-31', 2, 80.00, 12);" +
                "INSERT INTO pet004 (AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag) VALUES (58002, '2027', 1, '2027-02-10', 'NF-T4A', 40.00), (58002, '2027', 2, '2027-03-10', 'NF-T4B', 40.00);");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet004.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "58002", "AEXNROEXER", "2027")));
            // The page drawn by Get is posted back with the delete cell of grid row 2 set to 1,
            // which marks NF-T4B.
            Assert.Equal(200, PageForm.Post("tpet004.aspx", html, "Confirmar", null, out html, "vNRCDDELETED_115_0002", "1"));
            // A lone NF-T4A left after trimming shows that only row 2 was removed.
            Assert.Equal("NF-T4A", Db.Mysql("SELECT AspNroDocu FROM pet004 WHERE AssNro = 58002;", true).Trim());
        }
    }
}
