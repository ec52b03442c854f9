-- The collection beyond db/schema.sql: the depositary units' columns (T0048); the records that refer to a
-- volume (T0050) and keep it from being deleted, and their columns; the columns of the copies a serial's move
-- reads (T0072, T0074); the fields of a donation item (T0101).
-- rabr133 leaves out for readers the items of a unit whose third indicator is 'N'.
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndInd3 CHAR(1);
-- The units and locations screen (tabt054) reads and writes UndIndTomb.
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndIndTomb CHAR(1);
-- caltatec: the depositary unit's columns its cursors read and write that T0048 lacks.
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndInd2 CHAR(1);
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndInd4 CHAR(1);
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndInd5 CHAR(1);
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndDatLimi DATE NULL;
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndNroFone CHAR(20);
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndEndArqu VARCHAR(255);
-- What refers to an issue (T0050) and keeps it from being deleted (tabt060): the issue links (Vínculos dos
-- fascículos, screen tabt068), the issue keywords (Palavra Chave dos fascículos, screen tabt066) and the volume
-- descriptions (Descrição dos volumes). No SQL names their tables; they are named after their screens.
CREATE TABLE IF NOT EXISTS Abt068 (
  DocNro INT NOT NULL,
  UndCod SMALLINT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DvoNroVolu INT NOT NULL,
  DvoNroTomo SMALLINT NOT NULL,
  FavNroSeq SMALLINT NOT NULL,
  PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq)
);
CREATE TABLE IF NOT EXISTS Abt066 (
  DocNro INT NOT NULL,
  UndCod SMALLINT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DvoNroVolu INT NOT NULL,
  DvoNroTomo SMALLINT NOT NULL,
  VpcNroSeq SMALLINT NOT NULL,
  PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq)
);
CREATE TABLE IF NOT EXISTS DescricaoVolume (
  DocNro INT NOT NULL,
  UndCod SMALLINT NOT NULL,
  DoeNroSequ SMALLINT NOT NULL,
  DvoNroVolu INT NOT NULL,
  DvoNroTomo SMALLINT NOT NULL,
  DcvNroLinh SMALLINT NOT NULL,
  PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh)
);
-- A link's file (tabt068): its name, its kind and a free field.
ALTER TABLE Abt068 ADD COLUMN IF NOT EXISTS FavNomArqu VARCHAR(250);
ALTER TABLE Abt068 ADD COLUMN IF NOT EXISTS FavTipArqu CHAR(2);
ALTER TABLE Abt068 ADD COLUMN IF NOT EXISTS FavCampo1L VARCHAR(250);
-- timt060: the records of a volume (T0050 key) that keep it from being deleted: its files (FavNroSeq) and
-- keywords (VpcNroSeq), the tables above, and its description lines (DcvNroLinh).
CREATE TABLE IF NOT EXISTS Abt068 (DocNro INT NOT NULL, UndCod SMALLINT NOT NULL, DoeNroSequ SMALLINT NOT NULL, DvoNroVolu INT NOT NULL, DvoNroTomo SMALLINT NOT NULL, FavNroSeq SMALLINT NOT NULL, PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq));
CREATE TABLE IF NOT EXISTS Abt066 (DocNro INT NOT NULL, UndCod SMALLINT NOT NULL, DoeNroSequ SMALLINT NOT NULL, DvoNroVolu INT NOT NULL, DvoNroTomo SMALLINT NOT NULL, VpcNroSeq SMALLINT NOT NULL, PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq));
CREATE TABLE IF NOT EXISTS Abt064 (DocNro INT NOT NULL, UndCod SMALLINT NOT NULL, DoeNroSequ SMALLINT NOT NULL, DvoNroVolu INT NOT NULL, DvoNroTomo SMALLINT NOT NULL, DcvNroLinh SMALLINT NOT NULL, PRIMARY KEY (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh));
-- tabt066: a volume's keyword row (Abt066) names its keyword (T0032).
ALTER TABLE Abt066 ADD COLUMN IF NOT EXISTS PchNro INT;
-- Columns that garnorex045 (run by deparadedocumentosseriados for each copy it moves) reads from T0072 and T0074.
ALTER TABLE T0072 ADD COLUMN IF NOT EXISTS DvoNroTomb INT, ADD COLUMN IF NOT EXISTS DvoNroTomo SMALLINT, ADD COLUMN IF NOT EXISTS DvoNroVolu INT;
ALTER TABLE T0074 ADD COLUMN IF NOT EXISTS DoeDesObse VARCHAR(200), ADD COLUMN IF NOT EXISTS DoeNroAssi INT;
-- timt096: the fields of a donation item (T0101), one row per field code.
ALTER TABLE T0101 ADD COLUMN IF NOT EXISTS RicCodCamp VARCHAR(10) NOT NULL DEFAULT '', ADD COLUMN IF NOT EXISTS RicValCont VARCHAR(4000), ADD COLUMN IF NOT EXISTS RicCampo1L VARCHAR(10), ADD COLUMN IF NOT EXISTS RicInd1 VARCHAR(1);
ALTER TABLE T0101 DROP PRIMARY KEY, ADD PRIMARY KEY (RdoNroSequ, RdiNroSequ, RicCodCamp);
