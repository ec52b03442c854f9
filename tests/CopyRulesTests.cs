/*
 * Runs the copy and item procedures against MariaDB rows and checks what they return or store. The
 * checks cover location access per operator, copy numbering and navigation, the label queue and
 * shelf moves, copying an acquisition copy, control numbers, inventory status, situation dates,
 * accession checks and renumbering, volume lookup, item loan codes and copy-number correction. The
 * constructor seeds the unit 97 rows and the unit 94 items once per run, and most tests add and
 * delete their own documents. The label test consumes the queued Abt016 row and moves accession
 * 970201, and the constructor does not run again to put them back.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The rules of the copies and their items (access by location, numbers, control numbers, accessions, situation
    /// dates, inventory, labels, navigation) on rows stored in MariaDB.
    /// </summary>
    public class CopyRulesTests
    {
        /// <summary>
        /// Set after the first seeding. xUnit builds a new instance for each test, and this static
        /// flag keeps the seeding to the first of them.
        /// </summary>
        static bool seeded;

        public CopyRulesTests()
        {
            if (seeded) return;
            // Seeds the unit 94 items that later tests refer to as documents 994001 and 994002.
            SharedRows.ItemsOfUnit94();
            // Operator 9701 is linked to location 71 only; unit 97 has locations 71 and 72.
            Sql("DELETE FROM T0067 WHERE UsuCod = '9701'; INSERT INTO T0067 (UsuCod, LocCod) VALUES ('9701', 71);" +
                "DELETE FROM T0052 WHERE UndCod = 97; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (97, 71, 'Sala 71'), (97, 72, 'Depósito 72');" +
                // Document 970001 has copies 1 and 3 in unit 97.
                "DELETE FROM T0049 WHERE DocNro = 970001; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (970001, 97, 1), (970001, 97, 3);" +
                // Unit 97 moves accessions from location 71 to 72 once their labels are printed; accession 970201 waits for labels.
                "DELETE FROM T0048 WHERE UndCod = 97; INSERT INTO T0048 (UndCod, UndCampo1L) VALUES (97, '05071072N');" +
                "DELETE FROM T0050 WHERE DvoNroTomb = 970201; INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, LocCod) VALUES (970001, 97, 1, 0, 0, 970201, 71);" +
                "DELETE FROM Abt016 WHERE DocNro = 970001; INSERT INTO Abt016 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb) VALUES (970001, 97, 1, 0, 0, 970201);" +
                // No situation date kept yet for the items of unit 94.
                "DELETE FROM Grt003 WHERE TgeCodTabe = 'DATSITUAEX' AND TgeCodChav LIKE '994%';");
            seeded = true;
        }

        [Fact]
        public void CopyAccessFollowsTheLocationsLinkedToTheOperator()
        {
            string ok, msg;
            // Operator 9701 asks for location 71, the only location linked to it in T0067, with
            // the check set to "S", and is allowed.
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 71, 0, out ok, out msg);
            Assert.Equal("S", ok);
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 72, 0, out ok, out msg);
            Assert.Equal("N", ok);
            // The refusal names the location by its LocNom in T0052.
            Assert.Contains("Depósito 72", msg);
            // Moving a copy out of a location the operator has no link to is refused too.
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 71, 72, out ok, out msg);
            Assert.Equal("N", ok);
            // With the check off, or a copy kept in no location, any operator may.
            new checapermissaoacessoaoexemplar().execute("9701", 97, "N", 72, 0, out ok, out msg);
            Assert.Equal("S", ok);
            new checapermissaoacessoaoexemplar().execute("9701", 97, "S", 0, 0, out ok, out msg);
            Assert.Equal("S", ok);
        }

        [Fact]
        public void NextCopyNumberStartsFromTheHighestCopyOfTheUnit()
        {
            int doc = 970001; short und = 97; short ultimo = 0;
            // ultimo comes back as the highest copy sequence of the document in the unit. Copies 1
            // and 3 give 3, not the count 2. Unit 96 has no copies and gives 0.
            new pmip058().execute(ref doc, ref und, ref ultimo);
            Assert.Equal(3, ultimo);
            und = 96;
            new pmip058().execute(ref doc, ref und, ref ultimo);
            Assert.Equal(0, ultimo);
        }

        [Fact]
        public void PrintedLabelsLeaveTheQueueAndMoveTheAccessionToItsShelf()
        {
            int doc = 970001, item = 0; short und = 97, exe = 1, tomo = 0;
            // After this call and the move below, no Abt016 row is left for document 970001, and
            // accession 970201 sits at location 72 instead of 71.
            new garnorex134().execute(ref doc, ref und, ref exe, ref item, ref tomo);
            new trocalocalizacaodeexemplar().execute(970201);
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM Abt016 WHERE DocNro = 970001"));
            Assert.Equal("72", Scalar("SELECT LocCod FROM T0050 WHERE DvoNroTomb = 970201"));
            // An accession already out of the "from" location stays where it is.
            Sql("UPDATE T0050 SET LocCod = 73 WHERE DvoNroTomb = 970201;");
            new trocalocalizacaodeexemplar().execute(970201);
            Assert.Equal("73", Scalar("SELECT LocCod FROM T0050 WHERE DvoNroTomb = 970201"));
        }

        [Fact]
        public void AcquisitionCopyCarriesItsLinksAndGivesTheCopiesTheirOwnAccession()
        {
            Sql("DELETE FROM T0049 WHERE DocNro = 970005; DELETE FROM T0079 WHERE DocNro = 970005; DELETE FROM T0074 WHERE DocNro = 970005; DELETE FROM T0050 WHERE DocNro = 970005;" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, DoeValor, DoeDatLimi) VALUES (970005, 97, 1, 'C', 12.5, '2026-01-31');" +
                "INSERT INTO T0079 (UndCod, DocNro, DoeNroSequ, CctCod, CcePctADeb, CceCampo1L) VALUES (97, 970005, 1, 'CC97', 50, 'x');" +
                "INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (970005, 97, 1, 9705, 1, 'B');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesMoti, LocCod, DvoTipSitu) VALUES (970005, 97, 1, 0, 0, 970501, 'velho', 71, 'B');");
            // Copy 1 of document 970005 in unit 97 is the source, and the asserts below read copy
            // 2 as the target, with the given day and operator 9701.
            new garnorex124().execute(970005, 97, 1, 2, new DateTime(2026, 12, 1), "N", "9701");
            // The limit date is not carried: the copy gets the empty date.
            Assert.Equal("C|12.50|NULL|1", Scalar("SELECT CONCAT_WS('|', TpaCod, DoeValor, IFNULL(ForCod, 'NULL'), YEAR(DoeDatLimi)) FROM T0049 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            // The debit percentage is carried over, but CceCampo1L is left empty on the new row.
            Assert.Equal("50.0|", Scalar("SELECT CONCAT_WS('|', CcePctADeb, CceCampo1L) FROM T0079 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            Assert.Equal("B", Scalar("SELECT DceTipBibl FROM T0074 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            // The new item does not copy the old one. Its situation is G instead of B, its flag is
            // S and its motive is empty, but location 71 is kept and the passed day becomes its
            // effective date.
            Assert.Equal("G|S||71|2026-12-01", Scalar("SELECT CONCAT_WS('|', DvoTipSitu, DvoIndFasc, DvoDesMoti, LocCod, DATE(DvoDatEfet)) FROM T0050 WHERE DocNro = 970005 AND DoeNroSequ = 2"));
            // The new item does not take accession 970501.
            Assert.Equal("0", Scalar("SELECT COUNT(*) FROM T0050 WHERE DocNro = 970005 AND DoeNroSequ = 2 AND DvoNroTomb = 970501"));
        }

        [Fact]
        public void CopyNavigationGoesByUnitThenSequence()
        {
            // The rows are inserted out of key order, so the walk below shows the copies ordered
            // by unit, then by sequence.
            Sql("DELETE FROM T0049 WHERE DocNro = 917010;" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ) VALUES (917010, 1, 2), (917010, 2, 1), (917010, 1, 1);");
            int doc = 917010;
            short unit = 0, seq = 0;
            string direction = "PROXIMO";
            // unit and seq start at 0, before the first copy, and each call moves them one copy in
            // the given direction.
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 1, 1 }, new[] { (int)unit, (int)seq });
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 1, 2 }, new[] { (int)unit, (int)seq });
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            // Four calls over three copies end at (2, 1), so stepping past the last copy does not
            // wrap to (1, 1).
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 2, 1 }, new[] { (int)unit, (int)seq });
            direction = "ANTERIOR";
            // "ANTERIOR" from (2, 1) goes back to (1, 2), the last copy of unit 1.
            new pimp022().execute(ref doc, ref unit, ref seq, ref direction);
            Assert.Equal(new[] { 1, 2 }, new[] { (int)unit, (int)seq });
        }

        [Fact]
        public void NewItemsTakeTheUnitsNextControlNumber()
        {
            // Unit 94's counter starts at 41, and no ACEX item has a control number yet.
            Sql("DELETE FROM T0120 WHERE (CpeTipEnti = 'UN' AND CpeCodEnti = '94') OR (CpeTipEnti = 'EX' AND CpeCodEnti LIKE 'ACEX%');" +
                "INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont) VALUES ('UN', '94', 'NUMERO-CONTROLE', '41');");
            var context = new GxContext();
            // Each item gets the unit counter's next value, and the unit keeps the last value
            // given out. ACEX1 gets 42, ACEX2 gets 43, and the unit ends at 43.
            new gravaproximonumerocontrolenoexemplar(context).execute(94, "ACEX1");
            new gravaproximonumerocontrolenoexemplar(context).execute(94, "ACEX2");
            Assert.Equal("42", Convert.ToString(Db.Scalar("SELECT CpeValCont FROM T0120 WHERE CpeTipEnti = 'EX' AND CpeCodEnti = 'ACEX1' AND CpeNomCamp = 'NUMERO-CONTROLE'")));
            Assert.Equal("43", Convert.ToString(Db.Scalar("SELECT CpeValCont FROM T0120 WHERE CpeTipEnti = 'EX' AND CpeCodEnti = 'ACEX2' AND CpeNomCamp = 'NUMERO-CONTROLE'")));
            Assert.Equal("43", Convert.ToString(Db.Scalar("SELECT CpeValCont FROM T0120 WHERE CpeTipEnti = 'UN' AND CpeCodEnti = '94' AND CpeNomCamp = 'NUMERO-CONTROLE'")));
        }

        [Fact]
        public void InventoryStatusIsKeptPerUnitAndDate()
        {
            Sql("DELETE FROM T0120 WHERE CpeTipEnti = 'UD' AND CpeCodEnti IN ('94', '95');");
            var context = new GxContext();
            DateTime day = new DateTime(2031, 5, 10), other = new DateTime(2031, 5, 11);
            short status = 3;
            // "SALVA" stores 3 for unit 94 on that day, and "RETORNA" reads it back into status.
            new retornaousalvastatusdotratamentodoinventario(context).execute("SALVA", 94, day, ref status);
            status = 0;
            new retornaousalvastatusdotratamentodoinventario(context).execute("RETORNA", 94, day, ref status);
            Assert.Equal((short)3, status);
            // status is set to 7 first, so the 0 asserted below shows that the call overwrites it
            // when nothing is stored for that date, and likewise for unit 95.
            status = 7;
            new retornaousalvastatusdotratamentodoinventario(context).execute("RETORNA", 94, other, ref status);
            Assert.Equal((short)0, status);
            status = 7;
            new retornaousalvastatusdotratamentodoinventario(context).execute("RETORNA", 95, day, ref status);
            Assert.Equal((short)0, status);
        }

        /// <summary>The date an item entered its situation is kept under the item's key and read back; a stored
        /// text that is no dd/mm/yyyy date reads as the empty date, and so does an item without one.</summary>
        [Fact]
        public void SituationDateOfAnItemIsStoredAndReadBack()
        {
            var context = new GxContext();
            DateTime read;
            // The date is stored under the five-part item key (994001, 94, 1, 2, 0). Changing only
            // the fourth part to 1 reads back the empty date.
            new gravadatasituacaodoexemplar(context).execute(994001, 94, 1, 2, 0, new DateTime(2031, 3, 5));
            new retornadatasituacaodoexemplar(context).execute(994001, 94, 1, 2, 0, out read);
            Assert.Equal(new DateTime(2031, 3, 5), read);
            new retornadatasituacaodoexemplar(context).execute(994001, 94, 1, 1, 0, out read);
            Assert.Equal(DateTime.MinValue, read);
            string key;
            // key is the Grt003 key built for an item of 994002. A text with month 13 is stored
            // under it directly, and reading it gives the empty date.
            new formacodigoitemparatabelagenerica(context).execute(994002, 94, 1, 1, 0, out key);
            Sql("INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES ('DATSITUAEX', '" + key + "', '31/13/2031');");
            new retornadatasituacaodoexemplar(context).execute(994002, 94, 1, 1, 0, out read);
            Assert.Equal(DateTime.MinValue, read);
        }

        /// <summary>An accession number already on another item of the unit is refused with the document that has
        /// it; the item's own number is not.</summary>
        [Fact]
        public void AccessionNumberOfAnotherItemOfTheUnitIsRefused()
        {
            var context = new GxContext();
            string error, message;
            // 7003 is already held by another item of unit 94, so error is "S" and the message
            // names document 994002. 7001, the item's own number, and 7999 on item 3 are both let
            // through.
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7003, 994001, 94, 1, 1, 0, out error, out message);
            Assert.Equal("S", error);
            Assert.Contains("994002", message);
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7001, 994001, 94, 1, 1, 0, out error, out message);
            Assert.Equal("N", error);
            new verificasetombojaexisteemoutrosdocumentos(context).execute(7999, 994001, 94, 1, 3, 0, out error, out message);
            Assert.Equal("N", error);
        }

        /// <summary>A volume, tome and extent already described gives that item; new ones give the next number.</summary>
        [Fact]
        public void ItemNumberComesFromTheVolumeTomeAndExtent()
        {
            var context = new GxContext();
            int item;
            // v.2, t.1 and 98 p. are already described as item 2 of 994001. v.3 is not, so the
            // next number, 3, is given.
            new obtemnumeroitemviavolumetomoextensao(context).execute(994001, "v.2", "t.1", "98 p.", out item);
            Assert.Equal(2, item);
            new obtemnumeroitemviavolumetomoextensao(context).execute(994001, "v.3", "t.1", "98 p.", out item);
            Assert.Equal(3, item);
        }

        [Fact]
        public void RepeatedAccessionNumberGivesTheItemTheNextNumberTheSettingChooses()
        {
            // The current setting is read so the finally block can restore it even when an
            // assertion fails.
            object saved = Db.Scalar("SELECT CfgValCont FROM GST017 WHERE CfgCod = 'OPCCATALOG'");
            // Two items of unit 95 share accession 8800001.
            Sql("DELETE FROM T0050 WHERE UndCod = 95; INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb) VALUES " +
                "(995001, 95, 1, 1, 0, 8800001), (995002, 95, 1, 1, 0, 8800001);");
            Db.Setting("OPCCATALOG", "NNNN");
            try
            {
                var ctx = new GxContext();
                // The highest accession in the whole table, read before the call, sets the
                // expected new number.
                int max = Convert.ToInt32(Db.Scalar("SELECT MAX(DvoNroTomb) FROM T0050"));
                int doc = 995002, tomb = 8800001; short und = 95, seq = 1, vol = 1, tomo = 0; string mudou = "", msg = "";
                // With "NNNN", 995002 is given max + 1, and its T0050 row is rewritten to hold it.
                new garnorex073(ctx).execute(ref doc, ref und, ref seq, ref vol, ref tomo, ref tomb, ref mudou, ref msg);
                Assert.Equal("S", mudou);
                Assert.Equal(max + 1, tomb);
                Assert.Equal(max + 1, Convert.ToInt32(Db.Scalar("SELECT DvoNroTomb FROM T0050 WHERE DocNro = 995002")));
                doc = 995001; tomb = 8800001;
                // 995001 now holds 8800001 alone, so it keeps it and mudou is "N".
                new garnorex073(ctx).execute(ref doc, ref und, ref seq, ref vol, ref tomo, ref tomb, ref mudou, ref msg);
                Assert.Equal("N", mudou);
                Assert.Equal(8800001, tomb);
                // With the setting's fourth letter S the item takes the lowest number no item holds.
                Sql("UPDATE GST017 SET CfgValCont = 'NNNS' WHERE CfgCod = 'OPCCATALOG'; UPDATE T0050 SET DvoNroTomb = 8800001 WHERE DocNro = 995002;");
                doc = 995002;
                // 995002 has been put back on 8800001 so the number is repeated again. A fresh
                // context is used for this run.
                new garnorex073(new GxContext()).execute(ref doc, ref und, ref seq, ref vol, ref tomo, ref tomb, ref mudou, ref msg);
                Assert.Equal("S", mudou);
                // No other item holds the new number, and every number from 1 up to one below it
                // is in use. A result of 5, for example, needs 1 to 4 all held.
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0050 WHERE DocNro <> 995002 AND DvoNroTomb = " + tomb)));
                Assert.Equal((long)(tomb - 1), Convert.ToInt64(Db.Scalar("SELECT COUNT(DISTINCT DvoNroTomb) FROM T0050 WHERE DvoNroTomb BETWEEN 1 AND " + (tomb - 1))));
            }
            finally
            {
                Db.Setting("OPCCATALOG", saved);
            }
        }

        [Fact]
        public void VolumeCopyIsFoundOnlyByItsWholeKey()
        {
            Sql("DELETE FROM T0050 WHERE DocNro = 97001;" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb) VALUES (97001, 2, 1, 3, 1, 770015);");
            int doc = 97001, volu = 3, tombo;
            short und = 2, seq = 1, tomo = 1;
            string existe;
            // The lookup matches document, unit, copy, volume and tome together. With tome 1 it
            // finds accession 770015.
            new garnorex341().execute(ref doc, ref und, ref seq, ref volu, ref tomo, out existe, out tombo);
            Assert.Equal("S", existe);
            Assert.Equal(770015, tombo);
            tomo = 2;
            // Only the tome differs, and the call gives "N" and accession 0.
            new garnorex341().execute(ref doc, ref und, ref seq, ref volu, ref tomo, out existe, out tombo);
            Assert.Equal("N", existe);
            Assert.Equal(0, tombo);
        }

        // An item's loan code is the one kept among the copies' complementary fields against the item's code;
        // an item without one has none.
        [Fact]
        public void ItemLoanCodeIsTheOneKeptForTheItem()
        {
            Db.Run("DELETE FROM T0120 WHERE CpeTipEnti = 'EX' AND CpeCodEnti IN ('EMP-ITEM-1', 'EMP-ITEM-2')");
            // Only the TOMBO-ETIQUETA field is read back. EMP-ITEM-2 has a value only under
            // another field name and gets the empty code.
            Db.Run("INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValRecu) VALUES ('EX', 'EMP-ITEM-1', 'TOMBO-ETIQUETA', 'EMP93011')");
            Db.Run("INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValRecu) VALUES ('EX', 'EMP-ITEM-2', 'OUTRO-CAMPO', 'EMP93012')");
            string code;
            new GeneXus.Programs.retornacodigoemprestimodoitem(new GeneXus.Application.GxContext()).execute("EMP-ITEM-1", out code);
            Assert.Equal("EMP93011", code);
            new GeneXus.Programs.retornacodigoemprestimodoitem(new GeneXus.Application.GxContext()).execute("EMP-ITEM-2", out code);
            Assert.Equal("", code);
        }

        // Document 970009's copy -3 and its volume move to copy number 2, where no row stands yet: both are kept there.
        [Fact]
        public void CorrectingACopyNumberMovesTheCopyAndItsVolume()
        {
            Sql("DELETE FROM T0049 WHERE DocNro = 970009; DELETE FROM T0050 WHERE DocNro = 970009;" +
                "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod) VALUES (970009, 97, -3, 'CMP');" +
                "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, LocCod) VALUES (970009, 97, -3, 0, 0, 970901, 71);");
            // The document is passed as text, and copy -3 becomes copy 2 in both T0049 and T0050,
            // keeping its TpaCod and accession.
            new corrigeexemplarnegativoouestourado(new GxContext()).execute("970009", 2);
            Assert.Equal("2 CMP", Db.Scalar("SELECT GROUP_CONCAT(DoeNroSequ, ' ', TpaCod) FROM T0049 WHERE DocNro = 970009"));
            Assert.Equal("2 970901", Db.Scalar("SELECT GROUP_CONCAT(DoeNroSequ, ' ', DvoNroTomb) FROM T0050 WHERE DocNro = 970009"));
            Sql("DELETE FROM T0049 WHERE DocNro = 970009; DELETE FROM T0050 WHERE DocNro = 970009;");
        }
    }
}
