-- Periodicals and their subscriptions beyond db/schema.sql: the periodicals' columns (pet001) with their
-- publication levels and types; a subscription's installments (pet004), issues (pet008), exercises (pet003),
-- circulation route (Pet022) and the lines that keep it from being deleted; the circulation readers.
-- The installments of a subscription's exercise (timt024): one row per installment number, with its values.
ALTER TABLE pet004 MODIFY AspNroParc SMALLINT NOT NULL DEFAULT 0;
ALTER TABLE pet004 DROP PRIMARY KEY, ADD PRIMARY KEY (AexNroExer, AssNro, AspNroParc);
ALTER TABLE pet004 ADD COLUMN IF NOT EXISTS AspDatVenc DATE, ADD COLUMN IF NOT EXISTS AspNroDocu CHAR(10),
  ADD COLUMN IF NOT EXISTS AspValAPag DECIMAL(10,2), ADD COLUMN IF NOT EXISTS AspDatBaix DATE,
  ADD COLUMN IF NOT EXISTS AspValPago DECIMAL(10,2), ADD COLUMN IF NOT EXISTS AspValAcre DECIMAL(10,2),
  ADD COLUMN IF NOT EXISTS AspValDesc DECIMAL(10,2), ADD COLUMN IF NOT EXISTS AspDesNota CHAR(50),
  ADD COLUMN IF NOT EXISTS AspCampo1L CHAR(1), ADD COLUMN IF NOT EXISTS AspCampo2L CHAR(1);
-- The circulation route of a subscription (timt026, tpet011 and tpet022): one row per layout and
-- sequence number of the subscription.
ALTER TABLE Pet022 DROP PRIMARY KEY, MODIFY AssNro INT NOT NULL DEFAULT 0, MODIFY RciCodLayo CHAR(1) NOT NULL DEFAULT '',
  MODIFY RciNroSequ SMALLINT NOT NULL DEFAULT 0, ADD PRIMARY KEY (AssNro, RciCodLayo, RciNroSequ);
-- Issues of a subscription's exercise (tpet019): pet008's issue data and the subscription's periodical and dates.
ALTER TABLE pet008 ADD COLUMN IF NOT EXISTS AsfDatPrev DATE, ADD COLUMN IF NOT EXISTS AsfDatEfet DATE, ADD COLUMN IF NOT EXISTS AsfNroEdic INT,
  ADD COLUMN IF NOT EXISTS AsfNroVolu CHAR(10), ADD COLUMN IF NOT EXISTS AsfNroAno SMALLINT, ADD COLUMN IF NOT EXISTS AsfDesPeri CHAR(30),
  ADD COLUMN IF NOT EXISTS AsfDatDesc DATE, ADD COLUMN IF NOT EXISTS AsfCampo1L CHAR(20), ADD COLUMN IF NOT EXISTS AsfCampo2L CHAR(20),
  ADD COLUMN IF NOT EXISTS AsfIndAuse CHAR(1);
ALTER TABLE pet003 ADD COLUMN IF NOT EXISTS PerNro INT, ADD COLUMN IF NOT EXISTS AssDatInic DATE, ADD COLUMN IF NOT EXISTS AssIndCanc CHAR(1);
-- Periodicals (tmit007): pet001's codes and texts take their full widths; the publication levels it names.
ALTER TABLE pet001 MODIFY PerNroCcn VARCHAR(20), MODIFY PerCodClas VARCHAR(20), MODIFY PerNroIssn VARCHAR(20),
  MODIFY PerDes1Men VARCHAR(250), MODIFY PerDesObse VARCHAR(250), MODIFY PerDes1Cam VARCHAR(100), MODIFY PerDes2Cam VARCHAR(100),
  MODIFY TipCod VARCHAR(10), MODIFY PerCodIdio VARCHAR(3), MODIFY PerCodTipo VARCHAR(10), MODIFY PerCodArea VARCHAR(20),
  MODIFY PerCodPais VARCHAR(10), MODIFY NpuCod VARCHAR(10), MODIFY PerDesSubT VARCHAR(100), MODIFY PerNomLoca VARCHAR(100),
  MODIFY PerDesRedu VARCHAR(100), MODIFY PerCodIndi VARCHAR(20), MODIFY PrdCod CHAR(6);
CREATE TABLE IF NOT EXISTS NivelPublicacao (
  NpuCod VARCHAR(10) NOT NULL,
  NpuDesNive VARCHAR(60),
  PRIMARY KEY (NpuCod)
);
-- Circulation route of a subscription (tpet022): the lines of a subscription that forbid deleting it (no file
-- names their tables).
CREATE TABLE IF NOT EXISTS AssinaturaColecao (AssNro INT NOT NULL, ColNroLinh SMALLINT NOT NULL, PRIMARY KEY (AssNro, ColNroLinh));
CREATE TABLE IF NOT EXISTS AssinaturaIndice (AssNro INT NOT NULL, IndNroLinh SMALLINT NOT NULL, PRIMARY KEY (AssNro, IndNroLinh));
CREATE TABLE IF NOT EXISTS AssinaturaFalta (AssNro INT NOT NULL, FalNroLinh SMALLINT NOT NULL, PRIMARY KEY (AssNro, FalNroLinh));
CREATE TABLE IF NOT EXISTS AssinaturaLeitor (AssNro INT NOT NULL, LeiCod SMALLINT NOT NULL, PRIMARY KEY (AssNro, LeiCod));
-- Exercises of a subscription (tpet017): the subscription's current exercise.
ALTER TABLE pet003 ADD COLUMN IF NOT EXISTS AssNroExer CHAR(4);
-- Circulation route by reader (tpet011): the readers a subscription goes to, with their sequence and days, and
-- the circulation readers (no file names their table).
ALTER TABLE AssinaturaLeitor ADD COLUMN IF NOT EXISTS LrcNroSeq SMALLINT, ADD COLUMN IF NOT EXISTS LrcQtdDias SMALLINT;
CREATE TABLE IF NOT EXISTS LeitorCirculacao (LeiCod SMALLINT NOT NULL, LeiNomLeit VARCHAR(60), LeiDesSeto VARCHAR(40), LeiNroRama VARCHAR(10), PRIMARY KEY (LeiCod));
-- Issues of an exercise (tpet008): the last issue number of a fascicle.
ALTER TABLE pet008 ADD COLUMN IF NOT EXISTS AsfNroUltD SMALLINT;
-- Periodicals (tpet001): the periodical types (no file names their table).
CREATE TABLE IF NOT EXISTS TipoPeriodico (TipCod VARCHAR(10) NOT NULL, TipDes VARCHAR(60), PRIMARY KEY (TipCod));
