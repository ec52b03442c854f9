/*
 * Saves one record in table T0076, keyed by a number: updates it if it exists, otherwise inserts
 * it under a newly obtained number. When the number passed in is positive, the record is read and
 * row-locked through cursor 0; if found, it is rewritten with the new content, reserved flag and
 * date, and a file type and name taken from the content. If no record was found, pimp027 supplies
 * a fresh number and cursor 3 inserts the row. The number used is returned through the ref
 * argument, and cleanup commits the data stores on every path. gravanovovinculo__default holds the
 * SQL and binds parameters and result columns for each cursor index.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Threading;
using System.Web.UI;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class gravanovovinculo : GXProcedure
   {
      public gravanovovinculo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context, so connections stay open for the caller. cleanup still calls
      /// CommitDataStores on that shared context.
      /// </summary>
      public gravanovovinculo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP0_VncNro is both input and output: zero or a negative value asks for a new record, and
      /// on return it holds the number actually written.
      /// </summary>
      public void execute( ref int aP0_VncNro ,
                           String aP1_VncCodOrigem ,
                           String aP2_VncValConteudo ,
                           String aP3_VncIndReservado ,
                           DateTime aP4_VncDatCadastramento )
      {
         this.AV8VncNro = aP0_VncNro;
         this.AV9VncCodOrigem = aP1_VncCodOrigem;
         this.AV11VncValConteudo = aP2_VncValConteudo;
         this.AV14VncIndReservado = aP3_VncIndReservado;
         this.AV15VncDatCadastramento = aP4_VncDatCadastramento;
         initialize();
         executePrivate();
         aP0_VncNro=this.AV8VncNro;
      }

      /// <summary>
      /// The copied arguments drive a separate instance on a pool thread. aP0_VncNro gets this
      /// instance's field, so the caller never sees a number allocated by the queued run.
      /// </summary>
      public void executeSubmit( ref int aP0_VncNro ,
                                 String aP1_VncCodOrigem ,
                                 String aP2_VncValConteudo ,
                                 String aP3_VncIndReservado ,
                                 DateTime aP4_VncDatCadastramento )
      {
         gravanovovinculo objgravanovovinculo;
         objgravanovovinculo = new gravanovovinculo();
         objgravanovovinculo.AV8VncNro = aP0_VncNro;
         objgravanovovinculo.AV9VncCodOrigem = aP1_VncCodOrigem;
         objgravanovovinculo.AV11VncValConteudo = aP2_VncValConteudo;
         objgravanovovinculo.AV14VncIndReservado = aP3_VncIndReservado;
         objgravanovovinculo.AV15VncDatCadastramento = aP4_VncDatCadastramento;
         objgravanovovinculo.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objgravanovovinculo.executePrivateCatch));
         aP0_VncNro=this.AV8VncNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // "N" and "S" work as a found flag. It stays "N" when no positive number was given or no
         // row came back, and "N" is what selects the insert branch.
         AV10IndExiste = "N";
         // A number of zero or less skips the lookup entirely; for example, 0 goes straight to
         // allocating a new number.
         if ( AV8VncNro > 0 )
         {
            /* Using cursor P01GH2 */
            pr_default.execute(0, new Object[] {AV8VncNro});
            // Status 101 means the cursor has no row. Because the lookup is by key and the loop
            // ends with break, the body runs at most once.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A989VncNro = P01GH2_A989VncNro[0] ;
               A988VncNomArqu = P01GH2_A988VncNomArqu[0] ;
               A985VncCodExte = P01GH2_A985VncCodExte[0] ;
               A987VncIndRese = P01GH2_A987VncIndRese[0] ;
               A1086VncDatCada = P01GH2_A1086VncDatCada[0] ;
               n1086VncDatCada = P01GH2_n1086VncDatCada[0] ;
               A990VncValCont = P01GH2_A990VncValCont[0] ;
               // The fetched values are replaced by the caller's values. VncCodOrig is neither
               // read nor updated on this path, so an existing row keeps its origin code.
               A990VncValCont = AV11VncValConteudo;
               A987VncIndRese = AV14VncIndReservado;
               A1086VncDatCada = AV15VncDatCadastramento;
               // A false null flag makes setParameters bind the date as a value instead of NULL.
               n1086VncDatCada = false;
               AV10IndExiste = "S";
               // The file type and name are recomputed from the new content so that they stay
               // consistent with it. The BLOB read in getResults relies on these same columns.
               A985VncCodExte = FileUtil.GetFileType( A990VncValCont);
               A988VncNomArqu = FileUtil.GetFileName( A990VncValCont);
               /* Using cursor P01GH3 */
               pr_default.execute(1, new Object[] {A990VncValCont, A987VncIndRese, n1086VncDatCada, A1086VncDatCada, A985VncCodExte, A988VncNomArqu, A989VncNro});
               pr_default.close(1);
               break;
            }
            pr_default.close(0);
         }
         // StrCmp returns 0 on equality, so this branch runs only when nothing was updated.
         if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
         {
            // pimp027 overwrites the caller's number. For example, a caller passing 57 with no
            // such row gets the record inserted, and returned, under the newly supplied number,
            // not 57.
            new pimp027(context ).execute( out  AV8VncNro) ;
            A989VncNro = AV8VncNro;
            A986VncCodOrig = AV9VncCodOrigem;
            A990VncValCont = AV11VncValConteudo;
            A987VncIndRese = AV14VncIndReservado;
            A1086VncDatCada = AV15VncDatCadastramento;
            n1086VncDatCada = false;
            A988VncNomArqu = FileUtil.GetFileName( A990VncValCont);
            A985VncCodExte = FileUtil.GetFileType( A990VncValCont);
            /* Using cursor P01GH5 */
            pr_default.execute(3, new Object[] {A989VncNro, A986VncCodOrig, A990VncValCont, A988VncNomArqu, A985VncCodExte, A987VncIndRese, n1086VncDatCada, A1086VncDatCada});
            pr_default.close(3);
            // A status of 1 after the insert is reported through Gx_err = 1 and the "GXM_noupdate"
            // message. Any other status clears both.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      protected void cleanup( )
      {
         // The commit sits in cleanup, so it runs after both the update path and the insert path.
         context.CommitDataStores( "GravaNovoVinculo");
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
      /// The one-element buffers must exist before the DataStoreProvider is built, because the
      /// provider receives these array references and getResults writes each fetched row into them.
      /// </summary>
      public override void initialize( )
      {
         AV10IndExiste = "";
         scmdbuf = "";
         P01GH2_A989VncNro = new int[1] ;
         P01GH2_A988VncNomArqu = new String[] {""} ;
         P01GH2_A985VncCodExte = new String[] {""} ;
         P01GH2_A987VncIndRese = new String[] {""} ;
         // DateTime.MinValue serves as the empty date until a row is read.
         P01GH2_A1086VncDatCada = new DateTime[] {DateTime.MinValue} ;
         P01GH2_n1086VncDatCada = new bool[] {false} ;
         P01GH2_A990VncValCont = new String[] {""} ;
         A988VncNomArqu = "";
         A985VncCodExte = "";
         A987VncIndRese = "";
         A1086VncDatCada = DateTime.MinValue;
         A990VncValCont = "";
         A986VncCodOrig = "";
         Gx_emsg = "";
         // The outer array is indexed by cursor. Only cursor 0 returns rows, so it alone lists
         // buffers, in the same order as the slots filled by getResults case 0.
         pr_default = new DataStoreProvider(context, new gravanovovinculo__default(),
            new Object[][] {
                new Object[] {
               P01GH2_A989VncNro, P01GH2_A988VncNomArqu, P01GH2_A985VncCodExte, P01GH2_A987VncIndRese, P01GH2_A1086VncDatCada, P01GH2_n1086VncDatCada, P01GH2_A990VncValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = (short)(0);
      }

      private int AV8VncNro ;
      private int A989VncNro ;
      private int GX_INS106 ;
      private String AV9VncCodOrigem ;
      private String AV14VncIndReservado ;
      private String AV10IndExiste ;
      private String scmdbuf ;
      private String A988VncNomArqu ;
      private String A985VncCodExte ;
      private String A987VncIndRese ;
      private String A986VncCodOrig ;
      private String Gx_emsg ;
      private DateTime AV15VncDatCadastramento ;
      private DateTime A1086VncDatCada ;
      /// <summary>
      /// Null flag for the date column: true binds or reads NULL instead of A1086VncDatCada.
      /// </summary>
      private bool n1086VncDatCada ;
      private String AV11VncValConteudo ;
      private String A990VncValCont ;
      private IGxDataStore dsDefault ;
      private int aP0_VncNro ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P01GH2_ arrays are one-slot output buffers that receive the current row of cursor 0 on
      /// each fetch.
      /// </summary>
      private int[] P01GH2_A989VncNro ;
      private String[] P01GH2_A988VncNomArqu ;
      private String[] P01GH2_A985VncCodExte ;
      private String[] P01GH2_A987VncIndRese ;
      private DateTime[] P01GH2_A1086VncDatCada ;
      private bool[] P01GH2_n1086VncDatCada ;
      private String[] P01GH2_A990VncValCont ;
   }

   /// <summary>
   /// Cursor table for gravanovovinculo: index 0 is the locking select, 1 and 2 are updates by key,
   /// and 3 is the insert. The switch cases below follow the same indices.
   /// </summary>
   public class gravanovovinculo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Built on the first getCursors call and shared by every instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01GH2;
          prmP01GH2 = new Object[] {
          new Object[] {"AV8VncNro",OracleDbType.Int32,8,0}
          };
          Object[] prmP01GH3;
          prmP01GH3 = new Object[] {
          new Object[] {"VncValCont",OracleDbType.Blob,1024,0} ,
          new Object[] {"VncIndRese",OracleDbType.Char,1,0} ,
          new Object[] {"VncDatCada",OracleDbType.Date,8,0} ,
          new Object[] {"VncCodExte",OracleDbType.Char,10,0} ,
          new Object[] {"VncNomArqu",OracleDbType.Char,100,0} ,
          new Object[] {"VncNro",OracleDbType.Int32,8,0}
          };
          Object[] prmP01GH4;
          prmP01GH4 = new Object[] {
          new Object[] {"VncValCont",OracleDbType.Blob,1024,0} ,
          new Object[] {"VncIndRese",OracleDbType.Char,1,0} ,
          new Object[] {"VncDatCada",OracleDbType.Date,8,0} ,
          new Object[] {"VncCodExte",OracleDbType.Char,10,0} ,
          new Object[] {"VncNomArqu",OracleDbType.Char,100,0} ,
          new Object[] {"VncNro",OracleDbType.Int32,8,0}
          };
          Object[] prmP01GH5;
          prmP01GH5 = new Object[] {
          new Object[] {"VncNro",OracleDbType.Int32,8,0} ,
          new Object[] {"VncCodOrig",OracleDbType.Char,15,0} ,
          new Object[] {"VncValCont",OracleDbType.Blob,1024,0} ,
          new Object[] {"VncNomArqu",OracleDbType.Char,100,0} ,
          new Object[] {"VncCodExte",OracleDbType.Char,10,0} ,
          new Object[] {"VncIndRese",OracleDbType.Char,1,0} ,
          new Object[] {"VncDatCada",OracleDbType.Date,8,0}
          };
          // FOR UPDATE ... NOWAIT locks the selected row for the update that follows, and makes
          // Oracle raise an error instead of waiting if another session already holds the lock.
          def = new CursorDef[] {
              new CursorDef("P01GH2", "SELECT VncNro, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncValCont FROM T0076 WHERE VncNro = :AV8VncNro ORDER BY VncNro  FOR UPDATE OF VncValCont, VncIndRese, VncDatCada, VncCodExte, VncNomArqu NOWAIT",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GH2,1,0,true,true )
             ,new CursorDef("P01GH3", "UPDATE T0076 SET VncValCont=:VncValCont, VncIndRese=:VncIndRese, VncDatCada=:VncDatCada, VncCodExte=:VncCodExte, VncNomArqu=:VncNomArqu  WHERE VncNro = :VncNro", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP01GH3)
             ,new CursorDef("P01GH4", "UPDATE T0076 SET VncValCont=:VncValCont, VncIndRese=:VncIndRese, VncDatCada=:VncDatCada, VncCodExte=:VncCodExte, VncNomArqu=:VncNomArqu  WHERE VncNro = :VncNro", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP01GH4)
             ,new CursorDef("P01GH5", "INSERT INTO T0076 (VncNro, VncCodOrig, VncValCont, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncInd1, VncInd2) VALUES (:VncNro, :VncCodOrig, :VncValCont, :VncNomArqu, :VncCodExte, :VncIndRese, :VncDatCada, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01GH5)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Slots 0 to 5 follow the P01GH2_ buffer order set in initialize. The BLOB in column
             // 6 is fetched with getBLOBFile using the file type from column 3 and the name from
             // column 2.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 100) ;
                ((String[]) buf[2])[0] = rslt.getString(3, 10) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 1) ;
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getBLOBFile(6, rslt.getString(3, 10), rslt.getString(2, 100)) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Seven parms entries fill six placeholders, because the date arrives as a null-flag
             // and value pair. The key is bound last, to :VncNro in the WHERE clause.
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                if ( ((bool) parms[2]) )
                {
                   stmt.setNull( 3 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(3, (DateTime)parms[3]);
                }
                stmt.SetParameterChar(4, (String)parms[4]);
                stmt.SetParameterChar(5, (String)parms[5]);
                stmt.SetParameter(6, (int)parms[6]);
                return;
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                if ( ((bool) parms[2]) )
                {
                   stmt.setNull( 3 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(3, (DateTime)parms[3]);
                }
                stmt.SetParameterChar(4, (String)parms[4]);
                stmt.SetParameterChar(5, (String)parms[5]);
                stmt.SetParameter(6, (int)parms[6]);
                return;
             // Eight parms entries fill seven placeholders. All values bind in column order except
             // the date, which is last and arrives as a null-flag and value pair.
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameterChar(4, (String)parms[3]);
                stmt.SetParameterChar(5, (String)parms[4]);
                stmt.SetParameterChar(6, (String)parms[5]);
                if ( ((bool) parms[6]) )
                {
                   stmt.setNull( 7 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(7, (DateTime)parms[7]);
                }
                return;
       }
    }

 }

}
