using System;
using Xunit;
using static Tests.PrivilegedOperator;

namespace Tests
{
    /// <summary>The suppliers screen (timt004) through the start, with its rows in MariaDB.</summary>
    public class Timt004Tests
    {
        static bool seeded;

        /// <summary>Supplier 8701 (Livraria Quintal).</summary>
        public Timt004Tests()
        {
            if (seeded) return;
            SharedRows.LoadDbFile("marc.sql", "circulation.sql", "periodicals.sql", "settings.sql");
            Db.Mysql("DELETE FROM Abt022 WHERE ForNomComp LIKE '%cad';" +
                "INSERT INTO Abt022 (ForCod, ForNomComp, ForNomAbre, ForDesEnde, ForDesCida, ForDesEsta, ForNomBair, ForNroCnpj, ForIndEnvi) " +
                "VALUES (8701, 'Livraria Quintal cad', 'Quintal', 'Rua Aurora 12', 'Recife', 'PE', 'Boa Vista', '11222333000181', 'N');");
            seeded = true;
        }

        // Suppliers (timt004): the supplier of the code in the address, with its tax number formatted.
        [Fact]
        public void SupplierScreenShowsTheSupplierOfTheCode()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt004.aspx?X,8701", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"FORNOMCOMP\"[^>]*value=\"Livraria Quintal cad", html);
            Assert.Contains("Rua Aurora 12", html);
            Assert.Contains("11.222.333/0001-81", html);
        }

        // Enter: a name already registered is refused; an abbreviated name is required; a new one gets the next code.
        [Fact]
        public void SupplierScreenInsertsANewSupplierOnly()
        {
            string html = Post("timt004.aspx?X", "_EventName=EENTER.&FORNOMCOMP=Livraria+Quintal+cad&FORNOMABRE=Quintal&FORNROCNPJ=0");
            Assert.Contains("Fornecedor já existe no cadastro", html);
            html = Post("timt004.aspx?X", "_EventName=EENTER.&FORNOMCOMP=Papelaria+Nova+cad&FORNROCNPJ=0");
            Assert.Contains("Informe o nome abreviado", html);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Abt022 WHERE ForNomComp = 'Papelaria Nova cad'")));
            Post("timt004.aspx?X", "_EventName=EENTER.&FORNOMCOMP=Papelaria+Nova+cad&FORNOMABRE=Nova&FORNROCNPJ=52998224725");
            Assert.Equal("52998224725", Convert.ToString(Db.Scalar("SELECT ForNroCnpj FROM Abt022 WHERE ForNomComp = 'Papelaria Nova cad' AND ForCod > 8701")));
        }

        // Eliminar deletes the supplier and moves on to the supplier of the next code.
        [Fact]
        public void DeleteMovesOnToTheNextSupplier()
        {
            Db.Run("DELETE FROM Abt022 WHERE ForCod IN (?, ?)", 8790, 8791);
            Db.Run("INSERT INTO Abt022 (ForCod, ForNomComp, ForNomAbre, ForNroCnpj, ForIndEnvi) VALUES (?, ?, ?, 0, 'N'), (?, ?, ?, 0, 'N')",
                8790, "Livraria Beta cad", "Beta", 8791, "Livraria Gama cad", "Gama");
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt004.aspx?X,8790", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt004.aspx?X,8790", html, "Eliminar", cookies, out html));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM Abt022 WHERE ForCod = ?", 8790)));
            Assert.Matches("<input type=\"text\" name=\"FORNOMCOMP\"[^>]*value=\"Livraria Gama cad", html);
        }
    }
}
