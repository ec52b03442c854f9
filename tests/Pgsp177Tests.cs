using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>The MARC dictionary's missing fields and subfields added (pgsp177), on rows stored in MariaDB.</summary>
    public class Pgsp177Tests
    {
        // Field 997 of material ZQ7 with its subfield a; run as a function with one field and one subfield, both are stored.
        [Fact]
        public void FunctionStyleCallStoresTheSubfieldsItIsGiven()
        {
            Db.Run("DELETE FROM MAT002 WHERE DicTipMate = 'ZQ7'; DELETE FROM MAT001 WHERE DicTipMate = 'ZQ7'");
            string[] material = { "ZQ7" }, active = { "S" }, label = { "Campo de teste" }, name = { "Campo de teste" }, tag = { "997" }, fieldKind = { "V" };
            short[] field = { 9971 }, fieldOrder = { 1 }, subfieldField = { 9971 }, subfield = { 1 }, subfieldOrder = { 1 };
            string[] subfieldActive = { "S" }, subfieldName = { "Subcampo de teste" }, subfieldCode = { "a" }, subfieldKind = { "N" }, repeatable = { "N" }, restricted = { "N" }, entity = { "" };
            short fields = 1;
            short subfields = new pgsp177(new GxContext()).executeUdp(ref material, ref field, ref active, ref label, ref name, ref tag, ref fieldKind, ref fieldOrder, ref fields,
                ref subfieldField, ref subfield, ref subfieldActive, ref subfieldName, ref subfieldCode, ref subfieldKind, ref repeatable, ref restricted, ref entity, ref subfieldOrder, 1);
            Assert.Equal(1, subfields);
            Assert.Equal("997", Db.Scalar("SELECT DicNroEtiq FROM MAT001 WHERE DicTipMate = 'ZQ7' AND DicNroSequ = 9971"));
            Assert.Equal("a", Db.Scalar("SELECT DisCodSubc FROM MAT002 WHERE DicTipMate = 'ZQ7' AND DicNroSequ = 9971 AND DisNroSequ = 1"));
            Db.Run("DELETE FROM MAT002 WHERE DicTipMate = 'ZQ7'; DELETE FROM MAT001 WHERE DicTipMate = 'ZQ7'");
        }
    }
}
