/*
 * Tests the MARC dictionary control screen on dictionary 'Q3'. Each test calls
 * DictionaryAndOperator, which rebuilds the dictionary and returns the session cookies of
 * privileged operator Q3OP1. The test then fetches the screen with the dictionary code in the
 * address. A plain fetch must list only the active field 245 and its subfield. Posting Enter with
 * tags 600 to 999 and 'T' for both status filters must list the inactive field 650 instead, since
 * 245 falls outside the range.
 */
using Xunit;

namespace Tests
{
    /// <summary>The MARC dictionary control screen (talvinor322) through the start, on a dictionary stored in MariaDB.</summary>
    public class Talvinor322Tests
    {
        /// <summary>Dictionary 'Q3': field 245 active with one subfield, field 650 inactive; operator Q3OP1 has every right.</summary>
        static System.Net.CookieContainer DictionaryAndOperator()
        {
            // Both tables are emptied for 'Q3' before the inserts, so repeated calls leave exactly
            // two fields and one subfield. DicNroSequ 1 ties the subfield to field 245.
            Db.Mysql("DELETE FROM MrtTbl_DicCampoMaterial WHERE DicTipMate = 'Q3'; DELETE FROM MrtTbl_DicSubcampo WHERE DicTipMate = 'Q3';" +
                "INSERT INTO MrtTbl_DicCampoMaterial (DicNroSequ, DicTipMate, DicIndAtiv, DicNomCamp, DicNomRotu, DicNroOrde, DicNroEtiq) VALUES " +
                "(1, 'Q3', 'S', 'Titulo Q322 principal', 'Titulo', 1, '245'), (2, 'Q3', 'N', 'Assunto Q322 inativo', 'Assunto', 2, '650');" +
                "INSERT INTO MrtTbl_DicSubcampo (DicTipMate, DicNroSequ, DisNroSequ, DisIndAtiv, DisNomSubc, DisNroOrde, DisCodSubc) VALUES ('Q3', 1, 1, 'S', 'Titulo proprio', 1, 'a');" +
                "DELETE FROM T0017 WHERE UsuCod = 'Q3OP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('Q3OP1', 'Operador Q3', 'S');");
            return Operators.Operator("Q3OP1");
        }

        [Fact]
        public void GetListsTheDictionarysActiveFieldsWithTheirSubfields()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor322.aspx?Q3", out html, null, DictionaryAndOperator()));
            Assert.Contains("<span id=\"span_vGRD1DSCCAMPO_0001\">Titulo Q322 principal</span>", html);
            Assert.Contains(">Titulo proprio</span>", html);
            // The pattern covers every row number, so the inactive field must appear on no grid
            // row at all.
            Assert.DoesNotMatch("span_vGRD1DSCCAMPO_[0-9]+\">Assunto Q322 inativo", html);
        }

        [Fact]
        public void PostedFiltersKeepTheTagsInTheRangeOfEveryStatus()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("talvinor322.aspx?Q3", out html,
                "_EventName=EENTER.&vSCRVALCAMPOINICIAL=600&vSCRVALCAMPOFINAL=999&vSCRINDCAMPOSATIVOS=T&vSCRINDSUBCAMPOSATIVOS=T", DictionaryAndOperator()));
            // Field 650 is inactive, yet it is listed on the first row because 'T' admits every
            // status.
            Assert.Matches("span_vGRD1DSCCAMPO_0001\">Assunto Q322 inativo</span>", html);
            // Tag 245 is below the 600 start of the range, so the active field is filtered out.
            Assert.DoesNotMatch("span_vGRD1DSCCAMPO_[0-9]+\">Titulo Q322 principal", html);
        }
    }
}
