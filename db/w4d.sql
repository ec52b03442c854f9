-- Fourth session (w4d): the answer a reader gives to a survey question's value (quariren103 saves it; the
-- survey results read it as EqrValResp).
ALTER TABLE T0113 ADD COLUMN IF NOT EXISTS EqrValResp VARCHAR(4000);
