-- Tables and columns of the timt screens of folders 423 to 531 (part b) that db/schema.sql lacks.
CREATE TABLE IF NOT EXISTS Ancarta (
  CarNro SMALLINT NOT NULL,
  CarNom CHAR(30),
  CarUlt SMALLINT,
  PRIMARY KEY (CarNro)
);
