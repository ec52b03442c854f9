-- Documents beyond db/schema.sql: the title's first line, the document and author columns the document screen
-- writes, the title notes and their responsibilities, the keywords; and the views some cursors read under names
-- of their own (the word index with the document's type, Docto and DitemPublica, AcervoVinculo).
-- DocDesL1Ti is the first line of a document's title (quariren078backup compares it with title prefixes).
ALTER TABLE Documento MODIFY DocDesL1Ti VARCHAR(250);
-- The word index with the document's type and the type's recovery flag, as garnorex325 (378) reads it.
CREATE OR REPLACE VIEW MTDPLVXITEMXART1 AS
  SELECT T3.TidIndRecu AS TIDINDRECU, T2.TidCod AS TIDCOD, T1.MTDNRO_ITEM, T1.PLRNRO, T1.PLRTIP, T1.MTDNRO_ARTI, T1.DOCNRO
  FROM MTDPLVXITEMXART T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DOCNRO LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod;
-- The document screen (tabt009) reads and writes these columns of the document and of its authors.
ALTER TABLE T0008 ADD COLUMN IF NOT EXISTS DocNomEnti VARCHAR(250);
ALTER TABLE T0008 ADD COLUMN IF NOT EXISTS DocDesResu LONGTEXT;
ALTER TABLE T0045 ADD COLUMN IF NOT EXISTS DauTipResp CHAR(1);
ALTER TABLE T0045 ADD COLUMN IF NOT EXISTS FunCod SMALLINT;
-- Columns the title notes screen (tabt048) reads and writes: a note's free field, a responsibility's authorship
-- function; a note holds several responsibilities, told apart by their sequence (the screen's key for them).
ALTER TABLE T0042 ADD COLUMN IF NOT EXISTS DntCampo1L VARCHAR(80);
ALTER TABLE T0043 ADD COLUMN IF NOT EXISTS FunCod SMALLINT;
ALTER TABLE T0043 MODIFY DtaNroSequ SMALLINT NOT NULL DEFAULT 0, DROP PRIMARY KEY, ADD PRIMARY KEY (DocNro, DntNroSequ, DtaNroSequ);
-- Keywords (tmit009): T0032 holds each keyword by its number with its unaccented form.
ALTER TABLE T0032 ADD COLUMN IF NOT EXISTS PchDesSemA CHAR(250);
ALTER TABLE T0032 DROP PRIMARY KEY, MODIFY DenCodEnti INT NULL, MODIFY PchNro INT NOT NULL, ADD PRIMARY KEY (PchNro);
-- Readers (tmit015): the links of the collection under their long name (the count of a reader's links reads
-- AcervoVinculo with the long column names).
CREATE OR REPLACE VIEW AcervoVinculo AS SELECT VncNro, VncCodOrig AS VncCodOrigem, VncDatCada AS VncDatCadastramento FROM T0076;
-- quariren052 (a copy's issues by month): its cursors read Docto and DitemPublica, the names its SQL
-- gives to what its neighbour quariren051 reads through joins. Docto: a document (T0008) with its
-- type's publication mode (T0001). DitemPublica: the issues of a document (T0060) with the copy volume (T0050)
-- of each, its unit and copy sequence.
CREATE OR REPLACE VIEW Docto AS
  SELECT T1.TidCod, T1.DocNro, T1.DocIndRote, T2.TidIndModo, T1.DocDesL1Ti
  FROM T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod;
CREATE OR REPLACE VIEW DitemPublica AS
  SELECT T1.DitDatPubl, T2.DoeNroSequ, T2.UndCod, T1.DocNro, T1.DvoNroVolu, T1.DitNroVolu, T1.DitNroTomo, T1.DitValExte,
    T1.DitAnoEdic, T1.DitNroEdic, T1.DitTipFasc
  FROM T0060 T1 INNER JOIN T0050 T2 ON T2.DocNro = T1.DocNro AND T2.DvoNroVolu = T1.DvoNroVolu;
