/*
 * Rebuilds parts of one document row and writes them back. For each of its three flags that is
 * "S", it rebuilds the author name, the classification code, or the long and short titles from
 * related rows, then writes all four fields in one statement and commits. execute copies the five
 * parameters into fields. initialize then creates the one-element row buffers and the data store
 * provider. executePrivate runs the cursors by index and reads each fetched row from element 0 of
 * its buffers. The author, classification and title parts run in that order, all on the document
 * type read first. executeSubmit does the same work on a pool thread with a fresh instance.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The parameters, every cursor's row buffers and all working values are instance fields, so one
   /// instance serves one run at a time; executeSubmit builds a separate instance so the queued run
   /// does not share these fields with the caller's.
   /// </summary>
   public class pmap008 : GXProcedure
   {
      /// <summary>
      /// Builds and owns its own context and loads its data stores; IsMain is true so cleanup also
      /// closes the connections after committing.
      /// </summary>
      public pmap008( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context, so the commit in cleanup acts on that shared context; IsMain
      /// is false so the connections stay open for the caller.
      /// </summary>
      public pmap008( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Works on the document number given. The name passed in is handed to garnorex086 together with
      /// the name looked up, and the result is returned through the same parameter. Each flag acts
      /// on its own part of the record.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref string aP1_NomAutSemA ,
                           ref string aP2_IndAtualizaAutor ,
                           ref string aP3_IndAtualizaClassificacao ,
                           ref string aP4_IndAtualizaTitulo )
      {
         // These five fields are set before initialize because initialize does not reset them; it
         // only resets the working variables and buffers.
         this.A68DocNro = aP0_DocNro;
         this.AV10NomAut = aP1_NomAutSemA;
         this.AV17IndAtu = aP2_IndAtualizaAutor;
         this.AV18IndAtu = aP3_IndAtualizaClassificacao;
         this.AV19IndAtu = aP4_IndAtualizaTitulo;
         // initialize has to come first: it creates pr_default and the row buffers that
         // executePrivate reads, and it blanks AV11NomAut before the author lookup.
         initialize();
         executePrivate();
         // Of these five, executePrivate assigns only AV10NomAut, and only when the author flag is
         // "S"; the other four come back as they were passed in.
         aP0_DocNro=this.A68DocNro;
         aP1_NomAutSemA=this.AV10NomAut;
         aP2_IndAtualizaAutor=this.AV17IndAtu;
         aP3_IndAtualizaClassificacao=this.AV18IndAtu;
         aP4_IndAtualizaTitulo=this.AV19IndAtu;
      }

      public void executeSubmit( ref int aP0_DocNro ,
                                 ref string aP1_NomAutSemA ,
                                 ref string aP2_IndAtualizaAutor ,
                                 ref string aP3_IndAtualizaClassificacao ,
                                 ref string aP4_IndAtualizaTitulo )
      {
         pmap008 objpmap008;
         // The parameterless constructor gives the queued run its own context, and IsMain is true,
         // so that run commits and closes its own connections.
         objpmap008 = new pmap008();
         objpmap008.A68DocNro = aP0_DocNro;
         objpmap008.AV10NomAut = aP1_NomAutSemA;
         objpmap008.AV17IndAtu = aP2_IndAtualizaAutor;
         objpmap008.AV18IndAtu = aP3_IndAtualizaClassificacao;
         objpmap008.AV19IndAtu = aP4_IndAtualizaTitulo;
         objpmap008.initialize();
         // Returns at once without waiting for the queued work; exceptions thrown on the pool
         // thread are caught by executePrivateCatch.
         ThreadPool.QueueUserWorkItem(new WaitCallback( objpmap008.executePrivateCatch ));
         aP0_DocNro=this.A68DocNro;
         aP1_NomAutSemA=this.AV10NomAut;
         aP2_IndAtualizaAutor=this.AV17IndAtu;
         aP3_IndAtualizaClassificacao=this.AV18IndAtu;
         aP4_IndAtualizaTitulo=this.AV19IndAtu;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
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

      private void executePrivate( )
      {
         // A single space, not empty, is what garnorex086 receives when no author or subject is found.
         AV11NomAut = " ";
         AV12PrimVe = "S";
         /* Using cursor P00HJ2 */
         pr_default.execute(0, new Object[] {A68DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The four document fields read here are written back unchanged by cursor 12 whenever
            // their own flag is not "S".
            A20TidCod = P00HJ2_A20TidCod[0];
            n20TidCod = P00HJ2_n20TidCod[0];
            A87DocDatI = P00HJ2_A87DocDatI[0];
            n87DocDatI = P00HJ2_n87DocDatI[0];
            A77DocNomA = P00HJ2_A77DocNomA[0];
            n77DocNomA = P00HJ2_n77DocNomA[0];
            A73DocCodA = P00HJ2_A73DocCodA[0];
            n73DocCodA = P00HJ2_n73DocCodA[0];
            A78DocDesL = P00HJ2_A78DocDesL[0];
            n78DocDesL = P00HJ2_n78DocDesL[0];
            A80DocDesT = P00HJ2_A80DocDesT[0];
            n80DocDesT = P00HJ2_n80DocDesT[0];
            /* Using cursor P00HJ3 */
            pr_default.execute(1, new Object[] {n20TidCod, A20TidCod});
            A7TidCampo = P00HJ3_A7TidCampo[0];
            n7TidCampo = P00HJ3_n7TidCampo[0];
            A8TidCodDi = P00HJ3_A8TidCodDi[0];
            n8TidCodDi = P00HJ3_n8TidCodDi[0];
            // This block runs only when the author flag is "S"; the classification and title
            // blocks below run only when their flags are "S".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndAtu), "S") == 0 )
            {
               // Counts the stages of the author lookup: 1 first, then 2 only when stage 1 found
               // nothing, as set up at the end of this loop.
               AV22iEtapa = 1;
               while ( AV22iEtapa <= 2 )
               {
                  if ( AV22iEtapa == 1 )
                  {
                     // The stage decides the pair of values passed to cursor 2 with TidCodDi:
                     // "100" and "111" in stage 1, "700" and "711" in stage 2.
                     AV23NroEti = "100";
                     AV24NroEti = "111";
                  }
                  else if ( AV22iEtapa == 2 )
                  {
                     AV23NroEti = "700";
                     AV24NroEti = "711";
                  }
                  // Reset in each stage, and set to "S" as soon as cursor 3 returns a row for any
                  // row of cursor 2.
                  AV25IndEnc = "N";
                  /* Using cursor P00HJ4 */
                  pr_default.execute(2, new Object[] {n8TidCodDi, A8TidCodDi, AV23NroEti, AV24NroEti});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A657DicTip = P00HJ4_A657DicTip[0];
                     A658DicNro = P00HJ4_A658DicNro[0];
                     A642DicNro = P00HJ4_A642DicNro[0];
                     n642DicNro = P00HJ4_n642DicNro[0];
                     /* Using cursor P00HJ5 */
                     pr_default.execute(3, new Object[] {A68DocNro, A658DicNro});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A699CedNro = P00HJ5_A699CedNro[0];
                        A703ScdNro = P00HJ5_A703ScdNro[0];
                        A702ScdNro = P00HJ5_A702ScdNro[0];
                        A701ScdNro = P00HJ5_A701ScdNro[0];
                        A700CedNro = P00HJ5_A700CedNro[0];
                        A113CedNro = P00HJ5_A113CedNro[0];
                        A112CedNro = P00HJ5_A112CedNro[0];
                        A697ScdCod = P00HJ5_A697ScdCod[0];
                        n697ScdCod = P00HJ5_n697ScdCod[0];
                        A696ScdTip = P00HJ5_A696ScdTip[0];
                        n696ScdTip = P00HJ5_n696ScdTip[0];
                        // The found flag is set even when the type is neither "AU" nor "AT". In
                        // that case stage 2 is still skipped, though AV11NomAut does not change.
                        AV25IndEnc = "S";
                        // Val reads ScdCod with "." as the decimal point, and the cast to int
                        // drops any fraction, so "42.9" gives 42.
                        AV13AutNro = (int)(NumberUtil.Val( A697ScdCod, "."));
                        // "AU" looks the number up through cursor 4 and "AT" through cursor 5. Any
                        // other type leaves AV11NomAut as it was, and a later match overwrites an
                        // earlier one, so the last row found wins.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), "AU") == 0 )
                        {
                           /* Using cursor P00HJ6 */
                           pr_default.execute(4, new Object[] {AV13AutNro});
                           while ( (pr_default.getStatus(4) != 101) )
                           {
                              A120AutNro = P00HJ6_A120AutNro[0];
                              A124AutNom = P00HJ6_A124AutNom[0];
                              n124AutNom = P00HJ6_n124AutNom[0];
                              AV11NomAut = A124AutNom;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           // Each inner cursor is closed before the outer one advances, so it can
                           // run again with the next row's parameters.
                           pr_default.close(4);
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), "AT") == 0 )
                        {
                           /* Using cursor P00HJ7 */
                           pr_default.execute(5, new Object[] {AV13AutNro});
                           while ( (pr_default.getStatus(5) != 101) )
                           {
                              A734AtdNro = P00HJ7_A734AtdNro[0];
                              A728AtdDes = P00HJ7_A728AtdDes[0];
                              n728AtdDes = P00HJ7_n728AtdDes[0];
                              AV11NomAut = A728AtdDes;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(5);
                        }
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(3);
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // Worked example: if stage 1 finds a row, iEtapa becomes 2 and then 3 after the
                  // increment, so the loop ends. If it finds none, 1 becomes 2 and stage 2 runs,
                  // then 3 ends it.
                  if ( ( AV22iEtapa == 1 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV25IndEnc), "S") == 0 ) )
                  {
                     AV22iEtapa = 2;
                  }
                  AV22iEtapa = (short)(AV22iEtapa+1);
               }
               // garnorex086 receives the found name and the caller's value through GXt_char1. Its
               // result is upper-cased and cut to 48 characters, so a longer result is silently
               // truncated in DocNomA.
               GXt_char1 = AV10NomAut;
               new garnorex086(context ).execute( ref  AV11NomAut, ref  GXt_char1) ;
               AV10NomAut = StringUtil.Upper( GXt_char1);
               A77DocNomA = StringUtil.Substring( AV10NomAut, 1, 48);
               n77DocNomA = false;
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV18IndAtu), "S") == 0 )
            {
               // These hold the classification candidates: AV30CodAss for a row whose DicNro
               // matches the field code, AV31CodAss for any other row, and AV28IndAch records
               // whether a match was seen.
               AV15DocCod = "";
               AV30CodAss = "";
               AV31CodAss = "";
               AV28IndAch = "N";
               /* Using cursor P00HJ8 */
               pr_default.execute(6, new Object[] {n8TidCodDi, A8TidCodDi});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A657DicTip = P00HJ8_A657DicTip[0];
                  A658DicNro = P00HJ8_A658DicNro[0];
                  A642DicNro = P00HJ8_A642DicNro[0];
                  n642DicNro = P00HJ8_n642DicNro[0];
                  // Blanked for each row of cursor 6, so a row whose lookup yields nothing blank
                  // records "" instead of the previous row's code.
                  AV15DocCod = "";
                  /* Using cursor P00HJ9 */
                  pr_default.execute(7, new Object[] {A68DocNro, A658DicNro});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A699CedNro = P00HJ9_A699CedNro[0];
                     A703ScdNro = P00HJ9_A703ScdNro[0];
                     A702ScdNro = P00HJ9_A702ScdNro[0];
                     A701ScdNro = P00HJ9_A701ScdNro[0];
                     A700CedNro = P00HJ9_A700CedNro[0];
                     A113CedNro = P00HJ9_A113CedNro[0];
                     A112CedNro = P00HJ9_A112CedNro[0];
                     A697ScdCod = P00HJ9_A697ScdCod[0];
                     n697ScdCod = P00HJ9_n697ScdCod[0];
                     // As in the author part, the entry's ScdCod is read as a number, and cursor 8
                     // fetches the first value row for that number.
                     AV14CvdNro = (int)(NumberUtil.Val( A697ScdCod, "."));
                     /* Using cursor P00HJ10 */
                     pr_default.execute(8, new Object[] {AV14CvdNro});
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A704CvdVal = P00HJ10_A704CvdVal[0];
                        n704CvdVal = P00HJ10_n704CvdVal[0];
                        A705CvdNro = P00HJ10_A705CvdNro[0];
                        AV16CodAss = LVCharUtil.GetLineWrap( A704CvdVal, 1, 25);
                        // Only a non-blank result replaces AV15DocCod; a blank one leaves the ""
                        // set for this row.
                        if ( ! ( StringUtil.StrCmp("", StringUtil.RTrim( AV16CodAss)) == 0 ) )
                        {
                           AV15DocCod = AV16CodAss;
                        }
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(8);
                     // TidCampo is reduced to "080", "082" or "084", and any other value becomes
                     // "000", to compare with each row's DicNro.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( A7TidCampo), "080") == 0 )
                     {
                        AV29CodCam = "080";
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( A7TidCampo), "082") == 0 )
                     {
                        AV29CodCam = "082";
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( A7TidCampo), "084") == 0 )
                     {
                        AV29CodCam = "084";
                     }
                     else
                     {
                        AV29CodCam = "000";
                     }
                     // Worked example: with TidCampo "082", a row with DicNro "082" goes to
                     // AV30CodAss and sets the flag, while a row with "090" goes to AV31CodAss. A
                     // row with no cursor 7 result is not recorded in either.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( A642DicNro), StringUtil.RTrim( AV29CodCam)) == 0 )
                     {
                        AV28IndAch = "S";
                        AV30CodAss = AV15DocCod;
                     }
                     else
                     {
                        AV31CodAss = AV15DocCod;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(7);
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               // A matching row's value takes priority over any non-matching one, whatever their
               // order. Either way it is upper-cased and cut to 25 characters. With no rows at all
               // the field becomes "" and is no longer marked null.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV28IndAch), "S") == 0 )
               {
                  A73DocCodA = StringUtil.Substring( StringUtil.Upper( AV30CodAss), 1, 25);
                  n73DocCodA = false;
               }
               else
               {
                  A73DocCodA = StringUtil.Substring( StringUtil.Upper( AV31CodAss), 1, 25);
                  n73DocCodA = false;
               }
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV19IndAtu), "S") == 0 )
            {
               // Blanked once, not for each row. A row whose lookups return nothing keeps the
               // earlier text, and the last value found wins.
               AV20DocDes = "";
               /* Using cursor P00HJ11 */
               pr_default.execute(9, new Object[] {n8TidCodDi, A8TidCodDi});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A657DicTip = P00HJ11_A657DicTip[0];
                  A658DicNro = P00HJ11_A658DicNro[0];
                  A642DicNro = P00HJ11_A642DicNro[0];
                  n642DicNro = P00HJ11_n642DicNro[0];
                  /* Using cursor P00HJ12 */
                  pr_default.execute(10, new Object[] {A68DocNro, A658DicNro});
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A699CedNro = P00HJ12_A699CedNro[0];
                     A703ScdNro = P00HJ12_A703ScdNro[0];
                     A702ScdNro = P00HJ12_A702ScdNro[0];
                     A701ScdNro = P00HJ12_A701ScdNro[0];
                     A700CedNro = P00HJ12_A700CedNro[0];
                     A113CedNro = P00HJ12_A113CedNro[0];
                     A112CedNro = P00HJ12_A112CedNro[0];
                     A697ScdCod = P00HJ12_A697ScdCod[0];
                     n697ScdCod = P00HJ12_n697ScdCod[0];
                     AV14CvdNro = (int)(NumberUtil.Val( A697ScdCod, "."));
                     /* Using cursor P00HJ13 */
                     pr_default.execute(11, new Object[] {AV14CvdNro});
                     while ( (pr_default.getStatus(11) != 101) )
                     {
                        A704CvdVal = P00HJ13_A704CvdVal[0];
                        n704CvdVal = P00HJ13_n704CvdVal[0];
                        A705CvdNro = P00HJ13_A705CvdNro[0];
                        // Same lookup as for the classification, but the whole result is kept,
                        // blank or not, with 270 passed to GetLineWrap.
                        AV20DocDes = LVCharUtil.GetLineWrap( A704CvdVal, 1, 270);
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(11);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(10);
                  pr_default.readNext(9);
               }
               pr_default.close(9);
               // The long title is stored trimmed, while garnorex085 gets the untrimmed text. It
               // returns AV21DocDes, which is cut to 58 characters for the short title.
               A78DocDesL = StringUtil.Trim( AV20DocDes);
               n78DocDesL = false;
               new garnorex085(context ).execute( ref  AV20DocDes, ref  AV21DocDes) ;
               A80DocDesT = StringUtil.Substring( AV21DocDes, 1, 58);
               n80DocDesT = false;
            }
            /* Using cursor P00HJ14 */
            pr_default.execute(12, new Object[] {n77DocNomA, A77DocNomA, n73DocCodA, A73DocCodA, n78DocDesL, A78DocDesL, n80DocDesT, A80DocDesT, A68DocNro});
            pr_default.close(12);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursors 0 and 1 are closed here, after the loop, since cursor 1 is executed inside the
         // loop body.
         pr_default.close(0);
         pr_default.close(1);
         cleanup();
      }

      protected void cleanup( )
      {
         // Commit comes before the cursors and connections are closed. When the context is shared,
         // this also commits whatever else the caller has pending on it.
         context.CommitDataStores("PMap008");
         CloseOpenCursors();
         // Only the instance that built its own context closes the connections, so a caller
         // passing its context keeps them open.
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
      /// Puts every working value and buffer in a known starting state before each run. Each buffer
      /// is a one-element array because the code reads only element 0 after every execute or
      /// readNext.
      /// </summary>
      public override void initialize( )
      {
         AV11NomAut = "";
         AV12PrimVe = "";
         scmdbuf = "";
         P00HJ2_A20TidCod = new string[] {""} ;
         P00HJ2_n20TidCod = new bool[] {false} ;
         P00HJ2_A68DocNro = new int[1] ;
         P00HJ2_A87DocDatI = new DateTime[] {DateTime.MinValue} ;
         P00HJ2_n87DocDatI = new bool[] {false} ;
         P00HJ2_A77DocNomA = new string[] {""} ;
         P00HJ2_n77DocNomA = new bool[] {false} ;
         P00HJ2_A73DocCodA = new string[] {""} ;
         P00HJ2_n73DocCodA = new bool[] {false} ;
         P00HJ2_A78DocDesL = new string[] {""} ;
         P00HJ2_n78DocDesL = new bool[] {false} ;
         P00HJ2_A80DocDesT = new string[] {""} ;
         P00HJ2_n80DocDesT = new bool[] {false} ;
         A20TidCod = "";
         n20TidCod = false;
         A87DocDatI = DateTime.MinValue;
         n87DocDatI = false;
         A77DocNomA = "";
         n77DocNomA = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A78DocDesL = "";
         n78DocDesL = false;
         A80DocDesT = "";
         n80DocDesT = false;
         P00HJ3_A7TidCampo = new string[] {""} ;
         P00HJ3_n7TidCampo = new bool[] {false} ;
         P00HJ3_A8TidCodDi = new string[] {""} ;
         P00HJ3_n8TidCodDi = new bool[] {false} ;
         A7TidCampo = "";
         n7TidCampo = false;
         A8TidCodDi = "";
         n8TidCodDi = false;
         AV22iEtapa = 0;
         AV23NroEti = "";
         AV24NroEti = "";
         AV25IndEnc = "";
         P00HJ4_A657DicTip = new string[] {""} ;
         P00HJ4_A658DicNro = new short[1] ;
         P00HJ4_A642DicNro = new string[] {""} ;
         P00HJ4_n642DicNro = new bool[] {false} ;
         A657DicTip = "";
         A658DicNro = 0;
         A642DicNro = "";
         n642DicNro = false;
         P00HJ5_A68DocNro = new int[1] ;
         P00HJ5_A699CedNro = new short[1] ;
         P00HJ5_A703ScdNro = new short[1] ;
         P00HJ5_A702ScdNro = new short[1] ;
         P00HJ5_A701ScdNro = new short[1] ;
         P00HJ5_A700CedNro = new short[1] ;
         P00HJ5_A113CedNro = new short[1] ;
         P00HJ5_A112CedNro = new int[1] ;
         P00HJ5_A697ScdCod = new string[] {""} ;
         P00HJ5_n697ScdCod = new bool[] {false} ;
         P00HJ5_A696ScdTip = new string[] {""} ;
         P00HJ5_n696ScdTip = new bool[] {false} ;
         A699CedNro = 0;
         A703ScdNro = 0;
         A702ScdNro = 0;
         A701ScdNro = 0;
         A700CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         A697ScdCod = "";
         n697ScdCod = false;
         A696ScdTip = "";
         n696ScdTip = false;
         AV13AutNro = 0;
         P00HJ6_A120AutNro = new int[1] ;
         P00HJ6_A124AutNom = new string[] {""} ;
         P00HJ6_n124AutNom = new bool[] {false} ;
         A120AutNro = 0;
         A124AutNom = "";
         n124AutNom = false;
         P00HJ7_A734AtdNro = new int[1] ;
         P00HJ7_A728AtdDes = new string[] {""} ;
         P00HJ7_n728AtdDes = new bool[] {false} ;
         A734AtdNro = 0;
         A728AtdDes = "";
         n728AtdDes = false;
         GXt_char1 = "";
         AV15DocCod = "";
         AV30CodAss = "";
         AV31CodAss = "";
         AV28IndAch = "";
         P00HJ8_A657DicTip = new string[] {""} ;
         P00HJ8_A658DicNro = new short[1] ;
         P00HJ8_A642DicNro = new string[] {""} ;
         P00HJ8_n642DicNro = new bool[] {false} ;
         P00HJ9_A68DocNro = new int[1] ;
         P00HJ9_A699CedNro = new short[1] ;
         P00HJ9_A703ScdNro = new short[1] ;
         P00HJ9_A702ScdNro = new short[1] ;
         P00HJ9_A701ScdNro = new short[1] ;
         P00HJ9_A700CedNro = new short[1] ;
         P00HJ9_A113CedNro = new short[1] ;
         P00HJ9_A112CedNro = new int[1] ;
         P00HJ9_A697ScdCod = new string[] {""} ;
         P00HJ9_n697ScdCod = new bool[] {false} ;
         AV14CvdNro = 0;
         P00HJ10_A704CvdVal = new string[] {""} ;
         P00HJ10_n704CvdVal = new bool[] {false} ;
         P00HJ10_A705CvdNro = new int[1] ;
         A704CvdVal = "";
         n704CvdVal = false;
         A705CvdNro = 0;
         AV16CodAss = "";
         AV29CodCam = "";
         AV20DocDes = "";
         P00HJ11_A657DicTip = new string[] {""} ;
         P00HJ11_A658DicNro = new short[1] ;
         P00HJ11_A642DicNro = new string[] {""} ;
         P00HJ11_n642DicNro = new bool[] {false} ;
         P00HJ12_A68DocNro = new int[1] ;
         P00HJ12_A699CedNro = new short[1] ;
         P00HJ12_A703ScdNro = new short[1] ;
         P00HJ12_A702ScdNro = new short[1] ;
         P00HJ12_A701ScdNro = new short[1] ;
         P00HJ12_A700CedNro = new short[1] ;
         P00HJ12_A113CedNro = new short[1] ;
         P00HJ12_A112CedNro = new int[1] ;
         P00HJ12_A697ScdCod = new string[] {""} ;
         P00HJ12_n697ScdCod = new bool[] {false} ;
         P00HJ13_A704CvdVal = new string[] {""} ;
         P00HJ13_n704CvdVal = new bool[] {false} ;
         P00HJ13_A705CvdNro = new int[1] ;
         AV21DocDes = "";
         // The n-th inner array holds the buffers of cursor n, the same index passed to
         // pr_default.execute. The last one is empty because cursor 12 returns no rows to read.
         pr_default = new DataStoreProvider(context, new pmap008__default(),
            new Object[][] {
                new Object[] {
               P00HJ2_A20TidCod, P00HJ2_n20TidCod, P00HJ2_A68DocNro, P00HJ2_A87DocDatI, P00HJ2_n87DocDatI, P00HJ2_A77DocNomA, P00HJ2_n77DocNomA, P00HJ2_A73DocCodA, P00HJ2_n73DocCodA, P00HJ2_A78DocDesL,
               P00HJ2_n78DocDesL, P00HJ2_A80DocDesT, P00HJ2_n80DocDesT
               }
               , new Object[] {
               P00HJ3_A7TidCampo, P00HJ3_n7TidCampo, P00HJ3_A8TidCodDi, P00HJ3_n8TidCodDi
               }
               , new Object[] {
               P00HJ4_A657DicTip, P00HJ4_A658DicNro, P00HJ4_A642DicNro, P00HJ4_n642DicNro
               }
               , new Object[] {
               P00HJ5_A68DocNro, P00HJ5_A699CedNro, P00HJ5_A703ScdNro, P00HJ5_A702ScdNro, P00HJ5_A701ScdNro, P00HJ5_A700CedNro, P00HJ5_A113CedNro, P00HJ5_A112CedNro, P00HJ5_A697ScdCod, P00HJ5_n697ScdCod,
               P00HJ5_A696ScdTip, P00HJ5_n696ScdTip
               }
               , new Object[] {
               P00HJ6_A120AutNro, P00HJ6_A124AutNom, P00HJ6_n124AutNom
               }
               , new Object[] {
               P00HJ7_A734AtdNro, P00HJ7_A728AtdDes, P00HJ7_n728AtdDes
               }
               , new Object[] {
               P00HJ8_A657DicTip, P00HJ8_A658DicNro, P00HJ8_A642DicNro, P00HJ8_n642DicNro
               }
               , new Object[] {
               P00HJ9_A68DocNro, P00HJ9_A699CedNro, P00HJ9_A703ScdNro, P00HJ9_A702ScdNro, P00HJ9_A701ScdNro, P00HJ9_A700CedNro, P00HJ9_A113CedNro, P00HJ9_A112CedNro, P00HJ9_A697ScdCod, P00HJ9_n697ScdCod
               }
               , new Object[] {
               P00HJ10_A704CvdVal, P00HJ10_n704CvdVal, P00HJ10_A705CvdNro
               }
               , new Object[] {
               P00HJ11_A657DicTip, P00HJ11_A658DicNro, P00HJ11_A642DicNro, P00HJ11_n642DicNro
               }
               , new Object[] {
               P00HJ12_A68DocNro, P00HJ12_A699CedNro, P00HJ12_A703ScdNro, P00HJ12_A702ScdNro, P00HJ12_A701ScdNro, P00HJ12_A700CedNro, P00HJ12_A113CedNro, P00HJ12_A112CedNro, P00HJ12_A697ScdCod, P00HJ12_n697ScdCod
               }
               , new Object[] {
               P00HJ13_A704CvdVal, P00HJ13_n704CvdVal, P00HJ13_A705CvdNro
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Stage counter for the author lookup; it only takes the values 1, 2 and 3.
      /// </summary>
      private short AV22iEtapa ;
      private short A658DicNro ;
      private short A699CedNro ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A701ScdNro ;
      private short A700CedNro ;
      private short A113CedNro ;
      /// <summary>
      /// Key of the document row; it passes to cursors 0, 3, 7, 10 and 12 and is never changed
      /// here.
      /// </summary>
      private int A68DocNro ;
      private int A112CedNro ;
      private int AV13AutNro ;
      private int A120AutNro ;
      private int A734AtdNro ;
      private int AV14CvdNro ;
      private int A705CvdNro ;
      /// <summary>
      /// In and out name parameter: it goes into garnorex086 through GXt_char1 and holds the
      /// upper-cased result afterwards.
      /// </summary>
      private string AV10NomAut ;
      /// <summary>
      /// AV17IndAtu, AV18IndAtu and AV19IndAtu hold the author, classification and title flags;
      /// each is compared to "S" after RTrim, so "S " also counts.
      /// </summary>
      private string AV17IndAtu ;
      private string AV18IndAtu ;
      private string AV19IndAtu ;
      /// <summary>
      /// Name found for the author; it starts as a single space and keeps the last value cursors 4
      /// or 5 return.
      /// </summary>
      private string AV11NomAut ;
      private string AV12PrimVe ;
      private string scmdbuf ;
      private string A20TidCod ;
      private string A77DocNomA ;
      private string A73DocCodA ;
      private string A78DocDesL ;
      private string A80DocDesT ;
      private string A7TidCampo ;
      private string A8TidCodDi ;
      private string AV23NroEti ;
      private string AV24NroEti ;
      /// <summary>
      /// "S" once any entry row is found in the current stage; it decides whether stage 2 is
      /// skipped.
      /// </summary>
      private string AV25IndEnc ;
      private string A657DicTip ;
      private string A642DicNro ;
      private string A697ScdCod ;
      private string A696ScdTip ;
      private string A124AutNom ;
      private string A728AtdDes ;
      /// <summary>
      /// Carries the caller's name into garnorex086 and brings its result back.
      /// </summary>
      private string GXt_char1 ;
      private string AV15DocCod ;
      /// <summary>
      /// Classification value from the last row whose DicNro matched the field code.
      /// </summary>
      private string AV30CodAss ;
      /// <summary>
      /// Classification value from the last row whose DicNro did not match; used only when no row
      /// matched.
      /// </summary>
      private string AV31CodAss ;
      /// <summary>
      /// "S" once any row matched the field code, which selects AV30CodAss over AV31CodAss.
      /// </summary>
      private string AV28IndAch ;
      private string AV16CodAss ;
      private string AV29CodCam ;
      private string AV20DocDes ;
      private string AV21DocDes ;
      private DateTime A87DocDatI ;
      /// <summary>
      /// Each n-prefixed flag travels with its value into the cursor parameters; the code sets it
      /// to false when it assigns a value, so that value is written as not null.
      /// </summary>
      private bool n20TidCod ;
      private bool n87DocDatI ;
      private bool n77DocNomA ;
      private bool n73DocCodA ;
      private bool n78DocDesL ;
      private bool n80DocDesT ;
      private bool n7TidCampo ;
      private bool n8TidCodDi ;
      private bool n642DicNro ;
      private bool n697ScdCod ;
      private bool n696ScdTip ;
      private bool n124AutNom ;
      private bool n728AtdDes ;
      private bool n704CvdVal ;
      private string A704CvdVal ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private string aP1_NomAutSemA ;
      private string aP2_IndAtualizaAutor ;
      private string aP3_IndAtualizaClassificacao ;
      private string aP4_IndAtualizaTitulo ;
      private IDataReader P00HJ2 ;
      /// <summary>
      /// Runs the cursors by index; created in initialize, so it is null until then.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0; element 0 holds the document row read.
      /// </summary>
      private string[] P00HJ2_A20TidCod ;
      private bool[] P00HJ2_n20TidCod ;
      private int[] P00HJ2_A68DocNro ;
      private DateTime[] P00HJ2_A87DocDatI ;
      private bool[] P00HJ2_n87DocDatI ;
      private string[] P00HJ2_A77DocNomA ;
      private bool[] P00HJ2_n77DocNomA ;
      private string[] P00HJ2_A73DocCodA ;
      private bool[] P00HJ2_n73DocCodA ;
      private string[] P00HJ2_A78DocDesL ;
      private bool[] P00HJ2_n78DocDesL ;
      private string[] P00HJ2_A80DocDesT ;
      private bool[] P00HJ2_n80DocDesT ;
      private IDataReader P00HJ3 ;
      private string[] P00HJ3_A7TidCampo ;
      private bool[] P00HJ3_n7TidCampo ;
      private string[] P00HJ3_A8TidCodDi ;
      private bool[] P00HJ3_n8TidCodDi ;
      private IDataReader P00HJ4 ;
      private string[] P00HJ4_A657DicTip ;
      private short[] P00HJ4_A658DicNro ;
      private string[] P00HJ4_A642DicNro ;
      private bool[] P00HJ4_n642DicNro ;
      private IDataReader P00HJ5 ;
      private int[] P00HJ5_A68DocNro ;
      private short[] P00HJ5_A699CedNro ;
      private short[] P00HJ5_A703ScdNro ;
      private short[] P00HJ5_A702ScdNro ;
      private short[] P00HJ5_A701ScdNro ;
      private short[] P00HJ5_A700CedNro ;
      private short[] P00HJ5_A113CedNro ;
      private int[] P00HJ5_A112CedNro ;
      private string[] P00HJ5_A697ScdCod ;
      private bool[] P00HJ5_n697ScdCod ;
      private string[] P00HJ5_A696ScdTip ;
      private bool[] P00HJ5_n696ScdTip ;
      private IDataReader P00HJ6 ;
      private int[] P00HJ6_A120AutNro ;
      private string[] P00HJ6_A124AutNom ;
      private bool[] P00HJ6_n124AutNom ;
      private IDataReader P00HJ7 ;
      private int[] P00HJ7_A734AtdNro ;
      private string[] P00HJ7_A728AtdDes ;
      private bool[] P00HJ7_n728AtdDes ;
      private IDataReader P00HJ8 ;
      private string[] P00HJ8_A657DicTip ;
      private short[] P00HJ8_A658DicNro ;
      private string[] P00HJ8_A642DicNro ;
      private bool[] P00HJ8_n642DicNro ;
      private IDataReader P00HJ9 ;
      private int[] P00HJ9_A68DocNro ;
      private short[] P00HJ9_A699CedNro ;
      private short[] P00HJ9_A703ScdNro ;
      private short[] P00HJ9_A702ScdNro ;
      private short[] P00HJ9_A701ScdNro ;
      private short[] P00HJ9_A700CedNro ;
      private short[] P00HJ9_A113CedNro ;
      private int[] P00HJ9_A112CedNro ;
      private string[] P00HJ9_A697ScdCod ;
      private bool[] P00HJ9_n697ScdCod ;
      private IDataReader P00HJ10 ;
      private string[] P00HJ10_A704CvdVal ;
      private bool[] P00HJ10_n704CvdVal ;
      private int[] P00HJ10_A705CvdNro ;
      private IDataReader P00HJ11 ;
      private string[] P00HJ11_A657DicTip ;
      private short[] P00HJ11_A658DicNro ;
      private string[] P00HJ11_A642DicNro ;
      private bool[] P00HJ11_n642DicNro ;
      private IDataReader P00HJ12 ;
      private int[] P00HJ12_A68DocNro ;
      private short[] P00HJ12_A699CedNro ;
      private short[] P00HJ12_A703ScdNro ;
      private short[] P00HJ12_A702ScdNro ;
      private short[] P00HJ12_A701ScdNro ;
      private short[] P00HJ12_A700CedNro ;
      private short[] P00HJ12_A113CedNro ;
      private int[] P00HJ12_A112CedNro ;
      private string[] P00HJ12_A697ScdCod ;
      private bool[] P00HJ12_n697ScdCod ;
      private IDataReader P00HJ13 ;
      private string[] P00HJ13_A704CvdVal ;
      private bool[] P00HJ13_n704CvdVal ;
      private int[] P00HJ13_A705CvdNro ;
   }

}
