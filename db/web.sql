-- What the catalogue home page (CatalogHomePage) and the classes written for it need that schema.sql lacks.
-- Their other tables and columns (cpt005/CPT005, T0001, T0048, T0052, GST017, abt031, T0017, Emt011/EMT011,
-- T0026) are schema.sql's.

-- pmip076 counts the catalogue's accesses in the library parameters.
CREATE TABLE IF NOT EXISTS cpt005 (ParCod SMALLINT NOT NULL PRIMARY KEY);
ALTER TABLE cpt005 ADD COLUMN IF NOT EXISTS ParQtdAces INT NOT NULL DEFAULT 0;

-- CPT005, the name the cursors use, is a view of cpt005: made again so that it shows the new column (where an
-- older load left CPT005 a table, the table gets the columns the page reads).
SET @kind = (SELECT table_type FROM information_schema.tables WHERE table_schema = DATABASE() AND BINARY table_name = 'CPT005');
SET @ddl = IF(@kind = 'BASE TABLE',
  'ALTER TABLE CPT005 ADD COLUMN IF NOT EXISTS ParTipForm CHAR(1), ADD COLUMN IF NOT EXISTS ParDesEndE VARCHAR(80), ADD COLUMN IF NOT EXISTS ParIndLogi CHAR(1), ADD COLUMN IF NOT EXISTS ParInd3 CHAR(1), ADD COLUMN IF NOT EXISTS ParCampo1L VARCHAR(100), ADD COLUMN IF NOT EXISTS ParQtdAces INT NOT NULL DEFAULT 0',
  'CREATE OR REPLACE VIEW CPT005 AS SELECT * FROM cpt005');
PREPARE ddl FROM @ddl;
EXECUTE ddl;
DEALLOCATE PREPARE ddl;
