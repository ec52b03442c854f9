/*
 * Stores one content value against a document entry keyed by document, item, article, sequence and
 * repeat numbers. executePrivate picks a branch by the right-trimmed type code (NU, ED, LP, AU or
 * FU). That branch looks up or creates the matching record through helper procedures and data
 * store cursors, then turns the record's number into a text code. When the repeat number is above
 * 1, matching existing rows are rewritten so each takes the code carried from the one before, and
 * the last carried code goes into a newly inserted row. execute runs this on the calling thread
 * and executeSubmit on a pool thread, and both call initialize first because it creates the
 * cursors executePrivate uses.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class garnorex203 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads its data stores, and sets IsMain to true so that cleanup
      /// also closes this context's connections.
      /// </summary>
      public garnorex203( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so the commit in cleanup applies to that context's data
      /// stores; IsMain is false, so cleanup leaves the connections open for the caller.
      /// </summary>
      public garnorex203( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the nine ref arguments into fields, runs the work synchronously on the calling
      /// thread, then writes the fields back into the arguments.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref int aP1_CedNroItem ,
                           ref short aP2_CedNroArtigo ,
                           ref short aP3_CedNroSeqC ,
                           ref short aP4_CedNroRepC ,
                           ref short aP5_ScdNroSeqS ,
                           ref short aP6_ScdNroRepS ,
                           ref string aP7_ScdValCont ,
                           ref string aP8_DisTipEntE )
      {
         this.AV10DocNro = aP0_DocNro;
         this.AV38CedNro = aP1_CedNroItem;
         this.AV39CedNro = aP2_CedNroArtigo;
         this.AV11CedNro = aP3_CedNroSeqC;
         this.AV12CedNro = aP4_CedNroRepC;
         this.AV14ScdNro = aP5_ScdNroSeqS;
         this.AV15ScdNro = aP6_ScdNroRepS;
         this.AV9ScdValC = aP7_ScdValCont;
         this.AV19DisTip = aP8_DisTipEntE;
         // initialize must run before executePrivate: it resets the working fields and creates
         // pr_default, which every cursor call in executePrivate depends on.
         initialize();
         executePrivate();
         aP0_DocNro=this.AV10DocNro;
         aP1_CedNroItem=this.AV38CedNro;
         aP2_CedNroArtigo=this.AV39CedNro;
         aP3_CedNroSeqC=this.AV11CedNro;
         aP4_CedNroRepC=this.AV12CedNro;
         aP5_ScdNroSeqS=this.AV14ScdNro;
         aP6_ScdNroRepS=this.AV15ScdNro;
         aP7_ScdValCont=this.AV9ScdValC;
         aP8_DisTipEntE=this.AV19DisTip;
      }

      /// <summary>
      /// Starts the same work on a thread pool thread and returns without waiting for it. The work
      /// runs on a fresh instance built by the parameterless constructor, so it has its own context
      /// and IsMain is true.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref int aP1_CedNroItem ,
                                 ref short aP2_CedNroArtigo ,
                                 ref short aP3_CedNroSeqC ,
                                 ref short aP4_CedNroRepC ,
                                 ref short aP5_ScdNroSeqS ,
                                 ref short aP6_ScdNroRepS ,
                                 ref string aP7_ScdValCont ,
                                 ref string aP8_DisTipEntE )
      {
         garnorex203 objpabp203;
         objpabp203 = new garnorex203();
         objpabp203.AV10DocNro = aP0_DocNro;
         objpabp203.AV38CedNro = aP1_CedNroItem;
         objpabp203.AV39CedNro = aP2_CedNroArtigo;
         objpabp203.AV11CedNro = aP3_CedNroSeqC;
         objpabp203.AV12CedNro = aP4_CedNroRepC;
         objpabp203.AV14ScdNro = aP5_ScdNroSeqS;
         objpabp203.AV15ScdNro = aP6_ScdNroRepS;
         objpabp203.AV9ScdValC = aP7_ScdValCont;
         objpabp203.AV19DisTip = aP8_DisTipEntE;
         objpabp203.initialize();
         // The queued instance runs executePrivateCatch, so an exception from the work is logged
         // there instead of escaping on the pool thread.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp203.executePrivateCatch ));
         aP0_DocNro=this.AV10DocNro;
         aP1_CedNroItem=this.AV38CedNro;
         aP2_CedNroArtigo=this.AV39CedNro;
         aP3_CedNroSeqC=this.AV11CedNro;
         aP4_CedNroRepC=this.AV12CedNro;
         aP5_ScdNroSeqS=this.AV14ScdNro;
         aP6_ScdNroRepS=this.AV15ScdNro;
         aP7_ScdValCont=this.AV9ScdValC;
         aP8_DisTipEntE=this.AV19DisTip;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// The five code checks are separate ifs, but the codes differ, so at most one branch runs
      /// and it leaves its number as text in AV18ScdCod. When no code matches, AV18ScdCod keeps the
      /// empty string set by initialize, and that empty string is what gets stored.
      /// </summary>
      private void executePrivate( )
      {
         // RTrim lets a padded code such as "NU  " still match.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV19DisTip), "NU") == 0 )
         {
            // pmap002 fills AV20CvdNro, which becomes the key of the row inserted next; that row
            // holds the whole content value.
            new pmap002(context ).execute( ref  AV20CvdNro) ;
            A705CvdNro = AV20CvdNro;
            A704CvdVal = AV9ScdValC;
            n704CvdVal = false;
            /* Using cursor P004S2 */
            pr_default.execute(0, new Object[] {A705CvdNro, n704CvdVal, A704CvdVal});
            pr_default.close(0);
            // A status of 1 after the insert marks a failure. It is reported through
            // context.Gx_err and Gx_emsg, and the procedure carries on to format the code either
            // way.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Str with length 8 and no decimals pads the number on the left, and Trim drops that
            // padding; for example, 1234 becomes "1234".
            AV18ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV20CvdNro), 8, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV19DisTip), "ED") == 0 )
         {
            // The name is capped at 100 characters, and garnorex016 gets it with the length 55.
            // Its result AV25EdiNom goes to pitp004, which fills AV26EdiNro and AV27JaExis.
            AV28EdiNom = StringUtil.Substring( AV9ScdValC, 1, 100);
            GXt_int1 = (short)(55);
            new garnorex016(context ).execute(  AV28EdiNom,  GXt_int1, out  AV25EdiNom) ;
            new pitp004(context ).execute( ref  AV25EdiNom, ref  AV26EdiNro, ref  AV27JaExis) ;
            // A new number is taken from ppep016 and a row inserted only when AV27JaExis is "N";
            // otherwise the number pitp004 returned is used as it is.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV27JaExis), "N") == 0 )
            {
               new ppep016(context ).execute( ref  AV26EdiNro) ;
               A265EdiNro = AV26EdiNro;
               // A450EdiNom keeps the first 70 characters, A266EdiNom the full capped name and
               // A744EdiNom the result of garnorex016. The other text columns get a single space,
               // and every null flag is cleared so each column is written.
               A450EdiNom = StringUtil.Substring( AV28EdiNom, 1, 70);
               n450EdiNom = false;
               A266EdiNom = AV28EdiNom;
               n266EdiNom = false;
               A745EdiDes = " ";
               n745EdiDes = false;
               A746EdiNom = " ";
               n746EdiNom = false;
               A747EdiNro = " ";
               n747EdiNro = false;
               A748EdiNom = " ";
               n748EdiNom = false;
               A749EdiCod = " ";
               n749EdiCod = false;
               A750EdiNro = " ";
               n750EdiNro = false;
               A751EdiNom = " ";
               n751EdiNom = false;
               A752EdiNro = " ";
               n752EdiNro = false;
               A744EdiNom = AV25EdiNom;
               n744EdiNom = false;
               A753EdiCod = " ";
               n753EdiCod = false;
               A754EdiDes = " ";
               n754EdiDes = false;
               /* Using cursor P004S3 */
               pr_default.execute(1, new Object[] {A265EdiNro, n450EdiNom, A450EdiNom, n266EdiNom, A266EdiNom, n744EdiNom, A744EdiNom, n745EdiDes, A745EdiDes, n746EdiNom, A746EdiNom, n747EdiNro, A747EdiNro, n748EdiNom, A748EdiNom, n749EdiCod, A749EdiCod, n750EdiNro, A750EdiNro, n751EdiNom, A751EdiNom, n752EdiNro, A752EdiNro, n753EdiCod, A753EdiCod, n754EdiDes, A754EdiDes});
               pr_default.close(1);
               // Same failure check as the NU insert; the number is formatted afterwards whatever
               // the status.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = GXResourceManager.GetMessage("noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Formatted with length 5 and trimmed, so 42 gives "42"; the number is used whether it
            // came from pitp004 or ppep016.
            AV18ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV26EdiNro), 5, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV19DisTip), "LP") == 0 )
         {
            // The value is capped at 30 characters, and garnorex016 gets it with the length 30.
            // GXt_int1 is passed by ref, so it is set again before each call that uses it.
            AV29LpuNom = StringUtil.Substring( AV9ScdValC, 1, 30);
            GXt_int1 = (short)(30);
            new garnorex016(context ).execute( ref  AV29LpuNom, ref  GXt_int1, ref  AV30LpuNom) ;
            new garnorex213(context ).execute( ref  AV30LpuNom, ref  AV31LpuCod, ref  AV27JaExis) ;
            // A code of zero from garnorex213 means no place was found, so garnorex212 creates one and
            // returns its code.
            if ( 0 == AV31LpuCod )
            {
               new garnorex212(context ).execute( ref  AV29LpuNom, ref  AV30LpuNom, ref  AV31LpuCod) ;
            }
            // Formatted with length 5 and trimmed, whether the code came from garnorex213 or
            // garnorex212.
            AV18ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV31LpuCod), 5, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV19DisTip), "AU") == 0 )
         {
            // AV32AutNom comes from LVCharUtil.GetLineWrap with 1 and 250, and garnorex016 with
            // length 40 derives AV33AutNom from it; both names are then passed to garnorex190.
            AV32AutNom = LVCharUtil.GetLineWrap( AV9ScdValC, 1, 250);
            GXt_int1 = (short)(40);
            new garnorex016(context ).execute( ref  AV32AutNom, ref  GXt_int1, ref  AV33AutNom) ;
            // Both numbers are reset before the lookup, so no value from an earlier call reaches
            // garnorex190.
            AV34AutNro = 0;
            AV35AutNro = 0;
            new garnorex190(context ).execute( ref  AV33AutNom, ref  AV32AutNom, ref  AV34AutNro, ref  AV35AutNro, ref  AV27JaExis) ;
            // On "N", garnorex181 supplies AV35AutNro, and a row is inserted with both names, type
            // "P" and empty text in the other columns. Otherwise the AV35AutNro filled by
            // garnorex190 is kept.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV27JaExis), "N") == 0 )
            {
               new garnorex181(context ).execute( ref  AV35AutNro) ;
               A120AutNro = AV35AutNro;
               A124AutNom = AV32AutNom;
               n124AutNom = false;
               A274AutTip = "P";
               n274AutTip = false;
               A275AutDes = "";
               n275AutDes = false;
               A276AutDes = "";
               n276AutDes = false;
               A277AutNom = "";
               n277AutNom = false;
               A278AutNom = AV33AutNom;
               n278AutNom = false;
               /* Using cursor P004S4 */
               pr_default.execute(2, new Object[] {A120AutNro, n124AutNom, A124AutNom, n274AutTip, A274AutTip, n275AutDes, A275AutDes, n276AutDes, A276AutDes, n277AutNom, A277AutNom, n278AutNom, A278AutNom});
               pr_default.close(2);
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = GXResourceManager.GetMessage("noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Formatted with length 6 and trimmed, so 1500 gives "1500".
            AV18ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV35AutNro), 6, 0));
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV19DisTip), "FU") == 0 )
         {
            // The name is capped at 55 characters. AV27JaExis starts as "N" so it stays "N" when
            // cursor 3 returns no row, and status 101 means no more rows.
            AV36FunNom = StringUtil.Substring( AV9ScdValC, 1, 55);
            AV27JaExis = "N";
            /* Using cursor P004S5 */
            pr_default.execute(3, new Object[] {AV36FunNom});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A126FunDes = P004S5_A126FunDes[0];
               n126FunDes = P004S5_n126FunDes[0];
               A125FunNom = P004S5_A125FunNom[0];
               n125FunNom = P004S5_n125FunNom[0];
               A121FunCod = P004S5_A121FunCod[0];
               AV37FunCod = A121FunCod;
               // Only the first row read is used because the loop breaks right after taking its
               // code, so a name matching several rows yields the first row's code.
               AV27JaExis = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
            // Reached only when cursor 3 returned no row for the name.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV27JaExis), "N") == 0 )
            {
               // A new role code comes from garnorex183. Its description is the first 12 characters of
               // the name, and its type is "S".
               new garnorex183(context ).execute( ref  AV37FunCod) ;
               A121FunCod = AV37FunCod;
               A125FunNom = AV36FunNom;
               n125FunNom = false;
               A126FunDes = StringUtil.Substring( AV36FunNom, 1, 12);
               n126FunDes = false;
               A279FunTip = "S";
               n279FunTip = false;
               /* Using cursor P004S6 */
               pr_default.execute(4, new Object[] {A121FunCod, n125FunNom, A125FunNom, n126FunDes, A126FunDes, n279FunTip, A279FunTip});
               pr_default.close(4);
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = GXResourceManager.GetMessage("noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Formatted with length 4 and trimmed, so 7 gives "7".
            AV18ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV37FunCod), 4, 0));
         }
         // With a repeat number above 1, the code is threaded through the rows of cursor 5 whose
         // A703ScdNro is above zero and whose A702ScdNro equals AV14ScdNro, in the order the
         // cursor returns them. Each such row takes the carried code, and its old code becomes the
         // carried one. For example, with a new code of "9" and rows holding "3" then "5", the
         // rows get "9" and "3", and "5" is carried on.
         if ( AV15ScdNro > 1 )
         {
            /* Using cursor P004S7 */
            pr_default.execute(5, new Object[] {AV10DocNro, AV38CedNro, AV39CedNro, AV11CedNro, AV12CedNro, AV14ScdNro});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A703ScdNro = P004S7_A703ScdNro[0];
               A702ScdNro = P004S7_A702ScdNro[0];
               A700CedNro = P004S7_A700CedNro[0];
               A699CedNro = P004S7_A699CedNro[0];
               A113CedNro = P004S7_A113CedNro[0];
               A112CedNro = P004S7_A112CedNro[0];
               A68DocNro = P004S7_A68DocNro[0];
               A696ScdTip = P004S7_A696ScdTip[0];
               n696ScdTip = P004S7_n696ScdTip[0];
               A697ScdCod = P004S7_A697ScdCod[0];
               n697ScdCod = P004S7_n697ScdCod[0];
               A701ScdNro = P004S7_A701ScdNro[0];
               if ( A703ScdNro > 0 )
               {
                  if ( A702ScdNro == AV14ScdNro )
                  {
                     // AV23CodEnt holds the row's old code during the swap so it is not lost when
                     // A697ScdCod is overwritten.
                     AV23CodEnt = A697ScdCod;
                     A697ScdCod = AV18ScdCod;
                     n697ScdCod = false;
                     AV18ScdCod = AV23CodEnt;
                     /* Using cursor P004S8 */
                     pr_default.execute(6, new Object[] {n697ScdCod, A697ScdCod, A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro, A701ScdNro, A702ScdNro, A703ScdNro});
                     // Cursor 6 gets the new code together with every key field read from cursor 5
                     // for this row.
                     pr_default.close(6);
                  }
               }
               // readNext advances cursor 5, and the loop ends once its status becomes 101.
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         // The new row uses the caller's keys, with A701ScdNro fixed at 1, the type code and
         // AV18ScdCod. After the loop above, AV18ScdCod holds the last code carried out of the
         // rewritten rows, or the branch's code when no row was rewritten.
         A68DocNro = AV10DocNro;
         A112CedNro = AV38CedNro;
         A113CedNro = AV39CedNro;
         A699CedNro = AV11CedNro;
         A700CedNro = AV12CedNro;
         A701ScdNro = 1;
         A702ScdNro = AV14ScdNro;
         A703ScdNro = AV15ScdNro;
         A696ScdTip = AV19DisTip;
         n696ScdTip = false;
         A697ScdCod = AV18ScdCod;
         n697ScdCod = false;
         /* Using cursor P004S9 */
         pr_default.execute(7, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro, A701ScdNro, A702ScdNro, A703ScdNro, n696ScdTip, A696ScdTip, n697ScdCod, A697ScdCod});
         pr_default.close(7);
         // Same failure check as the branch inserts; cleanup still runs afterwards.
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = GXResourceManager.GetMessage("noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // cleanup commits whatever the value of Gx_err, so the inserts and updates above are
         // committed even after a failed insert.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under the name "GarnoRex203" and closes connections only for an
      /// instance that built its own context, then calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "GarnoRex203");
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
      /// Resets the working fields and builds pr_default. The inner Object arrays line up with
      /// cursor numbers 0 to 7, and only entries 3 and 5 carry output buffers because only those
      /// cursors are read row by row.
      /// </summary>
      public override void initialize( )
      {
         AV20CvdNro = 0;
         GX_INS116 = 0;
         A705CvdNro = 0;
         A704CvdVal = "";
         n704CvdVal = false;
         Gx_emsg = "";
         AV18ScdCod = "";
         AV28EdiNom = "";
         AV25EdiNom = "";
         AV26EdiNro = 0;
         AV27JaExis = "";
         GX_INS125 = 0;
         A265EdiNro = 0;
         A450EdiNom = "";
         n450EdiNom = false;
         A266EdiNom = "";
         n266EdiNom = false;
         A745EdiDes = "";
         n745EdiDes = false;
         A746EdiNom = "";
         n746EdiNom = false;
         A747EdiNro = "";
         n747EdiNro = false;
         A748EdiNom = "";
         n748EdiNom = false;
         A749EdiCod = "";
         n749EdiCod = false;
         A750EdiNro = "";
         n750EdiNro = false;
         A751EdiNom = "";
         n751EdiNom = false;
         A752EdiNro = "";
         n752EdiNro = false;
         A744EdiNom = "";
         n744EdiNom = false;
         A753EdiCod = "";
         n753EdiCod = false;
         A754EdiDes = "";
         n754EdiDes = false;
         AV29LpuNom = "";
         AV30LpuNom = "";
         AV31LpuCod = 0;
         AV32AutNom = "";
         GXt_int1 = 0;
         AV33AutNom = "";
         AV34AutNro = 0;
         AV35AutNro = 0;
         GX_INS31 = 0;
         A120AutNro = 0;
         A124AutNom = "";
         n124AutNom = false;
         A274AutTip = "";
         n274AutTip = false;
         A275AutDes = "";
         n275AutDes = false;
         A276AutDes = "";
         n276AutDes = false;
         A277AutNom = "";
         n277AutNom = false;
         A278AutNom = "";
         n278AutNom = false;
         AV36FunNom = "";
         scmdbuf = "";
         // One-element buffers: each read of cursor 3 fills index 0, which executePrivate then
         // copies into fields.
         P004S5_A126FunDes = new string[] {""} ;
         P004S5_n126FunDes = new bool[] {false} ;
         P004S5_A125FunNom = new string[] {""} ;
         P004S5_n125FunNom = new bool[] {false} ;
         P004S5_A121FunCod = new short[1] ;
         A126FunDes = "";
         n126FunDes = false;
         A125FunNom = "";
         n125FunNom = false;
         A121FunCod = 0;
         AV37FunCod = 0;
         GX_INS32 = 0;
         A279FunTip = "";
         n279FunTip = false;
         // One-element buffers for cursor 5, filled at index 0 on each read and copied out before
         // readNext.
         P004S7_A703ScdNro = new short[1] ;
         P004S7_A702ScdNro = new short[1] ;
         P004S7_A700CedNro = new short[1] ;
         P004S7_A699CedNro = new short[1] ;
         P004S7_A113CedNro = new short[1] ;
         P004S7_A112CedNro = new int[1] ;
         P004S7_A68DocNro = new int[1] ;
         P004S7_A696ScdTip = new string[] {""} ;
         P004S7_n696ScdTip = new bool[] {false} ;
         P004S7_A697ScdCod = new string[] {""} ;
         P004S7_n697ScdCod = new bool[] {false} ;
         P004S7_A701ScdNro = new short[1] ;
         A703ScdNro = 0;
         A702ScdNro = 0;
         A700CedNro = 0;
         A699CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         A68DocNro = 0;
         A696ScdTip = "";
         n696ScdTip = false;
         A697ScdCod = "";
         n697ScdCod = false;
         A701ScdNro = 0;
         AV23CodEnt = "";
         GX_INS115 = 0;
         pr_default = new DataStoreProvider(context, new garnorex203__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004S5_A126FunDes, P004S5_n126FunDes, P004S5_A125FunNom, P004S5_n125FunNom, P004S5_A121FunCod
               }
               , new Object[] {
               }
               , new Object[] {
               P004S7_A703ScdNro, P004S7_A702ScdNro, P004S7_A700CedNro, P004S7_A699CedNro, P004S7_A113CedNro, P004S7_A112CedNro, P004S7_A68DocNro, P004S7_A696ScdTip, P004S7_n696ScdTip, P004S7_A697ScdCod,
               P004S7_n697ScdCod, P004S7_A701ScdNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the error flag so that a value left on a shared context does not appear as this
         // run's result.
         context.Gx_err = 0;
      }

      private short AV39CedNro ;
      private short AV11CedNro ;
      private short AV12CedNro ;
      private short AV14ScdNro ;
      private short AV15ScdNro ;
      private short GXt_int1 ;
      private short A121FunCod ;
      private short AV37FunCod ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A700CedNro ;
      private short A699CedNro ;
      private short A113CedNro ;
      private short A701ScdNro ;
      private int AV10DocNro ;
      private int AV38CedNro ;
      private int AV20CvdNro ;
      private int GX_INS116 ;
      private int A705CvdNro ;
      private int AV26EdiNro ;
      private int GX_INS125 ;
      private int A265EdiNro ;
      private int AV31LpuCod ;
      private int AV34AutNro ;
      private int AV35AutNro ;
      private int GX_INS31 ;
      private int A120AutNro ;
      private int GX_INS32 ;
      private int A112CedNro ;
      private int A68DocNro ;
      private int GX_INS115 ;
      /// <summary>
      /// Type code from the caller; after RTrim it selects the branch in executePrivate, and it is
      /// stored in A696ScdTip of the inserted row.
      /// </summary>
      private string AV19DisTip ;
      private string Gx_emsg ;
      /// <summary>
      /// The code text that the type branch produces and that is carried through the row updates
      /// into the final insert.
      /// </summary>
      private string AV18ScdCod ;
      private string AV28EdiNom ;
      private string AV25EdiNom ;
      private string AV27JaExis ;
      private string A450EdiNom ;
      private string A266EdiNom ;
      private string A745EdiDes ;
      private string A746EdiNom ;
      private string A747EdiNro ;
      private string A748EdiNom ;
      private string A749EdiCod ;
      private string A750EdiNro ;
      private string A751EdiNom ;
      private string A752EdiNro ;
      private string A744EdiNom ;
      private string A753EdiCod ;
      private string A754EdiDes ;
      private string AV29LpuNom ;
      private string AV30LpuNom ;
      private string AV32AutNom ;
      private string AV33AutNom ;
      private string A124AutNom ;
      private string A274AutTip ;
      private string A275AutDes ;
      private string A276AutDes ;
      private string A277AutNom ;
      private string A278AutNom ;
      private string AV36FunNom ;
      private string scmdbuf ;
      private string A126FunDes ;
      private string A125FunNom ;
      private string A279FunTip ;
      private string A696ScdTip ;
      private string A697ScdCod ;
      private string AV23CodEnt ;
      private bool n704CvdVal ;
      private bool n450EdiNom ;
      private bool n266EdiNom ;
      private bool n745EdiDes ;
      private bool n746EdiNom ;
      private bool n747EdiNro ;
      private bool n748EdiNom ;
      private bool n749EdiCod ;
      private bool n750EdiNro ;
      private bool n751EdiNom ;
      private bool n752EdiNro ;
      private bool n744EdiNom ;
      private bool n753EdiCod ;
      private bool n754EdiDes ;
      private bool n124AutNom ;
      private bool n274AutTip ;
      private bool n275AutDes ;
      private bool n276AutDes ;
      private bool n277AutNom ;
      private bool n278AutNom ;
      private bool n126FunDes ;
      private bool n125FunNom ;
      private bool n279FunTip ;
      private bool n696ScdTip ;
      private bool n697ScdCod ;
      /// <summary>
      /// The raw content value. NU stores it whole, while the other branches each take a prefix of
      /// it or, for AU, the result of GetLineWrap.
      /// </summary>
      private string AV9ScdValC ;
      private string A704CvdVal ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private int aP1_CedNroItem ;
      private short aP2_CedNroArtigo ;
      private short aP3_CedNroSeqC ;
      private short aP4_CedNroRepC ;
      private short aP5_ScdNroSeqS ;
      private short aP6_ScdNroRepS ;
      private string aP7_ScdValCont ;
      private string aP8_DisTipEntE ;
      /// <summary>
      /// Runs cursors by index 0 to 7; it is created in initialize, so it is null until initialize
      /// has run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataReader P004S5 ;
      private string[] P004S5_A126FunDes ;
      private bool[] P004S5_n126FunDes ;
      private string[] P004S5_A125FunNom ;
      private bool[] P004S5_n125FunNom ;
      private short[] P004S5_A121FunCod ;
      private IDataReader P004S7 ;
      private short[] P004S7_A703ScdNro ;
      private short[] P004S7_A702ScdNro ;
      private short[] P004S7_A700CedNro ;
      private short[] P004S7_A699CedNro ;
      private short[] P004S7_A113CedNro ;
      private int[] P004S7_A112CedNro ;
      private int[] P004S7_A68DocNro ;
      private string[] P004S7_A696ScdTip ;
      private bool[] P004S7_n696ScdTip ;
      private string[] P004S7_A697ScdCod ;
      private bool[] P004S7_n697ScdCod ;
      private short[] P004S7_A701ScdNro ;
   }

}
