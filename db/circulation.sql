-- Circulation beyond db/schema.sql: the loan rules' free field (Abt017) and the letters and notices (Ancarta).
-- The loan rules screen (tabt017) reads and writes a rule's free field; the loan settings (timt033) read it too.
ALTER TABLE Abt017 ADD COLUMN IF NOT EXISTS TreCampo1L VARCHAR(50);
ALTER TABLE Abt017 ADD COLUMN IF NOT EXISTS TreCampo1L CHAR(20);
-- The letters and notices screen (timt028): a letter (Ancarta), whose lines Anticada holds.
CREATE TABLE IF NOT EXISTS Ancarta (
  CarNro SMALLINT NOT NULL,
  CarNom CHAR(30),
  CarUlt SMALLINT,
  PRIMARY KEY (CarNro)
);
