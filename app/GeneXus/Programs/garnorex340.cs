/*
 * Checks Abt022 for a supplier code. execute copies the three ref arguments, initialize ties a
 * one-int buffer to the single cursor, and ExecuteImpl presets the "not found" answer and message
 * and overwrites them only when the query returns a row. Only the presence of a row matters: the
 * fetched code is not used.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells whether the supplier typed on screen exists ("S"/"N", with the message for "N").
   /// </summary>
   public class garnorex340 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup closes the connections.
      /// </summary>
      public garnorex340( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program; it shares the caller's context and leaves its
      /// connections open.
      /// </summary>
      public garnorex340( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The incoming indicator and message are ignored, because ExecuteImpl always sets both.
      /// </summary>
      public void execute( ref int aP0_ForCod ,
                           ref string aP1_IndExiste ,
                           ref string aP2_Mensagem )
      {
         this.AV8ForCod = aP0_ForCod;
         this.AV9IndExiste = aP1_IndExiste;
         this.AV10Mensagem = aP2_Mensagem;
         initialize();
         ExecuteImpl();
         aP0_ForCod=this.AV8ForCod;
         aP1_IndExiste=this.AV9IndExiste;
         aP2_Mensagem=this.AV10Mensagem;
      }

      void ExecuteImpl( )
      {
         // The "N" answer and its message are preset, so a missing row needs no extra branch. A
         // code with no row returns "N" and "Fornecedor não cadastrado.".
         AV9IndExiste = "N";
         AV10Mensagem = "Fornecedor não cadastrado.";
         pr_default.execute(0, new Object[] {AV8ForCod});
         // Status 101 means no row matched the code.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9IndExiste = "S";
            // The message is cleared so a caller can show it without checking the indicator.
            AV10Mensagem = "";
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
         // One-element buffer for the fetched code, tied to cursor 0 by position.
         P01XV2_A220ForCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new garnorex340__default(),
            new Object[][] {
                new Object[] {
               P01XV2_A220ForCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ForCod ;
      private string AV9IndExiste ;
      private string AV10Mensagem ;
      private int A220ForCod ;
      private int aP0_ForCod ;
      private string aP1_IndExiste ;
      private string aP2_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XV2_A220ForCod ;
   }

   public class garnorex340__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XV2;
            prmP01XV2 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            };
            // The filter is on the code itself, so at most the one matching row is fetched.
            def= new CursorDef[] {
             new CursorDef("P01XV2", "SELECT ForCod FROM Abt022 WHERE ForCod = :ForCod ORDER BY ForCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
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
                  // The supplier code is bound as an int to :ForCod.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
