/*
 * Looks up a discipline by course code and discipline number in T0070 and returns its name, an
 * error flag and a message through ref parameters. execute copies the arguments into fields,
 * initialize creates the provider over garnorex271__default and binds the three result buffers,
 * ExecuteImpl runs cursor 0, and execute copies the fields back. The helper class in the same file
 * holds the single statement, binds its two keys and maps the row into the buffers.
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
   /// Checks a discipline of a course and returns its name.
   /// </summary>
   public class garnorex271 : GXProcedure
   {
      public garnorex271( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex271( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Only the course code and discipline number are read on input, and both come back
      /// unchanged; the name, flag and message are always replaced.
      /// </summary>
      public void execute( ref int aP0_CurCod ,
                           ref short aP1_DcpNro ,
                           ref string aP2_DcpNom ,
                           ref string aP3_TemErro ,
                           ref string aP4_Mensagem )
      {
         this.AV8CurCod = aP0_CurCod;
         this.AV9DcpNro = aP1_DcpNro;
         this.AV10DcpNom = aP2_DcpNom;
         this.AV11TemErro = aP3_TemErro;
         this.AV12Mensagem = aP4_Mensagem;
         initialize();
         ExecuteImpl();
         aP0_CurCod=this.AV8CurCod;
         aP1_DcpNro=this.AV9DcpNro;
         aP2_DcpNom=this.AV10DcpNom;
         aP3_TemErro=this.AV11TemErro;
         aP4_Mensagem=this.AV12Mensagem;
      }

      void ExecuteImpl( )
      {
         // Starts in the not-found state, e.g. course 10 with discipline 3 and no matching T0070
         // row returns an empty name, "S" and the message below.
         AV10DcpNom = "";
         AV11TemErro = "S";
         AV12Mensagem = "Disciplina não cadastrada para o curso.";
         pr_default.execute(0, new Object[] {AV8CurCod, AV9DcpNro});
         // Status 101 is the provider's no-row result; any other status means the pair exists, so
         // the name is copied and the error is cleared.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV10DcpNom = P01XW2_A1201DcpNom[0];
            AV11TemErro = "N";
            AV12Mensagem = "";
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
         A1201DcpNom = "";
         P01XW2_A402CurCod = new int[1] ;
         P01XW2_A403DcpNro = new short[1] ;
         P01XW2_A1201DcpNom = new string[] {""} ;
         // Buffer order here must match getResults in garnorex271__default: course code,
         // discipline number, name.
         pr_default = new DataStoreProvider(context, new garnorex271__default(),
            new Object[][] {
                new Object[] {
               P01XW2_A402CurCod, P01XW2_A403DcpNro, P01XW2_A1201DcpNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8CurCod ;
      private short AV9DcpNro ;
      private string AV10DcpNom ;
      private string AV11TemErro ;
      private string AV12Mensagem ;
      private int A402CurCod ;
      private short A403DcpNro ;
      private string A1201DcpNom ;
      private int aP0_CurCod ;
      private short aP1_DcpNro ;
      private string aP2_DcpNom ;
      private string aP3_TemErro ;
      private string aP4_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XW2_A402CurCod ;
      private short[] P01XW2_A403DcpNro ;
      private string[] P01XW2_A1201DcpNom ;
   }

   public class garnorex271__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XW2;
            prmP01XW2 = new Object[] {
            new Object[] {"AV8CurCod",GXType.Int32,5,0} ,
            new Object[] {"AV9DcpNro",GXType.Int16,4,0}
            };
            // Both keys must match, so a discipline number that exists only under another course
            // yields no row.
            def= new CursorDef[] {
             new CursorDef("P01XW2", "SELECT CurCod, DcpNro, DcpNom FROM T0070 WHERE CurCod = :AV8CurCod and DcpNro = :AV9DcpNro ORDER BY CurCod, DcpNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XW2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The name is read up to 60 characters and has no null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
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
                  // The second value is unboxed as short, so a caller passing an int for the
                  // discipline would get InvalidCastException.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
