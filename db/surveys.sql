-- Surveys beyond db/schema.sql: a survey's own columns (T0109), its questions' text (T0111), the values a question
-- offers (T0112), the entities it is addressed to (T0114), its complementary fields (T0110) and the answers' value
-- (T0113).
-- Surveys (quariren103): a survey's title, presentation, identification type, status and period;
-- its questions' text; the values a question offers.
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtDscTitu VARCHAR(100);
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtDscApre VARCHAR(4000);
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtTipIden CHAR(1);
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtIndStat CHAR(1);
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtDatInic DATE;
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtDatFimP DATE;
ALTER TABLE T0111 ADD COLUMN IF NOT EXISTS EqpDscPerg VARCHAR(250);
ALTER TABLE T0111 ADD COLUMN IF NOT EXISTS EqpDscText VARCHAR(4000);
CREATE TABLE IF NOT EXISTS T0112 (
  EqtNroSequ INT NOT NULL,
  EqpNroSequ SMALLINT NOT NULL,
  EqvNroSequ SMALLINT NOT NULL,
  EqvDscValo VARCHAR(100),
  PRIMARY KEY (EqtNroSequ, EqpNroSequ, EqvNroSequ)
);
-- timt105: the survey's own fields (T0109), the entities a survey is addressed to (T0114) and its
-- complementary fields (T0110), which keep a survey from being deleted.
ALTER TABLE T0109 ADD COLUMN IF NOT EXISTS EqtDatCria DATE, ADD COLUMN IF NOT EXISTS EqtDscObje VARCHAR(4000), ADD COLUMN IF NOT EXISTS EqtTipDisp CHAR(1), ADD COLUMN IF NOT EXISTS EqtQtdResp INT, ADD COLUMN IF NOT EXISTS EqtTipPart CHAR(1);
CREATE TABLE IF NOT EXISTS T0114 (EqtNroSequ INT NOT NULL, EqdCodEnti VARCHAR(14) NOT NULL, EqdInd1 CHAR(1), EqdInd2 CHAR(1), PRIMARY KEY (EqtNroSequ, EqdCodEnti));
CREATE TABLE IF NOT EXISTS T0110 (EqtNroSequ INT NOT NULL, EqcNomCamp VARCHAR(30) NOT NULL, PRIMARY KEY (EqtNroSequ, EqcNomCamp));
-- The answer a reader gives to a survey question's value (quariren103 saves it; the survey results read it as
-- EqrValResp).
ALTER TABLE T0113 ADD COLUMN IF NOT EXISTS EqrValResp VARCHAR(4000);
