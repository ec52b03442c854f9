/*
 * Builds a reference text for one document number and, when requested, a quoted, comma-separated
 * export line and an " EX: n" count suffix. execute copies its ref arguments into fields,
 * initialize sets up the cursor buffers and provider, executePrivate reads the document row and
 * then its related rows through four more cursors, and the fields are copied back to the caller.
 * Both texts are built by appending to instance fields in a fixed order, so moving a step changes
 * the punctuation and column order of the result. executeSubmit runs the same work on a pool
 * thread in a separate instance.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose whole working state lives in fields. Each call to execute runs initialize
   /// first, so one instance can be called again in sequence, but concurrent calls on one instance
   /// would share those fields.
   /// </summary>
   public class garnorex014 : GXProcedure
   {
      /// <summary>
      /// Standalone form: creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close that context's connections when the run ends. executeSubmit builds its
      /// worker with this constructor.
      /// </summary>
      public garnorex014( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Form used from another program: it shares the caller's context, and IsMain = false leaves
      /// those connections open at cleanup so the caller can keep using them.
      /// </summary>
      public garnorex014( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. All ten parameters are ref, and executePrivate changes only the
      /// reference text (aP5) and the export line (aP8), so the other eight come back as they were
      /// passed. If no document row matches aP0, aP5 also comes back unchanged.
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
         this.A68DocNro = aP0_DocNro;
         this.AV33UndCod = aP1_UndCodSele;
         this.AV34LocCod = aP2_LocCod;
         this.AV35DoeCod = aP3_DoeCodProp;
         this.AV36TpaCod = aP4_TpaCod;
         this.AV8TextoCh = aP5_TextoCheio;
         this.AV17IndSai = aP6_IndSaida;
         this.AV18row = aP7_row;
         this.AV21TextoA = aP8_TextoAux;
         this.AV24IndImp = aP9_IndImpExe;
         // initialize runs after the inputs are stored and resets none of them. It rebuilds the
         // buffers and the provider that executePrivate needs before its first cursor call.
         initialize();
         executePrivate();
         aP0_DocNro=this.A68DocNro;
         aP1_UndCodSele=this.AV33UndCod;
         aP2_LocCod=this.AV34LocCod;
         aP3_DoeCodProp=this.AV35DoeCod;
         aP4_TpaCod=this.AV36TpaCod;
         aP5_TextoCheio=this.AV8TextoCh;
         aP6_IndSaida=this.AV17IndSai;
         aP7_row=this.AV18row;
         aP8_TextoAux=this.AV21TextoA;
         aP9_IndImpExe=this.AV24IndImp;
      }

      /// <summary>
      /// Asynchronous variant: copies the inputs into a new standalone instance, queues that
      /// instance's executePrivateCatch on the thread pool and returns at once.
      /// </summary>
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
         garnorex014 objpabp014;
         objpabp014 = new garnorex014();
         objpabp014.A68DocNro = aP0_DocNro;
         objpabp014.AV33UndCod = aP1_UndCodSele;
         objpabp014.AV34LocCod = aP2_LocCod;
         objpabp014.AV35DoeCod = aP3_DoeCodProp;
         objpabp014.AV36TpaCod = aP4_TpaCod;
         objpabp014.AV8TextoCh = aP5_TextoCheio;
         objpabp014.AV17IndSai = aP6_IndSaida;
         objpabp014.AV18row = aP7_row;
         objpabp014.AV21TextoA = aP8_TextoAux;
         objpabp014.AV24IndImp = aP9_IndImpExe;
         objpabp014.initialize();
         // The worker uses its own context. An exception inside it is logged by
         // executePrivateCatch and does not reach this caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp014.executePrivateCatch));
         // The ref parameters are set from this instance's own fields, not from the queued run, so
         // the built text does not come back through them.
         aP0_DocNro=this.A68DocNro;
         aP1_UndCodSele=this.AV33UndCod;
         aP2_LocCod=this.AV34LocCod;
         aP3_DoeCodProp=this.AV35DoeCod;
         aP4_TpaCod=this.AV36TpaCod;
         aP5_TextoCheio=this.AV8TextoCh;
         aP6_IndSaida=this.AV17IndSai;
         aP7_row=this.AV18row;
         aP8_TextoAux=this.AV21TextoA;
         aP9_IndImpExe=this.AV24IndImp;
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Runs the document cursor and appends the pieces in this order: authors, title, PerDes,
      /// DocDesE, LpuNom, editor names, v., n., edition/year, DocDesP, DocDesC, DocDesB, then the
      /// optional count. Each step trims the running text before it appends, so trailing blanks
      /// from earlier pieces do not pile up.
      /// </summary>
      private void executePrivate( )
      {
         // The author accumulators start empty on each run because the author loop only appends to
         // them.
         AV13AutorA = "";
         AV30NmAuto = "";
         // DateTime.MinValue is passed as the date argument of cursor 4.
         AV26DatNul = DateTime.MinValue;
         /* Using cursor P000D2 */
         pr_default.execute(0, new Object[] {A68DocNro});
         // Each loop in this method ends when its cursor status is 101. The unconditional break at
         // the end of the body means at most the first document row is used. With no row, nothing
         // below runs and both outputs keep their input values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A20TidCod = P000D2_A20TidCod[0];
            n20TidCod = P000D2_n20TidCod[0];
            A119LpuCod = P000D2_A119LpuCod[0];
            n119LpuCod = P000D2_n119LpuCod[0];
            A73DocCodA = P000D2_A73DocCodA[0];
            n73DocCodA = P000D2_n73DocCodA[0];
            A78DocDesL = P000D2_A78DocDesL[0];
            n78DocDesL = P000D2_n78DocDesL[0];
            A81PerNro = P000D2_A81PerNro[0];
            n81PerNro = P000D2_n81PerNro[0];
            A105PerDes = P000D2_A105PerDes[0];
            n105PerDes = P000D2_n105PerDes[0];
            A82DocDesE = P000D2_A82DocDesE[0];
            n82DocDesE = P000D2_n82DocDesE[0];
            A123LpuNom = P000D2_A123LpuNom[0];
            n123LpuNom = P000D2_n123LpuNom[0];
            A3TidIndFo = P000D2_A3TidIndFo[0];
            n3TidIndFo = P000D2_n3TidIndFo[0];
            A85DocNroV = P000D2_A85DocNroV[0];
            n85DocNroV = P000D2_n85DocNroV[0];
            A86DocNroP = P000D2_A86DocNroP[0];
            n86DocNroP = P000D2_n86DocNroP[0];
            A92DocDesP = P000D2_A92DocDesP[0];
            n92DocDesP = P000D2_n92DocDesP[0];
            A93DocAnoE = P000D2_A93DocAnoE[0];
            n93DocAnoE = P000D2_n93DocAnoE[0];
            A84DocDesP = P000D2_A84DocDesP[0];
            n84DocDesP = P000D2_n84DocDesP[0];
            A94DocDesC = P000D2_A94DocDesC[0];
            n94DocDesC = P000D2_n94DocDesC[0];
            A90DocDesB = P000D2_A90DocDesB[0];
            n90DocDesB = P000D2_n90DocDesB[0];
            A3TidIndFo = P000D2_A3TidIndFo[0];
            n3TidIndFo = P000D2_n3TidIndFo[0];
            A123LpuNom = P000D2_A123LpuNom[0];
            n123LpuNom = P000D2_n123LpuNom[0];
            A105PerDes = P000D2_A105PerDes[0];
            n105PerDes = P000D2_n105PerDes[0];
            // First-item flags for the two author kinds. While a flag is "S" the next name is
            // assigned; after that, names are appended with a separator.
            AV28PrimAu = "S";
            AV29PrimAu = "S";
            /* Using cursor P000D3 */
            pr_default.execute(1, new Object[] {A68DocNro});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A120AutNro = P000D3_A120AutNro[0];
               n120AutNro = P000D3_n120AutNro[0];
               A121FunCod = P000D3_A121FunCod[0];
               n121FunCod = P000D3_n121FunCod[0];
               A122DauTip = P000D3_A122DauTip[0];
               n122DauTip = P000D3_n122DauTip[0];
               A124AutNom = P000D3_A124AutNom[0];
               n124AutNom = P000D3_n124AutNom[0];
               A126FunDes = P000D3_A126FunDes[0];
               n126FunDes = P000D3_n126FunDes[0];
               A108DauNro = P000D3_A108DauNro[0];
               A124AutNom = P000D3_A124AutNom[0];
               n124AutNom = P000D3_n124AutNom[0];
               A126FunDes = P000D3_A126FunDes[0];
               n126FunDes = P000D3_n126FunDes[0];
               // Rows of type "P" build AV13AutorA, which feeds both the text and the export line.
               // Any other type builds AV30NmAuto, where the function description comes before the
               // name instead of after it.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A122DauTip), "P") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV28PrimAu), "S") == 0 )
                  {
                     AV28PrimAu = "N";
                     AV13AutorA = A124AutNom;
                  }
                  else
                  {
                     // Example: author A with no function, then author B with function "org.",
                     // gives "A ; B (org.)".
                     AV13AutorA = StringUtil.Trim( AV13AutorA) + " ; " + A124AutNom;
                  }
                  if ( StringUtil.StrCmp("", StringUtil.RTrim( A126FunDes)) != 0 )
                  {
                     AV13AutorA = StringUtil.Trim( AV13AutorA) + " (" + StringUtil.Trim( A126FunDes) + ")";
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV29PrimAu), "S") == 0 )
                  {
                     AV29PrimAu = "N";
                     AV30NmAuto = StringUtil.Trim( A126FunDes) + " " + A124AutNom;
                  }
                  else
                  {
                     // The separator here is " ;  " with two spaces, unlike the " ; " used for
                     // type "P".
                     AV30NmAuto = StringUtil.Trim( AV30NmAuto) + " ;  " + StringUtil.Trim( A126FunDes) + " " + A124AutNom;
                  }
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The reference text starts from the authors string, replacing whatever the caller
            // passed in aP5.
            AV8TextoCh = AV13AutorA;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( AV13AutorA)) != 0 )
            {
               AV15Tamanh = (short)(StringUtil.Len( AV13AutorA));
               // Substring is 1-based, so position Len is the last character. If the authors
               // already end in ".", only a space goes before the title; otherwise ". " does.
               // Example: "SILVA, J." gives "SILVA, J. Title." and "SILVA J" gives "SILVA J.
               // Title.".
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV13AutorA, AV15Tamanh, 1)), ".") == 0 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( A78DocDesL) + ".";
               }
               else
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + ". " + StringUtil.Trim( A78DocDesL) + ".";
               }
               // AV32DesTit is the title written to the export line. When there are authors, it is
               // the untransformed DocDesL.
               AV32DesTit = A78DocDesL;
            }
            else
            {
               // With no authors, the title goes through garnorex238 and its result both opens the
               // reference and is the title written to the export line.
               new garnorex238(context ).execute( ref  A78DocDesL, ref  AV32DesTit) ;
               AV8TextoCh = StringUtil.Trim( AV32DesTit) + ".";
            }
            // The export line is reset here, not appended to, so a value passed in aP8 is
            // discarded when aP6 is "A". Every later field is wrapped in double quotes and
            // followed by a comma, so the order of these blocks is the column order.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               AV21TextoA = "\"" + StringUtil.Trim( AV13AutorA) + "\",\"" + StringUtil.Trim( AV32DesTit) + "\",";
            }
            // PerDes is added only when PerNro is nonzero and PerDes differs from the title,
            // ignoring case and trailing blanks, so a title equal to it is not repeated.
            if ( A81PerNro != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Upper( A78DocDesL)), StringUtil.RTrim( StringUtil.Upper( A105PerDes))) != 0 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( A105PerDes) + ",";
               }
            }
            // One trailing period is removed from DocDesE before "." is appended. For example "2.
            // ed." gives " 2. ed." rather than "2. ed..". The export column keeps the original
            // value.
            AV14DocDes = StringUtil.Trim( A82DocDesE);
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               AV21TextoA = AV21TextoA + "\"" + StringUtil.Trim( A82DocDesE) + "\",";
            }
            AV15Tamanh = (short)(StringUtil.Len( AV14DocDes));
            if ( AV15Tamanh > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV14DocDes, AV15Tamanh, 1)), ".") == 0 )
               {
                  AV15Tamanh = (short)(AV15Tamanh-1);
                  AV14DocDes = StringUtil.Substring( AV14DocDes, 1, AV15Tamanh);
               }
            }
            if ( StringUtil.StrCmp("", StringUtil.RTrim( AV14DocDes)) != 0 )
            {
               AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( AV14DocDes) + ".";
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               // LpuNom goes into the export untrimmed, unlike most other fields.
               AV21TextoA = AV21TextoA + "\"" + A123LpuNom + "\",";
            }
            if ( StringUtil.StrCmp("", StringUtil.RTrim( A123LpuNom)) != 0 )
            {
               // When TidIndFo is "APP", LpuNom ends with ","; for every other value it ends with
               // ":". A blank LpuNom adds nothing to the text, but the export still gets its empty
               // column.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A3TidIndFo), "APP") == 0 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( A123LpuNom) + ",";
               }
               else
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( A123LpuNom) + ":";
               }
            }
            // AV9i counts editor rows starting at 1, and AV10IndImp records whether any row was
            // read. Together they choose the separator and whether a trailing comma follows.
            AV9i = 1;
            AV10IndImp = "N";
            /* Using cursor P000D4 */
            pr_default.execute(2, new Object[] {A68DocNro});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A265EdiNro = P000D4_A265EdiNro[0];
               A450EdiNom = P000D4_A450EdiNom[0];
               n450EdiNom = P000D4_n450EdiNom[0];
               A450EdiNom = P000D4_A450EdiNom[0];
               n450EdiNom = P000D4_n450EdiNom[0];
               AV10IndImp = "S";
               AV20Editor = StringUtil.Trim( A450EdiNom);
               // The first name is joined with a space and later names with "; ". For example,
               // names X and Y give " X; Y".
               if ( AV9i == 1 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( A450EdiNom);
               }
               else
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + "; " + StringUtil.Trim( A450EdiNom);
               }
               AV9i = (short)(AV9i+1);
               // After the fourth row AV9i is 5 and the loop leaves before reading further, so at
               // most four names are appended. The close below ends the cursor in either case.
               if ( AV9i > 4 )
               {
                  if (true) break;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Only the last name read reaches the export line, since AV20Editor is overwritten on
            // each row. With no rows it stays empty.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               AV21TextoA = AV21TextoA + "\"" + StringUtil.Trim( AV20Editor) + "\",";
            }
            // The comma is appended only when at least one editor row was read.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV10IndImp), "S") == 0 )
            {
               AV8TextoCh = StringUtil.Trim( AV8TextoCh) + ",";
            }
            // Volume and number enter the text only when they are non-blank and not "0". The
            // export gets them in every case, DocNroV untrimmed, so those columns are present even
            // when the text leaves them out.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( A85DocNroV), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( A85DocNroV), "0") != 0 ) )
            {
               AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " v." + StringUtil.Trim( A85DocNroV) + ",";
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               AV21TextoA = AV21TextoA + "\"" + A85DocNroV + "\",";
            }
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( A86DocNroP), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( A86DocNroP), "0") != 0 ) )
            {
               AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " n." + StringUtil.Trim( A86DocNroP) + ",";
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               AV21TextoA = AV21TextoA + "\"" + StringUtil.Trim( A86DocNroP) + "\",";
            }
            // Edition/year string. Starting from one blank makes the first Trim return "", so each
            // piece is preceded by the AV12Caract blank. Example: DocDesP "2" with year 2001 gives
            // " 2" and then "2 2001"; a year alone gives " 2001". The leading blank is trimmed off
            // when the string is appended.
            AV23Edicao = " ";
            AV12Caract = " ";
            if ( StringUtil.StrCmp("", StringUtil.RTrim( A92DocDesP)) != 0 )
            {
               AV23Edicao = StringUtil.Trim( AV23Edicao) + AV12Caract + StringUtil.Trim( A92DocDesP);
            }
            if ( A93DocAnoE != 0 )
            {
               // A year of 0 adds nothing. Str with length 4 and 0 decimals formats the year, and
               // Trim removes any padding.
               AV23Edicao = StringUtil.Trim( AV23Edicao) + AV12Caract + StringUtil.Trim( StringUtil.Str( (decimal)(A93DocAnoE), 4, 0));
            }
            // Where edition/year goes depends on TidIndFo: "MNT" and "PPT" put it before DocDesP,
            // "APP" puts it after, and any other value leaves it out of both the text and the
            // export line. In that last case the export line has no column for it.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( A3TidIndFo), "MNT") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A3TidIndFo), "PPT") == 0 ) )
            {
               if ( StringUtil.StrCmp("", StringUtil.RTrim( AV23Edicao)) != 0 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( AV23Edicao) + ".";
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
               {
                  AV21TextoA = AV21TextoA + "\"" + StringUtil.Trim( AV23Edicao) + "\",";
               }
            }
            // DocDesP gets the same one-period trimming as DocDesE. It then ends in "," for "APP"
            // and "." otherwise.
            AV16DocDes = StringUtil.Trim( A84DocDesP);
            AV15Tamanh = (short)(StringUtil.Len( AV16DocDes));
            if ( AV15Tamanh > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV16DocDes, AV15Tamanh, 1)), ".") == 0 )
               {
                  AV15Tamanh = (short)(AV15Tamanh-1);
                  AV16DocDes = StringUtil.Substring( AV16DocDes, 1, AV15Tamanh);
               }
            }
            if ( StringUtil.StrCmp("", StringUtil.RTrim( AV16DocDes)) != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( A3TidIndFo), "APP") == 0 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( AV16DocDes) + ",";
               }
               else
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( AV16DocDes) + ".";
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               // The export column gets the trimmed DocDesP without its trailing period, even when
               // the value is blank.
               AV21TextoA = AV21TextoA + "\"" + AV16DocDes + "\",";
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( A3TidIndFo), "APP") == 0 )
            {
               if ( StringUtil.StrCmp("", StringUtil.RTrim( AV23Edicao)) != 0 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( AV23Edicao) + ".";
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
               {
                  AV21TextoA = AV21TextoA + "\"" + StringUtil.Trim( AV23Edicao) + "\",";
               }
            }
            // One leading "(" and then one trailing ")" are removed, with a trim after each, so
            // the value is wrapped in parentheses exactly once. Example: both "(Serie X)" and
            // "Serie X" give " (Serie X).". The export column keeps the original trimmed DocDesC.
            AV31DocDes = StringUtil.Trim( A94DocDesC);
            AV15Tamanh = (short)(StringUtil.Len( AV31DocDes));
            if ( AV15Tamanh > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV31DocDes, 1, 1)), "(") == 0 )
               {
                  AV15Tamanh = (short)(AV15Tamanh-1);
                  AV31DocDes = StringUtil.Trim( StringUtil.Substring( AV31DocDes, 2, AV15Tamanh));
               }
            }
            AV15Tamanh = (short)(StringUtil.Len( AV31DocDes));
            if ( AV15Tamanh > 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV31DocDes, AV15Tamanh, 1)), ")") == 0 )
               {
                  AV15Tamanh = (short)(AV15Tamanh-1);
                  AV31DocDes = StringUtil.Trim( StringUtil.Substring( AV31DocDes, 1, AV15Tamanh));
               }
            }
            if ( StringUtil.StrCmp("", StringUtil.RTrim( AV31DocDes)) != 0 )
            {
               AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " (" + StringUtil.Trim( AV31DocDes) + ").";
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), "A") == 0 )
            {
               AV21TextoA = AV21TextoA + "\"" + StringUtil.Trim( A94DocDesC) + "\",";
            }
            // DocDesB is added to the text only; the export line has no column for it.
            if ( StringUtil.StrCmp("", StringUtil.RTrim( A90DocDesB)) != 0 )
            {
               AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " " + StringUtil.Trim( A90DocDesB) + ".";
            }
            // The count suffix is added only when aP9 is "N". Cursor 3 is filtered by the caller's
            // document number, DoeCod, unit, LocCod and TpaCod.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV24IndImp), "N") == 0 )
            {
               /* Using cursor P000D5 */
               pr_default.execute(3, new Object[] {A68DocNro, AV35DoeCod, AV33UndCod, AV34LocCod, AV36TpaCod});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A110DoeNro = P000D5_A110DoeNro[0];
                  A109UndCod = P000D5_A109UndCod[0];
                  A333DoeCod = P000D5_A333DoeCod[0];
                  n333DoeCod = P000D5_n333DoeCod[0];
                  A306LocCod = P000D5_A306LocCod[0];
                  n306LocCod = P000D5_n306LocCod[0];
                  A72TpaCod = P000D5_A72TpaCod[0];
                  n72TpaCod = P000D5_n72TpaCod[0];
                  A331DoeDes = P000D5_A331DoeDes[0];
                  n331DoeDes = P000D5_n331DoeDes[0];
                  /* Using cursor P000D6 */
                  pr_default.execute(4, new Object[] {A68DocNro, A109UndCod, A110DoeNro, AV26DatNul});
                  cV25QtdNro = P000D6_AV25QtdNro[0];
                  pr_default.close(4);
                  AV25QtdNro = (int)(AV25QtdNro+cV25QtdNro);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // AV25QtdNro is zeroed in initialize, so the sum covers this run only. With no
               // cursor 3 rows the suffix is " EX: 0". Str with width 6 followed by Trim gives the
               // plain number, for example 12 gives " EX: 12".
               AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " EX: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV25QtdNro), 6, 0));
            }
            // Leaving here skips readNext on cursor 0, and the close below releases that cursor.
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain); exitApplication
      /// is then called in both cases.
      /// </summary>
      protected void cleanup( )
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
      /// Resets the working fields and allocates one-element buffers. Each cursor writes its
      /// current row into element 0, and the loops copy it from there into the A fields.
      /// </summary>
      public override void initialize( )
      {
         AV13AutorA = "";
         AV30NmAuto = "";
         AV26DatNul = DateTime.MinValue;
         scmdbuf = "";
         P000D2_A20TidCod = new string[] {""} ;
         P000D2_n20TidCod = new bool[] {false} ;
         P000D2_A119LpuCod = new int[1] ;
         P000D2_n119LpuCod = new bool[] {false} ;
         P000D2_A68DocNro = new int[1] ;
         P000D2_A73DocCodA = new string[] {""} ;
         P000D2_n73DocCodA = new bool[] {false} ;
         P000D2_A78DocDesL = new string[] {""} ;
         P000D2_n78DocDesL = new bool[] {false} ;
         P000D2_A81PerNro = new int[1] ;
         P000D2_n81PerNro = new bool[] {false} ;
         P000D2_A105PerDes = new string[] {""} ;
         P000D2_n105PerDes = new bool[] {false} ;
         P000D2_A82DocDesE = new string[] {""} ;
         P000D2_n82DocDesE = new bool[] {false} ;
         P000D2_A123LpuNom = new string[] {""} ;
         P000D2_n123LpuNom = new bool[] {false} ;
         P000D2_A3TidIndFo = new string[] {""} ;
         P000D2_n3TidIndFo = new bool[] {false} ;
         P000D2_A85DocNroV = new string[] {""} ;
         P000D2_n85DocNroV = new bool[] {false} ;
         P000D2_A86DocNroP = new string[] {""} ;
         P000D2_n86DocNroP = new bool[] {false} ;
         P000D2_A92DocDesP = new string[] {""} ;
         P000D2_n92DocDesP = new bool[] {false} ;
         P000D2_A93DocAnoE = new short[1] ;
         P000D2_n93DocAnoE = new bool[] {false} ;
         P000D2_A84DocDesP = new string[] {""} ;
         P000D2_n84DocDesP = new bool[] {false} ;
         P000D2_A94DocDesC = new string[] {""} ;
         P000D2_n94DocDesC = new bool[] {false} ;
         P000D2_A90DocDesB = new string[] {""} ;
         P000D2_n90DocDesB = new bool[] {false} ;
         A20TidCod = "";
         n20TidCod = false;
         A119LpuCod = 0;
         n119LpuCod = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A78DocDesL = "";
         n78DocDesL = false;
         A81PerNro = 0;
         n81PerNro = false;
         A105PerDes = "";
         n105PerDes = false;
         A82DocDesE = "";
         n82DocDesE = false;
         A123LpuNom = "";
         n123LpuNom = false;
         A3TidIndFo = "";
         n3TidIndFo = false;
         A85DocNroV = "";
         n85DocNroV = false;
         A86DocNroP = "";
         n86DocNroP = false;
         A92DocDesP = "";
         n92DocDesP = false;
         A93DocAnoE = 0;
         n93DocAnoE = false;
         A84DocDesP = "";
         n84DocDesP = false;
         A94DocDesC = "";
         n94DocDesC = false;
         A90DocDesB = "";
         n90DocDesB = false;
         AV28PrimAu = "";
         AV29PrimAu = "";
         P000D3_A120AutNro = new int[1] ;
         P000D3_n120AutNro = new bool[] {false} ;
         P000D3_A121FunCod = new short[1] ;
         P000D3_n121FunCod = new bool[] {false} ;
         P000D3_A68DocNro = new int[1] ;
         P000D3_A122DauTip = new string[] {""} ;
         P000D3_n122DauTip = new bool[] {false} ;
         P000D3_A124AutNom = new string[] {""} ;
         P000D3_n124AutNom = new bool[] {false} ;
         P000D3_A126FunDes = new string[] {""} ;
         P000D3_n126FunDes = new bool[] {false} ;
         P000D3_A108DauNro = new short[1] ;
         A120AutNro = 0;
         n120AutNro = false;
         A121FunCod = 0;
         n121FunCod = false;
         A122DauTip = "";
         n122DauTip = false;
         A124AutNom = "";
         n124AutNom = false;
         A126FunDes = "";
         n126FunDes = false;
         A108DauNro = 0;
         AV15Tamanh = 0;
         AV32DesTit = "";
         AV14DocDes = "";
         AV9i = 0;
         AV10IndImp = "";
         P000D4_A68DocNro = new int[1] ;
         P000D4_A265EdiNro = new int[1] ;
         P000D4_A450EdiNom = new string[] {""} ;
         P000D4_n450EdiNom = new bool[] {false} ;
         A265EdiNro = 0;
         A450EdiNom = "";
         n450EdiNom = false;
         AV20Editor = "";
         AV23Edicao = "";
         AV12Caract = "";
         AV16DocDes = "";
         AV31DocDes = "";
         P000D5_A68DocNro = new int[1] ;
         P000D5_A110DoeNro = new short[1] ;
         P000D5_A109UndCod = new short[1] ;
         P000D5_A333DoeCod = new string[] {""} ;
         P000D5_n333DoeCod = new bool[] {false} ;
         P000D5_A306LocCod = new short[1] ;
         P000D5_n306LocCod = new bool[] {false} ;
         P000D5_A72TpaCod = new string[] {""} ;
         P000D5_n72TpaCod = new bool[] {false} ;
         P000D5_A331DoeDes = new string[] {""} ;
         P000D5_n331DoeDes = new bool[] {false} ;
         A110DoeNro = 0;
         A109UndCod = 0;
         A333DoeCod = "";
         n333DoeCod = false;
         A306LocCod = 0;
         n306LocCod = false;
         A72TpaCod = "";
         n72TpaCod = false;
         A331DoeDes = "";
         n331DoeDes = false;
         P000D6_AV25QtdNro = new int[1] ;
         cV25QtdNro = 0;
         AV25QtdNro = 0;
         // The provider is built from garnorex014__default plus one buffer group per cursor. A
         // group's position is the cursor number passed to execute, readNext and close above: 0
         // document, 1 authors, 2 editor names, 3 the filtered rows, 4 the count.
         pr_default = new DataStoreProvider(context, new garnorex014__default(),
            new Object[][] {
                new Object[] {
               P000D2_A20TidCod, P000D2_n20TidCod, P000D2_A119LpuCod, P000D2_n119LpuCod, P000D2_A68DocNro, P000D2_A73DocCodA, P000D2_n73DocCodA, P000D2_A78DocDesL, P000D2_n78DocDesL, P000D2_A81PerNro,
               P000D2_n81PerNro, P000D2_A105PerDes, P000D2_n105PerDes, P000D2_A82DocDesE, P000D2_n82DocDesE, P000D2_A123LpuNom, P000D2_n123LpuNom, P000D2_A3TidIndFo, P000D2_n3TidIndFo, P000D2_A85DocNroV,
               P000D2_n85DocNroV, P000D2_A86DocNroP, P000D2_n86DocNroP, P000D2_A92DocDesP, P000D2_n92DocDesP, P000D2_A93DocAnoE, P000D2_n93DocAnoE, P000D2_A84DocDesP, P000D2_n84DocDesP, P000D2_A94DocDesC,
               P000D2_n94DocDesC, P000D2_A90DocDesB, P000D2_n90DocDesB
               }
               , new Object[] {
               P000D3_A120AutNro, P000D3_n120AutNro, P000D3_A121FunCod, P000D3_n121FunCod, P000D3_A68DocNro, P000D3_A122DauTip, P000D3_n122DauTip, P000D3_A124AutNom, P000D3_n124AutNom, P000D3_A126FunDes,
               P000D3_n126FunDes, P000D3_A108DauNro
               }
               , new Object[] {
               P000D4_A68DocNro, P000D4_A265EdiNro, P000D4_A450EdiNom, P000D4_n450EdiNom
               }
               , new Object[] {
               P000D5_A68DocNro, P000D5_A110DoeNro, P000D5_A109UndCod, P000D5_A333DoeCod, P000D5_n333DoeCod, P000D5_A306LocCod, P000D5_n306LocCod, P000D5_A72TpaCod, P000D5_n72TpaCod, P000D5_A331DoeDes,
               P000D5_n331DoeDes
               }
               , new Object[] {
               P000D6_AV25QtdNro
               }
            }
         );
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      private short AV33UndCod ;
      private short AV34LocCod ;
      private short A93DocAnoE ;
      private short A121FunCod ;
      private short A108DauNro ;
      /// <summary>
      /// Reused length for the last-character and first-character checks. It is recomputed before
      /// each use because the strings it measures change.
      /// </summary>
      private short AV15Tamanh ;
      /// <summary>
      /// Editor-row counter that limits the names appended to four.
      /// </summary>
      private short AV9i ;
      private short A110DoeNro ;
      private short A109UndCod ;
      private short A306LocCod ;
      private int A68DocNro ;
      private int A119LpuCod ;
      private int A81PerNro ;
      private int A120AutNro ;
      private int A265EdiNro ;
      private int cV25QtdNro ;
      /// <summary>
      /// Running total of the cursor 4 values, written after " EX: ".
      /// </summary>
      private int AV25QtdNro ;
      private long AV18row ;
      private string AV35DoeCod ;
      private string AV36TpaCod ;
      /// <summary>
      /// Reference text being built; it is returned through aP5.
      /// </summary>
      private string AV8TextoCh ;
      private string AV17IndSai ;
      /// <summary>
      /// Export line returned through aP8; it is rebuilt only when AV17IndSai is "A".
      /// </summary>
      private string AV21TextoA ;
      private string AV24IndImp ;
      private string AV13AutorA ;
      private string AV30NmAuto ;
      private string scmdbuf ;
      private string A20TidCod ;
      private string A73DocCodA ;
      private string A78DocDesL ;
      private string A105PerDes ;
      private string A82DocDesE ;
      private string A123LpuNom ;
      private string A3TidIndFo ;
      private string A85DocNroV ;
      private string A86DocNroP ;
      private string A92DocDesP ;
      private string A84DocDesP ;
      private string A94DocDesC ;
      private string A90DocDesB ;
      /// <summary>
      /// "S" until the first type "P" author is stored.
      /// </summary>
      private string AV28PrimAu ;
      /// <summary>
      /// "S" until the first author of any other type is stored.
      /// </summary>
      private string AV29PrimAu ;
      private string A122DauTip ;
      private string A124AutNom ;
      private string A126FunDes ;
      private string AV32DesTit ;
      private string AV14DocDes ;
      private string AV10IndImp ;
      private string A450EdiNom ;
      private string AV20Editor ;
      private string AV23Edicao ;
      private string AV12Caract ;
      private string AV16DocDes ;
      private string AV31DocDes ;
      private string A333DoeCod ;
      private string A72TpaCod ;
      private string A331DoeDes ;
      /// <summary>
      /// Always DateTime.MinValue when it is passed to cursor 4.
      /// </summary>
      private DateTime AV26DatNul ;
      private bool n20TidCod ;
      private bool n119LpuCod ;
      private bool n73DocCodA ;
      private bool n78DocDesL ;
      private bool n81PerNro ;
      private bool n105PerDes ;
      private bool n82DocDesE ;
      private bool n123LpuNom ;
      private bool n3TidIndFo ;
      private bool n85DocNroV ;
      private bool n86DocNroP ;
      private bool n92DocDesP ;
      private bool n93DocAnoE ;
      private bool n84DocDesP ;
      private bool n94DocDesC ;
      private bool n90DocDesB ;
      private bool n120AutNro ;
      private bool n121FunCod ;
      private bool n122DauTip ;
      private bool n124AutNom ;
      private bool n126FunDes ;
      private bool n450EdiNom ;
      private bool n333DoeCod ;
      private bool n306LocCod ;
      private bool n72TpaCod ;
      private bool n331DoeDes ;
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
      private IDataReader P000D2 ;
      private IDataStoreProvider pr_default ;
      private string[] P000D2_A20TidCod ;
      private bool[] P000D2_n20TidCod ;
      private int[] P000D2_A119LpuCod ;
      private bool[] P000D2_n119LpuCod ;
      private int[] P000D2_A68DocNro ;
      private string[] P000D2_A73DocCodA ;
      private bool[] P000D2_n73DocCodA ;
      private string[] P000D2_A78DocDesL ;
      private bool[] P000D2_n78DocDesL ;
      private int[] P000D2_A81PerNro ;
      private bool[] P000D2_n81PerNro ;
      private string[] P000D2_A105PerDes ;
      private bool[] P000D2_n105PerDes ;
      private string[] P000D2_A82DocDesE ;
      private bool[] P000D2_n82DocDesE ;
      private string[] P000D2_A123LpuNom ;
      private bool[] P000D2_n123LpuNom ;
      private string[] P000D2_A3TidIndFo ;
      private bool[] P000D2_n3TidIndFo ;
      private string[] P000D2_A85DocNroV ;
      private bool[] P000D2_n85DocNroV ;
      private string[] P000D2_A86DocNroP ;
      private bool[] P000D2_n86DocNroP ;
      private string[] P000D2_A92DocDesP ;
      private bool[] P000D2_n92DocDesP ;
      private short[] P000D2_A93DocAnoE ;
      private bool[] P000D2_n93DocAnoE ;
      private string[] P000D2_A84DocDesP ;
      private bool[] P000D2_n84DocDesP ;
      private string[] P000D2_A94DocDesC ;
      private bool[] P000D2_n94DocDesC ;
      private string[] P000D2_A90DocDesB ;
      private bool[] P000D2_n90DocDesB ;
      private IDataReader P000D3 ;
      private int[] P000D3_A120AutNro ;
      private bool[] P000D3_n120AutNro ;
      private short[] P000D3_A121FunCod ;
      private bool[] P000D3_n121FunCod ;
      private int[] P000D3_A68DocNro ;
      private string[] P000D3_A122DauTip ;
      private bool[] P000D3_n122DauTip ;
      private string[] P000D3_A124AutNom ;
      private bool[] P000D3_n124AutNom ;
      private string[] P000D3_A126FunDes ;
      private bool[] P000D3_n126FunDes ;
      private short[] P000D3_A108DauNro ;
      private IDataReader P000D4 ;
      private int[] P000D4_A68DocNro ;
      private int[] P000D4_A265EdiNro ;
      private string[] P000D4_A450EdiNom ;
      private bool[] P000D4_n450EdiNom ;
      private IDataReader P000D5 ;
      private int[] P000D5_A68DocNro ;
      private short[] P000D5_A110DoeNro ;
      private short[] P000D5_A109UndCod ;
      private string[] P000D5_A333DoeCod ;
      private bool[] P000D5_n333DoeCod ;
      private short[] P000D5_A306LocCod ;
      private bool[] P000D5_n306LocCod ;
      private string[] P000D5_A72TpaCod ;
      private bool[] P000D5_n72TpaCod ;
      private string[] P000D5_A331DoeDes ;
      private bool[] P000D5_n331DoeDes ;
      private IDataReader P000D6 ;
      private int[] P000D6_AV25QtdNro ;
   }

}
