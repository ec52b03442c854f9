/*
 * Looks up a display text for one document label. It first finds the document's type code. It then
 * walks the dictionary rows that match the label argument and the subcategory rows that match the
 * subcategory argument. For the first linked row of each subcategory row, it fetches a text from
 * one of several tables, chosen by a two-letter entity type. execute runs this on the calling
 * thread and copies results back into its ref arguments, while executeSubmit runs a fresh instance
 * on a thread pool thread. initialize must run first, because it builds the data store provider
 * and the one-row buffers that the nested cursor loops share.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Threading;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// Holds every cursor buffer, current-row value and result as instance fields, so one instance
/// serves a single run at a time.
/// </summary>
public class pmap023 : GXProcedure
{
   /// <summary>
   /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain so
   /// that cleanup closes the connections this context opened.
   /// </summary>
   public pmap023( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
   }

   /// <summary>
   /// Constructor for calls from other procedures: it shares the caller's context and leaves IsMain
   /// false, so cleanup does not close the caller's connections.
   /// </summary>
   public pmap023( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// All six arguments are ref. DocNro, DicNroEtiq and DisCodSubc are only read and come back
   /// unchanged. TxtAux250, DisTipEntidade and CodEntidade are cleared at the start of the run and
   /// come back holding the values of the last matched row, or empty strings when nothing matched.
   /// </summary>
   public void execute( ref int aP0_DocNro ,
                        ref string aP1_DicNroEtiq ,
                        ref string aP2_DisCodSubc ,
                        ref string aP3_TxtAux250 ,
                        ref string aP4_DisTipEntidade ,
                        ref string aP5_CodEntidade )
   {
      this.AV17DocNro = aP0_DocNro;
      this.AV11DicNro = aP1_DicNroEtiq;
      this.AV12DisCod = aP2_DisCodSubc;
      this.AV14TxtAux = aP3_TxtAux250;
      this.AV19DisTip = aP4_DisTipEntidade;
      this.AV20CodEnt = aP5_CodEntidade;
      // initialize must come before executePrivate, which depends on the pr_default provider and
      // buffers created there.
      initialize();
      executePrivate();
      aP0_DocNro=this.AV17DocNro;
      aP1_DicNroEtiq=this.AV11DicNro;
      aP2_DisCodSubc=this.AV12DisCod;
      aP3_TxtAux250=this.AV14TxtAux;
      aP4_DisTipEntidade=this.AV19DisTip;
      aP5_CodEntidade=this.AV20CodEnt;
   }

   /// <summary>
   /// The lookup runs on a separate instance queued to the thread pool, so this call returns
   /// without waiting for that instance to finish.
   /// </summary>
   public void executeSubmit( ref int aP0_DocNro ,
                              ref string aP1_DicNroEtiq ,
                              ref string aP2_DisCodSubc ,
                              ref string aP3_TxtAux250 ,
                              ref string aP4_DisTipEntidade ,
                              ref string aP5_CodEntidade )
   {
      pmap023 objpmap023;
      // The parameterless constructor gives the queued instance its own context, so its cleanup
      // closes that context's connections independently of this instance.
      objpmap023 = new pmap023();
      objpmap023.AV17DocNro = aP0_DocNro;
      objpmap023.AV11DicNro = aP1_DicNroEtiq;
      objpmap023.AV12DisCod = aP2_DisCodSubc;
      objpmap023.AV14TxtAux = aP3_TxtAux250;
      objpmap023.AV19DisTip = aP4_DisTipEntidade;
      objpmap023.AV20CodEnt = aP5_CodEntidade;
      objpmap023.initialize();
      ThreadPool.QueueUserWorkItem( new WaitCallback(objpmap023.executePrivateCatch));
      aP0_DocNro=this.AV17DocNro;
      aP1_DicNroEtiq=this.AV11DicNro;
      aP2_DisCodSubc=this.AV12DisCod;
      aP3_TxtAux250=this.AV14TxtAux;
      aP4_DisTipEntidade=this.AV19DisTip;
      aP5_CodEntidade=this.AV20CodEnt;
   }

   /// <summary>
   /// Thread-pool entry point. The exception is written to the event log and not rethrown,
   /// since an exception left unhandled on a pool thread would end the whole process.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         this.executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Multiacervo",  e);
      }
   }

   /// <summary>
   /// Runs the nested cursor walk. Cursor 0 resolves the document's type code, and cursor 1 lists
   /// dictionary rows for that type and label. Cursor 2 lists the matching subcategory rows for
   /// each of them. Cursor 3 takes the first row linked to the document, and a per-type lookup then
   /// fills AV14TxtAux.
   /// </summary>
   void executePrivate( )
   {
      // Both numbers are zero on every run and serve only as parameters to cursor 3. The three
      // outputs are cleared so that a run with no matching rows returns empty strings instead of
      // the caller's input values.
      AV22CedNro = 0;
      AV23CedNro = 0;
      AV14TxtAux = "";
      AV20CodEnt = "";
      AV19DisTip = "";
      /* Using cursor P00HZ2 */
      pr_default.execute(0, new Object[] {AV17DocNro});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A20TidCod = P00HZ2_A20TidCod[0];
         n20TidCod = P00HZ2_n20TidCod[0];
         A68DocNro = P00HZ2_A68DocNro[0];
         A73DocCodA = P00HZ2_A73DocCodA[0];
         n73DocCodA = P00HZ2_n73DocCodA[0];
         A8TidCodDi = P00HZ2_A8TidCodDi[0];
         n8TidCodDi = P00HZ2_n8TidCodDi[0];
         A8TidCodDi = P00HZ2_A8TidCodDi[0];
         n8TidCodDi = P00HZ2_n8TidCodDi[0];
         // AV18TidCod carries the type code forward as the first parameter of cursor 1.
         AV18TidCod = A8TidCodDi;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      /* Using cursor P00HZ3 */
      pr_default.execute(1, new Object[] {AV18TidCod, AV11DicNro});
      while ( (pr_default.getStatus(1) != 101) )
      {
         A658DicNro = P00HZ3_A658DicNro[0];
         A657DicTip = P00HZ3_A657DicTip[0];
         A642DicNro = P00HZ3_A642DicNro[0];
         n642DicNro = P00HZ3_n642DicNro[0];
         /* Using cursor P00HZ4 */
         pr_default.execute(2, new Object[] {A657DicTip, A658DicNro, AV12DisCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A659DisNro = P00HZ4_A659DisNro[0];
            A654DisTip = P00HZ4_A654DisTip[0];
            n654DisTip = P00HZ4_n654DisTip[0];
            A649DisCod = P00HZ4_A649DisCod[0];
            n649DisCod = P00HZ4_n649DisCod[0];
            /* Using cursor P00HZ5 */
            pr_default.execute(3, new Object[] {AV17DocNro, AV22CedNro, AV23CedNro, A658DicNro, A659DisNro});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A699CedNro = P00HZ5_A699CedNro[0];
               A702ScdNro = P00HZ5_A702ScdNro[0];
               A113CedNro = P00HZ5_A113CedNro[0];
               A112CedNro = P00HZ5_A112CedNro[0];
               A68DocNro = P00HZ5_A68DocNro[0];
               A696ScdTip = P00HZ5_A696ScdTip[0];
               n696ScdTip = P00HZ5_n696ScdTip[0];
               A697ScdCod = P00HZ5_A697ScdCod[0];
               n697ScdCod = P00HZ5_n697ScdCod[0];
               A700CedNro = P00HZ5_A700CedNro[0];
               A701ScdNro = P00HZ5_A701ScdNro[0];
               A703ScdNro = P00HZ5_A703ScdNro[0];
               // The outputs are overwritten for every matched row, so when several dictionary or
               // subcategory rows match, the caller receives the values of the last one processed.
               AV19DisTip = A654DisTip;
               AV20CodEnt = A697ScdCod;
               // The string code is parsed with '.' as the decimal separator and cut to an integer
               // by the int cast, so "123" gives 123. This number keys every per-type lookup
               // below, while AV20CodEnt keeps the original string.
               AV13CodEnt = (int)(NumberUtil.Val( A697ScdCod, "."));
               // Both sides are right-trimmed before comparing, so a padded value such as "NU  "
               // still matches. The type checks are independent ifs, and a type matching none of
               // them leaves AV14TxtAux unchanged. It may then still hold an earlier row's text
               // while AV19DisTip and AV20CodEnt already hold the new row's values.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "NU")) == 0 )
               {
                  /* Using cursor P00HZ6 */
                  pr_default.execute(4, new Object[] {AV13CodEnt});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A704CvdVal = P00HZ6_A704CvdVal[0];
                     n704CvdVal = P00HZ6_n704CvdVal[0];
                     A705CvdNro = P00HZ6_A705CvdNro[0];
                     // Only the first wrapped line of the value, at width 250, is kept, which fits
                     // the 250 in the name of the output argument.
                     AV14TxtAux = LVCharUtil.GetLineWrap( A704CvdVal, 1, 250);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "ED")) == 0 )
               {
                  /* Using cursor P00HZ7 */
                  pr_default.execute(5, new Object[] {AV13CodEnt});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A265EdiNro = P00HZ7_A265EdiNro[0];
                     A266EdiNom = P00HZ7_A266EdiNom[0];
                     n266EdiNom = P00HZ7_n266EdiNom[0];
                     A450EdiNom = P00HZ7_A450EdiNom[0];
                     n450EdiNom = P00HZ7_n450EdiNom[0];
                     // The text is taken from the A450EdiNom column, not from A266EdiNom, although
                     // both are fetched.
                     AV14TxtAux = A450EdiNom;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(5);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "AT")) == 0 )
               {
                  /* Using cursor P00HZ8 */
                  pr_default.execute(6, new Object[] {AV13CodEnt});
                  // Unlike the other lookups, this loop reads every row of cursor 6, and each row
                  // overwrites AV14TxtAux, so the last row returned wins. Its wrap width is 270
                  // rather than 250.
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A739SatVal = P00HZ8_A739SatVal[0];
                     n739SatVal = P00HZ8_n739SatVal[0];
                     A742SatNro = P00HZ8_A742SatNro[0];
                     A740CatNro = P00HZ8_A740CatNro[0];
                     A734AtdNro = P00HZ8_A734AtdNro[0];
                     A741CatNro = P00HZ8_A741CatNro[0];
                     A743SatNro = P00HZ8_A743SatNro[0];
                     AV14TxtAux = LVCharUtil.GetLineWrap( A739SatVal, 1, 270);
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "AU")) == 0 )
               {
                  /* Using cursor P00HZ9 */
                  pr_default.execute(7, new Object[] {AV13CodEnt});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A120AutNro = P00HZ9_A120AutNro[0];
                     A124AutNom = P00HZ9_A124AutNom[0];
                     n124AutNom = P00HZ9_n124AutNom[0];
                     // The name is returned exactly as stored, with no line wrapping applied.
                     AV14TxtAux = A124AutNom;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(7);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "PC")) == 0 )
               {
                  /* Using cursor P00HZ10 */
                  pr_default.execute(8, new Object[] {AV13CodEnt});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A130PchNro = P00HZ10_A130PchNro[0];
                     A132PchDes = P00HZ10_A132PchDes[0];
                     n132PchDes = P00HZ10_n132PchDes[0];
                     AV14TxtAux = A132PchDes;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(8);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "PE")) == 0 )
               {
                  // pmap006 receives the numeric code by ref and fills AV8PerDesL and AV10PrdDes.
                  // Only AV8PerDesL becomes the output text.
                  new pmap006(context ).execute( ref  AV13CodEnt, ref  AV8PerDesL, ref  AV10PrdDes) ;
                  AV14TxtAux = AV8PerDesL;
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "FU")) == 0 )
               {
                  /* Using cursor P00HZ11 */
                  pr_default.execute(9, new Object[] {AV13CodEnt});
                  while ( (pr_default.getStatus(9) != 101) )
                  {
                     A121FunCod = P00HZ11_A121FunCod[0];
                     A126FunDes = P00HZ11_A126FunDes[0];
                     n126FunDes = P00HZ11_n126FunDes[0];
                     AV14TxtAux = A126FunDes;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(9);
               }
               if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), StringUtil.RTrim( "LP")) == 0 )
               {
                  // The numeric code is copied into its own variable, because garnorex214 receives it
                  // by ref and could change it. AV13CodEnt is left untouched for this row.
                  AV21LpuCod = AV13CodEnt;
                  // The action text goes through the GXt_char1 variable because C# cannot pass a
                  // string literal as a ref argument.
                  GXt_char1 = "OBTEM";
                  new garnorex214(context ).execute( ref  AV21LpuCod, ref  AV15LpuNom, ref  AV16LpuNom, ref  GXt_char1) ;
                  // Of the two name values that garnorex214 fills, AV15LpuNom is the one returned.
                  AV14TxtAux = AV15LpuNom;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The inner cursor is closed before readNext advances the outer one, so the next pass
            // reopens it with the parameters of the new outer row.
            pr_default.close(3);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         pr_default.readNext(1);
      }
      pr_default.close(1);
      // cleanup runs after the loops whether or not any row matched.
      cleanup();
   }

   /// <summary>
   /// Copies the results into the private aP fields, which are separate from the ref arguments that
   /// execute writes back. It then closes connections only when this instance created its own
   /// context.
   /// </summary>
   protected void cleanup( )
   {
      this.aP0_DocNro=this.AV17DocNro;
      this.aP1_DicNroEtiq=this.AV11DicNro;
      this.aP2_DisCodSubc=this.AV12DisCod;
      this.aP3_TxtAux250=this.AV14TxtAux;
      this.aP4_DisTipEntidade=this.AV19DisTip;
      this.aP5_CodEntidade=this.AV20CodEnt;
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
   /// Allocates a one-element buffer for each fetched column and registers the buffers with the
   /// provider. Each group's position in the outer array is the cursor number passed to
   /// pr_default.execute: index 0 holds the P00HZ2 buffers read after execute(0), and index 9 holds
   /// P00HZ11.
   /// </summary>
   public override void initialize( )
   {
      AV22CedNro = 0;
      AV23CedNro = 0;
      scmdbuf = "";
      P00HZ2_A20TidCod = new String[] {""} ;
      P00HZ2_n20TidCod = new bool[] {false} ;
      P00HZ2_A68DocNro = new int[1] ;
      P00HZ2_A73DocCodA = new String[] {""} ;
      P00HZ2_n73DocCodA = new bool[] {false} ;
      P00HZ2_A8TidCodDi = new String[] {""} ;
      P00HZ2_n8TidCodDi = new bool[] {false} ;
      A20TidCod = "";
      n20TidCod = false;
      A68DocNro = 0;
      A73DocCodA = "";
      n73DocCodA = false;
      A8TidCodDi = "";
      n8TidCodDi = false;
      AV18TidCod = "";
      P00HZ3_A658DicNro = new short[1] ;
      P00HZ3_A657DicTip = new String[] {""} ;
      P00HZ3_A642DicNro = new String[] {""} ;
      P00HZ3_n642DicNro = new bool[] {false} ;
      A658DicNro = 0;
      A657DicTip = "";
      A642DicNro = "";
      n642DicNro = false;
      P00HZ4_A657DicTip = new String[] {""} ;
      P00HZ4_A658DicNro = new short[1] ;
      P00HZ4_A659DisNro = new short[1] ;
      P00HZ4_A654DisTip = new String[] {""} ;
      P00HZ4_n654DisTip = new bool[] {false} ;
      P00HZ4_A649DisCod = new String[] {""} ;
      P00HZ4_n649DisCod = new bool[] {false} ;
      A659DisNro = 0;
      A654DisTip = "";
      n654DisTip = false;
      A649DisCod = "";
      n649DisCod = false;
      P00HZ5_A699CedNro = new short[1] ;
      P00HZ5_A702ScdNro = new short[1] ;
      P00HZ5_A113CedNro = new short[1] ;
      P00HZ5_A112CedNro = new int[1] ;
      P00HZ5_A68DocNro = new int[1] ;
      P00HZ5_A696ScdTip = new String[] {""} ;
      P00HZ5_n696ScdTip = new bool[] {false} ;
      P00HZ5_A697ScdCod = new String[] {""} ;
      P00HZ5_n697ScdCod = new bool[] {false} ;
      P00HZ5_A700CedNro = new short[1] ;
      P00HZ5_A701ScdNro = new short[1] ;
      P00HZ5_A703ScdNro = new short[1] ;
      A699CedNro = 0;
      A702ScdNro = 0;
      A113CedNro = 0;
      A112CedNro = 0;
      A696ScdTip = "";
      n696ScdTip = false;
      A697ScdCod = "";
      n697ScdCod = false;
      A700CedNro = 0;
      A701ScdNro = 0;
      A703ScdNro = 0;
      AV13CodEnt = 0;
      P00HZ6_A704CvdVal = new String[] {""} ;
      P00HZ6_n704CvdVal = new bool[] {false} ;
      P00HZ6_A705CvdNro = new int[1] ;
      A704CvdVal = "";
      n704CvdVal = false;
      A705CvdNro = 0;
      P00HZ7_A265EdiNro = new int[1] ;
      P00HZ7_A266EdiNom = new String[] {""} ;
      P00HZ7_n266EdiNom = new bool[] {false} ;
      P00HZ7_A450EdiNom = new String[] {""} ;
      P00HZ7_n450EdiNom = new bool[] {false} ;
      A265EdiNro = 0;
      A266EdiNom = "";
      n266EdiNom = false;
      A450EdiNom = "";
      n450EdiNom = false;
      P00HZ8_A739SatVal = new String[] {""} ;
      P00HZ8_n739SatVal = new bool[] {false} ;
      P00HZ8_A742SatNro = new short[1] ;
      P00HZ8_A740CatNro = new short[1] ;
      P00HZ8_A734AtdNro = new int[1] ;
      P00HZ8_A741CatNro = new short[1] ;
      P00HZ8_A743SatNro = new short[1] ;
      A739SatVal = "";
      n739SatVal = false;
      A742SatNro = 0;
      A740CatNro = 0;
      A734AtdNro = 0;
      A741CatNro = 0;
      A743SatNro = 0;
      P00HZ9_A120AutNro = new int[1] ;
      P00HZ9_A124AutNom = new String[] {""} ;
      P00HZ9_n124AutNom = new bool[] {false} ;
      A120AutNro = 0;
      A124AutNom = "";
      n124AutNom = false;
      P00HZ10_A130PchNro = new int[1] ;
      P00HZ10_A132PchDes = new String[] {""} ;
      P00HZ10_n132PchDes = new bool[] {false} ;
      A130PchNro = 0;
      A132PchDes = "";
      n132PchDes = false;
      AV8PerDesL = "";
      AV10PrdDes = "";
      P00HZ11_A121FunCod = new short[1] ;
      P00HZ11_A126FunDes = new String[] {""} ;
      P00HZ11_n126FunDes = new bool[] {false} ;
      A121FunCod = 0;
      A126FunDes = "";
      n126FunDes = false;
      AV21LpuCod = 0;
      AV15LpuNom = "";
      AV16LpuNom = "";
      GXt_char1 = "";
      // pmap023__default supplies the cursor definitions. Reordering these groups would put rows
      // into the wrong buffers, because each loop reads only the arrays registered at its own
      // cursor index.
      this.pr_default = new DataStoreProvider(context, new pmap023__default(),
         new Object[][] {
             new Object[] {
            P00HZ2_A20TidCod, P00HZ2_n20TidCod, P00HZ2_A68DocNro, P00HZ2_A73DocCodA, P00HZ2_n73DocCodA, P00HZ2_A8TidCodDi, P00HZ2_n8TidCodDi
            }
            , new Object[] {
            P00HZ3_A658DicNro, P00HZ3_A657DicTip, P00HZ3_A642DicNro, P00HZ3_n642DicNro
            }
            , new Object[] {
            P00HZ4_A657DicTip, P00HZ4_A658DicNro, P00HZ4_A659DisNro, P00HZ4_A654DisTip, P00HZ4_n654DisTip, P00HZ4_A649DisCod, P00HZ4_n649DisCod
            }
            , new Object[] {
            P00HZ5_A699CedNro, P00HZ5_A702ScdNro, P00HZ5_A113CedNro, P00HZ5_A112CedNro, P00HZ5_A68DocNro, P00HZ5_A696ScdTip, P00HZ5_n696ScdTip, P00HZ5_A697ScdCod, P00HZ5_n697ScdCod, P00HZ5_A700CedNro,
            P00HZ5_A701ScdNro, P00HZ5_A703ScdNro
            }
            , new Object[] {
            P00HZ6_A704CvdVal, P00HZ6_n704CvdVal, P00HZ6_A705CvdNro
            }
            , new Object[] {
            P00HZ7_A265EdiNro, P00HZ7_A266EdiNom, P00HZ7_n266EdiNom, P00HZ7_A450EdiNom, P00HZ7_n450EdiNom
            }
            , new Object[] {
            P00HZ8_A739SatVal, P00HZ8_n739SatVal, P00HZ8_A742SatNro, P00HZ8_A740CatNro, P00HZ8_A734AtdNro, P00HZ8_A741CatNro, P00HZ8_A743SatNro
            }
            , new Object[] {
            P00HZ9_A120AutNro, P00HZ9_A124AutNom, P00HZ9_n124AutNom
            }
            , new Object[] {
            P00HZ10_A130PchNro, P00HZ10_A132PchDes, P00HZ10_n132PchDes
            }
            , new Object[] {
            P00HZ11_A121FunCod, P00HZ11_A126FunDes, P00HZ11_n126FunDes
            }
         }
      );
      // Sets the context's error code to zero after setup, before any cursor runs.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Zero on every run, and passed together with AV22CedNro as parameters to cursor 3.
   /// </summary>
   private short AV23CedNro ;
   private short A658DicNro ;
   private short A659DisNro ;
   private short A699CedNro ;
   private short A702ScdNro ;
   private short A113CedNro ;
   private short A700CedNro ;
   private short A701ScdNro ;
   private short A703ScdNro ;
   private short A742SatNro ;
   private short A740CatNro ;
   private short A741CatNro ;
   private short A743SatNro ;
   private short A121FunCod ;
   /// <summary>
   /// Document number taken from the first argument. It keys cursors 0 and 3 and is written back
   /// unchanged.
   /// </summary>
   private int AV17DocNro ;
   private int AV22CedNro ;
   private int A68DocNro ;
   private int A112CedNro ;
   /// <summary>
   /// Numeric form of the entity code. It is the lookup key for every per-type branch and for the
   /// pmap006 call.
   /// </summary>
   private int AV13CodEnt ;
   private int A705CvdNro ;
   private int A265EdiNro ;
   private int A734AtdNro ;
   private int A120AutNro ;
   private int A130PchNro ;
   /// <summary>
   /// Separate copy of AV13CodEnt, so that garnorex214's ref parameter works on its own variable.
   /// </summary>
   private int AV21LpuCod ;
   /// <summary>
   /// Label argument, used as the second parameter of cursor 1.
   /// </summary>
   private String AV11DicNro ;
   /// <summary>
   /// Subcategory argument, used as the third parameter of cursor 2.
   /// </summary>
   private String AV12DisCod ;
   private String AV19DisTip ;
   private String AV20CodEnt ;
   private String scmdbuf ;
   private String A20TidCod ;
   private String A73DocCodA ;
   private String A8TidCodDi ;
   /// <summary>
   /// Type code found by cursor 0. It stays empty when the document has no row there.
   /// </summary>
   private String AV18TidCod ;
   private String A657DicTip ;
   private String A642DicNro ;
   /// <summary>
   /// Two-letter entity type of the current subcategory row. It selects which lookup fills the
   /// output text.
   /// </summary>
   private String A654DisTip ;
   private String A649DisCod ;
   private String A696ScdTip ;
   private String A697ScdCod ;
   private String A266EdiNom ;
   private String A450EdiNom ;
   private String A124AutNom ;
   private String A132PchDes ;
   private String AV8PerDesL ;
   private String AV10PrdDes ;
   private String A126FunDes ;
   private String AV15LpuNom ;
   private String AV16LpuNom ;
   private String GXt_char1 ;
   private bool n20TidCod ;
   private bool n73DocCodA ;
   private bool n8TidCodDi ;
   private bool n642DicNro ;
   private bool n654DisTip ;
   private bool n649DisCod ;
   private bool n696ScdTip ;
   private bool n697ScdCod ;
   private bool n704CvdVal ;
   private bool n266EdiNom ;
   private bool n450EdiNom ;
   private bool n739SatVal ;
   private bool n124AutNom ;
   private bool n132PchDes ;
   private bool n126FunDes ;
   /// <summary>
   /// Result text. It is cleared at the start of each run and returned through the TxtAux250
   /// argument.
   /// </summary>
   private String AV14TxtAux ;
   private String A704CvdVal ;
   private String A739SatVal ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Written only by cleanup. execute returns its results through its own ref arguments.
   /// </summary>
   private int aP0_DocNro ;
   private String aP1_DicNroEtiq ;
   private String aP2_DisCodSubc ;
   private String aP3_TxtAux250 ;
   private String aP4_DisTipEntidade ;
   private String aP5_CodEntidade ;
   private IDataReader P00HZ2 ;
   /// <summary>
   /// Runs the ten cursors by index. It is created in initialize, so it is null before that call.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Single-element buffers that the provider fills for the current row. The loops copy element 0
   /// into the matching A fields before using it.
   /// </summary>
   private String[] P00HZ2_A20TidCod ;
   private bool[] P00HZ2_n20TidCod ;
   private int[] P00HZ2_A68DocNro ;
   private String[] P00HZ2_A73DocCodA ;
   private bool[] P00HZ2_n73DocCodA ;
   private String[] P00HZ2_A8TidCodDi ;
   private bool[] P00HZ2_n8TidCodDi ;
   private IDataReader P00HZ3 ;
   private short[] P00HZ3_A658DicNro ;
   private String[] P00HZ3_A657DicTip ;
   private String[] P00HZ3_A642DicNro ;
   private bool[] P00HZ3_n642DicNro ;
   private IDataReader P00HZ4 ;
   private String[] P00HZ4_A657DicTip ;
   private short[] P00HZ4_A658DicNro ;
   private short[] P00HZ4_A659DisNro ;
   private String[] P00HZ4_A654DisTip ;
   private bool[] P00HZ4_n654DisTip ;
   private String[] P00HZ4_A649DisCod ;
   private bool[] P00HZ4_n649DisCod ;
   private IDataReader P00HZ5 ;
   private short[] P00HZ5_A699CedNro ;
   private short[] P00HZ5_A702ScdNro ;
   private short[] P00HZ5_A113CedNro ;
   private int[] P00HZ5_A112CedNro ;
   private int[] P00HZ5_A68DocNro ;
   private String[] P00HZ5_A696ScdTip ;
   private bool[] P00HZ5_n696ScdTip ;
   private String[] P00HZ5_A697ScdCod ;
   private bool[] P00HZ5_n697ScdCod ;
   private short[] P00HZ5_A700CedNro ;
   private short[] P00HZ5_A701ScdNro ;
   private short[] P00HZ5_A703ScdNro ;
   private IDataReader P00HZ6 ;
   private String[] P00HZ6_A704CvdVal ;
   private bool[] P00HZ6_n704CvdVal ;
   private int[] P00HZ6_A705CvdNro ;
   private IDataReader P00HZ7 ;
   private int[] P00HZ7_A265EdiNro ;
   private String[] P00HZ7_A266EdiNom ;
   private bool[] P00HZ7_n266EdiNom ;
   private String[] P00HZ7_A450EdiNom ;
   private bool[] P00HZ7_n450EdiNom ;
   private IDataReader P00HZ8 ;
   private String[] P00HZ8_A739SatVal ;
   private bool[] P00HZ8_n739SatVal ;
   private short[] P00HZ8_A742SatNro ;
   private short[] P00HZ8_A740CatNro ;
   private int[] P00HZ8_A734AtdNro ;
   private short[] P00HZ8_A741CatNro ;
   private short[] P00HZ8_A743SatNro ;
   private IDataReader P00HZ9 ;
   private int[] P00HZ9_A120AutNro ;
   private String[] P00HZ9_A124AutNom ;
   private bool[] P00HZ9_n124AutNom ;
   private IDataReader P00HZ10 ;
   private int[] P00HZ10_A130PchNro ;
   private String[] P00HZ10_A132PchDes ;
   private bool[] P00HZ10_n132PchDes ;
   private IDataReader P00HZ11 ;
   private short[] P00HZ11_A121FunCod ;
   private String[] P00HZ11_A126FunDes ;
   private bool[] P00HZ11_n126FunDes ;
}

}
