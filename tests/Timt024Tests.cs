/*
 * Checks the installments screen timt024 end to end. Each test reloads the shared SQL files and
 * seeds an exercise of subscription 8712 with one installment. It then opens the page as a
 * privileged operator and posts Enter twice, reading the rows back from MariaDB after each post.
 * The first post changes the note and paid value of grid row 0001, and the second marks that row
 * deleted, so the two posts must run in this order.
 */
using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>
    /// The installments of a subscription's exercise (timt024) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt024Tests
    {
        public Timt024Tests()
        {
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
        }

        // Installments of a subscription's exercise (timt024): the exercise with its installments; a changed installment is stored, one marked is deleted.
        [Fact]
        public void InstallmentScreenShowsUpdatesAndDeletesTheInstallments()
        {
            // Deleting first lets the seed run again. The exercise declares 2 installments
            // totalling 240.00, but only installment 1, for 120.00, is stored.
            Db.Mysql("DELETE FROM pet004 WHERE AssNro = 8712; DELETE FROM pet0031 WHERE AssNro = 8712;" +
                "INSERT INTO pet0031 (AssNro, AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota) VALUES (8712, '2026', '2026-01-01', '2026-12-31', '2025-12-10', 2, 240.00);" +
                "INSERT INTO pet004 (AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag, AspValPago, AspValAcre, AspValDesc, AspDesNota, AspCampo1L, AspCampo2L) " +
                "VALUES (8712, '2026', 1, '2026-02-10', 'BOL-1', 120.00, 0, 0, 0, 'Primeira parcela cad', '', '');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt024.aspx?8712,2026", out html, null, Operator()));
            Assert.Contains("Primeira parcela cad", html);
            // The seeded exercise total is shown with a decimal comma, 240.00 as "240,00".
            Assert.Contains("240,00", html);
            // Setting nIsMod to 1 flags grid row 0001 as changed. The paid value goes in with a
            // decimal comma, and the next check reads it back as 120.
            html = PostForm("timt024.aspx?8712,2026", "_EventName", "EENTER.", "ASPDESNOTA_0001", "Parcela paga cad", "ASPVALPAGO_0001", "120,00", "nIsMod_112_0001", "1");
            Assert.Equal("Parcela paga cad", Convert.ToString(Db.Scalar("SELECT AspDesNota FROM pet004 WHERE AssNro = 8712 AND AspNroParc = 1")));
            Assert.Equal(120m, Convert.ToDecimal(Db.Scalar("SELECT AspValPago FROM pet004 WHERE AssNro = 8712 AND AspNroParc = 1")));
            PostForm("timt024.aspx?8712,2026", "_EventName", "EENTER.", "vNRCDDELETED_112_0001", "1");
            // COUNT(*) comes back as a long, so 0L confirms that no installment of 8712 is left
            // after the marked row is deleted.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM pet004 WHERE AssNro = 8712")));
        }
    }
}
