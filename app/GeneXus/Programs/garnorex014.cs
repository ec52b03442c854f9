/*
 * Builds one formatted bibliographic reference for a document number, and optionally a
 * comma-separated row of the same parts, by reading the document, its authors, its publishers and
 * its copy records from the database. execute copies the ref arguments into fields, calls
 * initialize to allocate the row buffers and the data-store provider, runs executePrivate, then
 * copies the fields back, so every argument is both input and output. executePrivate walks five
 * cursors defined by garnorex014__default: the document row, its authors, its publishers, the
 * matching copy records, and one count per copy record. getResults fills the one-element P00DB*
 * arrays that executePrivate reads after each fetch, so the buffer order in initialize must match
 * the column order in getResults.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;

namespace GeneXus.Programs {
    /// <summary>
    /// Procedure object that keeps every argument, each fetched column and each working string as
    /// an instance field, so one instance serves one run at a time.
    /// </summary>
    public class garnorex014 : GXProcedure {
        /// <summary>
        /// Standalone entry: creates its own context and loads its data stores, and sets IsMain so
        /// that cleanup closes the connections this instance opened.
        /// </summary>
        public garnorex014() {
            context = new GxContext (  );
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("MultiAcervo");
        }

        /// <summary>
        /// Nested entry: reuses the caller's context and its connections, and IsMain false keeps
        /// cleanup from closing them.
        /// </summary>
        public garnorex014( IGxContext context ) {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Empty; connections are released by cleanup, which runs at the end of executePrivate.
        /// </summary>
        public void release( )
        {
        }

        /// <summary>
        /// Argument roles, going by executePrivate: aP0 selects the document; aP1, aP3 and aP4
        /// filter the copy records and aP2 is compared with NrcAtraso when counting; aP5 receives
        /// the reference text; aP6 equal to "A" turns on the comma-separated row in aP8; aP9 equal
        /// to "N" appends the copy count. aP7 passes through unchanged.
        /// </summary>
        public void execute( ref int aP0_DocNro ,
                             ref short aP1_UndCodSele ,
                             ref short aP2_LocCod ,
                             ref string aP3_DoeCodProp ,
                             ref string aP4_TpaCod ,
                             ref string aP5_TextoCheio ,
                             ref string aP6_IndSaida ,
                             ref long aP7_row ,
                             ref string aP8_TextoAux ,
                             ref string aP9_IndImpExe )
        {
            this.A5DocNro = aP0_DocNro;
            this.AV31UndCodSele = aP1_UndCodSele;
            this.AV32LocCod = aP2_LocCod;
            this.AV33DoeCodProp = aP3_DoeCodProp;
            this.AV34TpaCod = aP4_TpaCod;
            this.AV8TextoCheio = aP5_TextoCheio;
            this.AV17IndSaida = aP6_IndSaida;
            this.AV18row = aP7_row;
            this.AV20TextoAux = aP8_TextoAux;
            this.AV23IndImpExe = aP9_IndImpExe;
            // initialize has to run before executePrivate because it creates pr_default and the
            // buffers the cursors write into.
            initialize();
            executePrivate();
            // executePrivate can change only AV8TextoCheio and AV20TextoAux, so aP5 and aP8 are
            // the real outputs and the other arguments come back as they were passed in.
            aP0_DocNro=this.A5DocNro;
            aP1_UndCodSele=this.AV31UndCodSele;
            aP2_LocCod=this.AV32LocCod;
            aP3_DoeCodProp=this.AV33DoeCodProp;
            aP4_TpaCod=this.AV34TpaCod;
            aP5_TextoCheio=this.AV8TextoCheio;
            aP6_IndSaida=this.AV17IndSaida;
            aP7_row=this.AV18row;
            aP8_TextoAux=this.AV20TextoAux;
            aP9_IndImpExe=this.AV23IndImpExe;
        }

        /// <summary>
        /// Runs execute with the first nine arguments; the tenth comes from the aP9_IndImpExe
        /// field, and the method returns AV23IndImpExe after the run.
        /// </summary>
        public string executeUdp( ref int aP0_DocNro ,
                                  ref short aP1_UndCodSele ,
                                  ref short aP2_LocCod ,
                                  ref string aP3_DoeCodProp ,
                                  ref string aP4_TpaCod ,
                                  ref string aP5_TextoCheio ,
                                  ref string aP6_IndSaida ,
                                  ref long aP7_row ,
                                  ref string aP8_TextoAux )
        {
            execute(ref aP0_DocNro, ref aP1_UndCodSele, ref aP2_LocCod, ref aP3_DoeCodProp, ref aP4_TpaCod, ref aP5_TextoCheio, ref aP6_IndSaida, ref aP7_row, ref aP8_TextoAux, ref aP9_IndImpExe);
            return AV23IndImpExe ;
        }

        public void executeSubmit( ref int aP0_DocNro ,
                                   ref short aP1_UndCodSele ,
                                   ref short aP2_LocCod ,
                                   ref string aP3_DoeCodProp ,
                                   ref string aP4_TpaCod ,
                                   ref string aP5_TextoCheio ,
                                   ref string aP6_IndSaida ,
                                   ref long aP7_row ,
                                   ref string aP8_TextoAux ,
                                   ref string aP9_IndImpExe )
        {
            // The background run happens on a fresh instance, so its fields are separate from this
            // instance's fields.
            garnorex014 objpabp014;
            objpabp014 = new garnorex014();
            objpabp014.A5DocNro = aP0_DocNro;
            objpabp014.AV31UndCodSele = aP1_UndCodSele;
            objpabp014.AV32LocCod = aP2_LocCod;
            objpabp014.AV33DoeCodProp = aP3_DoeCodProp;
            objpabp014.AV34TpaCod = aP4_TpaCod;
            objpabp014.AV8TextoCheio = aP5_TextoCheio;
            objpabp014.AV17IndSaida = aP6_IndSaida;
            objpabp014.AV18row = aP7_row;
            objpabp014.AV20TextoAux = aP8_TextoAux;
            objpabp014.AV23IndImpExe = aP9_IndImpExe;
            // Applies this instance's context setup to the new instance's own context before that
            // instance is initialized.
            objpabp014.context.SetSubmitInitialConfig(context);
            objpabp014.initialize();
            // The new instance is passed as the work-item state; executePrivateCatch casts it back
            // and runs executePrivate on it.
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp014);
            // These write-backs read this instance's fields, not the queued instance's, and do not
            // wait for the queued work, so the caller receives none of the background run's
            // results.
            aP0_DocNro=this.A5DocNro;
            aP1_UndCodSele=this.AV31UndCodSele;
            aP2_LocCod=this.AV32LocCod;
            aP3_DoeCodProp=this.AV33DoeCodProp;
            aP4_TpaCod=this.AV34TpaCod;
            aP5_TextoCheio=this.AV8TextoCheio;
            aP6_IndSaida=this.AV17IndSaida;
            aP7_row=this.AV18row;
            aP8_TextoAux=this.AV20TextoAux;
            aP9_IndImpExe=this.AV23IndImpExe;
        }

        /// <summary>
        /// This is the thread-pool entry point. The exception is written to the event log and
        /// not rethrown, since an exception left unhandled on a pool thread would end the whole
        /// process.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((garnorex014)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog( "Design", e);
            }
        }

        private void executePrivate()
        {
            // Clears the author accumulators before the document query; AV25DatNula holds
            // DateTime.MinValue, the date cursor 4 compares return forecasts against.
            AV13AutorAux = "";
            AV28NmAutorSec = "";
            AV25DatNula = DateTime.MinValue;
            /* Using cursor P00DB2 */
            pr_default.execute(0, new Object[] {A5DocNro});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Takes the current row out of the one-element buffers; n9PerNro records whether
               // PerNro was null.
               A1TidCod = P00DB2_A1TidCod[0];
               A6LpuCod = P00DB2_A6LpuCod[0];
               A13DocCodAssu = P00DB2_A13DocCodAssu[0];
               A500DocDesL1Ti = P00DB2_A500DocDesL1Ti[0];
               A9PerNro = P00DB2_A9PerNro[0];
               n9PerNro = P00DB2_n9PerNro[0];
               A795PerDesLong = P00DB2_A795PerDesLong[0];
               A497DocDesEdic = P00DB2_A497DocDesEdic[0];
               A694LpuNom = P00DB2_A694LpuNom[0];
               A944TidIndForm = P00DB2_A944TidIndForm[0];
               A513DocNroVolu = P00DB2_A513DocNroVolu[0];
               A511DocNroPubl = P00DB2_A511DocNroPubl[0];
               A504DocDesPubl = P00DB2_A504DocDesPubl[0];
               A493DocAnoEdic = P00DB2_A493DocAnoEdic[0];
               A503DocDesPagi = P00DB2_A503DocDesPagi[0];
               A496DocDesCole = P00DB2_A496DocDesCole[0];
               A495DocDesBibl = P00DB2_A495DocDesBibl[0];
               A944TidIndForm = P00DB2_A944TidIndForm[0];
               A694LpuNom = P00DB2_A694LpuNom[0];
               A795PerDesLong = P00DB2_A795PerDesLong[0];
               // "S" means the next primary or secondary author is the first of its kind, so no
               // separator goes in front of it.
               AV26PrimAutPri = "S";
               AV27PrimAutSec = "S";
               /* Using cursor P00DB3 */
               pr_default.execute(1, new Object[] {A5DocNro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A41AutNro = P00DB3_A41AutNro[0];
                  A42FunCod = P00DB3_A42FunCod[0];
                  A456DauTipResp = P00DB3_A456DauTipResp[0];
                  A386AutNom = P00DB3_A386AutNom[0];
                  A652FunDesAbre = P00DB3_A652FunDesAbre[0];
                  A40DauNroSequ = P00DB3_A40DauNroSequ[0];
                  A386AutNom = P00DB3_A386AutNom[0];
                  A652FunDesAbre = P00DB3_A652FunDesAbre[0];
                  // Rows with DauTipResp "P" build the primary list and every other value builds
                  // the secondary list. Example: author A with no function, then author B with
                  // function "org.", gives "A", then "A ; B", then "A ; B (org.)".
                  if ( StringUtil.StrCmp(A456DauTipResp, "P") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV26PrimAutPri, "S") == 0 )
                     {
                        AV26PrimAutPri = "N";
                        AV13AutorAux = A386AutNom;
                     }
                     else
                     {
                        AV13AutorAux = StringUtil.Trim( AV13AutorAux) + " ; " + A386AutNom;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( A652FunDesAbre), "") != 0 )
                     {
                        AV13AutorAux = StringUtil.Trim( AV13AutorAux) + " (" + StringUtil.Trim( A652FunDesAbre) + ")";
                     }
                  }
                  else
                  {
                     // Secondary authors are written as function then name, joined by " ;  " with
                     // two spaces.
                     if ( StringUtil.StrCmp(AV27PrimAutSec, "S") == 0 )
                     {
                        AV27PrimAutSec = "N";
                        AV28NmAutorSec = StringUtil.Trim( A652FunDesAbre) + " " + A386AutNom;
                     }
                     else
                     {
                        AV28NmAutorSec = StringUtil.Trim( AV28NmAutorSec) + " ;  " + StringUtil.Trim( A652FunDesAbre) + " " + A386AutNom;
                     }
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // The reference opens with the primary authors. Substring(s, len, 1) reads the last
               // character with 1-based positions: if it is ".", only a space comes before the
               // title, otherwise ". ", so "Author, A." gives "Author, A. Title." and "Author"
               // gives "Author. Title.".
               AV8TextoCheio = AV13AutorAux;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV13AutorAux), "") != 0 )
               {
                  AV15Tamanho = (short)(StringUtil.Len( AV13AutorAux));
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV13AutorAux, AV15Tamanho, 1), ".") == 0 )
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A500DocDesL1Ti) + ".";
                  }
                  else
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + ". " + StringUtil.Trim( A500DocDesL1Ti) + ".";
                  }
                  // When there are authors, the title goes into the comma-separated row exactly as
                  // stored.
                  AV30DesTituAux = A500DocDesL1Ti;
               }
               else
               {
                  // With no primary author the title opens the reference; it is passed through
                  // converteprimeirapalavradotituloparamaiusculo with 0 as second argument, and
                  // that result both starts the text and is the title used in the comma-separated
                  // row.
                  new converteprimeirapalavradotituloparamaiusculo(context ).execute( A500DocDesL1Ti, 0, out  AV30DesTituAux) ;
                  AV8TextoCheio = StringUtil.Trim( AV30DesTituAux) + ".";
               }
               // In "A" mode the row starts with the quoted author list and title; every later
               // field is appended as a quoted value followed by a comma, so the finished row ends
               // with a trailing comma.
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = "\"" + StringUtil.Trim( AV13AutorAux) + "\",\"" + StringUtil.Trim( AV30DesTituAux) + "\",";
               }
               // The period name is added only when the document has a period and that name
               // differs from the title ignoring case, so a title equal to its period name is not
               // written twice.
               if ( 0 != A9PerNro )
               {
                  if ( StringUtil.StrCmp(StringUtil.Upper( A500DocDesL1Ti), StringUtil.Upper( A795PerDesLong)) != 0 )
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A795PerDesLong) + ",";
                  }
               }
               // The edition loses one trailing period before receiving its own, e.g. "2. ed."
               // becomes "2. ed" and is written as " 2. ed."; the comma-separated row gets the
               // trimmed edition with its period kept.
               AV14DocDesEdic = StringUtil.Trim( A497DocDesEdic);
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( A497DocDesEdic) + "\",";
               }
               AV15Tamanho = (short)(StringUtil.Len( AV14DocDesEdic));
               // The length check keeps the last-character test away from an empty edition.
               if ( AV15Tamanho > 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV14DocDesEdic, AV15Tamanho, 1), ".") == 0 )
                  {
                     AV15Tamanho = (short)(AV15Tamanho-1);
                     AV14DocDesEdic = StringUtil.Substring( AV14DocDesEdic, 1, AV15Tamanho);
                  }
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV14DocDesEdic), "") != 0 )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV14DocDesEdic) + ".";
               }
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  // Here the place name goes into the row without trimming, unlike most other
                  // fields.
                  AV20TextoAux = AV20TextoAux + "\"" + A694LpuNom + "\",";
               }
               // The place of publication ends in "," for type form "APP" and in ":" otherwise;
               // the publisher list follows it.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A694LpuNom), "") != 0 )
               {
                  if ( StringUtil.StrCmp(A944TidIndForm, "APP") == 0 )
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A694LpuNom) + ",";
                  }
                  else
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A694LpuNom) + ":";
                  }
               }
               // AV9i counts publishers written so far; AV10IndImpEdi becomes "S" once any
               // publisher row is read.
               AV9i = 1;
               AV10IndImpEdi = "N";
               /* Using cursor P00DB4 */
               pr_default.execute(2, new Object[] {A5DocNro});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A43EdiNro = P00DB4_A43EdiNro[0];
                  A558EdiNomAbre = P00DB4_A558EdiNomAbre[0];
                  A558EdiNomAbre = P00DB4_A558EdiNomAbre[0];
                  AV10IndImpEdi = "S";
                  // AV19Editora keeps only the last publisher read, which is the single publisher
                  // value placed in the comma-separated row; with no publishers it stays empty.
                  AV19Editora = StringUtil.Trim( A558EdiNomAbre);
                  if ( AV9i == 1 )
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A558EdiNomAbre);
                  }
                  else
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + "; " + StringUtil.Trim( A558EdiNomAbre);
                  }
                  AV9i = (short)(AV9i+1);
                  // The break comes before readNext, so at most four publishers are written and no
                  // fifth row is fetched; close(2) below still runs.
                  if ( AV9i > 4 )
                  {
                     if (true) break;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( AV19Editora) + "\",";
               }
               // The comma after the publisher list is added only when at least one publisher was
               // written.
               if ( StringUtil.StrCmp(AV10IndImpEdi, "S") == 0 )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + ",";
               }
               // Volume and issue are written as " v.N," and " n.N," and are skipped when blank or
               // exactly "0" after trimming; the comma-separated row gets both values even when
               // they are skipped in the text.
               if ( ! ((StringUtil.StrCmp(StringUtil.RTrim( A513DocNroVolu), "") == 0) || (StringUtil.StrCmp(StringUtil.Trim( A513DocNroVolu), "0") == 0)) )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " v." + StringUtil.Trim( A513DocNroVolu) + ",";
               }
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + A513DocNroVolu + "\",";
               }
               if ( ! ((StringUtil.StrCmp(StringUtil.RTrim( A511DocNroPubl), "") == 0) || (StringUtil.StrCmp(StringUtil.Trim( A511DocNroPubl), "0") == 0)) )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " n." + StringUtil.Trim( A511DocNroPubl) + ",";
               }
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( A511DocNroPubl) + "\",";
               }
               // AV22Edicao starts as one space that the Trim in each append drops: with
               // DocDesPubl "jan." and year 2001 it becomes " jan." and then "jan. 2001"; with
               // neither value set it stays " ", which RTrim treats as empty, so nothing is
               // written.
               AV22Edicao = " ";
               AV12Caracter = " ";
               if ( StringUtil.StrCmp(StringUtil.RTrim( A504DocDesPubl), "") != 0 )
               {
                  AV22Edicao = StringUtil.Trim( AV22Edicao) + AV12Caracter + StringUtil.Trim( A504DocDesPubl);
               }
               if ( 0 != A493DocAnoEdic )
               {
                  // A year of 0 is skipped; any other year is formatted four wide with no decimals
                  // and then trimmed.
                  AV22Edicao = StringUtil.Trim( AV22Edicao) + AV12Caracter + StringUtil.Trim( StringUtil.Str( (decimal)(A493DocAnoEdic), 4, 0));
               }
               // For forms "MNT" and "PPT" this date part goes before the physical description,
               // for "APP" it goes after it, and for any other form it is left out of both
               // outputs.
               if ( ( StringUtil.StrCmp(A944TidIndForm, "MNT") == 0 ) || ( StringUtil.StrCmp(A944TidIndForm, "PPT") == 0 ) )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV22Edicao), "") != 0 )
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV22Edicao) + ".";
                  }
                  if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
                  {
                     AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( AV22Edicao) + "\",";
                  }
               }
               // The physical description loses one trailing period, then ends in "," for "APP",
               // where the date part follows, and in "." for other forms.
               AV16DocDescFis = StringUtil.Trim( A503DocDesPagi);
               AV15Tamanho = (short)(StringUtil.Len( AV16DocDescFis));
               if ( AV15Tamanho > 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV16DocDescFis, AV15Tamanho, 1), ".") == 0 )
                  {
                     AV15Tamanho = (short)(AV15Tamanho-1);
                     AV16DocDescFis = StringUtil.Substring( AV16DocDescFis, 1, AV15Tamanho);
                  }
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV16DocDescFis), "") != 0 )
               {
                  if ( StringUtil.StrCmp(A944TidIndForm, "APP") == 0 )
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV16DocDescFis) + ",";
                  }
                  else
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV16DocDescFis) + ".";
                  }
               }
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + AV16DocDescFis + "\",";
               }
               if ( StringUtil.StrCmp(A944TidIndForm, "APP") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV22Edicao), "") != 0 )
                  {
                     AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV22Edicao) + ".";
                  }
                  if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
                  {
                     AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( AV22Edicao) + "\",";
                  }
               }
               // The series text loses one leading "(" and one trailing ")", each followed by a
               // trim, and is rewrapped as " (text).", so "(Series 3)" and "Series 3" both give "
               // (Series 3)."; the row uses the stored column value, trimmed.
               AV29DocDesCole = StringUtil.Trim( A496DocDesCole);
               AV15Tamanho = (short)(StringUtil.Len( AV29DocDesCole));
               if ( AV15Tamanho > 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV29DocDesCole, 1, 1), "(") == 0 )
                  {
                     AV15Tamanho = (short)(AV15Tamanho-1);
                     AV29DocDesCole = StringUtil.Trim( StringUtil.Substring( AV29DocDesCole, 2, AV15Tamanho));
                  }
               }
               AV15Tamanho = (short)(StringUtil.Len( AV29DocDesCole));
               if ( AV15Tamanho > 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV29DocDesCole, AV15Tamanho, 1), ")") == 0 )
                  {
                     AV15Tamanho = (short)(AV15Tamanho-1);
                     AV29DocDesCole = StringUtil.Trim( StringUtil.Substring( AV29DocDesCole, 1, AV15Tamanho));
                  }
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV29DocDesCole), "") != 0 )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " (" + StringUtil.Trim( AV29DocDesCole) + ").";
               }
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( A496DocDesCole) + "\",";
               }
               // The library text goes into the reference with a closing period and has no field
               // in the comma-separated row.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A495DocDesBibl), "") != 0 )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A495DocDesBibl) + ".";
               }
               // With AV23IndImpExe "N", cursor 3 selects this document's copy records for unit
               // AV31UndCodSele, DoeCodProp AV33DoeCodProp and TpaCod AV34TpaCod whose DoeDesObse
               // is 'EXEMPLAR'; the parameter order matches prmP00DB5.
               if ( StringUtil.StrCmp(AV23IndImpExe, "N") == 0 )
               {
                  /* Using cursor P00DB5 */
                  pr_default.execute(3, new Object[] {A5DocNro, AV33DoeCodProp, AV31UndCodSele, AV34TpaCod});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A17DoeNroSequ = P00DB5_A17DoeNroSequ[0];
                     A16UndCod = P00DB5_A16UndCod[0];
                     A522DoeCodProp = P00DB5_A522DoeCodProp[0];
                     A19TpaCod = P00DB5_A19TpaCod[0];
                     A529DoeDesObse = P00DB5_A529DoeDesObse[0];
                     /* Using cursor P00DB6 */
                     pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV32LocCod, AV25DatNula});
                     cV24QtdNroTom = P00DB6_AV24QtdNroTom[0];
                     pr_default.close(4);
                     // AV24QtdNroTom is reset neither here nor in initialize, so the sum starts
                     // from the field's value on entry, which is zero for a new instance.
                     AV24QtdNroTom = (int)(AV24QtdNroTom+cV24QtdNroTom);
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  // The total is formatted six wide with no decimals and trimmed, so a total of 3
                  // appends " EX: 3"; with no matching copy records the sum stays unchanged and
                  // the suffix is still written.
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " EX: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24QtdNroTom), 6, 0));
               }
               if (true) break;
            }
            // Cursor 0 is closed whether the loop broke after one row or found none.
            pr_default.close(0);
            cleanup();
            if (true) return;
         }

         /// <summary>
         /// Runs at the end of executePrivate: connections are closed only for an instance built by
         /// the parameterless constructor, since a nested instance shares its caller's connections.
         /// </summary>
         public override void cleanup()
         {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            exitApplication();
         }

         protected void CloseOpenCursors()
         {
         }

         /// <summary>
         /// Resets the working strings, allocates the one-element arrays that receive each fetched
         /// row, and creates pr_default over garnorex014__default. The outer array holds one buffer
         /// group per cursor in cursor order, and each group's order is the buf index getResults
         /// writes, so adding a column needs matching changes here, in the SQL and in getResults.
         /// </summary>
         public override void initialize()
         {
            AV13AutorAux = "";
            AV28NmAutorSec = "";
            AV25DatNula = DateTime.MinValue;
            scmdbuf = "";
            P00DB2_A1TidCod = new string[] {""} ;
            P00DB2_A6LpuCod = new int[1] ;
            P00DB2_A5DocNro = new int[1] ;
            P00DB2_A13DocCodAssu = new string[] {""} ;
            P00DB2_A500DocDesL1Ti = new string[] {""} ;
            P00DB2_A9PerNro = new int[1] ;
            P00DB2_n9PerNro = new bool[] {false} ;
            P00DB2_A795PerDesLong = new string[] {""} ;
            P00DB2_A497DocDesEdic = new string[] {""} ;
            P00DB2_A694LpuNom = new string[] {""} ;
            P00DB2_A944TidIndForm = new string[] {""} ;
            P00DB2_A513DocNroVolu = new string[] {""} ;
            P00DB2_A511DocNroPubl = new string[] {""} ;
            P00DB2_A504DocDesPubl = new string[] {""} ;
            P00DB2_A493DocAnoEdic = new short[1] ;
            P00DB2_A503DocDesPagi = new string[] {""} ;
            P00DB2_A496DocDesCole = new string[] {""} ;
            P00DB2_A495DocDesBibl = new string[] {""} ;
            A1TidCod = "";
            A13DocCodAssu = "";
            A500DocDesL1Ti = "";
            A795PerDesLong = "";
            A497DocDesEdic = "";
            A694LpuNom = "";
            A944TidIndForm = "";
            A513DocNroVolu = "";
            A511DocNroPubl = "";
            A504DocDesPubl = "";
            A503DocDesPagi = "";
            A496DocDesCole = "";
            A495DocDesBibl = "";
            AV26PrimAutPri = "";
            AV27PrimAutSec = "";
            P00DB3_A41AutNro = new int[1] ;
            P00DB3_A42FunCod = new short[1] ;
            P00DB3_A5DocNro = new int[1] ;
            P00DB3_A456DauTipResp = new string[] {""} ;
            P00DB3_A386AutNom = new string[] {""} ;
            P00DB3_A652FunDesAbre = new string[] {""} ;
            P00DB3_A40DauNroSequ = new short[1] ;
            A456DauTipResp = "";
            A386AutNom = "";
            A652FunDesAbre = "";
            AV30DesTituAux = "";
            AV14DocDesEdic = "";
            AV10IndImpEdi = "";
            P00DB4_A5DocNro = new int[1] ;
            P00DB4_A43EdiNro = new int[1] ;
            P00DB4_A558EdiNomAbre = new string[] {""} ;
            A558EdiNomAbre = "";
            AV19Editora = "";
            AV22Edicao = "";
            AV12Caracter = "";
            AV16DocDescFis = "";
            AV29DocDesCole = "";
            P00DB5_A5DocNro = new int[1] ;
            P00DB5_A17DoeNroSequ = new short[1] ;
            P00DB5_A16UndCod = new short[1] ;
            P00DB5_A522DoeCodProp = new string[] {""} ;
            P00DB5_A19TpaCod = new string[] {""} ;
            P00DB5_A529DoeDesObse = new string[] {""} ;
            A522DoeCodProp = "";
            A19TpaCod = "";
            A529DoeDesObse = "";
            P00DB6_AV24QtdNroTom = new int[1] ;
            pr_default = new DataStoreProvider(context, new garnorex014__default(),
               new Object[][] {
                   new Object[] {
                  P00DB2_A1TidCod, P00DB2_A6LpuCod, P00DB2_A5DocNro, P00DB2_A13DocCodAssu, P00DB2_A500DocDesL1Ti, P00DB2_A9PerNro, P00DB2_n9PerNro, P00DB2_A795PerDesLong, P00DB2_A497DocDesEdic, P00DB2_A694LpuNom,
                  P00DB2_A944TidIndForm, P00DB2_A513DocNroVolu, P00DB2_A511DocNroPubl, P00DB2_A504DocDesPubl, P00DB2_A493DocAnoEdic, P00DB2_A503DocDesPagi, P00DB2_A496DocDesCole, P00DB2_A495DocDesBibl
                  }
                  , new Object[] {
                  P00DB3_A41AutNro, P00DB3_A42FunCod, P00DB3_A5DocNro, P00DB3_A456DauTipResp, P00DB3_A386AutNom, P00DB3_A652FunDesAbre, P00DB3_A40DauNroSequ
                  }
                  , new Object[] {
                  P00DB4_A5DocNro, P00DB4_A43EdiNro, P00DB4_A558EdiNomAbre
                  }
                  , new Object[] {
                  P00DB5_A5DocNro, P00DB5_A17DoeNroSequ, P00DB5_A16UndCod, P00DB5_A522DoeCodProp, P00DB5_A19TpaCod, P00DB5_A529DoeDesObse
                  }
                  , new Object[] {
                  P00DB6_AV24QtdNroTom
                  }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
         }

         private short A493DocAnoEdic ;
         private short A42FunCod ;
         private short A40DauNroSequ ;
         private short AV15Tamanho ;
         private short AV9i ;
         private short A17DoeNroSequ ;
         private short A16UndCod ;
         private short AV31UndCodSele ;
         private short AV32LocCod ;
         /// <summary>
         /// Document key taken from aP0; it is the first parameter of every cursor.
         /// </summary>
         private int A5DocNro ;
         private int A6LpuCod ;
         private int A9PerNro ;
         private int A41AutNro ;
         private int A43EdiNro ;
         /// <summary>
         /// Count returned by cursor 4 for one copy record; added into AV24QtdNroTom.
         /// </summary>
         private int cV24QtdNroTom ;
         private int AV24QtdNroTom ;
         private long AV18row ;
         private string AV33DoeCodProp ;
         private string AV34TpaCod ;
         /// <summary>
         /// Reference text built by executePrivate and returned through aP5; it is not cleared
         /// first, but every path that reads a document row assigns it.
         /// </summary>
         private string AV8TextoCheio ;
         /// <summary>
         /// "A" turns on building the comma-separated row in AV20TextoAux.
         /// </summary>
         private string AV17IndSaida ;
         /// <summary>
         /// Comma-separated row of quoted fields, returned through aP8; it is assigned only in "A"
         /// mode.
         /// </summary>
         private string AV20TextoAux ;
         /// <summary>
         /// "N" turns on the copy count suffix.
         /// </summary>
         private string AV23IndImpExe ;
         private string AV13AutorAux ;
         private string AV28NmAutorSec ;
         private string scmdbuf ;
         private string A1TidCod ;
         private string A13DocCodAssu ;
         private string A500DocDesL1Ti ;
         private string A795PerDesLong ;
         private string A497DocDesEdic ;
         private string A694LpuNom ;
         private string A944TidIndForm ;
         private string A513DocNroVolu ;
         private string A511DocNroPubl ;
         private string A504DocDesPubl ;
         private string A503DocDesPagi ;
         private string A496DocDesCole ;
         private string A495DocDesBibl ;
         /// <summary>
         /// "S" until the first primary author has been added, then "N".
         /// </summary>
         private string AV26PrimAutPri ;
         /// <summary>
         /// "S" until the first secondary author has been added, then "N".
         /// </summary>
         private string AV27PrimAutSec ;
         private string A456DauTipResp ;
         private string A386AutNom ;
         private string A652FunDesAbre ;
         private string AV30DesTituAux ;
         private string AV14DocDesEdic ;
         private string AV10IndImpEdi ;
         private string A558EdiNomAbre ;
         private string AV19Editora ;
         private string AV22Edicao ;
         private string AV12Caracter ;
         private string AV16DocDescFis ;
         private string AV29DocDesCole ;
         private string A522DoeCodProp ;
         private string A19TpaCod ;
         private string A529DoeDesObse ;
         /// <summary>
         /// DateTime.MinValue, passed to cursor 4 for comparison with NrcPrevisaoRetorno.
         /// </summary>
         private DateTime AV25DatNula ;
         /// <summary>
         /// True when the fetched PerNro was null; getResults stores it right after PerNro.
         /// </summary>
         private bool n9PerNro ;
         private IGxDataStore dsDefault ;
         private int aP0_DocNro ;
         private short aP1_UndCodSele ;
         private short aP2_LocCod ;
         private string aP3_DoeCodProp ;
         private string aP4_TpaCod ;
         private string aP5_TextoCheio ;
         private string aP6_IndSaida ;
         private long aP7_row ;
         private string aP8_TextoAux ;
         private string aP9_IndImpExe ;
         /// <summary>
         /// Runs the five cursors by index 0 to 4 and writes each fetched row into the buffer
         /// groups given in initialize.
         /// </summary>
         private IDataStoreProvider pr_default ;
         /// <summary>
         /// One-element buffers for cursor 0; each fetch overwrites element 0.
         /// </summary>
         private string[] P00DB2_A1TidCod ;
         private int[] P00DB2_A6LpuCod ;
         private int[] P00DB2_A5DocNro ;
         private string[] P00DB2_A13DocCodAssu ;
         private string[] P00DB2_A500DocDesL1Ti ;
         private int[] P00DB2_A9PerNro ;
         private bool[] P00DB2_n9PerNro ;
         private string[] P00DB2_A795PerDesLong ;
         private string[] P00DB2_A497DocDesEdic ;
         private string[] P00DB2_A694LpuNom ;
         private string[] P00DB2_A944TidIndForm ;
         private string[] P00DB2_A513DocNroVolu ;
         private string[] P00DB2_A511DocNroPubl ;
         private string[] P00DB2_A504DocDesPubl ;
         private short[] P00DB2_A493DocAnoEdic ;
         private string[] P00DB2_A503DocDesPagi ;
         private string[] P00DB2_A496DocDesCole ;
         private string[] P00DB2_A495DocDesBibl ;
         /// <summary>
         /// One-element buffers for cursor 1, one per selected author column.
         /// </summary>
         private int[] P00DB3_A41AutNro ;
         private short[] P00DB3_A42FunCod ;
         private int[] P00DB3_A5DocNro ;
         private string[] P00DB3_A456DauTipResp ;
         private string[] P00DB3_A386AutNom ;
         private string[] P00DB3_A652FunDesAbre ;
         private short[] P00DB3_A40DauNroSequ ;
         /// <summary>
         /// One-element buffers for cursor 2.
         /// </summary>
         private int[] P00DB4_A5DocNro ;
         private int[] P00DB4_A43EdiNro ;
         private string[] P00DB4_A558EdiNomAbre ;
         /// <summary>
         /// One-element buffers for cursor 3.
         /// </summary>
         private int[] P00DB5_A5DocNro ;
         private short[] P00DB5_A17DoeNroSequ ;
         private short[] P00DB5_A16UndCod ;
         private string[] P00DB5_A522DoeCodProp ;
         private string[] P00DB5_A19TpaCod ;
         private string[] P00DB5_A529DoeDesObse ;
         /// <summary>
         /// Receives the single COUNT value from cursor 4.
         /// </summary>
         private int[] P00DB6_AV24QtdNroTom ;
   }

   /// <summary>
   /// Holds the SQL text and parameter definitions for the five cursors and copies each fetched row
   /// into the caller's buffers; cursor positions 0 to 4 are the indexes passed to
   /// pr_default.execute.
   /// </summary>
   public class garnorex014__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use, then wraps each one in a ForEachCursor in the same
      /// order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions, which is built once when first
    /// needed.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Parameter lists are positional: for each cursor the order matches the Object array
    /// executePrivate passes to pr_default.execute, e.g. cursor 3 takes DocNro, DoeCodProp, UndCod,
    /// then TpaCod.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00DB2;
          prmP00DB2 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,8,0)
          };
          Object[] prmP00DB3;
          prmP00DB3 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,8,0)
          };
          Object[] prmP00DB4;
          prmP00DB4 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,8,0)
          };
          Object[] prmP00DB5;
          prmP00DB5 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,8,0) ,
          new ParDef("@AV33DoeCodProp",GXType.NChar,4,0) ,
          new ParDef("@AV31UndCodSele",GXType.Int16,4,0) ,
          new ParDef("@AV34TpaCod",GXType.NChar,2,0)
          };
          Object[] prmP00DB6;
          prmP00DB6 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,8,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("@AV32LocCod",GXType.Int16,4,0) ,
          new ParDef("@AV25DatNula",GXType.Date,1,0,true)
          };
          // The five statements in cursor order; P00DB6 is an aggregate that yields one row, and
          // P00DB5 filters on the literal 'EXEMPLAR'.
          def= new CursorDef[] {
              new CursorDef("P00DB2", "SELECT DISTINCT T1.[TidCod], T1.[LpuCod], T1.[DocNro], T1.[DocCodAssu], T1.[DocDesL1Ti], T1.[PerNro], T6.[PerDesLong], T1.[DocDesEdic], T7.[LpuNom], T5.[TidIndForm], T1.[DocNroVolu], T1.[DocNroPubl], T1.[DocDesPubl], T1.[DocAnoEdic], T1.[DocDesPagi], T1.[DocDesCole], T1.[DocDesBibl] FROM ((([Documento] T1 LEFT JOIN [TipoDoc] T5 ON T5.[TidCod] = T1.[TidCod]) LEFT JOIN [Autor] T3 ON T3.[DocNro] = T1.[DocNro]) LEFT JOIN [Periodicidade] T6 ON T6.[PerNro] = T1.[PerNro]) LEFT JOIN [LocalPublicacao] T7 ON T7.[LpuCod] = T1.[LpuCod] WHERE T1.[DocNro] = @DocNro ORDER BY T1.[DocNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00DB3", "SELECT T1.[AutNro], T1.[FunCod], T1.[DocNro], T1.[DauTipResp], T1.[AutNom], T2.[FunDesAbre], T1.[DauNroSequ] AS DauNroSequ FROM [DocAutor] T1 INNER JOIN [Funcao] T2 ON T2.[FunCod] = T1.[FunCod] WHERE T1.[DocNro] = @DocNro ORDER BY T1.[DocNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00DB4", "SELECT T1.[DocNro], T2.[EdiNro], T3.[EdiNomAbre] AS EdiNomAbre FROM (([DocumentoEdit] T1 INNER JOIN [DocEditora] T2 ON T2.[DocNro] = T1.[DocNro]) INNER JOIN [Editora] T3 ON T3.[EdiNro] = T2.[EdiNro]) WHERE T1.[DocNro] = @DocNro ORDER BY T1.[DocNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00DB5", "SELECT T1.[DocNro], T1.[DoeNroSequ], T1.[UndCod], T1.[DoeCodProp], T1.[TpaCod], T1.[DoeDesObse] FROM [LocalExemplar] T1 WHERE (T1.[DocNro] = @DocNro) AND (T1.[UndCod] = @AV31UndCodSele) AND (T1.[DoeCodProp] = @AV33DoeCodProp) AND (T1.[DoeDesObse] = 'EXEMPLAR') AND (T1.[TpaCod] = @AV34TpaCod) ORDER BY T1.[DocNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00DB6", "SELECT COUNT(*) FROM [NumeroControle] T1 WHERE T1.[DocNro] = @DocNro AND T1.[UndCod] = @UndCod AND (T1.[DoeNroSequ] = @DoeNroSequ) AND (((T1.[NrcSttCod] = 'D' AND T1.[NrcAtraso] > @AV32LocCod) OR (T1.[NrcSttCod] = 'C' AND T1.[NrcPrevisaoRetorno] <> @AV25DatNula)) AND (T1.[NrcReservado] = 0)) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB6,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, reading columns by 1-based position;
    /// the second argument of getString is the column length.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // After PerNro (column 6 into buf[5]), wasNull goes into buf[6], so from column 7 on
             // each column k lands in buf[k] rather than buf[k-1].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                ((string[]) buf[4])[0] = rslt.getString(5, 90);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getString(7, 60);
                ((string[]) buf[8])[0] = rslt.getString(8, 90);
                ((string[]) buf[9])[0] = rslt.getString(9, 100);
                ((string[]) buf[10])[0] = rslt.getString(10, 3);
                ((string[]) buf[11])[0] = rslt.getString(11, 6);
                ((string[]) buf[12])[0] = rslt.getString(12, 20);
                ((string[]) buf[13])[0] = rslt.getString(13, 10);
                ((short[]) buf[14])[0] = rslt.getShort(14);
                ((string[]) buf[15])[0] = rslt.getString(15, 50);
                ((string[]) buf[16])[0] = rslt.getString(16, 60);
                ((string[]) buf[17])[0] = rslt.getString(17, 60);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getString(5, 90);
                ((string[]) buf[5])[0] = rslt.getString(6, 20);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             // DoeDesObse is read with getLongVarchar rather than a fixed-length getString.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 4);
                ((string[]) buf[4])[0] = rslt.getString(5, 2);
                ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                return;
             // The single COUNT(*) column of cursor 4.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }
 }

}
