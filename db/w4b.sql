-- Fourth session, w4b: columns the screens it brings in use that the other SQL lacks.
-- tabt066: a volume's keyword row (Abt066) names its keyword (T0032).
ALTER TABLE Abt066 ADD COLUMN IF NOT EXISTS PchNro INT;
