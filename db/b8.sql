-- Batch 8 (folders 532 to 587): columns the screens of the range use that db/schema.sql lacks.
ALTER TABLE Abt017 ADD COLUMN IF NOT EXISTS TreCampo1L CHAR(20);
-- timt096: the fields of a donation item (T0101), one row per field code.
ALTER TABLE T0101 ADD COLUMN IF NOT EXISTS RicCodCamp VARCHAR(10) NOT NULL DEFAULT '', ADD COLUMN IF NOT EXISTS RicValCont VARCHAR(4000), ADD COLUMN IF NOT EXISTS RicCampo1L VARCHAR(10), ADD COLUMN IF NOT EXISTS RicInd1 VARCHAR(1);
ALTER TABLE T0101 DROP PRIMARY KEY, ADD PRIMARY KEY (RdoNroSequ, RdiNroSequ, RicCodCamp);
-- timt060: the records of a volume (T0050 key) that keep it from being deleted: its files (FavNroSeq),
-- keywords (VpcNroSeq) and description lines (DcvNroLinh).
CREATE TABLE IF NOT EXISTS Abt068 (DocNro INT NOT NULL, UndCod SMALLINT NOT NULL, DoeNroSequ SMALLINT NOT NULL, DvoNroVolu INT NOT NULL, DvoNroTomo SMALLINT NOT NULL, FavNroSeq SMALLINT NOT NULL, PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq));
CREATE TABLE IF NOT EXISTS Abt066 (DocNro INT NOT NULL, UndCod SMALLINT NOT NULL, DoeNroSequ SMALLINT NOT NULL, DvoNroVolu INT NOT NULL, DvoNroTomo SMALLINT NOT NULL, VpcNroSeq SMALLINT NOT NULL, PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq));
CREATE TABLE IF NOT EXISTS Abt064 (DocNro INT NOT NULL, UndCod SMALLINT NOT NULL, DoeNroSequ SMALLINT NOT NULL, DvoNroVolu INT NOT NULL, DvoNroTomo SMALLINT NOT NULL, DcvNroLinh SMALLINT NOT NULL, PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh));
-- timt105: the survey's own fields (T0109), the entities a survey is addressed to (T0114) and its
-- complementary fields (T0110), which keep a survey from being deleted.
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtDatCria DATE, ADD COLUMN IF NOT EXISTS EqtDscObje VARCHAR(4000), ADD COLUMN IF NOT EXISTS EqtTipDisp CHAR(1), ADD COLUMN IF NOT EXISTS EqtQtdResp INT, ADD COLUMN IF NOT EXISTS EqtTipPart CHAR(1);
CREATE TABLE IF NOT EXISTS T0114 (EqtNroSequ INT NOT NULL, EqdCodEnti VARCHAR(14) NOT NULL, EqdInd1 CHAR(1), EqdInd2 CHAR(1), PRIMARY KEY (EqtNroSequ, EqdCodEnti));
CREATE TABLE IF NOT EXISTS T0110 (EqtNroSequ INT NOT NULL, EqcNomCamp VARCHAR(30) NOT NULL, PRIMARY KEY (EqtNroSequ, EqcNomCamp));
