/*
 * Reads the patron row with cursor P01XM2 and turns it into a release flag, "S" or "N", plus a
 * message for the caller. The flag starts as "S" with an empty message. Each of three cases
 * switches it to "N" with its own message: a missing row, an active flag equal to "N", or a
 * validity date that is set and earlier than today. The fields carry the code from execute into
 * ExecuteImpl and the results back to the out parameters. The helper class binds the code and
 * fills the buffers that initialize registers with the provider.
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
   /// Tells whether a patron may borrow: unknown, inactive ("N") or past the registration validity date gives "N" with the reason.
   /// </summary>
   public class checavalidadeleitor : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it opens its own context and data store, and IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public checavalidadeleitor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it runs inside the caller's context, and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public checavalidadeleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UsbCod ,
                           out string aP1_IndLeitorLiberado ,
                           out string aP2_Mensagem )
      {
         this.AV8UsbCod = aP0_UsbCod;
         // Both outputs are cleared before the run, so the out parameters get defined values from
         // the fields once ExecuteImpl returns.
         this.AV9IndLeitorLiberado = "";
         this.AV10Mensagem = "";
         initialize();
         ExecuteImpl();
         aP1_IndLeitorLiberado=this.AV9IndLeitorLiberado;
         aP2_Mensagem=this.AV10Mensagem;
      }

      void ExecuteImpl( )
      {
         // The default is release; only the checks below can refuse.
         AV9IndLeitorLiberado = "S";
         AV10Mensagem = "";
         pr_default.execute(0, new Object[] {AV8UsbCod});
         if ( (pr_default.getStatus(0) != 101) )
         {
            A996UsbDatVali = P01XM2_A996UsbDatVali[0];
            A1004UsbIndAtiv = P01XM2_A1004UsbIndAtiv[0];
            // Only the exact value "N" blocks here; any other value, including an empty one,
            // passes. Because this test comes first, an inactive patron gets the inactive message
            // even when the validity date has also passed.
            if ( StringUtil.StrCmp(A1004UsbIndAtiv, "N") == 0 )
            {
               AV9IndLeitorLiberado = "N";
               AV10Mensagem = "Leitor inativo.";
            }
            else if ( ! (DateTime.MinValue==A996UsbDatVali) && ( DateTimeUtil.ResetTime( A996UsbDatVali) < DateTimeUtil.ResetTime( DateTimeUtil.Now( context)) ) )
            {
               // Reached only for a patron who is not inactive. A DateTime.MinValue date counts as
               // no limit, and both sides drop their time, so a validity date of today still
               // passes while one of yesterday refuses.
               AV9IndLeitorLiberado = "N";
               // The message names the expired date, formatted by DToC with '/' separators.
               AV10Mensagem = "Cadastro do leitor vencido em " + DateTimeUtil.DToC( A996UsbDatVali, 2, "/") + ".";
            }
         }
         else
         {
            // No row (status 101) means the patron code is not registered.
            AV9IndLeitorLiberado = "N";
            AV10Mensagem = "Leitor não cadastrado.";
         }
         // The cursor is closed on every path before cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a stand-alone run (IsMain).
      /// </summary>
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

      /// <summary>
      /// Registers the three P01XM2 arrays as the buffers of cursor 0, in the column order
      /// getResults writes.
      /// </summary>
      public override void initialize( )
      {
         A52UsbCod = "";
         A996UsbDatVali = DateTime.MinValue;
         A1004UsbIndAtiv = "";
         P01XM2_A52UsbCod = new string[] {""} ;
         P01XM2_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         P01XM2_A1004UsbIndAtiv = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new checavalidadeleitor__default(),
            new Object[][] {
                new Object[] {
               P01XM2_A52UsbCod, P01XM2_A996UsbDatVali, P01XM2_A1004UsbIndAtiv
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9IndLeitorLiberado ;
      private string AV10Mensagem ;
      private string A52UsbCod ;
      private DateTime A996UsbDatVali ;
      private string A1004UsbIndAtiv ;
      private string aP1_IndLeitorLiberado ;
      private string aP2_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XM2_A52UsbCod ;
      private DateTime[] P01XM2_A996UsbDatVali ;
      private string[] P01XM2_A1004UsbIndAtiv ;
   }

   public class checavalidadeleitor__default : DataStoreHelperBase, IDataStoreHelper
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
         // Built once into the static def and shared by every instance.
         if ( def == null )
         {
            Object[] prmP01XM2;
            prmP01XM2 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XM2", "SELECT UsbCod, UsbDatVali, UsbIndAtiv FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XM2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the code (14 characters), the validity date and the one-character active flag into
      /// buffers 0, 1 and 2.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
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
                  // The patron code binds as a fixed-length character value of 14, as prmP01XM2
                  // declares.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
