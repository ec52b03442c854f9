/*
 * Builds a bibliographic reference for one document number as a single text string and returns it
 * through the text parameter; when the output indicator is "A" it also builds a line of quoted,
 * comma-separated fields in the auxiliary text parameter. The main body reads the document row
 * with cursor 0 and appends parts in a fixed order: authors, title, periodical, edition, place,
 * publishers, volume, number, publication data, pagination, collection and library note. It can
 * also append an exemplar count drawn from cursors 3 and 4. The helper class garnorex014__default
 * holds the five SQL cursors and copies each result row into one-element buffers that initialize
 * registers with the data store provider. initialize must run before the main body, because it
 * builds pr_default and those buffers.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application ;
using GeneXus.Cryptography ;
using GeneXus.Utils ;
using GeneXus.Http ;
using GeneXus.Http.Server ;
using GeneXus.Http.Client ;
using GeneXus.Procedure ;
using GeneXus.Reorg ;
using GeneXus.Resources ;
using GeneXus.Configuration ;
using GeneXus.Management ;
using GeneXus.WebControls ;
using GeneXus.Security ;
using System.Threading;
using GeneXus.Data ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using System.Data.SqlTypes ;
using GeneXus.Search ;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry the ref parameters, the columns of the current cursor row
   /// and the pieces of the reference being built.
   /// </summary>
   public class garnorex014 : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: creates its own context, loads the data stores and sets IsMain,
      /// so cleanup later closes the connections this instance opened.
      /// </summary>
      public garnorex014( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex014( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Every parameter is both input and output: each is copied into its
      /// field, the body runs, and the possibly changed fields are copied back. If no document row
      /// is found, the text parameters come back exactly as passed in.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCodSele ,
                           ref short aP2_LocCod ,
                           ref String aP3_DoeCodProp ,
                           ref String aP4_TpaCod ,
                           ref String aP5_TextoCheio ,
                           ref String aP6_IndSaida ,
                           ref long aP7_row ,
                           ref String aP8_TextoAux ,
                           ref String aP9_IndImpExe )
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
         initialize();
         executePrivate();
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

      public String executeUdp( ref int aP0_DocNro ,
                                ref short aP1_UndCodSele ,
                                ref short aP2_LocCod ,
                                ref String aP3_DoeCodProp ,
                                ref String aP4_TpaCod ,
                                ref String aP5_TextoCheio ,
                                ref String aP6_IndSaida ,
                                ref long aP7_row ,
                                ref String aP8_TextoAux )
      {
         // The tenth argument is the instance field aP9_IndImpExe; after execute copies the
         // results back, the value left in AV23IndImpExe becomes the return value.
         execute(ref aP0_DocNro, ref aP1_UndCodSele, ref aP2_LocCod, ref aP3_DoeCodProp, ref aP4_TpaCod, ref aP5_TextoCheio, ref aP6_IndSaida, ref aP7_row, ref aP8_TextoAux, ref aP9_IndImpExe);
         return AV23IndImpExe ;
      }

      public void executeSubmit( ref int aP0_DocNro ,
                                 ref short aP1_UndCodSele ,
                                 ref short aP2_LocCod ,
                                 ref String aP3_DoeCodProp ,
                                 ref String aP4_TpaCod ,
                                 ref String aP5_TextoCheio ,
                                 ref String aP6_IndSaida ,
                                 ref long aP7_row ,
                                 ref String aP8_TextoAux ,
                                 ref String aP9_IndImpExe )
      {
         garnorex014 objpabp014;
         // The queued run uses a separate instance built with the parameterless constructor, so it
         // has its own context, cursors and IsMain set to true.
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
         // Copies submit settings from the calling context into the new instance's context before
         // that instance is initialized and queued.
         objpabp014.context.SetSubmitInitialConfig(context);
         objpabp014.initialize();
         // Queues the body on a thread-pool thread and returns without waiting for it to finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp014);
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
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex014)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Clears the author accumulators. The date field is set to DateTime.MinValue and later
         // bound to cursor 4 as the value DemDatDevo must equal.
         AV13AutorAux = "";
         AV28NmAutorSec = "";
         AV25DatNula = DateTime.MinValue;
         /* Using cursor P00DB2 */
         pr_default.execute(0, new Object[] {A5DocNro});
         // Runs until cursor 0 reports status 101, which every loop here treats as end of data.
         // The unconditional break at the bottom means at most one document row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P00DB2_A1TidCod[0];
            A6LpuCod = P00DB2_A6LpuCod[0];
            A13DocCodAssu = P00DB2_A13DocCodAssu[0];
            A500DocDesL1Ti = P00DB2_A500DocDesL1Ti[0];
            A9PerNro = P00DB2_A9PerNro[0];
            // n9PerNro holds the null flag of PerNro. PerNro comes from a LEFT JOIN column and may
            // be null.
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
            // The first-author flags are reset for each document row, so the first primary and the
            // first secondary name are written without a leading separator.
            AV26PrimAutPri = "S";
            AV27PrimAutSec = "S";
            /* Using cursor P00DB3 */
            pr_default.execute(1, new Object[] {A5DocNro});
            // Cursor 1 returns the document's authors ordered by DauTipResp and then DauNroSequ,
            // so names of each responsibility type come out in sequence order.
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
               // Primary authors (type "P") are joined with " ; ", and each name's function
               // abbreviation, if any, follows it in parentheses. Example: "Silva" with "org." and
               // then "Souza" with none gives "Silva (org.) ; Souza".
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
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A652FunDesAbre)) )
                  {
                     AV13AutorAux = StringUtil.Trim( AV13AutorAux) + " (" + StringUtil.Trim( A652FunDesAbre) + ")";
                  }
               }
               else
               {
                  // Other responsibility types go to AV28NmAutorSec with the function abbreviation
                  // before the name, joined by " ;  ". This string is not added to the reference
                  // text here.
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
            // The reference starts with the author list. Without authors it starts with the title
            // instead.
            AV8TextoCheio = AV13AutorAux;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AutorAux)) )
            {
               AV15Tamanho = (short)(StringUtil.Len( AV13AutorAux));
               // StringUtil.Substring is 1-based, so position Len with length 1 gives the last
               // character. A list already ending in "." gets only a space before the title.
               // Example: "Silva, J." gives "Silva, J. Title." and "Silva" gives "Silva. Title.".
               if ( StringUtil.StrCmp(StringUtil.Substring( AV13AutorAux, (int)(AV15Tamanho), 1), ".") == 0 )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A500DocDesL1Ti) + ".";
               }
               else
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + ". " + StringUtil.Trim( A500DocDesL1Ti) + ".";
               }
               AV30DesTituAux = A500DocDesL1Ti;
            }
            else
            {
               // With no primary authors, the title is passed through
               // converteprimeirapalavradotituloparamaiusculo with argument 0. Its output opens
               // the reference and is also the title used in the quoted line.
               new converteprimeirapalavradotituloparamaiusculo(context ).execute( A500DocDesL1Ti, 0, out  AV30DesTituAux) ;
               AV8TextoCheio = StringUtil.Trim( AV30DesTituAux) + ".";
            }
            if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
            {
               // This assignment replaces, rather than appends to, whatever auxiliary text the
               // caller passed in. It starts the quoted line with the author and title fields.
               AV20TextoAux = "\"" + StringUtil.Trim( AV13AutorAux) + "\",\"" + StringUtil.Trim( AV30DesTituAux) + "\",";
            }
            // The periodical name is appended only when PerNro is non-zero and the name differs
            // from the title, compared case-insensitively. A title identical to the periodical
            // name is therefore not written twice.
            if ( ! (0==A9PerNro) )
            {
               if ( StringUtil.StrCmp(StringUtil.Upper( A500DocDesL1Ti), StringUtil.Upper( A795PerDesLong)) != 0 )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A795PerDesLong) + ",";
               }
            }
            AV14DocDesEdic = StringUtil.Trim( A497DocDesEdic);
            if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
            {
               AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( A497DocDesEdic) + "\",";
            }
            // Drops one trailing period from the edition before appending it with its own period,
            // so the period is never doubled. Example: "2. ed." becomes "2. ed" and is appended as
            // " 2. ed.".
            AV15Tamanho = (short)(StringUtil.Len( AV14DocDesEdic));
            if ( AV15Tamanho > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV14DocDesEdic, (int)(AV15Tamanho), 1), ".") == 0 )
               {
                  AV15Tamanho = (short)(AV15Tamanho-1);
                  AV14DocDesEdic = StringUtil.Substring( AV14DocDesEdic, 1, (int)(AV15Tamanho));
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14DocDesEdic)) )
            {
               AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV14DocDesEdic) + ".";
            }
            if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
            {
               // The quoted line uses the place name as read, without trimming, unlike most other
               // fields.
               AV20TextoAux = AV20TextoAux + "\"" + A694LpuNom + "\",";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A694LpuNom)) )
            {
               // For document form "APP" the place is followed by a comma; for every other form it
               // is followed by a colon, the separator placed before the publisher.
               if ( StringUtil.StrCmp(A944TidIndForm, "APP") == 0 )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A694LpuNom) + ",";
               }
               else
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A694LpuNom) + ":";
               }
            }
            AV9i = 1;
            AV10IndImpEdi = "N";
            /* Using cursor P00DB4 */
            pr_default.execute(2, new Object[] {A5DocNro});
            // Appends publishers in DdeNroSequ order: the first after a space, the rest after ";
            // ". AV9i counts them, and the loop stops after the fourth. AV19Editora keeps only the
            // last publisher read, and that is the one written to the quoted line.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A43EdiNro = P00DB4_A43EdiNro[0];
               A558EdiNomAbre = P00DB4_A558EdiNomAbre[0];
               A558EdiNomAbre = P00DB4_A558EdiNomAbre[0];
               AV10IndImpEdi = "S";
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
            // A trailing comma follows the publishers only when at least one was read.
            if ( StringUtil.StrCmp(AV10IndImpEdi, "S") == 0 )
            {
               AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + ",";
            }
            // Volume and number are written as " v.X," and " n.X,". Each is skipped when empty or
            // equal to "0".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513DocNroVolu)) && ! ( StringUtil.StrCmp(StringUtil.Trim( A513DocNroVolu), "0") == 0 ) )
            {
               AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " v." + StringUtil.Trim( A513DocNroVolu) + ",";
            }
            if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
            {
               AV20TextoAux = AV20TextoAux + "\"" + A513DocNroVolu + "\",";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A511DocNroPubl)) && ! ( StringUtil.StrCmp(StringUtil.Trim( A511DocNroPubl), "0") == 0 ) )
            {
               AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " n." + StringUtil.Trim( A511DocNroPubl) + ",";
            }
            if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
            {
               AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( A511DocNroPubl) + "\",";
            }
            // Both fields start as a single space, and the accumulator is trimmed before each
            // join, so parts end up separated by exactly one space. Example: "jan." with year 1998
            // gives "jan. 1998". A single part keeps a leading space, which is trimmed when it is
            // appended.
            AV22Edicao = " ";
            AV12Caracter = " ";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A504DocDesPubl)) )
            {
               AV22Edicao = StringUtil.Trim( AV22Edicao) + AV12Caracter + StringUtil.Trim( A504DocDesPubl);
            }
            if ( ! (0==A493DocAnoEdic) )
            {
               // The year is formatted with width 4 and no decimals, then trimmed. A year of 0 is
               // treated as absent.
               AV22Edicao = StringUtil.Trim( AV22Edicao) + AV12Caracter + StringUtil.Trim( StringUtil.Str( (decimal)(A493DocAnoEdic), 4, 0));
            }
            // For forms "MNT" and "PPT" the publication data goes before the pagination. For "APP"
            // it goes after the pagination. For any other form it is left out of both the text and
            // the quoted line.
            if ( StringUtil.StrCmp(A944TidIndForm, "MNT") == 0 || StringUtil.StrCmp(A944TidIndForm, "PPT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Edicao)) )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV22Edicao) + ".";
               }
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( AV22Edicao) + "\",";
               }
            }
            // Pagination has one trailing period removed, as with the edition. It is then closed
            // with a comma for "APP" or a period for other forms.
            AV16DocDescFis = StringUtil.Trim( A503DocDesPagi);
            AV15Tamanho = (short)(StringUtil.Len( AV16DocDescFis));
            if ( AV15Tamanho > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV16DocDescFis, (int)(AV15Tamanho), 1), ".") == 0 )
               {
                  AV15Tamanho = (short)(AV15Tamanho-1);
                  AV16DocDescFis = StringUtil.Substring( AV16DocDescFis, 1, (int)(AV15Tamanho));
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16DocDescFis)) )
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
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22Edicao)) )
               {
                  AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( AV22Edicao) + ".";
               }
               if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
               {
                  AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( AV22Edicao) + "\",";
               }
            }
            // Removes one leading "(" and then one trailing ")" from the collection before
            // wrapping it in new parentheses, so they are never doubled. Example: "(Série X)"
            // becomes "Série X" and is appended as " (Série X).".
            AV29DocDesCole = StringUtil.Trim( A496DocDesCole);
            AV15Tamanho = (short)(StringUtil.Len( AV29DocDesCole));
            if ( AV15Tamanho > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV29DocDesCole, 1, 1), "(") == 0 )
               {
                  // One character shorter, starting at position 2, gives everything after the
                  // opening parenthesis.
                  AV15Tamanho = (short)(AV15Tamanho-1);
                  AV29DocDesCole = StringUtil.Trim( StringUtil.Substring( AV29DocDesCole, 2, (int)(AV15Tamanho)));
               }
            }
            AV15Tamanho = (short)(StringUtil.Len( AV29DocDesCole));
            if ( AV15Tamanho > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV29DocDesCole, (int)(AV15Tamanho), 1), ")") == 0 )
               {
                  AV15Tamanho = (short)(AV15Tamanho-1);
                  AV29DocDesCole = StringUtil.Trim( StringUtil.Substring( AV29DocDesCole, 1, (int)(AV15Tamanho)));
               }
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29DocDesCole)) )
            {
               AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " (" + StringUtil.Trim( AV29DocDesCole) + ").";
            }
            if ( StringUtil.StrCmp(AV17IndSaida, "A") == 0 )
            {
               // The quoted line keeps the collection as stored, with any parentheses it has.
               AV20TextoAux = AV20TextoAux + "\"" + StringUtil.Trim( A496DocDesCole) + "\",";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A495DocDesBibl)) )
            {
               AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " " + StringUtil.Trim( A495DocDesBibl) + ".";
            }
            // The exemplar count is appended only when the flag is "N". Cursor 3 selects the
            // document's exemplars that match the given owner code, unit and TpaCod.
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
                  AV24QtdNroTom = (int)(AV24QtdNroTom+cV24QtdNroTom);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // The total is formatted with width 6 and no decimals, trimmed, and appended after
               // " EX: ".
               AV8TextoCheio = StringUtil.Trim( AV8TextoCheio) + " EX: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24QtdNroTom), 6, 0));
            }
            if (true) break;
         }
         pr_default.close(0);
         // Cleanup runs at the end of the body, so the same instance is not meant to be executed
         // twice.
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a stand-alone instance (IsMain), then exits through the
      /// base class.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the work strings and allocates a one-element array for every cursor column.
      /// getResults writes each fetched row into these arrays, and the body then reads element 0.
      /// </summary>
      public override void initialize( )
      {
         AV13AutorAux = "";
         AV28NmAutorSec = "";
         AV25DatNula = DateTime.MinValue;
         scmdbuf = "";
         P00DB2_A1TidCod = new String[] {""} ;
         P00DB2_A6LpuCod = new int[1] ;
         P00DB2_A5DocNro = new int[1] ;
         P00DB2_A13DocCodAssu = new String[] {""} ;
         P00DB2_A500DocDesL1Ti = new String[] {""} ;
         P00DB2_A9PerNro = new int[1] ;
         P00DB2_n9PerNro = new bool[] {false} ;
         P00DB2_A795PerDesLong = new String[] {""} ;
         P00DB2_A497DocDesEdic = new String[] {""} ;
         P00DB2_A694LpuNom = new String[] {""} ;
         P00DB2_A944TidIndForm = new String[] {""} ;
         P00DB2_A513DocNroVolu = new String[] {""} ;
         P00DB2_A511DocNroPubl = new String[] {""} ;
         P00DB2_A504DocDesPubl = new String[] {""} ;
         P00DB2_A493DocAnoEdic = new short[1] ;
         P00DB2_A503DocDesPagi = new String[] {""} ;
         P00DB2_A496DocDesCole = new String[] {""} ;
         P00DB2_A495DocDesBibl = new String[] {""} ;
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
         P00DB3_A456DauTipResp = new String[] {""} ;
         P00DB3_A386AutNom = new String[] {""} ;
         P00DB3_A652FunDesAbre = new String[] {""} ;
         P00DB3_A40DauNroSequ = new short[1] ;
         A456DauTipResp = "";
         A386AutNom = "";
         A652FunDesAbre = "";
         AV30DesTituAux = "";
         AV14DocDesEdic = "";
         AV10IndImpEdi = "";
         P00DB4_A5DocNro = new int[1] ;
         P00DB4_A43EdiNro = new int[1] ;
         P00DB4_A558EdiNomAbre = new String[] {""} ;
         A558EdiNomAbre = "";
         AV19Editora = "";
         AV22Edicao = "";
         AV12Caracter = "";
         AV16DocDescFis = "";
         AV29DocDesCole = "";
         P00DB5_A5DocNro = new int[1] ;
         P00DB5_A17DoeNroSequ = new short[1] ;
         P00DB5_A16UndCod = new short[1] ;
         P00DB5_A522DoeCodProp = new String[] {""} ;
         P00DB5_A19TpaCod = new String[] {""} ;
         P00DB5_A529DoeDesObse = new String[] {""} ;
         A522DoeCodProp = "";
         A19TpaCod = "";
         A529DoeDesObse = "";
         P00DB6_AV24QtdNroTom = new int[1] ;
         // The inner arrays are listed in cursor order 0 to 4. Within each one, the position of an
         // array must match the buf index that getResults writes for that cursor, or columns land
         // in the wrong fields.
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
         // Clears the context error code before any cursor runs.
         context.Gx_err = 0;
      }

      private short AV31UndCodSele ;
      private short AV32LocCod ;
      private short A493DocAnoEdic ;
      private short A42FunCod ;
      private short A40DauNroSequ ;
      /// <summary>
      /// Length holder shared by every last-character check. It is a short, so lengths are cast
      /// from StringUtil.Len.
      /// </summary>
      private short AV15Tamanho ;
      /// <summary>
      /// Publisher counter for the loop that stops after four.
      /// </summary>
      private short AV9i ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private int A5DocNro ;
      private int A6LpuCod ;
      private int A9PerNro ;
      private int A41AutNro ;
      private int A43EdiNro ;
      private int cV24QtdNroTom ;
      /// <summary>
      /// Running exemplar total. It is added to from cursor 4 results and printed after " EX: ".
      /// </summary>
      private int AV24QtdNroTom ;
      private long AV18row ;
      private String AV33DoeCodProp ;
      private String AV34TpaCod ;
      /// <summary>
      /// The reference being built; it doubles as the text parameter returned to the caller.
      /// </summary>
      private String AV8TextoCheio ;
      /// <summary>
      /// Output indicator; the quoted, comma-separated line is built only when it equals "A".
      /// </summary>
      private String AV17IndSaida ;
      /// <summary>
      /// Quoted, comma-separated fields, each closed with ",".
      /// </summary>
      private String AV20TextoAux ;
      /// <summary>
      /// Controls the exemplar count, which is printed only when the value is "N".
      /// </summary>
      private String AV23IndImpExe ;
      private String AV13AutorAux ;
      private String AV28NmAutorSec ;
      private String scmdbuf ;
      private String A1TidCod ;
      private String A13DocCodAssu ;
      private String A500DocDesL1Ti ;
      private String A795PerDesLong ;
      private String A497DocDesEdic ;
      private String A694LpuNom ;
      private String A944TidIndForm ;
      private String A513DocNroVolu ;
      private String A511DocNroPubl ;
      private String A504DocDesPubl ;
      private String A503DocDesPagi ;
      private String A496DocDesCole ;
      private String A495DocDesBibl ;
      private String AV26PrimAutPri ;
      private String AV27PrimAutSec ;
      private String A456DauTipResp ;
      private String A386AutNom ;
      private String A652FunDesAbre ;
      private String AV30DesTituAux ;
      private String AV14DocDesEdic ;
      private String AV10IndImpEdi ;
      private String A558EdiNomAbre ;
      private String AV19Editora ;
      private String AV22Edicao ;
      private String AV12Caracter ;
      private String AV16DocDescFis ;
      private String AV29DocDesCole ;
      private String A522DoeCodProp ;
      private String A19TpaCod ;
      private String A529DoeDesObse ;
      /// <summary>
      /// Date bound to cursor 4; set to DateTime.MinValue before any query runs.
      /// </summary>
      private DateTime AV25DatNula ;
      private bool n9PerNro ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private short aP1_UndCodSele ;
      private short aP2_LocCod ;
      private String aP3_DoeCodProp ;
      private String aP4_TpaCod ;
      private String aP5_TextoCheio ;
      private String aP6_IndSaida ;
      private long aP7_row ;
      private String aP8_TextoAux ;
      private String aP9_IndImpExe ;
      /// <summary>
      /// Provider created by initialize. It runs cursors by index and fills the registered buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] P00DB2_A1TidCod ;
      private int[] P00DB2_A6LpuCod ;
      private int[] P00DB2_A5DocNro ;
      private String[] P00DB2_A13DocCodAssu ;
      private String[] P00DB2_A500DocDesL1Ti ;
      private int[] P00DB2_A9PerNro ;
      private bool[] P00DB2_n9PerNro ;
      private String[] P00DB2_A795PerDesLong ;
      private String[] P00DB2_A497DocDesEdic ;
      private String[] P00DB2_A694LpuNom ;
      private String[] P00DB2_A944TidIndForm ;
      private String[] P00DB2_A513DocNroVolu ;
      private String[] P00DB2_A511DocNroPubl ;
      private String[] P00DB2_A504DocDesPubl ;
      private short[] P00DB2_A493DocAnoEdic ;
      private String[] P00DB2_A503DocDesPagi ;
      private String[] P00DB2_A496DocDesCole ;
      private String[] P00DB2_A495DocDesBibl ;
      private int[] P00DB3_A41AutNro ;
      private short[] P00DB3_A42FunCod ;
      private int[] P00DB3_A5DocNro ;
      private String[] P00DB3_A456DauTipResp ;
      private String[] P00DB3_A386AutNom ;
      private String[] P00DB3_A652FunDesAbre ;
      private short[] P00DB3_A40DauNroSequ ;
      private int[] P00DB4_A5DocNro ;
      private int[] P00DB4_A43EdiNro ;
      private String[] P00DB4_A558EdiNomAbre ;
      private int[] P00DB5_A5DocNro ;
      private short[] P00DB5_A17DoeNroSequ ;
      private short[] P00DB5_A16UndCod ;
      private String[] P00DB5_A522DoeCodProp ;
      private String[] P00DB5_A19TpaCod ;
      private String[] P00DB5_A529DoeDesObse ;
      private int[] P00DB6_AV24QtdNroTom ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the five cursors and maps each result row into
   /// the procedure's buffers.
   /// </summary>
   public class garnorex014__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition. Their positions 0 to 4 are the numbers passed to
      /// pr_default.execute.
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
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Builds the definitions only on first use and reuses them after that.
       if ( def == null )
       {
          Object[] prmP00DB2;
          // Each ParDef gives a name, type, length and decimals. Their order must follow the
          // object array passed to pr_default.execute for that cursor.
          prmP00DB2 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,9,0)
          };
          Object[] prmP00DB3;
          prmP00DB3 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,9,0)
          };
          Object[] prmP00DB4;
          prmP00DB4 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,9,0)
          };
          Object[] prmP00DB5;
          prmP00DB5 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,9,0) ,
          new ParDef("@DoeCodProp",GXType.Char,10,0) ,
          new ParDef("@UndCodSele",GXType.Int16,4,0) ,
          new ParDef("@TpaCod",GXType.NChar,10,0)
          };
          Object[] prmP00DB6;
          prmP00DB6 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,9,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("@LocCod",GXType.Int16,4,0) ,
          new ParDef("@DatNula",GXType.DateTime,8,0)
          };
          // Cursor 0 joins document type and place with INNER JOIN, so a document without both
          // matches returns no row. The periodical uses LEFT JOIN and may be null. Cursor 4 is the
          // only one with row buffer size 1 and returns just COUNT(*).
          def= new CursorDef[] {
              new CursorDef("P00DB2", "SELECT T1.\"TidCod\", T1.\"LpuCod\", T1.\"DocNro\", T1.\"DocCodAssu\", T1.\"DocDesL1Ti\", T1.\"PerNro\", T2.\"PerDesLong\", T1.\"DocDesEdic\", T3.\"LpuNom\", T4.\"TidIndForm\", T1.\"DocNroVolu\", T1.\"DocNroPubl\", T1.\"DocDesPubl\", T1.\"DocAnoEdic\", T1.\"DocDesPagi\", T1.\"DocDesCole\", T1.\"DocDesBibl\" FROM ((\"Documento\" T1 LEFT JOIN \"Periodico\" T2 ON T2.\"PerNro\" = T1.\"PerNro\") INNER JOIN \"Licencap\" T3 ON T3.\"LpuCod\" = T1.\"LpuCod\") INNER JOIN \"TipoDocumento\" T4 ON T4.\"TidCod\" = T1.\"TidCod\" WHERE T1.\"DocNro\" = :DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DB3", "SELECT T1.\"AutNro\", T1.\"FunCod\", T1.\"DocNro\", T1.\"DauTipResp\", T2.\"AutNom\", T3.\"FunDesAbre\", T1.\"DauNroSequ\" FROM (\"DocumentoAutor\" T1 INNER JOIN \"Autor\" T2 ON T2.\"AutNro\" = T1.\"AutNro\") INNER JOIN \"Funcao\" T3 ON T3.\"FunCod\" = T1.\"FunCod\" WHERE T1.\"DocNro\" = :DocNro ORDER BY T1.\"DocNro\", T1.\"DauTipResp\", T1.\"DauNroSequ\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DB4", "SELECT T1.\"DocNro\", T1.\"EdiNro\", T2.\"EdiNomAbre\" FROM (\"DocumentoEditora\" T1 INNER JOIN \"Editoraqgc\" T2 ON T2.\"EdiNro\" = T1.\"EdiNro\") WHERE T1.\"DocNro\" = :DocNro ORDER BY T1.\"DocNro\", T1.\"DdeNroSequ\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DB5", "SELECT T1.\"DocNro\", T1.\"DoeNroSequ\", T1.\"UndCod\", T1.\"DoeCodProp\", T1.\"TpaCod\", COALESCE( T2.\"DoeDesObse\", '') AS DoeDesObse FROM \"DocumentoExemplar\" T1 LEFT JOIN \"DocumentoExResObs\" T2 ON T2.\"DocNro\" = T1.\"DocNro\" AND T2.\"DoeNroSequ\" = T1.\"DoeNroSequ\" WHERE T1.\"DocNro\" = :DocNro and (T1.\"DoeCodProp\" = :DoeCodProp and T1.\"UndCod\" = :UndCodSele and T1.\"TpaCod\" = :TpaCod) ORDER BY T1.\"DocNro\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00DB6", "SELECT COUNT(*) FROM \"DocumentoExMovimento\" WHERE \"DocNro\" = :DocNro and \"UndCod\" = :UndCod and \"DoeNroSequ\" = :DoeNroSequ and \"LocCod\" = :LocCod and \"DemDatDevo\" = CAST(:DatNula AS date) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB6,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered for that cursor. Column numbers are
    /// 1-based, and the second argument of getString is the column width.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // buf 6 takes wasNull right after PerNro is read, so it records whether that column
             // was null. Moving this line away from getInt(6) would flag a different column.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 50);
                ((String[]) buf[4])[0] = rslt.getString(5, 90);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((String[]) buf[7])[0] = rslt.getString(7, 50);
                ((String[]) buf[8])[0] = rslt.getString(8, 250);
                ((String[]) buf[9])[0] = rslt.getString(9, 50);
                ((String[]) buf[10])[0] = rslt.getString(10, 10);
                ((String[]) buf[11])[0] = rslt.getString(11, 20);
                ((String[]) buf[12])[0] = rslt.getString(12, 20);
                ((String[]) buf[13])[0] = rslt.getString(13, 30);
                ((short[]) buf[14])[0] = rslt.getShort(14);
                ((String[]) buf[15])[0] = rslt.getString(15, 10);
                ((String[]) buf[16])[0] = rslt.getString(16, 20);
                ((String[]) buf[17])[0] = rslt.getString(17, 20);
                return;
             // Author rows: responsibility type with width 1, then author name and function
             // abbreviation with width 255.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((String[]) buf[4])[0] = rslt.getString(5, 255);
                ((String[]) buf[5])[0] = rslt.getString(6, 255);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
             // Publisher rows: document, publisher number and abbreviated name.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 255);
                return;
             // Exemplar rows. The last column is read with getVarchar; the SQL turns a missing
             // observation into an empty string with COALESCE.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 10);
                ((String[]) buf[4])[0] = rslt.getString(5, 10);
                ((String[]) buf[5])[0] = rslt.getVarchar(6);
                return;
             // Single count column read by the exemplar total.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

 }

}
