using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>One entry written to the activity history GST019 (pgsp054), on rows stored in MariaDB.</summary>
    public class Pgsp054Tests
    {
        // Operator P054T updates patron 95054 at station ST1; run as a function, the entry is stored with the text given and that text is returned.
        [Fact]
        public void FunctionStyleCallStoresTheLogTextGiven()
        {
            Db.Run("DELETE FROM GST019 WHERE HstCodUsua = 'P054T'");
            string entity = "U", code = "95054", user = "P054T", kind = "UPD", station = "ST1";
            string text = new pgsp054(new GxContext()).executeUdp(ref entity, ref code, ref user, ref kind, ref station, "Endereco do leitor alterado");
            Assert.Equal("Endereco do leitor alterado", text);
            Assert.Equal("Endereco do leitor alterado", Db.Scalar("SELECT HstDscLog FROM GST019 WHERE HstCodUsua = 'P054T' AND HstCodEnti = 95054"));
            Db.Run("DELETE FROM GST019 WHERE HstCodUsua = 'P054T'");
        }
    }
}
