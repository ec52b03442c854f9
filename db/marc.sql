-- The MARC tables beyond db/schema.sql: the keys of an authority's words (MAT036) and fields (MAT014) and the
-- fields' free text, and the columns of the dictionary's subfields (MAT002).
-- An authority is linked to many words of the search (pmap050), one row a word.
ALTER TABLE MAT036 DROP PRIMARY KEY, ADD PRIMARY KEY (AtdNro, PlrNro);
-- An authority has many fields (pmap048 adds them one by one): MAT014 is keyed by authority, field and repetition.
ALTER TABLE MAT014 DROP PRIMARY KEY, ADD PRIMARY KEY (AtdNro, CatNroSeqC, CatNroRepC);
-- An authority's fields (tmat008): MAT014 holds each field's free text; keyed by authority, field and repetition
-- (above), the older key columns no longer take a value when the screen adds a field.
ALTER TABLE MAT014 ADD COLUMN IF NOT EXISTS CatCampo1L CHAR(20), MODIFY AutNro VARCHAR(255) NULL, MODIFY AutNroCam VARCHAR(255) NULL,
  MODIFY AutNroRepC VARCHAR(255) NULL;
-- The MARC field dictionary (timt018): a subfield's three indicators, default value and uniqueness flag.
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisInd1 CHAR(1);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisInd2 CHAR(1);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisInd3 CHAR(1);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisValPadr VARCHAR(100);
ALTER TABLE MAT002 ADD COLUMN IF NOT EXISTS DisIndUnic CHAR(1);
