-- The library's settings beyond db/schema.sql: the parameters record (cpt005), the configuration rows
-- (MMI_Configuracoes), a server's settings (T0097), the export parameters (imt001, imt0011) and the operators
-- under the name the customer-service registration reads them by (USUARIO).
-- quariren005 orders the configuration rows by code, year, month and cfgTem.
ALTER TABLE MMI_Configuracoes ADD COLUMN IF NOT EXISTS cfgTem VARCHAR(255);
-- A server's settings (T0097): the indicator the server settings procedures read
-- (retornaconfiguracoesservidor, pgsp040).
ALTER TABLE T0097 ADD COLUMN IF NOT EXISTS IaeIndRequ CHAR(1);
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
-- The library parameters screen (timt032) reads and writes these columns of cpt005 besides those of schema.sql and above.
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParIndAute VARCHAR(1);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParCodUsua VARCHAR(20);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParValSenh VARCHAR(20);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParFoneRes VARCHAR(20);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParInd1 VARCHAR(1);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParInd2 VARCHAR(1);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParNroLeit BIGINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdMinu SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParCodTran SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParCodEmpr SMALLINT;
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParInd6 VARCHAR(1);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParInd7 VARCHAR(1);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParInd8 VARCHAR(1);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParInd11 VARCHAR(1);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParNroInfo BIGINT;
-- The operators table under the name the customer-service registration reads it by (RealizaCadastroOperador...).
CREATE OR REPLACE VIEW USUARIO AS SELECT UsuCod, UsuNom, UsuEndEmai, UsuNroCelu, UsuNroFone FROM T0017;
-- The export parameters (timt001): one row per code, with the readers they list (imt0011) and each reader's card data.
CREATE TABLE IF NOT EXISTS imt001 (
  PexCod SMALLINT NOT NULL,
  PexCodIni CHAR(14),
  PexCodFim CHAR(14),
  PexDatIniC DATE,
  PexDatFimC DATE,
  PexDatIniN DATE,
  PexDatFimN DATE,
  PexNroRegI BIGINT,
  PexNroRegF BIGINT,
  PexDirSaid CHAR(50),
  PexNomArqS CHAR(12),
  PexCampo1 DATE,
  PexCampo2 DATE,
  PexCampo3 CHAR(20),
  PexCampo4 BIGINT,
  PexCampo5 BIGINT,
  PRIMARY KEY (PexCod)
);
ALTER TABLE imt0011 ADD COLUMN IF NOT EXISTS PeuNom CHAR(80), ADD COLUMN IF NOT EXISTS PeuVerCart SMALLINT,
  ADD COLUMN IF NOT EXISTS PeuNroDigi SMALLINT, ADD COLUMN IF NOT EXISTS PeuNomFoto CHAR(80);
