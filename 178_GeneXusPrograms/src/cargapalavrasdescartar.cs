/*
 * Adds any of a fixed list of sixteen short words that are missing from table T0030. The work is
 * done in executePrivate, either on the caller's thread through execute or on a pool thread
 * through executeSubmit. For each word it runs select cursor 0 to test whether the row exists, and
 * runs insert cursor 1 only when it does not. The cursor definitions and column bindings come from
 * the helper class cargapalavrasdescartar__default through pr_default. cleanup then commits every
 * insert in one step.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;


using GeneXus.Programs;
namespace GeneXus.Programs {
   public class cargapalavrasdescartar : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and sets IsMain, so cleanup later closes
      /// the connections this object opened.
      /// </summary>
      public cargapalavrasdescartar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another program calls this one: it shares that caller's context and data store,
      /// and IsMain is false so cleanup leaves the caller's connections open.
      /// </summary>
      public cargapalavrasdescartar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first, because it creates pr_default and the buffer arrays that
      /// executePrivate reads and writes.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The work runs on a separate instance with its own new context, on a pool thread, so this
      /// method returns before any row is checked or inserted.
      /// </summary>
      public void executeSubmit( )
      {
         cargapalavrasdescartar objcargapalavrasdescartar;
         objcargapalavrasdescartar = new cargapalavrasdescartar();
         objcargapalavrasdescartar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objcargapalavrasdescartar.executePrivateCatch),(Object)(null));
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under "Design" and swallowed, so whoever called
            // executeSubmit is never told the run failed.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Slots 0 to 15 receive the sixteen words; each index is written as n-1 to turn 1-based
         // positions into 0-based array indices.
         AV8Vt1NomPalavraDescartar[1-1] = "A";
         AV8Vt1NomPalavraDescartar[2-1] = "AS";
         AV8Vt1NomPalavraDescartar[3-1] = "O";
         AV8Vt1NomPalavraDescartar[4-1] = "OS";
         AV8Vt1NomPalavraDescartar[5-1] = "DE";
         AV8Vt1NomPalavraDescartar[6-1] = "DO";
         AV8Vt1NomPalavraDescartar[7-1] = "DA";
         AV8Vt1NomPalavraDescartar[8-1] = "NA";
         AV8Vt1NomPalavraDescartar[9-1] = "NO";
         AV8Vt1NomPalavraDescartar[10-1] = "NAS";
         AV8Vt1NomPalavraDescartar[11-1] = "NOS";
         AV8Vt1NomPalavraDescartar[12-1] = "EM";
         AV8Vt1NomPalavraDescartar[13-1] = "E";
         AV8Vt1NomPalavraDescartar[14-1] = "PARA";
         AV8Vt1NomPalavraDescartar[15-1] = "COM";
         AV8Vt1NomPalavraDescartar[16-1] = "TE";
         AV9i = 1;
         // The bound 16 must equal the number of slots filled above; with a larger bound the loop
         // would also look up and insert the empty strings left in the later slots by initialize.
         while ( AV9i <= 16 )
         {
            AV10PldNom = AV8Vt1NomPalavraDescartar[AV9i-1];
            // Stays "N" unless the select finds a row, so only missing words are inserted and a
            // second run adds nothing new.
            AV11IndExiste = "N";
            /* Using cursor P019T2 */
            pr_default.execute(0, new Object[] {AV10PldNom});
            // Status 101 means no more rows; the break makes the body run at most once, since only
            // whether a row exists matters here.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A678PldNom = P019T2_A678PldNom[0];
               A677PldDesNota = P019T2_A677PldDesNota[0];
               AV11IndExiste = "S";
               break;
            }
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
            {
               A678PldNom = AV10PldNom;
               A677PldDesNota = "";
               /* Using cursor P019T3 */
               pr_default.execute(1, new Object[] {A678PldNom, A677PldDesNota});
               pr_default.close(1);
               // Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message,
               // but the loop still goes on, and each later insert resets Gx_err, so only the last
               // insert's outcome remains.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV9i = (short)(AV9i+1);
         }
         cleanup();
      }

      protected void cleanup( )
      {
         // The commit happens only here, so an exception thrown earlier in executePrivate skips it
         // and leaves this run's inserts uncommitted.
         context.CommitDataStores( "CargaPalavrasDescartar");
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
         // Room for 100 entries is allocated and all are set to "", but only the first 16 are
         // given words.
         AV8Vt1NomPalavraDescartar = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV8Vt1NomPalavraDescartar[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV10PldNom = "";
         AV11IndExiste = "";
         scmdbuf = "";
         P019T2_A678PldNom = new string[] {""} ;
         P019T2_A677PldDesNota = new string[] {""} ;
         A678PldNom = "";
         A677PldDesNota = "";
         Gx_emsg = "";
         // Each inner array lists the output buffers for the cursor at that index: getResults
         // fills the two P019T2 arrays for cursor 0, and the insert cursor has none.
         pr_default = new DataStoreProvider(context, new cargapalavrasdescartar__default(),
            new Object[][] {
                new Object[] {
               P019T2_A678PldNom, P019T2_A677PldDesNota
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9i ;
      private int GX_INS25 ;
      private int GX_I ;
      private string[] AV8Vt1NomPalavraDescartar ;
      private string AV10PldNom ;
      private string AV11IndExiste ;
      private string scmdbuf ;
      private string A678PldNom ;
      private string A677PldDesNota ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P019T2_A678PldNom ;
      private string[] P019T2_A677PldDesNota ;
   }

   public class cargapalavrasdescartar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

   private void cursorDefinitions( )
   {
      // def is static, so it is built once and shared by every instance; the order of its entries
      // gives the cursor numbers 0 and 1 used by pr_default.execute.
      if ( def == null )
      {
         Object[] prmP019T2;
         prmP019T2 = new Object[] {
         new Object[] {"AV10PldNom",OracleDbType.Char,15,0}
         };
         Object[] prmP019T3;
         prmP019T3 = new Object[] {
         new Object[] {"PldNom",OracleDbType.Char,15,0} ,
         new Object[] {"PldDesNota",OracleDbType.Char,40,0}
         };
         // The insert also sets PldCampo1L to a single space, which is a constant and not a bound
         // parameter.
         def= new CursorDef[] {
             new CursorDef("P019T2", "SELECT PldNom, PldDesNota FROM T0030 WHERE PldNom = :AV10PldNom ORDER BY PldNom ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019T2,1,0,false,true )
            ,new CursorDef("P019T3", "INSERT INTO T0030 (PldNom, PldDesNota, PldCampo1L) VALUES (:PldNom, :PldDesNota, ' ')", GxErrorMask.GX_NOMASK,prmP019T3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Copies column 1 (15 chars) and column 2 (40 chars) into element 0 of the buffers,
            // which are the P019T2 arrays handed over in initialize.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 15);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Parameters are bound by position, in the same order as the placeholders in each
            // statement.
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               return;
      }
   }

   private static CursorDef[] def;
}

}
