-- Tables and columns the classes of folders 246 to 339 (batch 4) read and write that db/schema.sql lacks:
-- a missing table is created, a missing column added (tables behind schema.sql's views are altered by their own name).
CREATE TABLE IF NOT EXISTS CentroDeCusto (
  CctCod VARCHAR(8) NOT NULL,
  PRIMARY KEY (CctCod)
);
ALTER TABLE CentroDeCusto
  ADD COLUMN IF NOT EXISTS CctNom VARCHAR(100),
  ADD COLUMN IF NOT EXISTS AreCod VARCHAR(8),
  ADD COLUMN IF NOT EXISTS AreDes VARCHAR(30);
CREATE TABLE IF NOT EXISTS DocumentosSessao (
  DcsIdSessao VARCHAR(40) NOT NULL,
  DocNro INT NOT NULL,
  PRIMARY KEY (DcsIdSessao, DocNro)
);
ALTER TABLE DocumentosSessao
  ADD COLUMN IF NOT EXISTS DcsDscComplemento VARCHAR(100);
CREATE TABLE IF NOT EXISTS TipoSuporte (
  SupNroSequ SMALLINT NOT NULL,
  PRIMARY KEY (SupNroSequ)
);
ALTER TABLE TipoSuporte
  ADD COLUMN IF NOT EXISTS SupNom VARCHAR(100);
-- An operator works in several units (talvinor151 lists them, pgsp050 marks one): the key is operator and unit.
ALTER TABLE T0088 MODIFY UndCod SMALLINT NOT NULL, DROP PRIMARY KEY, ADD PRIMARY KEY (UsuCod, UndCod);
