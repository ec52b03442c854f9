/*
 * Looks up one display name for a document and returns it through an out parameter, picking the
 * lookup path by a one-letter form type. A caller runs execute, which sets the inputs, calls
 * initialize to allocate the row buffers and build the data-store provider, then runs
 * executePrivate and copies the result out; executeSubmit does the same on a separate instance
 * queued to the thread pool. executePrivate walks nested cursors on pr_default, taking each
 * fetched row from element 0 of the P007Z… buffer arrays into the A… fields. With type "A" the
 * name comes from cursor 1; with "M" it comes from cursor 4 or 5, reached through cursors 2 and 3;
 * any other type, or no matching row, leaves an empty string.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// All per-run state lives in instance fields; executeSubmit gives the queued run its own
   /// instance, so its fields stay apart from the caller's.
   /// </summary>
   public class garnorex308 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates a fresh context, loads the data stores
      /// and sets IsMain, which makes cleanup close that context's connections at the end.
      /// </summary>
      public garnorex308( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls in: it joins that program's context and leaves IsMain
      /// false, so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public garnorex308( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. initialize must come before executePrivate because it allocates the
      /// buffers and the cursor provider that executePrivate reads; aP2_NomAutor stays empty when
      /// no lookup path sets a name.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           string aP1_ParTipForm ,
                           out string aP2_NomAutor )
      {
         this.AV37DocNro = aP0_DocNro;
         this.AV72ParTip = aP1_ParTipForm;
         this.AV59NomAut = "" ;
         initialize();
         executePrivate();
         aP2_NomAutor=this.AV59NomAut;
      }

      /// <summary>
      /// The queued instance is built with the parameterless constructor, so it has its own context
      /// and closes its own connections. The method returns without waiting, and aP2_NomAutor is
      /// taken from this instance's field, not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 string aP1_ParTipForm ,
                                 out string aP2_NomAutor )
      {
         garnorex308 objpabp308;
         objpabp308 = new garnorex308();
         objpabp308.AV37DocNro = aP0_DocNro;
         objpabp308.AV72ParTip = aP1_ParTipForm;
         objpabp308.AV59NomAut = "" ;
         objpabp308.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp308.executePrivateCatch ));
         aP2_NomAutor=this.AV59NomAut;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      private void executePrivate( )
      {
         // Clearing the result first means every path that finds no row returns an empty string.
         AV59NomAut = "" ;
         /* Using cursor P007Z2 */
         pr_default.execute(0, new Object[] {AV37DocNro});
         // Each cursor loop here runs while that cursor's status differs from 101 and takes the
         // current row from element 0 of its buffer arrays.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A20TidCod = P007Z2_A20TidCod[0];
            n20TidCod = P007Z2_n20TidCod[0];
            A8TidCodDi = P007Z2_A8TidCodDi[0];
            n8TidCodDi = P007Z2_n8TidCodDi[0];
            A68DocNro = P007Z2_A68DocNro[0];
            A102DocTip = P007Z2_A102DocTip[0];
            n102DocTip = P007Z2_n102DocTip[0];
            A8TidCodDi = P007Z2_A8TidCodDi[0];
            n8TidCodDi = P007Z2_n8TidCodDi[0];
            // Both sides are trimmed of trailing blanks, so "A " counts as "A"; the "A" and "M"
            // tests are separate ifs, but one value can match only one of them.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV72ParTip), StringUtil.RTrim( "A")) == 0 )
            {
               /* Using cursor P007Z3 */
               pr_default.execute(1, new Object[] {A68DocNro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A120AutNro = P007Z3_A120AutNro[0];
                  n120AutNro = P007Z3_n120AutNro[0];
                  A122DauTip = P007Z3_A122DauTip[0];
                  n122DauTip = P007Z3_n122DauTip[0];
                  A124AutNom = P007Z3_A124AutNom[0];
                  n124AutNom = P007Z3_n124AutNom[0];
                  A108DauNro = P007Z3_A108DauNro[0];
                  A124AutNom = P007Z3_A124AutNom[0];
                  n124AutNom = P007Z3_n124AutNom[0];
                  AV59NomAut = A124AutNom;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Cursor 1 is closed here whether its loop broke or ran out, before the outer loop
               // breaks and closes cursor 0.
               pr_default.close(1);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV72ParTip), StringUtil.RTrim( "M")) == 0 )
            {
               /* Using cursor P007Z4 */
               pr_default.execute(2, new Object[] {n8TidCodDi, A8TidCodDi});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A657DicTip = P007Z4_A657DicTip[0];
                  A658DicNro = P007Z4_A658DicNro[0];
                  A642DicNro = P007Z4_A642DicNro[0];
                  n642DicNro = P007Z4_n642DicNro[0];
                  /* Using cursor P007Z5 */
                  pr_default.execute(3, new Object[] {A68DocNro, A658DicNro});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A699CedNro = P007Z5_A699CedNro[0];
                     A703ScdNro = P007Z5_A703ScdNro[0];
                     A702ScdNro = P007Z5_A702ScdNro[0];
                     A700CedNro = P007Z5_A700CedNro[0];
                     A113CedNro = P007Z5_A113CedNro[0];
                     A112CedNro = P007Z5_A112CedNro[0];
                     A697ScdCod = P007Z5_A697ScdCod[0];
                     n697ScdCod = P007Z5_n697ScdCod[0];
                     A696ScdTip = P007Z5_A696ScdTip[0];
                     n696ScdTip = P007Z5_n696ScdTip[0];
                     A701ScdNro = P007Z5_A701ScdNro[0];
                     // The text code is read as a number with '.' as decimal separator and cast to
                     // int, which drops any fraction: "42" gives 42 and "42.9" also gives 42. It
                     // is computed for every row, though only the "AU" and "AT" branches use it.
                     AV73AutNro = (int)(NumberUtil.Val( A697ScdCod, "."));
                     // Rows of any other type leave the result as it is. Rows are visited in turn,
                     // so the last row whose lookup finds a record decides the result: an "AU" row
                     // followed by an "AT" row ends with the "AT" description.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "AU")) == 0 )
                     {
                        /* Using cursor P007Z6 */
                        pr_default.execute(4, new Object[] {AV73AutNro});
                        while ( (pr_default.getStatus(4) != 101) )
                        {
                           A120AutNro = P007Z6_A120AutNro[0];
                           n120AutNro = P007Z6_n120AutNro[0];
                           A124AutNom = P007Z6_A124AutNom[0];
                           n124AutNom = P007Z6_n124AutNom[0];
                           AV59NomAut = A124AutNom;
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                        }
                        pr_default.close(4);
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "AT")) == 0 )
                     {
                        /* Using cursor P007Z7 */
                        pr_default.execute(5, new Object[] {AV73AutNro});
                        while ( (pr_default.getStatus(5) != 101) )
                        {
                           A734AtdNro = P007Z7_A734AtdNro[0];
                           A728AtdDes = P007Z7_A728AtdDes[0];
                           n728AtdDes = P007Z7_n728AtdDes[0];
                           AV59NomAut = A728AtdDes;
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                        }
                        pr_default.close(5);
                     }
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // cleanup runs at the end of every executePrivate call, including a run started through
         // executeSubmit.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors does nothing here, since each cursor is closed right after its loop;
      /// connections are closed only by an instance that created its own context.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication is called whether or not IsMain is set.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs again on every execute, so each run gets fresh buffers and a new provider. Each
      /// P007Z… array has one element and holds one column or null flag of the current row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P007Z2_A20TidCod = new string[] {""} ;
         P007Z2_n20TidCod = new bool[] {false} ;
         P007Z2_A8TidCodDi = new string[] {""} ;
         P007Z2_n8TidCodDi = new bool[] {false} ;
         P007Z2_A68DocNro = new int[1] ;
         P007Z2_A102DocTip = new string[] {""} ;
         P007Z2_n102DocTip = new bool[] {false} ;
         A20TidCod = "" ;
         n20TidCod = false ;
         A8TidCodDi = "" ;
         n8TidCodDi = false ;
         A68DocNro = 0 ;
         A102DocTip = "" ;
         n102DocTip = false ;
         P007Z3_A120AutNro = new int[1] ;
         P007Z3_n120AutNro = new bool[] {false} ;
         P007Z3_A68DocNro = new int[1] ;
         P007Z3_A122DauTip = new string[] {""} ;
         P007Z3_n122DauTip = new bool[] {false} ;
         P007Z3_A124AutNom = new string[] {""} ;
         P007Z3_n124AutNom = new bool[] {false} ;
         P007Z3_A108DauNro = new short[1] ;
         A120AutNro = 0 ;
         n120AutNro = false ;
         A122DauTip = "" ;
         n122DauTip = false ;
         A124AutNom = "" ;
         n124AutNom = false ;
         A108DauNro = 0 ;
         P007Z4_A657DicTip = new string[] {""} ;
         P007Z4_A658DicNro = new short[1] ;
         P007Z4_A642DicNro = new string[] {""} ;
         P007Z4_n642DicNro = new bool[] {false} ;
         A657DicTip = "" ;
         A658DicNro = 0 ;
         A642DicNro = "" ;
         n642DicNro = false ;
         P007Z5_A68DocNro = new int[1] ;
         P007Z5_A699CedNro = new short[1] ;
         P007Z5_A703ScdNro = new short[1] ;
         P007Z5_A702ScdNro = new short[1] ;
         P007Z5_A700CedNro = new short[1] ;
         P007Z5_A113CedNro = new short[1] ;
         P007Z5_A112CedNro = new int[1] ;
         P007Z5_A697ScdCod = new string[] {""} ;
         P007Z5_n697ScdCod = new bool[] {false} ;
         P007Z5_A696ScdTip = new string[] {""} ;
         P007Z5_n696ScdTip = new bool[] {false} ;
         P007Z5_A701ScdNro = new short[1] ;
         A699CedNro = 0 ;
         A703ScdNro = 0 ;
         A702ScdNro = 0 ;
         A700CedNro = 0 ;
         A113CedNro = 0 ;
         A112CedNro = 0 ;
         A697ScdCod = "" ;
         n697ScdCod = false ;
         A696ScdTip = "" ;
         n696ScdTip = false ;
         A701ScdNro = 0 ;
         AV73AutNro = 0 ;
         P007Z6_A120AutNro = new int[1] ;
         P007Z6_n120AutNro = new bool[] {false} ;
         P007Z6_A124AutNom = new string[] {""} ;
         P007Z6_n124AutNom = new bool[] {false} ;
         P007Z7_A734AtdNro = new int[1] ;
         P007Z7_A728AtdDes = new string[] {""} ;
         P007Z7_n728AtdDes = new bool[] {false} ;
         A734AtdNro = 0 ;
         A728AtdDes = "" ;
         n728AtdDes = false ;
         // Each inner array is the buffer set for one cursor, in cursor order 0 to 5, matching the
         // numbers passed to execute, readNext and close; executePrivate reads these same arrays
         // after every fetch.
         pr_default = new DataStoreProvider(context, new garnorex308__default(),
            new Object[][] {
                new Object[] {
               P007Z2_A20TidCod, P007Z2_n20TidCod, P007Z2_A8TidCodDi, P007Z2_n8TidCodDi, P007Z2_A68DocNro, P007Z2_A102DocTip, P007Z2_n102DocTip
               }
               , new Object[] {
               P007Z3_A120AutNro, P007Z3_n120AutNro, P007Z3_A68DocNro, P007Z3_A122DauTip, P007Z3_n122DauTip, P007Z3_A124AutNom, P007Z3_n124AutNom, P007Z3_A108DauNro
               }
               , new Object[] {
               P007Z4_A657DicTip, P007Z4_A658DicNro, P007Z4_A642DicNro, P007Z4_n642DicNro
               }
               , new Object[] {
               P007Z5_A68DocNro, P007Z5_A699CedNro, P007Z5_A703ScdNro, P007Z5_A702ScdNro, P007Z5_A700CedNro, P007Z5_A113CedNro, P007Z5_A112CedNro, P007Z5_A697ScdCod, P007Z5_n697ScdCod, P007Z5_A696ScdTip,
               P007Z5_n696ScdTip, P007Z5_A701ScdNro
               }
               , new Object[] {
               P007Z6_A120AutNro, P007Z6_A124AutNom, P007Z6_n124AutNom
               }
               , new Object[] {
               P007Z7_A734AtdNro, P007Z7_A728AtdDes, P007Z7_n728AtdDes
               }
            }
         );
         // Resets the context's error code to 0 before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV37DocNro and AV72ParTip hold the inputs, AV59NomAut the result, and AV73AutNro the
      /// number parsed from the current ScdCod.
      /// </summary>
      private int AV37DocNro ;
      /// <summary>
      /// A… fields hold the current row's values copied out of the buffers; some, such as
      /// A124AutNom and A120AutNro, are filled by more than one cursor.
      /// </summary>
      private int A68DocNro ;
      private int A120AutNro ;
      private int A112CedNro ;
      private int AV73AutNro ;
      private int A734AtdNro ;
      private short A108DauNro ;
      private short A658DicNro ;
      private short A699CedNro ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A700CedNro ;
      private short A113CedNro ;
      private short A701ScdNro ;
      private string AV72ParTip ;
      private string AV59NomAut ;
      private string scmdbuf ;
      private string A20TidCod ;
      private string A8TidCodDi ;
      private string A102DocTip ;
      private string A122DauTip ;
      private string A124AutNom ;
      private string A657DicTip ;
      private string A642DicNro ;
      private string A697ScdCod ;
      private string A696ScdTip ;
      private string A728AtdDes ;
      /// <summary>
      /// Each n… flag is copied from the null-flag buffer that sits beside its value in the same
      /// cursor.
      /// </summary>
      private bool n20TidCod ;
      private bool n8TidCodDi ;
      private bool n102DocTip ;
      private bool n120AutNro ;
      private bool n122DauTip ;
      private bool n124AutNom ;
      private bool n642DicNro ;
      private bool n697ScdCod ;
      private bool n696ScdTip ;
      private bool n728AtdDes ;
      private IGxDataStore dsDefault ;
      private IDataReader P007Z2 ;
      /// <summary>
      /// Rebuilt by initialize and serves all six cursors of this procedure.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P007Z2_A20TidCod ;
      private bool[] P007Z2_n20TidCod ;
      private string[] P007Z2_A8TidCodDi ;
      private bool[] P007Z2_n8TidCodDi ;
      private int[] P007Z2_A68DocNro ;
      private string[] P007Z2_A102DocTip ;
      private bool[] P007Z2_n102DocTip ;
      private IDataReader P007Z3 ;
      private int[] P007Z3_A120AutNro ;
      private bool[] P007Z3_n120AutNro ;
      private int[] P007Z3_A68DocNro ;
      private string[] P007Z3_A122DauTip ;
      private bool[] P007Z3_n122DauTip ;
      private string[] P007Z3_A124AutNom ;
      private bool[] P007Z3_n124AutNom ;
      private short[] P007Z3_A108DauNro ;
      private IDataReader P007Z4 ;
      private string[] P007Z4_A657DicTip ;
      private short[] P007Z4_A658DicNro ;
      private string[] P007Z4_A642DicNro ;
      private bool[] P007Z4_n642DicNro ;
      private IDataReader P007Z5 ;
      private int[] P007Z5_A68DocNro ;
      private short[] P007Z5_A699CedNro ;
      private short[] P007Z5_A703ScdNro ;
      private short[] P007Z5_A702ScdNro ;
      private short[] P007Z5_A700CedNro ;
      private short[] P007Z5_A113CedNro ;
      private int[] P007Z5_A112CedNro ;
      private string[] P007Z5_A697ScdCod ;
      private bool[] P007Z5_n697ScdCod ;
      private string[] P007Z5_A696ScdTip ;
      private bool[] P007Z5_n696ScdTip ;
      private short[] P007Z5_A701ScdNro ;
      private IDataReader P007Z6 ;
      private int[] P007Z6_A120AutNro ;
      private bool[] P007Z6_n120AutNro ;
      private string[] P007Z6_A124AutNom ;
      private bool[] P007Z6_n124AutNom ;
      private IDataReader P007Z7 ;
      private int[] P007Z7_A734AtdNro ;
      private string[] P007Z7_A728AtdDes ;
      private bool[] P007Z7_n728AtdDes ;
      private string aP2_NomAutor ;
   }

}
