-- quariren052 (folder 363, a copy's issues by month): its cursors read Docto and DitemPublica, the names its SQL
-- gives to what its neighbour quariren051 (folder 362) reads through joins. Docto: a document (T0008) with its
-- type's publication mode (T0001). DitemPublica: the issues of a document (T0060) with the copy volume (T0050)
-- of each, its unit and copy sequence.
CREATE OR REPLACE VIEW Docto AS
  SELECT T1.TidCod, T1.DocNro, T1.DocIndRote, T2.TidIndModo, T1.DocDesL1Ti
  FROM T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod;
CREATE OR REPLACE VIEW DitemPublica AS
  SELECT T1.DitDatPubl, T2.DoeNroSequ, T2.UndCod, T1.DocNro, T1.DvoNroVolu, T1.DitNroVolu, T1.DitNroTomo, T1.DitValExte,
    T1.DitAnoEdic, T1.DitNroEdic, T1.DitTipFasc
  FROM T0060 T1 INNER JOIN T0050 T2 ON T2.DocNro = T1.DocNro AND T2.DvoNroVolu = T1.DvoNroVolu;
