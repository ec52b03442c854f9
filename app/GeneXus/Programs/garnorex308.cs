/*
 * Looks up a name for a document, either from the document's own author list or through its
 * classification entries, and returns it as a string. executePrivate reads the document row and
 * then, depending on the form type, follows one of two chains of nested cursors. Each cursor fills
 * one-element arrays that getResults in garnorex308__default writes through the buffers registered
 * in initialize. initialize must therefore run before executePrivate, and execute and
 * executeSubmit both call it first. cleanup closes the connections only when the instance created
 * its own context.
 */
using System;
using System.Data;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex308 : GXProcedure
   {
      public garnorex308( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors fetch the Default data store; the cursor provider that actually runs
         // the queries is only created in initialize.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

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
      /// The output starts as an empty string and stays empty when no row matches or when the form
      /// type is neither "A" nor "M".
      /// </summary>
      public void execute( int aP0_DocNro ,
                           String aP1_ParTipForm ,
                           out String aP2_NomAutor )
      {
         this.AV37DocNro = aP0_DocNro;
         this.AV72ParTip = aP1_ParTipForm;
         this.AV59NomAut = "" ;
         initialize();
         executePrivate();
         aP2_NomAutor=this.AV59NomAut;
      }

      public void executeSubmit( int aP0_DocNro ,
                                 String aP1_ParTipForm ,
                                 out String aP2_NomAutor )
      {
         garnorex308 objpabp308;
         objpabp308 = new garnorex308();
         objpabp308.AV37DocNro = aP0_DocNro;
         objpabp308.AV72ParTip = aP1_ParTipForm;
         objpabp308.AV59NomAut = "" ;
         objpabp308.initialize();
         // Returns without waiting; the queued instance holds its own copy of the inputs and its
         // own cursor provider, built by its initialize.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp308.executePrivateCatch));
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
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // Reset here as well, so the empty string is the result whenever nothing below assigns a
         // name.
         AV59NomAut = "";
         /* Using cursor P007Z2 */
         pr_default.execute(0, new Object[] {AV37DocNro});
         // Cursor 0 selects the document by its number, and status 101 is the value this loop
         // treats as no more rows. The break at the end of the body means only the first row, if
         // any, is used.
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
            // Both sides are right-trimmed, so a form type of "A " still matches; the "A" and "M"
            // branches exclude each other.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV72ParTip), StringUtil.RTrim( "A")) == 0 )
            {
               /* Using cursor P007Z3 */
               pr_default.execute(1, new Object[] {A68DocNro});
               // Author rows come ordered by DauNro and the break stops after the first one, so
               // the result is the name from the author entry with the lowest DauNro.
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
                  if (true) break;
               }
               pr_default.close(1);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV72ParTip), StringUtil.RTrim( "M")) == 0 )
            {
               /* Using cursor P007Z4 */
               pr_default.execute(2, new Object[] {n8TidCodDi, A8TidCodDi});
               // Cursor 2 receives the null flag and the value of TidCodDi. Its query compares
               // that single value with DicTip and, converted to a small integer, with DicNro, so
               // only dictionary rows whose type and number both equal it are walked.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A657DicTip = P007Z4_A657DicTip[0];
                  A658DicNro = P007Z4_A658DicNro[0];
                  A642DicNro = P007Z4_A642DicNro[0];
                  n642DicNro = P007Z4_n642DicNro[0];
                  /* Using cursor P007Z5 */
                  pr_default.execute(3, new Object[] {A68DocNro, A658DicNro});
                  // For each dictionary row, cursor 3 walks this document's classification rows
                  // whose ScdPad equals that row's DicNro, in the order given by the query.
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
                     // ScdCod is parsed as a number with "." as the decimal separator and then
                     // cast to int, so "125" gives 125 and "12.7" gives 12. This one key serves
                     // both the Autor and the TablasDesarrollo lookups.
                     AV73AutNro = (int)(NumberUtil.Val( A697ScdCod, "."));
                     // A ScdTip of "AU" takes the name from Autor and "AT" takes the description
                     // from TablasDesarrollo; any other type leaves the current result unchanged.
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
                           // The result is overwritten, not appended, so when several
                           // classification rows match, the last one read decides the returned
                           // name.
                           AV59NomAut = A124AutNom;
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
                           // As in the "AU" case, the description replaces any name found earlier
                           // for this document.
                           AV59NomAut = A728AtdDes;
                           if (true) break;
                        }
                        pr_default.close(5);
                     }
                     // readNext moves to the next classification row, which the loop test then
                     // checks.
                     pr_default.readNext(3);
                  }
                  // Cursor 3 is closed after each dictionary row, so it can be executed again with
                  // the next DicNro.
                  pr_default.close(3);
                  // Moves to the next dictionary row once its classification rows are done.
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            if (true) break;
         }
         // Cursor 0 is closed whether the loop ended on status 101 or on the break.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV59NomAut = AV59NomAut;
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
      /// Gives every cursor buffer a one-element array and every record field a default, then
      /// builds pr_default with one buffer list per cursor. The position of each list must match
      /// the cursor number used in executePrivate, and the order inside each list must match the
      /// buf indexes written by getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P007Z2_A20TidCod = new String[] {""} ;
         P007Z2_n20TidCod = new bool[] {false} ;
         P007Z2_A8TidCodDi = new String[] {""} ;
         P007Z2_n8TidCodDi = new bool[] {false} ;
         // Numeric buffers start at zero and string buffers at an empty string, so a field that is
         // never read keeps these values.
         P007Z2_A68DocNro = new int[1] ;
         P007Z2_A102DocTip = new String[] {""} ;
         P007Z2_n102DocTip = new bool[] {false} ;
         A20TidCod = "";
         n20TidCod = false;
         A8TidCodDi = "";
         n8TidCodDi = false;
         A68DocNro = 0;
         A102DocTip = "";
         n102DocTip = false;
         P007Z3_A120AutNro = new int[1] ;
         P007Z3_n120AutNro = new bool[] {false} ;
         P007Z3_A68DocNro = new int[1] ;
         P007Z3_A122DauTip = new String[] {""} ;
         P007Z3_n122DauTip = new bool[] {false} ;
         P007Z3_A124AutNom = new String[] {""} ;
         P007Z3_n124AutNom = new bool[] {false} ;
         P007Z3_A108DauNro = new short[1] ;
         A120AutNro = 0;
         n120AutNro = false;
         A122DauTip = "";
         n122DauTip = false;
         A124AutNom = "";
         n124AutNom = false;
         A108DauNro = 0;
         P007Z4_A657DicTip = new String[] {""} ;
         P007Z4_A658DicNro = new short[1] ;
         P007Z4_A642DicNro = new String[] {""} ;
         P007Z4_n642DicNro = new bool[] {false} ;
         A657DicTip = "";
         A658DicNro = 0;
         A642DicNro = "";
         n642DicNro = false;
         P007Z5_A68DocNro = new int[1] ;
         P007Z5_A699CedNro = new short[1] ;
         P007Z5_A703ScdNro = new short[1] ;
         P007Z5_A702ScdNro = new short[1] ;
         P007Z5_A700CedNro = new short[1] ;
         P007Z5_A113CedNro = new short[1] ;
         P007Z5_A112CedNro = new int[1] ;
         P007Z5_A697ScdCod = new String[] {""} ;
         P007Z5_n697ScdCod = new bool[] {false} ;
         P007Z5_A696ScdTip = new String[] {""} ;
         P007Z5_n696ScdTip = new bool[] {false} ;
         P007Z5_A701ScdNro = new short[1] ;
         A699CedNro = 0;
         A703ScdNro = 0;
         A702ScdNro = 0;
         A700CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         A697ScdCod = "";
         n697ScdCod = false;
         A696ScdTip = "";
         n696ScdTip = false;
         A701ScdNro = 0;
         AV73AutNro = 0;
         P007Z6_A120AutNro = new int[1] ;
         P007Z6_n120AutNro = new bool[] {false} ;
         P007Z6_A124AutNom = new String[] {""} ;
         P007Z6_n124AutNom = new bool[] {false} ;
         P007Z7_A734AtdNro = new int[1] ;
         P007Z7_A728AtdDes = new String[] {""} ;
         P007Z7_n728AtdDes = new bool[] {false} ;
         A734AtdNro = 0;
         A728AtdDes = "";
         n728AtdDes = false;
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A108DauNro ;
      private short A658DicNro ;
      private short A699CedNro ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A700CedNro ;
      private short A113CedNro ;
      private short A701ScdNro ;
      private int AV37DocNro ;
      private int A68DocNro ;
      private int A120AutNro ;
      private int A112CedNro ;
      /// <summary>
      /// Numeric form of ScdCod, used as the key for both cursor 4 and cursor 5.
      /// </summary>
      private int AV73AutNro ;
      private int A734AtdNro ;
      private String AV72ParTip ;
      /// <summary>
      /// The returned name, taken from AutNom or AtdDes, whichever lookup ran last.
      /// </summary>
      private String AV59NomAut ;
      private String scmdbuf ;
      private String A20TidCod ;
      private String A8TidCodDi ;
      private String A102DocTip ;
      private String A122DauTip ;
      private String A124AutNom ;
      private String A657DicTip ;
      private String A642DicNro ;
      private String A697ScdCod ;
      private String A696ScdTip ;
      private String A728AtdDes ;
      /// <summary>
      /// Each flag starting with n holds the null indicator of the field with the same name, as
      /// reported by wasNull.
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
      private IDataReader P007Z2;
      private IDataReader P007Z3;
      private IDataReader P007Z4;
      private IDataReader P007Z5;
      private IDataReader P007Z6;
      private IDataReader P007Z7;
      private String aP2_NomAutor ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that getResults overwrites for the current row; executePrivate copies
      /// index 0 into the matching A fields.
      /// </summary>
      private String[] P007Z2_A20TidCod ;
      private bool[] P007Z2_n20TidCod ;
      private String[] P007Z2_A8TidCodDi ;
      private bool[] P007Z2_n8TidCodDi ;
      private int[] P007Z2_A68DocNro ;
      private String[] P007Z2_A102DocTip ;
      private bool[] P007Z2_n102DocTip ;
      private int[] P007Z3_A120AutNro ;
      private bool[] P007Z3_n120AutNro ;
      private int[] P007Z3_A68DocNro ;
      private String[] P007Z3_A122DauTip ;
      private bool[] P007Z3_n122DauTip ;
      private String[] P007Z3_A124AutNom ;
      private bool[] P007Z3_n124AutNom ;
      private short[] P007Z3_A108DauNro ;
      private String[] P007Z4_A657DicTip ;
      private short[] P007Z4_A658DicNro ;
      private String[] P007Z4_A642DicNro ;
      private bool[] P007Z4_n642DicNro ;
      private int[] P007Z5_A68DocNro ;
      private short[] P007Z5_A699CedNro ;
      private short[] P007Z5_A703ScdNro ;
      private short[] P007Z5_A702ScdNro ;
      private short[] P007Z5_A700CedNro ;
      private short[] P007Z5_A113CedNro ;
      private int[] P007Z5_A112CedNro ;
      private String[] P007Z5_A697ScdCod ;
      private bool[] P007Z5_n697ScdCod ;
      private String[] P007Z5_A696ScdTip ;
      private bool[] P007Z5_n696ScdTip ;
      private short[] P007Z5_A701ScdNro ;
      private int[] P007Z6_A120AutNro ;
      private bool[] P007Z6_n120AutNro ;
      private String[] P007Z6_A124AutNom ;
      private bool[] P007Z6_n124AutNom ;
      private int[] P007Z7_A734AtdNro ;
      private String[] P007Z7_A728AtdDes ;
      private bool[] P007Z7_n728AtdDes ;
   }

   /// <summary>
   /// Holds the SQL text and parameter lists of the six cursors and copies each result row into the
   /// buffers supplied by garnorex308.
   /// </summary>
   public class garnorex308__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in def order, so indexes 0 to 5 here are the cursor numbers passed to
      /// execute, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UserDefCursor(def[0])
         ,new UserDefCursor(def[1])
         ,new UserDefCursor(def[2])
         ,new UserDefCursor(def[3])
         ,new UserDefCursor(def[4])
         ,new UserDefCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once by the first caller and shared by every later
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP007Z2;
          prmP007Z2 = new Object[] {
          new Object[] {"AV37DocNro",SqlDbType.Int,6,0}
          };
          Object[] prmP007Z3;
          prmP007Z3 = new Object[] {
          new Object[] {"A68DocNro",SqlDbType.Int,6,0}
          };
          Object[] prmP007Z4;
          prmP007Z4 = new Object[] {
          new Object[] {"A8TidCodDi",SqlDbType.Char,25,0}
          };
          Object[] prmP007Z5;
          prmP007Z5 = new Object[] {
          new Object[] {"A68DocNro",SqlDbType.Int,6,0} ,
          new Object[] {"A658DicNro",SqlDbType.SmallInt,4,0}
          };
          Object[] prmP007Z6;
          prmP007Z6 = new Object[] {
          new Object[] {"AV73AutNro",SqlDbType.Int,6,0}
          };
          Object[] prmP007Z7;
          prmP007Z7 = new Object[] {
          new Object[] {"AV73AutNro",SqlDbType.Int,6,0}
          };
          // The parameter lists above are matched to the @ names in each query; cursor 2 lists one
          // parameter, yet its query uses @A8TidCodDi twice.
          def= new CursorDef[] {
              new CursorDef("P007Z2", "SELECT [TidCod], [TidCodDi], [DocNro], [DocTip] FROM [AcervoDocumento] WITH (NOLOCK) WHERE [DocNro] = @AV37DocNro ORDER BY [DocNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007Z2,100,0,true,false )
             ,new CursorDef("P007Z3", "SELECT [AutNro], [DocNro], [DauTip], [AutNom], [DauNro] FROM [AcervoDocumentoAutor] WITH (NOLOCK) WHERE [DocNro] = @A68DocNro ORDER BY [DocNro], [DauNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007Z3,100,0,false,false )
             ,new CursorDef("P007Z4", "SELECT [DicTip], [DicNro], [DicNro] FROM [Diccionario] WITH (NOLOCK) WHERE [DicTip] = @A8TidCodDi and [DicNro] = CONVERT(SMALLINT, @A8TidCodDi) ORDER BY [DicTip], [DicNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007Z4,100,0,false,false )
             ,new CursorDef("P007Z5", "SELECT [DocNro], [CedNro], [ScdNro], [ScdPad] AS ScdNro, [CedPad] AS CedNro, [CedPad] AS CedNro, [ScdCod], [ScdTip], [ScdNro] FROM [AcervoClaDes] WITH (NOLOCK) WHERE ([DocNro] = @A68DocNro) AND ([ScdPad] = @A658DicNro) ORDER BY [DocNro], [AcervoClaDes].[CedNro], [ScdPad], [ScdPad] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007Z5,100,0,false,false )
             ,new CursorDef("P007Z6", "SELECT [AutNro], [AutNom] FROM [Autor] WITH (NOLOCK) WHERE [AutNro] = @AV73AutNro ORDER BY [AutNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007Z6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007Z7", "SELECT [AtdNro], [AtdDes] FROM [TablasDesarrollo] WITH (NOLOCK) WHERE [AtdNro] = @AV73AutNro ORDER BY [AtdNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP007Z7,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, whose slots are the arrays registered
    /// for that cursor in initialize. For columns that carry a null flag, the wasNull result goes
    /// into the slot that follows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Document row: TidCod, TidCodDi, DocNro and DocTip, in the order of the SELECT list.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 25);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3);
                ((String[]) buf[5])[0] = rslt.getString(4, 2);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
             // Author row for the "A" form type; slot 2 holds DocNro, which executePrivate does
             // not copy out.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((String[]) buf[5])[0] = rslt.getString(4, 100);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                return;
             case 2 :
                ((String[]) buf[0])[0] = rslt.getString(1, 4);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 25);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Classification row: the SELECT lists nine columns, and slots 5 and 6 both read
             // column 6, the CedPad value.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getShort(6);
                ((String[]) buf[7])[0] = rslt.getString(7, 30);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((String[]) buf[9])[0] = rslt.getString(8, 2);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((short[]) buf[11])[0] = rslt.getShort(9);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
