/*
 * Seeds two authorities with different fields, the subfield values of one, and the dictionary rows
 * that give tags and subfield codes. It then posts the alsano lookup form and checks the listed
 * rows.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The lookup of MARC authorities (alsano) through the start, with its rows in MariaDB.
    /// </summary>
    public class AlsanoTests
    {
        [Fact]
        public void AuthorityLookupListsEveryAuthorityOfTheFieldForAStarWithItsTaggedSubfields()
        {
            // MAT015 rows reach their tags through the sequences 961 and 962 in MAT001 and their
            // subfield code 'a' through MAT002. Only 960501 gets subfield values.
            Sql("DELETE FROM MAT013 WHERE AtdNro IN (960501, 960502);" +
                "INSERT INTO MAT013 (AtdNro, AtdDesIden, AtdCodCamp, AtdValOrde) VALUES (960501, 'Autor ZQ um', 'ZQA', 'ASSIS ZQ'), (960502, 'Outro ZQ', 'ZQB', 'OUTRO ZQ');" +
                "DELETE FROM MAT015 WHERE AtdNro IN (960501, 960502);" +
                "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatValSubc) VALUES (960501, 961, 1, 1, 1, 'Assis, Machado ZQ'), (960501, 962, 1, 1, 1, 'nota ZQ');" +
                "DELETE FROM MAT001 WHERE DicTipMate = 'AUT' AND DicNroSequ IN (961, 962); INSERT INTO MAT001 (DicNroSequ, DicTipMate, DicNroEtiq) VALUES (961, 'AUT', '100'), (962, 'AUT', '670');" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'AUT' AND DicNroSequ IN (961, 962);" +
                "INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisCodSubc, DisTipEnti) VALUES ('AUT', 961, 1, 'a', 'NU'), ('AUT', 962, 1, 'a', 'NU');");
            string html;
            // The posted _EventName stands for Enter, and the expression * asks for every
            // authority of field ZQA.
            Assert.Equal(200, SiteServer.Fetch("alsano.aspx", out html, "_CODCAMPO=ZQA&_EXPRESSAO=*&_EventName=EENTER."));
            Assert.Contains("_ATDNRO_0001\" value=\"960501\"", html);
            // Tag 100 comes from MAT001, $a from MAT002 and the text from MAT015.
            Assert.Contains("100 $a Assis, Machado ZQ", html);
            // Authority 960502 belongs to field ZQB, so it must not be listed.
            Assert.DoesNotContain("960502", html);
        }
    }
}
