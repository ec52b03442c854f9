-- Tables read and written by the catalogue home page (CatalogHomePage) and the classes written for it.
-- Only the columns these use; the lead folds this file into db/schema.sql.

-- Library parameters (one row, ParCod = 1). ParCampo1L is a free field laid out by the parameters screen:
-- position 6 statistics enabled, position 17 search under maintenance ("S").
CREATE TABLE IF NOT EXISTS cpt005 (
  ParCod SMALLINT NOT NULL PRIMARY KEY,
  ParTipForm CHAR(1) NOT NULL DEFAULT '',
  ParDesEndE VARCHAR(60) NOT NULL DEFAULT '',
  ParIndLogi CHAR(1) NOT NULL DEFAULT 'N',
  ParInd3 CHAR(1) NOT NULL DEFAULT 'N',
  ParCampo1L VARCHAR(100) NOT NULL DEFAULT '',
  ParQtdAces INT NOT NULL DEFAULT 0
);

-- Material (document) types.
CREATE TABLE IF NOT EXISTS T0001 (
  TidCod CHAR(3) NOT NULL PRIMARY KEY,
  TidDes VARCHAR(50) NOT NULL DEFAULT '',
  TidIndRecu CHAR(1) NOT NULL DEFAULT 'S'
);

-- Holding units and their locations.
CREATE TABLE IF NOT EXISTS T0048 (
  UndCod SMALLINT NOT NULL PRIMARY KEY,
  UndNomComp VARCHAR(50) NOT NULL DEFAULT ''
);
CREATE TABLE IF NOT EXISTS T0052 (
  UndCod SMALLINT NOT NULL,
  LocCod SMALLINT NOT NULL,
  LocNom VARCHAR(45) NOT NULL DEFAULT '',
  PRIMARY KEY (UndCod, LocCod)
);

-- Settings (CORBACKWEB, ID-VERSAO, LOGOLEITOR, CRT-INFORM, ...).
CREATE TABLE IF NOT EXISTS GST017 (
  CfgCod CHAR(10) NOT NULL PRIMARY KEY,
  CfgValCont VARCHAR(150) NOT NULL DEFAULT ''
);

-- Messages (the information page shows message CRT-INFORM).
CREATE TABLE IF NOT EXISTS abt031 (
  CarNro SMALLINT NOT NULL PRIMARY KEY,
  CarNom VARCHAR(30) NOT NULL DEFAULT ''
);

-- Operators (staff users): UsuCodUsua is the reader code an operator is linked to.
CREATE TABLE IF NOT EXISTS T0017 (
  UsuCod CHAR(6) NOT NULL PRIMARY KEY,
  UsuCodUsua CHAR(14) NOT NULL DEFAULT ''
);

-- Readers.
CREATE TABLE IF NOT EXISTS Emt011 (
  UsbCod CHAR(14) NOT NULL PRIMARY KEY,
  UsbNom VARCHAR(35) NOT NULL DEFAULT ''
);

-- Workstation connections (pgsp083): TrnCampo1L holds the reader code (1-14) and the date DDMMAA (15-20).
CREATE TABLE IF NOT EXISTS T0026 (
  TrnCod CHAR(16) NOT NULL PRIMARY KEY,
  TrnCampo1L CHAR(20) NOT NULL DEFAULT ''
);
