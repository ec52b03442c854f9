/*
 * Builds one text file of separator-delimited records, one record for each nonzero document number
 * in the caller's three parallel arrays. It reads the document, a control row, the document's
 * fields and their subfields from the default data store through six nested cursors. execute or
 * executeSubmit stores the arguments in fields, and initialize binds the one-element cursor
 * buffers and stamps the run date and time. executePrivate then builds each record as a leader, a
 * directory and the field content, and appends it to one string. That string is written to the
 * file in a single call at the end.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// Every loop level in executePrivate shares the instance fields, so each cursor's buffer arrays
   /// and the A and n fields copied from them hold only the row most recently fetched.
   /// </summary>
   public class pmap086 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and data stores and marks the instance as
      /// main, so cleanup also closes the connections.
      /// </summary>
      public pmap086( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Built on a caller's context; IsMain is false, so cleanup leaves that context's connections
      /// open.
      /// </summary>
      public pmap086( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. The arrays are held by reference, so executePrivate reads the caller's
      /// own elements. The incoming file name is overwritten in executePrivate before any use, so
      /// aP3_arquivo comes back as the path of the file just written.
      /// </summary>
      public void execute( ref int[] aP0_Vt1NroDocumento ,
                           ref int[] aP1_Vt1NroItem ,
                           ref short[] aP2_Vt1NroArtigo ,
                           ref string aP3_arquivo )
      {
         this.AV103Vt1Nr = aP0_Vt1NroDocumento;
         this.AV104Vt1Nr = aP1_Vt1NroItem;
         this.AV105Vt1Nr = aP2_Vt1NroArtigo;
         this.AV91arquiv = aP3_arquivo;
         initialize();
         executePrivate();
         aP0_Vt1NroDocumento=this.AV103Vt1Nr;
         aP1_Vt1NroItem=this.AV104Vt1Nr;
         aP2_Vt1NroArtigo=this.AV105Vt1Nr;
         aP3_arquivo=this.AV91arquiv;
      }

      /// <summary>
      /// Asynchronous entry. A fresh instance receives the arguments, is initialized here and runs
      /// executePrivateCatch on a pool thread, while this method returns at once. The values copied
      /// back to the ref arguments come from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( ref int[] aP0_Vt1NroDocumento ,
                                 ref int[] aP1_Vt1NroItem ,
                                 ref short[] aP2_Vt1NroArtigo ,
                                 ref string aP3_arquivo )
      {
         pmap086 objpmap086;
         objpmap086 = new pmap086();
         objpmap086.AV103Vt1Nr = aP0_Vt1NroDocumento;
         objpmap086.AV104Vt1Nr = aP1_Vt1NroItem;
         objpmap086.AV105Vt1Nr = aP2_Vt1NroArtigo;
         objpmap086.AV91arquiv = aP3_arquivo;
         objpmap086.initialize();
         // The queued instance was made with the parameterless constructor, so it owns its context
         // and closes its own connections in cleanup.
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpmap086.executePrivateCatch));
         aP0_Vt1NroDocumento=this.AV103Vt1Nr;
         aP1_Vt1NroItem=this.AV104Vt1Nr;
         aP2_Vt1NroArtigo=this.AV105Vt1Nr;
         aP3_arquivo=this.AV91arquiv;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo",e);
         }
      }

      /// <summary>
      /// Names and opens the output file, then for array positions 1 to 2999 builds one record per
      /// nonzero document number. Each record is appended to AV98marc and ends with the group
      /// separator. At the end the buffer is written, the file is closed and cleanup runs.
      /// </summary>
      void executePrivate( )
      {
         // These are the ASCII group, record and unit separators. Chr(30) starts every field,
         // Chr(31) starts every subfield, and Chr(29) ends every record.
         AV79chr29 = StringUtil.Chr( 29) ;
         AV80chr30 = StringUtil.Chr( 30) ;
         AV81chr31 = StringUtil.Chr( 31) ;
         // pgsp190 supplies the folder through out, pgsp191 receives it by reference and may
         // change it, and pgsp171 supplies the code that ends the file name.
         new pgsp190(context ).execute( out  AV99PathIs) ;
         new pgsp191(context ).execute( ref  AV99PathIs) ;
         new pgsp171(context ).execute( out  AV101CodSe) ;
         // The stamp is the day from Str with width 2, so a one-digit day gets a leading space.
         // Then come the month name for language "por", the four-digit year, and characters 1–2,
         // 4–5 and 7–8 of Gx_time, so "14:03:09" adds "140309". Gx_date and Gx_time come from
         // initialize.
         AV111DscDa = StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0) + DateTimeUtil.CMonth( Gx_date, "por") + StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0) + StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2) + StringUtil.Substring( Gx_time, 7, 2);
         // The file name is folder + stamp + "-" + code + ".txt". Trimming the stamp drops the
         // leading space a one-digit day leaves.
         AV91arquiv = StringUtil.Trim( AV99PathIs) + StringUtil.Trim( AV111DscDa) + "-" + StringUtil.Trim( AV101CodSe) + ".txt";
         AV82cont = 1;
         AV98marc = "" ;
         // The file is opened before any record is built, but nothing goes into it until the
         // single write after the loop.
         AV102Ret = context.FileIOInstance.dfwopen( AV91arquiv, "", "", 0, "");
         AV32conteu = "" ;
         AV44DatNul = DateTime.MinValue;
         AV48iDocto = 1;
         // Positions are 1-based and read at index-1, so each of the three arrays needs at least
         // 2999 elements or the indexing throws IndexOutOfRangeException. Element k of each array
         // describes the same item.
         while ( (AV48iDocto<=2999) )
         {
            AV14DocNro = AV103Vt1Nr[AV48iDocto-1];
            AV95NroIte = AV104Vt1Nr[AV48iDocto-1];
            AV106NroAr = AV105Vt1Nr[AV48iDocto-1];
            // A zero document number marks an empty slot and is skipped, so zeros may sit anywhere
            // in the arrays.
            if ( (0!=AV14DocNro) )
            {
               AV28Primve = "S" ;
               /* Using cursor P00ZG2 */
               pr_default.execute(0, new Object[] {AV14DocNro});
               // Only the first P00ZG2 row per document is used, because the loop breaks after
               // building one record. A document number with no row produces no record.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A20TidCod = P00ZG2_A20TidCod[0];
                  n20TidCod = P00ZG2_n20TidCod[0];
                  A8TidCodDi = P00ZG2_A8TidCodDi[0];
                  n8TidCodDi = P00ZG2_n8TidCodDi[0];
                  A68DocNro = P00ZG2_A68DocNro[0];
                  A73DocCodA = P00ZG2_A73DocCodA[0];
                  n73DocCodA = P00ZG2_n73DocCodA[0];
                  A87DocDatI = P00ZG2_A87DocDatI[0];
                  n87DocDatI = P00ZG2_n87DocDatI[0];
                  A102DocTip = P00ZG2_A102DocTip[0];
                  n102DocTip = P00ZG2_n102DocTip[0];
                  A10TidCodN = P00ZG2_A10TidCodN[0];
                  n10TidCodN = P00ZG2_n10TidCodN[0];
                  A8TidCodDi = P00ZG2_A8TidCodDi[0];
                  n8TidCodDi = P00ZG2_n8TidCodDi[0];
                  A10TidCodN = P00ZG2_A10TidCodN[0];
                  n10TidCodN = P00ZG2_n10TidCodN[0];
                  // Each record starts with an empty directory and content. AV68ProxPo is reset to
                  // 0 here and passed by reference to every garnorex165 call of this record, so it
                  // carries running state only from field to field within one record.
                  AV32conteu = "" ;
                  AV65direto = "" ;
                  AV70variav = "" ;
                  AV69tag = "001" ;
                  AV68ProxPo = 0;
                  AV70variav = AV80chr30 + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0));
                  // garnorex165 receives the field text and the running AV68ProxPo by reference.
                  // The two strings it returns in AV66Length and AV67posica follow the
                  // three-character tag in the directory entry.
                  new garnorex165(context ).execute( ref  AV70variav, ref  AV66Length, ref  AV67posica, ref  AV68ProxPo) ;
                  // Directory entries and field texts are appended in the same order, so the n-th
                  // entry in AV65direto matches the n-th field in AV32conteu.
                  AV65direto = AV69tag + AV66Length + AV67posica;
                  AV32conteu = StringUtil.Trim( AV70variav);
                  AV69tag = "003" ;
                  AV70variav = AV80chr30 + "BR-JvHTI";
                  new garnorex165(context ).execute( ref  AV70variav, ref  AV66Length, ref  AV67posica, ref  AV68ProxPo) ;
                  AV65direto = AV65direto + AV69tag + AV66Length + AV67posica;
                  AV32conteu = AV32conteu + StringUtil.Trim( AV70variav);
                  AV69tag = "005" ;
                  // A start date equal to DateTime.MinValue falls back to Gx_date, the run date
                  // taken in initialize.
                  if ( DateTime.MinValue == A87DocDatI )
                  {
                     AV107DatIn = Gx_date;
                  }
                  else
                  {
                     AV107DatIn = A87DocDatI;
                  }
                  // pgsp087 turns the chosen date into text in AV108DataC, and fixed characters
                  // follow it inside the field.
                  new pgsp087(context ).execute(  AV107DatIn, out  AV108DataC) ;
                  AV70variav = AV80chr30 + AV108DataC + "120101.1";
                  new garnorex165(context ).execute( ref  AV70variav, ref  AV66Length, ref  AV67posica, ref  AV68ProxPo) ;
                  AV65direto = AV65direto + AV69tag + AV66Length + AV67posica;
                  AV32conteu = AV32conteu + StringUtil.Trim( AV70variav);
                  AV69tag = "008" ;
                  AV87Tag008 = "" ;
                  /* Using cursor P00ZG3 */
                  pr_default.execute(1, new Object[] {A68DocNro});
                  // Only the first control row is taken, truncated to 40 characters. If the
                  // document has no row, AV87Tag008 stays "".
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A289CmdCod = P00ZG3_A289CmdCod[0];
                     A288CmdVal = P00ZG3_A288CmdVal[0];
                     n288CmdVal = P00ZG3_n288CmdVal[0];
                     AV87Tag008 = StringUtil.Substring( A288CmdVal, 1, 40);
                     /* Exit For each command scan. */
                     break;
                  }
                  pr_default.close(1);
                  // With no control row, this field holds only the record separator.
                  AV70variav = AV80chr30 + AV87Tag008;
                  new garnorex165(context ).execute( ref  AV70variav, ref  AV66Length, ref  AV67posica, ref  AV68ProxPo) ;
                  AV65direto = AV65direto + AV69tag + AV66Length + AV67posica;
                  AV32conteu = AV32conteu + StringUtil.Trim( AV70variav);
                  AV49CedNro = 9999;
                  AV52CedNro = 999;
                  /* Using cursor P00ZG4 */
                  pr_default.execute(2, new Object[] {A68DocNro, AV95NroIte, AV106NroAr});
                  // P00ZG4 walks the document's rows, filtered also by the item and article
                  // numbers from the same array slot. Each row becomes one variable field whose
                  // tag comes from P00ZG5 and whose subfields come from P00ZG6.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A700CedNro = P00ZG4_A700CedNro[0];
                     A113CedNro = P00ZG4_A113CedNro[0];
                     A112CedNro = P00ZG4_A112CedNro[0];
                     A699CedNro = P00ZG4_A699CedNro[0];
                     A693CedVal = P00ZG4_A693CedVal[0];
                     n693CedVal = P00ZG4_n693CedVal[0];
                     A694CedVal = P00ZG4_A694CedVal[0];
                     n694CedVal = P00ZG4_n694CedVal[0];
                     /* Using cursor P00ZG5 */
                     pr_default.execute(3, new Object[] {n8TidCodDi, A8TidCodDi, A699CedNro});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A657DicTip = P00ZG5_A657DicTip[0];
                        A658DicNro = P00ZG5_A658DicNro[0];
                        A642DicNro = P00ZG5_A642DicNro[0];
                        n642DicNro = P00ZG5_n642DicNro[0];
                        AV54DicNro = A642DicNro;
                        /* Exit For each command scan. */
                        break;
                     }
                     pr_default.close(3);
                     // The two values from the P00ZG4 row go right after the field's record
                     // separator, ahead of every subfield.
                     AV63Indica = A693CedVal;
                     AV64Indica = A694CedVal;
                     // Cleared so this field's subfields can be accumulated in it before the
                     // prefix is added.
                     AV70variav = "" ;
                     /* Using cursor P00ZG6 */
                     pr_default.execute(4, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A702ScdNro = P00ZG6_A702ScdNro[0];
                        A697ScdCod = P00ZG6_A697ScdCod[0];
                        n697ScdCod = P00ZG6_n697ScdCod[0];
                        A696ScdTip = P00ZG6_A696ScdTip[0];
                        n696ScdTip = P00ZG6_n696ScdTip[0];
                        A701ScdNro = P00ZG6_A701ScdNro[0];
                        A703ScdNro = P00ZG6_A703ScdNro[0];
                        /* Using cursor P00ZG7 */
                        pr_default.execute(5, new Object[] {n8TidCodDi, A8TidCodDi, A699CedNro, A702ScdNro});
                        while ( (pr_default.getStatus(5) != 101) )
                        {
                           A657DicTip = P00ZG7_A657DicTip[0];
                           A658DicNro = P00ZG7_A658DicNro[0];
                           A659DisNro = P00ZG7_A659DisNro[0];
                           A649DisCod = P00ZG7_A649DisCod[0];
                           n649DisCod = P00ZG7_n649DisCod[0];
                           AV57DisCod = A649DisCod;
                           /* Exit For each command scan. */
                           break;
                        }
                        pr_default.close(5);
                        AV53CodEnt = (int)(NumberUtil.Val( A697ScdCod, "."));
                        // pmap025 gets the subfield's type and code by reference and returns the
                        // subfield's text in AV109CvdVa.
                        new pmap025(context ).execute( ref  A696ScdTip, ref  A697ScdCod, ref  AV109CvdVa) ;
                        AV55TxtAux = " " ;
                        // The text is split into wrapped lines of width 999 and rejoined with
                        // single spaces. Every line but the last first loses its last two
                        // characters, so three lines give two shortened lines plus the last one
                        // whole. With zero lines AV55TxtAux stays " ", which trims to empty.
                        AV96QtdLin = (short)(LVCharUtil.LinesWrap( AV109CvdVa, 999));
                        AV13i = 1;
                        while ( (AV13i<=AV96QtdLin) )
                        {
                           AV110Linha = LVCharUtil.GetLineWrap( AV109CvdVa, AV13i, 999);
                           if ( ( AV13i < AV96QtdLin ) )
                           {
                              AV40TamLin = (short)(StringUtil.Len( AV110Linha)-2);
                              AV110Linha = StringUtil.Substring( AV110Linha, 1, AV40TamLin);
                           }
                           if ( ( AV13i == 1 ) )
                           {
                              AV55TxtAux = AV110Linha;
                           }
                           else
                           {
                              AV55TxtAux = AV55TxtAux + " " + AV110Linha;
                           }
                           AV13i = (short)(AV13i+1);
                        }
                        // Each subfield is the unit separator, the code from P00ZG7 and the
                        // trimmed text. Subfields are appended in P00ZG6 order.
                        AV70variav = AV70variav + AV81chr31 + AV57DisCod + StringUtil.Trim( AV55TxtAux);
                        pr_default.readNext(4);
                     }
                     pr_default.close(4);
                     // The field is the record separator, both values from the P00ZG4 row, then
                     // the subfields. The Trim applies only to the accumulated subfields, before
                     // the prefix is added.
                     AV70variav = AV80chr30 + AV63Indica + AV64Indica + StringUtil.Trim( AV70variav);
                     new garnorex165(context ).execute( ref  AV70variav, ref  AV66Length, ref  AV67posica, ref  AV68ProxPo) ;
                     // Unlike the four fixed fields, this directory entry's tag is AV54DicNro from
                     // P00ZG5.
                     AV65direto = AV65direto + AV54DicNro + AV66Length + AV67posica;
                     AV32conteu = AV32conteu + StringUtil.Trim( AV70variav);
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // Record length is directory plus content plus 25, kept as its last five digits
                  // with zero padding. For 1234, the trimmed "1234" gives AV13i = 5, and
                  // characters 5–9 of "000001234" are "01234". A value over 99999 keeps only its
                  // last five digits.
                  AV76TamReg = StringUtil.Str( (decimal)(StringUtil.Len( AV65direto)+StringUtil.Len( AV32conteu)+25), 10, 0);
                  AV13i = (short)(StringUtil.Len( StringUtil.Trim( AV76TamReg))+1);
                  AV76TamReg = StringUtil.Substring( "00000" + StringUtil.Trim( AV76TamReg), AV13i, 5);
                  AV86Status = "n" ;
                  AV77TipoRe = A102DocTip;
                  AV74nivelb = A10TidCodN;
                  AV75nivelc = "1" ;
                  // Base address is directory length plus 25, padded the same way. A 96-character
                  // directory gives 121, so AV13i = 4 and "00000121" yields "00121".
                  AV71EndBas = StringUtil.Str( (decimal)(StringUtil.Len( AV65direto)+25), 10, 0);
                  AV13i = (short)(StringUtil.Len( StringUtil.Trim( AV71EndBas))+1);
                  AV71EndBas = StringUtil.Substring( "00000" + StringUtil.Trim( AV71EndBas), AV13i, 5);
                  // The leader's size depends on the stored widths of A102DocTip and A10TidCodN.
                  // They are inserted as read, with no padding or cutting.
                  AV72lider = AV76TamReg + AV86Status + AV77TipoRe + AV74nivelb + StringUtil.Space( 2) + "22" + AV71EndBas + AV75nivelc + StringUtil.Space( 2) + "4500";
                  // The record is leader + directory + content + group separator, added to the
                  // running buffer. Trim removes only outer spaces, so the spaces inside the
                  // leader stay.
                  AV98marc = StringUtil.Trim( AV98marc) + StringUtil.Trim( AV72lider) + StringUtil.Trim( AV65direto) + StringUtil.Trim( AV32conteu) + AV79chr29;
                  /* Exit For each command scan. */
                  break;
               }
               // Cursor 0 is closed whether or not a row was found, so it can be reopened with the
               // next slot's document number.
               pr_default.close(0);
            }
            AV48iDocto = (int)(AV48iDocto+1);
         }
         // The whole buffer goes to the file in one text write, after which dfwnext and dfwclose
         // finish the file. With no nonzero slots, an empty text is written.
         AV102Ret = context.FileIOInstance.dfwptxt( AV98marc, 0);
         AV102Ret = context.FileIOInstance.dfwnext();
         AV102Ret = context.FileIOInstance.dfwclose();
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a main instance, then calls exitApplication.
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
      /// Resets every field, stamps Gx_date and Gx_time, and builds pr_default over the cursor
      /// buffers. This must run before executePrivate, since every fetch writes into these arrays.
      /// The date and time are taken several times, and the last assignment wins.
      /// </summary>
      public override void initialize( )
      {
         AV79chr29 = "";
         AV80chr30 = "";
         AV81chr31 = "";
         AV99PathIs = "";
         AV101CodSe = "";
         AV111DscDa = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV82cont = 0;
         AV98marc = "";
         AV102Ret = 0;
         AV32conteu = "";
         AV44DatNul = DateTime.MinValue;
         AV48iDocto = 0;
         AV14DocNro = 0;
         AV95NroIte = 0;
         AV106NroAr = 0;
         AV28Primve = "";
         scmdbuf = "";
         // Each buffer is a one-element array. A fetch fills element 0, and the loops copy it into
         // the matching A field and its paired bool.
         P00ZG2_A20TidCod = new string[] {""} ;
         P00ZG2_n20TidCod = new bool[] {false} ;
         P00ZG2_A8TidCodDi = new string[] {""} ;
         P00ZG2_n8TidCodDi = new bool[] {false} ;
         P00ZG2_A68DocNro = new int[1] ;
         P00ZG2_A73DocCodA = new string[] {""} ;
         P00ZG2_n73DocCodA = new bool[] {false} ;
         P00ZG2_A87DocDatI = new DateTime[] {DateTime.MinValue} ;
         P00ZG2_n87DocDatI = new bool[] {false} ;
         P00ZG2_A102DocTip = new string[] {""} ;
         P00ZG2_n102DocTip = new bool[] {false} ;
         P00ZG2_A10TidCodN = new string[] {""} ;
         P00ZG2_n10TidCodN = new bool[] {false} ;
         A20TidCod = "";
         n20TidCod = false;
         A8TidCodDi = "";
         n8TidCodDi = false;
         A68DocNro = 0;
         A73DocCodA = "";
         n73DocCodA = false;
         A87DocDatI = DateTime.MinValue;
         n87DocDatI = false;
         A102DocTip = "";
         n102DocTip = false;
         A10TidCodN = "";
         n10TidCodN = false;
         AV65direto = "";
         AV70variav = "";
         AV69tag = "";
         AV68ProxPo = 0;
         AV66Length = "";
         AV67posica = "";
         AV107DatIn = DateTime.MinValue;
         AV108DataC = "";
         P00ZG3_A68DocNro = new int[1] ;
         P00ZG3_A289CmdCod = new string[] {""} ;
         P00ZG3_A288CmdVal = new string[] {""} ;
         P00ZG3_n288CmdVal = new bool[] {false} ;
         A289CmdCod = "";
         A288CmdVal = "";
         n288CmdVal = false;
         AV87Tag008 = "";
         AV49CedNro = 0;
         AV52CedNro = 0;
         P00ZG4_A68DocNro = new int[1] ;
         P00ZG4_A700CedNro = new short[1] ;
         P00ZG4_A113CedNro = new short[1] ;
         P00ZG4_A112CedNro = new int[1] ;
         P00ZG4_A699CedNro = new short[1] ;
         P00ZG4_A693CedVal = new string[] {""} ;
         P00ZG4_n693CedVal = new bool[] {false} ;
         P00ZG4_A694CedVal = new string[] {""} ;
         P00ZG4_n694CedVal = new bool[] {false} ;
         A700CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         A699CedNro = 0;
         A693CedVal = "";
         n693CedVal = false;
         A694CedVal = "";
         n694CedVal = false;
         P00ZG5_A657DicTip = new string[] {""} ;
         P00ZG5_A658DicNro = new short[1] ;
         P00ZG5_A642DicNro = new string[] {""} ;
         P00ZG5_n642DicNro = new bool[] {false} ;
         A657DicTip = "";
         A658DicNro = 0;
         A642DicNro = "";
         n642DicNro = false;
         AV54DicNro = "";
         AV63Indica = "";
         AV64Indica = "";
         P00ZG6_A68DocNro = new int[1] ;
         P00ZG6_A112CedNro = new int[1] ;
         P00ZG6_A113CedNro = new short[1] ;
         P00ZG6_A699CedNro = new short[1] ;
         P00ZG6_A700CedNro = new short[1] ;
         P00ZG6_A702ScdNro = new short[1] ;
         P00ZG6_A697ScdCod = new string[] {""} ;
         P00ZG6_n697ScdCod = new bool[] {false} ;
         P00ZG6_A696ScdTip = new string[] {""} ;
         P00ZG6_n696ScdTip = new bool[] {false} ;
         P00ZG6_A701ScdNro = new short[1] ;
         P00ZG6_A703ScdNro = new short[1] ;
         A702ScdNro = 0;
         A697ScdCod = "";
         n697ScdCod = false;
         A696ScdTip = "";
         n696ScdTip = false;
         A701ScdNro = 0;
         A703ScdNro = 0;
         P00ZG7_A657DicTip = new string[] {""} ;
         P00ZG7_A658DicNro = new short[1] ;
         P00ZG7_A659DisNro = new short[1] ;
         P00ZG7_A649DisCod = new string[] {""} ;
         P00ZG7_n649DisCod = new bool[] {false} ;
         A659DisNro = 0;
         A649DisCod = "";
         n649DisCod = false;
         AV57DisCod = "";
         AV53CodEnt = 0;
         AV109CvdVa = "";
         AV55TxtAux = "";
         AV96QtdLin = 0;
         AV13i = 0;
         AV110Linha = "";
         AV40TamLin = 0;
         AV76TamReg = "";
         AV86Status = "";
         AV77TipoRe = "";
         AV74nivelb = "";
         AV75nivelc = "";
         AV71EndBas = "";
         AV72lider = "";
         /* GeneXus formulas. */
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( );
         // The order of the inner arrays matches the cursor numbers used with execute, readNext
         // and close. 0 is P00ZG2, and 1 to 5 are P00ZG3 to P00ZG7.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap086__default(),
            new Object[][] {
                new Object[] {
               P00ZG2_A20TidCod, P00ZG2_n20TidCod, P00ZG2_A8TidCodDi, P00ZG2_n8TidCodDi, P00ZG2_A68DocNro, P00ZG2_A73DocCodA, P00ZG2_n73DocCodA, P00ZG2_A87DocDatI, P00ZG2_n87DocDatI, P00ZG2_A102DocTip,
               P00ZG2_n102DocTip, P00ZG2_A10TidCodN, P00ZG2_n10TidCodN
               }
               , new Object[] {
               P00ZG3_A68DocNro, P00ZG3_A289CmdCod, P00ZG3_A288CmdVal, P00ZG3_n288CmdVal
               }
               , new Object[] {
               P00ZG4_A68DocNro, P00ZG4_A700CedNro, P00ZG4_A113CedNro, P00ZG4_A112CedNro, P00ZG4_A699CedNro, P00ZG4_A693CedVal, P00ZG4_n693CedVal, P00ZG4_A694CedVal, P00ZG4_n694CedVal
               }
               , new Object[] {
               P00ZG5_A657DicTip, P00ZG5_A658DicNro, P00ZG5_A642DicNro, P00ZG5_n642DicNro
               }
               , new Object[] {
               P00ZG6_A68DocNro, P00ZG6_A112CedNro, P00ZG6_A113CedNro, P00ZG6_A699CedNro, P00ZG6_A700CedNro, P00ZG6_A702ScdNro, P00ZG6_A697ScdCod, P00ZG6_n697ScdCod, P00ZG6_A696ScdTip, P00ZG6_n696ScdTip,
               P00ZG6_A701ScdNro, P00ZG6_A703ScdNro
               }
               , new Object[] {
               P00ZG7_A657DicTip, P00ZG7_A658DicNro, P00ZG7_A659DisNro, P00ZG7_A649DisCod, P00ZG7_n649DisCod
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( );
         Gx_time = DateTimeUtil.Time( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      private short[] AV105Vt1Nr ;
      private short AV82cont ;
      private short AV102Ret ;
      private short AV106NroAr ;
      private short AV49CedNro ;
      private short AV52CedNro ;
      private short A700CedNro ;
      private short A113CedNro ;
      private short A699CedNro ;
      private short A658DicNro ;
      private short A702ScdNro ;
      private short A701ScdNro ;
      private short A703ScdNro ;
      private short A659DisNro ;
      private short AV96QtdLin ;
      private short AV13i ;
      private short AV40TamLin ;
      /// <summary>
      /// These and AV105Vt1Nr hold the caller's document, item and article arrays by reference.
      /// </summary>
      private int[] AV103Vt1Nr ;
      private int[] AV104Vt1Nr ;
      private int AV48iDocto ;
      private int AV14DocNro ;
      private int AV95NroIte ;
      private int A68DocNro ;
      private int AV68ProxPo ;
      private int A112CedNro ;
      private int AV53CodEnt ;
      private string AV91arquiv ;
      private string AV79chr29 ;
      private string AV80chr30 ;
      private string AV81chr31 ;
      private string AV99PathIs ;
      private string AV101CodSe ;
      private string AV111DscDa ;
      private string Gx_time ;
      private string AV32conteu ;
      private string AV28Primve ;
      private string scmdbuf ;
      private string A20TidCod ;
      private string A8TidCodDi ;
      private string A73DocCodA ;
      private string A102DocTip ;
      private string A10TidCodN ;
      private string AV70variav ;
      private string AV69tag ;
      private string AV66Length ;
      private string AV67posica ;
      private string AV108DataC ;
      private string A289CmdCod ;
      private string A288CmdVal ;
      private string AV87Tag008 ;
      private string A693CedVal ;
      private string A694CedVal ;
      private string A657DicTip ;
      private string A642DicNro ;
      private string AV54DicNro ;
      private string AV63Indica ;
      private string AV64Indica ;
      private string A697ScdCod ;
      private string A696ScdTip ;
      private string A649DisCod ;
      private string AV57DisCod ;
      private string AV55TxtAux ;
      private string AV110Linha ;
      private string AV76TamReg ;
      private string AV86Status ;
      private string AV77TipoRe ;
      private string AV74nivelb ;
      private string AV75nivelc ;
      private string AV71EndBas ;
      private string AV72lider ;
      private DateTime Gx_date ;
      private DateTime AV44DatNul ;
      private DateTime A87DocDatI ;
      private DateTime AV107DatIn ;
      private bool n20TidCod ;
      private bool n8TidCodDi ;
      private bool n73DocCodA ;
      private bool n87DocDatI ;
      private bool n102DocTip ;
      private bool n10TidCodN ;
      private bool n288CmdVal ;
      private bool n693CedVal ;
      private bool n694CedVal ;
      private bool n642DicNro ;
      private bool n697ScdCod ;
      private bool n696ScdTip ;
      private bool n649DisCod ;
      /// <summary>
      /// Accumulates every record of the run and is written only at the end, so its size grows with
      /// the number of records.
      /// </summary>
      private string AV98marc ;
      private string AV109CvdVa ;
      private string AV65direto ;
      private IGxDataStore dsDefault ;
      private int[] aP0_Vt1NroDocumento ;
      private int[] aP1_Vt1NroItem ;
      private short[] aP2_Vt1NroArtigo ;
      private string aP3_arquivo ;
      private IDataReader P00ZG2 ;
      /// <summary>
      /// Runs all six cursors. They are nested, so each inner cursor is closed before its outer
      /// loop advances or reopens it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00ZG2_A20TidCod ;
      private bool[] P00ZG2_n20TidCod ;
      private string[] P00ZG2_A8TidCodDi ;
      private bool[] P00ZG2_n8TidCodDi ;
      private int[] P00ZG2_A68DocNro ;
      private string[] P00ZG2_A73DocCodA ;
      private bool[] P00ZG2_n73DocCodA ;
      private DateTime[] P00ZG2_A87DocDatI ;
      private bool[] P00ZG2_n87DocDatI ;
      private string[] P00ZG2_A102DocTip ;
      private bool[] P00ZG2_n102DocTip ;
      private string[] P00ZG2_A10TidCodN ;
      private bool[] P00ZG2_n10TidCodN ;
      private IDataReader P00ZG3 ;
      private int[] P00ZG3_A68DocNro ;
      private string[] P00ZG3_A289CmdCod ;
      private string[] P00ZG3_A288CmdVal ;
      private bool[] P00ZG3_n288CmdVal ;
      private IDataReader P00ZG4 ;
      private int[] P00ZG4_A68DocNro ;
      private short[] P00ZG4_A700CedNro ;
      private short[] P00ZG4_A113CedNro ;
      private int[] P00ZG4_A112CedNro ;
      private short[] P00ZG4_A699CedNro ;
      private string[] P00ZG4_A693CedVal ;
      private bool[] P00ZG4_n693CedVal ;
      private string[] P00ZG4_A694CedVal ;
      private bool[] P00ZG4_n694CedVal ;
      private IDataReader P00ZG5 ;
      private string[] P00ZG5_A657DicTip ;
      private short[] P00ZG5_A658DicNro ;
      private string[] P00ZG5_A642DicNro ;
      private bool[] P00ZG5_n642DicNro ;
      private IDataReader P00ZG6 ;
      private int[] P00ZG6_A68DocNro ;
      private int[] P00ZG6_A112CedNro ;
      private short[] P00ZG6_A113CedNro ;
      private short[] P00ZG6_A699CedNro ;
      private short[] P00ZG6_A700CedNro ;
      private short[] P00ZG6_A702ScdNro ;
      private string[] P00ZG6_A697ScdCod ;
      private bool[] P00ZG6_n697ScdCod ;
      private string[] P00ZG6_A696ScdTip ;
      private bool[] P00ZG6_n696ScdTip ;
      private short[] P00ZG6_A701ScdNro ;
      private short[] P00ZG6_A703ScdNro ;
      private IDataReader P00ZG7 ;
      private string[] P00ZG7_A657DicTip ;
      private short[] P00ZG7_A658DicNro ;
      private short[] P00ZG7_A659DisNro ;
      private string[] P00ZG7_A649DisCod ;
      private bool[] P00ZG7_n649DisCod ;
   }

}
