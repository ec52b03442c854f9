-- Folders 340 to 386 (batch 5): what their screens need that db/schema.sql lacks.
-- DocDesL1Ti is the first line of a document's title (quariren078backup compares it with title prefixes).
ALTER TABLE Documento MODIFY DocDesL1Ti VARCHAR(250);
-- quariren005 orders the configuration rows by code, year, month and cfgTem.
ALTER TABLE MMI_Configuracoes ADD COLUMN IF NOT EXISTS cfgTem VARCHAR(255);
-- The word index with the document's type and the type's recovery flag, as garnorex325 (378) reads it.
CREATE OR REPLACE VIEW MTDPLVXITEMXART1 AS
  SELECT T3.TidIndRecu AS TIDINDRECU, T2.TidCod AS TIDCOD, T1.MTDNRO_ITEM, T1.PLRNRO, T1.PLRTIP, T1.MTDNRO_ARTI, T1.DOCNRO
  FROM MTDPLVXITEMXART T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DOCNRO LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod;
-- rabr133 leaves out for readers the items of a unit whose third indicator is 'N'.
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndInd3 CHAR(1);
