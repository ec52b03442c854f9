/*
 * Looks up a course by code in T0069 and reports the result through ref parameters. ExecuteImpl
 * starts from the error state, runs the single cursor of garnorex270__default and clears the error
 * only when a row comes back. initialize must run before ExecuteImpl because it creates the
 * provider and binds the buffers the cursor fills; execute keeps that order and copies the fields
 * back to the caller afterwards.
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
   /// Checks a course and returns its name.
   /// </summary>
   public class garnorex270 : GXProcedure
   {
      public garnorex270( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex270( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// ExecuteImpl overwrites the incoming name, error flag and message, so only the course code
      /// matters on input, and it comes back unchanged.
      /// </summary>
      public void execute( ref int aP0_CurCod ,
                           ref string aP1_CurNom ,
                           ref string aP2_TemErro ,
                           ref string aP3_Mensagem )
      {
         this.AV8CurCod = aP0_CurCod;
         this.AV9CurNom = aP1_CurNom;
         this.AV10TemErro = aP2_TemErro;
         this.AV11Mensagem = aP3_Mensagem;
         initialize();
         ExecuteImpl();
         aP0_CurCod=this.AV8CurCod;
         aP1_CurNom=this.AV9CurNom;
         aP2_TemErro=this.AV10TemErro;
         aP3_Mensagem=this.AV11Mensagem;
      }

      void ExecuteImpl( )
      {
         // The defaults describe the not-found case, e.g. code 123 with no T0069 row returns an
         // empty name, "S" and the message below.
         AV9CurNom = "";
         AV10TemErro = "S";
         AV11Mensagem = "Curso não cadastrado.";
         pr_default.execute(0, new Object[] {AV8CurCod});
         // Status 101 means the cursor returned no row; any other status takes the name from the
         // buffer and clears the error.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9CurNom = P01XV2_A1200CurNom[0];
            AV10TemErro = "N";
            AV11Mensagem = "";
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
         A1200CurNom = "";
         P01XV2_A402CurCod = new int[1] ;
         P01XV2_A1200CurNom = new string[] {""} ;
         // The inner array order must match the buf positions in garnorex270__default.getResults:
         // code at 0, name at 1.
         pr_default = new DataStoreProvider(context, new garnorex270__default(),
            new Object[][] {
                new Object[] {
               P01XV2_A402CurCod, P01XV2_A1200CurNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8CurCod ;
      private string AV9CurNom ;
      private string AV10TemErro ;
      private string AV11Mensagem ;
      private int A402CurCod ;
      private string A1200CurNom ;
      private int aP0_CurCod ;
      private string aP1_CurNom ;
      private string aP2_TemErro ;
      private string aP3_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XV2_A402CurCod ;
      private string[] P01XV2_A1200CurNom ;
   }

   public class garnorex270__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XV2;
            prmP01XV2 = new Object[] {
            new Object[] {"AV8CurCod",GXType.Int32,5,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XV2", "SELECT CurCod, CurNom FROM T0069 WHERE CurCod = :AV8CurCod ORDER BY CurCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The name is read up to 60 characters, with no null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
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
                  // The code is unboxed as int, so the caller must pass an int.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
