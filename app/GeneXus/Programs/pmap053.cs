/*
 * Finds an authority other than a given one whose ordering value equals a given text. execute
 * copies the caller's values into fields, initialize builds the data store around a one-row
 * buffer, and executePrivate runs the single cursor defined in pmap053__default, reading at most
 * its first row. The ref overload copies all five values back to the caller, while the out
 * overload returns only the number and the found flag.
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
   /// Looks for the authority whose ordering value is the given term (already without accents),
   /// leaving out the authority the term came from. Returns its number and "S", or 0 and "N".
   /// </summary>
   public class pmap053 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. Setting IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public pmap053( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls this one with its own context; because IsMain is false,
      /// cleanup leaves that context's connections open.
      /// </summary>
      public pmap053( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates pr_default and the buffers
      /// that executePrivate reads.
      /// </summary>
      public void execute( ref string aP0_AtdValOrdenacao ,
                           ref string aP1_NomTermo ,
                           ref int aP2_AtdNroOrigem ,
                           ref int aP3_AtdNro ,
                           ref string aP4_IndAchou )
      {
         this.AVAtdValOrdenacao = aP0_AtdValOrdenacao;
         this.AVNomTermo = aP1_NomTermo;
         this.AVAtdNroOrigem = aP2_AtdNroOrigem;
         this.AVAtdNro = aP3_AtdNro;
         this.AVIndAchou = aP4_IndAchou;
         initialize();
         executePrivate();
         aP0_AtdValOrdenacao=this.AVAtdValOrdenacao;
         aP1_NomTermo=this.AVNomTermo;
         aP2_AtdNroOrigem=this.AVAtdNroOrigem;
         aP3_AtdNro=this.AVAtdNro;
         aP4_IndAchou=this.AVIndAchou;
      }

      /// <summary>
      /// The number starts at 0 and the flag empty, so nothing the caller holds in those variables
      /// leaks in.
      /// </summary>
      public void execute( string aP0_AtdValOrdenacao ,
                           string aP1_NomTermo ,
                           int aP2_AtdNroOrigem ,
                           out int aP3_AtdNro ,
                           out string aP4_IndAchou )
      {
         this.AVAtdValOrdenacao = aP0_AtdValOrdenacao;
         this.AVNomTermo = aP1_NomTermo;
         this.AVAtdNroOrigem = aP2_AtdNroOrigem;
         this.AVAtdNro = 0;
         this.AVIndAchou = "";
         initialize();
         executePrivate();
         aP3_AtdNro=this.AVAtdNro;
         aP4_IndAchou=this.AVIndAchou;
      }

      void executePrivate( )
      {
         // These defaults are what a miss returns: 0 and "N".
         AVAtdNro = 0;
         AVIndAchou = "N";
         /* Using cursor P05301 */
         pr_default.execute(0, new Object[] {AVAtdValOrdenacao, AVAtdNroOrigem});
         // Status 101 means no row. The loop takes the first row and breaks, so when several
         // authorities match, the lowest number wins because the cursor orders by AtdNro.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVAtdNro = P05301_AtdNro[0];
            AVIndAchou = "S";
            /* Exiting from a For First loop. */
            break;
         }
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
         // One-element arrays that getResults writes into; their order must match buf[0] and
         // buf[1] in pmap053__default.getResults.
         P05301_AtdNro = new int[] {0} ;
         P05301_AtdValOrde = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap053__default(),
            new Object[][] {
                new Object[] {
               P05301_AtdNro, P05301_AtdValOrde
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVAtdValOrdenacao ;
      private string AVNomTermo ;
      private int AVAtdNroOrigem ;
      private int AVAtdNro ;
      private string AVIndAchou ;
      private IDataStoreProvider pr_default ;
      private int[] P05301_AtdNro ;
      private string[] P05301_AtdValOrde ;
   }

   /// <summary>
   /// Supplies pmap053's single cursor and maps its row into the procedure's buffers.
   /// </summary>
   public class pmap053__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// def is static and shared by every instance; it is filled on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP05301 ;
            prmP05301 = new Object[] {
            new Object[] {"AtdValOrdenacao",GXType.VarChar,100,0} ,
            new Object[] {"AtdNroOrigem",GXType.Int32,8,0}
            } ;
            // Example: for value "SILVA" and origin 12, with authorities 5, 12 and 30 holding that
            // value, 12 is excluded and ordering puts 5 first, so the procedure returns 5 and "S".
            def= new CursorDef[] {
                new CursorDef("P05301", "SELECT AtdNro, AtdValOrde FROM MAT013 WHERE AtdValOrde = :AtdValOrdenacao and AtdNro <> :AtdNroOrigem ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP05301,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[0] receives the authority number and buf[1] the ordering value.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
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
                  // The binding order matches the placeholders: ordering value first, excluded
                  // authority second.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
