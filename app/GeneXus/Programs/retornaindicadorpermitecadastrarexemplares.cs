/*
 * Takes a document number and reports whether its type allows copies to be registered. Cursor
 * PRPE01 joins the document in T0008 to its type in T0001 and reads the type's TidInd2 column. The
 * answer starts as "N" and becomes "S" when the first joined row has a value other than "N". The
 * __default helper binds the number as an Int32. It writes the indicator and the document number
 * into the two buffers that initialize registers with the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns "S" when the type of the document allows copies to be registered (the type's
   /// "permite cadastrar exemplar" indicator, TidInd2), "N" when it does not or the document is unknown.
   /// </summary>
   public class retornaindicadorpermitecadastrarexemplares : GXProcedure
   {
      public retornaindicadorpermitecadastrarexemplares( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context; cleanup then leaves that context's connections open.
      /// </summary>
      public retornaindicadorpermitecadastrarexemplares( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           out string aP1_IndPermite )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVIndPermite = "";
         initialize();
         executePrivate();
         aP1_IndPermite=this.AVIndPermite;
      }

      void executePrivate( )
      {
         // Covers the cases with no row: an unknown number, or a document whose TidCod has no
         // T0001 row, which drops out of the inner join.
         AVIndPermite = "N";
         /* Using cursor PRPE01 */
         pr_default.execute(0, new Object[] {AVDocNro});
         // Status 101 means no row; the break below means at most one row is looked at.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Anything but "N" after trimming counts as allowed, so an empty indicator gives "S".
            // For example, "N" gives "N", while "" and "S" give "S".
            if ( StringUtil.StrCmp(StringUtil.Trim( PRPE01_TidInd2[0]), "N") != 0 )
            {
               AVIndPermite = "S";
            }
            /* Exiting from a For First loop. */
            break;
         }
         // Closed right after the single read, before cleanup.
         pr_default.close(0);
         cleanup();
      }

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

      public override void initialize( )
      {
         PRPE01_TidInd2 = new string[] {""} ;
         // The document number buffer is filled by getResults, but executePrivate does not read
         // it. The order of the two arrays must still match buf[0] and buf[1].
         PRPE01_DocNro = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaindicadorpermitecadastrarexemplares__default(),
            new Object[][] {
                new Object[] {
               PRPE01_TidInd2, PRPE01_DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVIndPermite ;
      private IDataStoreProvider pr_default ;
      private string[] PRPE01_TidInd2 ;
      private int[] PRPE01_DocNro ;
   }

   /// <summary>
   /// SQL and bindings for PRPE01, the only cursor of this procedure.
   /// </summary>
   public class retornaindicadorpermitecadastrarexemplares__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPRPE01 ;
            prmPRPE01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            // There is no ORDER BY; with DocNro matched by equality, at most the rows for that one
            // number come back.
            def= new CursorDef[] {
                new CursorDef("PRPE01", "SELECT T2.TidInd2, T1.DocNro FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRPE01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The indicator is read as a variable-length string and the number as an int, into
               // slots 0 and 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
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
                  // The document number must arrive boxed as an int for this cast to succeed.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
