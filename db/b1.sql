-- Batch 1 (folders 001-195): an authority is linked to many words of the search (pmap050), one row a word.
ALTER TABLE MAT036 DROP PRIMARY KEY, ADD PRIMARY KEY (AtdNro, PlrNro);
-- An authority has many fields (pmap048 adds them one by one): MAT014 is keyed by authority, field and repetition.
ALTER TABLE MAT014 DROP PRIMARY KEY, ADD PRIMARY KEY (AtdNro, CatNroSeqC, CatNroRepC);
