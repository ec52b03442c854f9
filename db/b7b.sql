-- Tables and columns of the timt screens of folders 423 to 531 (part b) that db/schema.sql lacks.
CREATE TABLE IF NOT EXISTS Ancarta (
  CarNro SMALLINT NOT NULL,
  CarNom CHAR(30),
  CarUlt SMALLINT,
  PRIMARY KEY (CarNro)
);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisInd1 CHAR(1);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisInd2 CHAR(1);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisInd3 CHAR(1);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisValPadr VARCHAR(100);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisIndUnic CHAR(1);
-- The installments of a subscription's exercise (timt024): one row per installment number, with its values.
ALTER TABLE pet004 MODIFY AspNroParc SMALLINT NOT NULL DEFAULT 0;
ALTER TABLE pet004 DROP PRIMARY KEY, ADD PRIMARY KEY (AexNroExer, AssNro, AspNroParc);
ALTER TABLE pet004 ADD COLUMN IF NOT EXISTS AspDatVenc DATE, ADD COLUMN IF NOT EXISTS AspNroDocu CHAR(10),
  ADD COLUMN IF NOT EXISTS AspValAPag DECIMAL(10,2), ADD COLUMN IF NOT EXISTS AspDatBaix DATE,
  ADD COLUMN IF NOT EXISTS AspValPago DECIMAL(10,2), ADD COLUMN IF NOT EXISTS AspValAcre DECIMAL(10,2),
  ADD COLUMN IF NOT EXISTS AspValDesc DECIMAL(10,2), ADD COLUMN IF NOT EXISTS AspDesNota CHAR(50),
  ADD COLUMN IF NOT EXISTS AspCampo1L CHAR(1), ADD COLUMN IF NOT EXISTS AspCampo2L CHAR(1);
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
-- The circulation route of a subscription (timt026, and tpet011/tpet022 of folders 583/586): one row per layout and
-- sequence number of the subscription.
ALTER TABLE Pet022 DROP PRIMARY KEY, MODIFY AssNro INT NOT NULL DEFAULT 0, MODIFY RciCodLayo CHAR(1) NOT NULL DEFAULT '',
  MODIFY RciNroSequ SMALLINT NOT NULL DEFAULT 0, ADD PRIMARY KEY (AssNro, RciCodLayo, RciNroSequ);
