-- Batch 7 (folders 423 to 531): columns its screens use that db/schema.sql lacks.
-- The parameters screen (tabt004) reads and writes every column of cpt005.
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdPeri SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdEdit INT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdLoca SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdPala INT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdRemi INT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdForn INT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdCate SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParNroLayo SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdVias SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParFotIniP SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParFotFimP SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParCodUnid SMALLINT;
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
-- The document screen (tabt009) reads and writes these columns of the document and of its authors.
ALTER TABLE T0008 ADD COLUMN IF NOT EXISTS DocNomEnti VARCHAR(250);
ALTER TABLE T0008 ADD COLUMN IF NOT EXISTS DocDesResu LONGTEXT;
ALTER TABLE T0045 ADD COLUMN IF NOT EXISTS DauTipResp CHAR(1);
ALTER TABLE T0045 ADD COLUMN IF NOT EXISTS FunCod SMALLINT;
ALTER TABLE T0048 ADD COLUMN IF NOT EXISTS UndIndTomb CHAR(1);
ALTER TABLE Abt017 ADD COLUMN IF NOT EXISTS TreCampo1L VARCHAR(50);
