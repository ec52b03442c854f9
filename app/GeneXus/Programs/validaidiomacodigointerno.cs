/*
 * Checks whether a language code exists in table T0002 and returns its description, together with
 * an error flag and a message. executePrivate first presets the not-found result. It then runs a
 * SELECT for the code through a data store provider set up in initialize, and on the first row it
 * copies the description and clears the error. The helper class validaidiomacodigointerno__default
 * defines that cursor, binds the code, and reads the code and description columns into buffers
 * shared with the procedure. The outputs are copied back to the out parameters after the run.
 */
using System;
using System.Drawing.Printing;
using System.Runtime;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class validaidiomacodigointerno : GXProcedure
   {
      public validaidiomacodigointerno( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public validaidiomacodigointerno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Looks up a language by its code. It returns the description, the flag "S" or "N", and a
      /// message that is empty when the code is found.
      /// </summary>
      public void execute( string aP0_IdiCod ,
                           out string aP1_IdiDes ,
                           out string aP2_TemErro ,
                           out string aP3_Gx_msg )
      {
         this.AV10IdiCod = aP0_IdiCod;
         this.AV8IdiDes = "" ;
         this.AV9TemErro = "" ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP1_IdiDes=this.AV8IdiDes;
         aP2_TemErro=this.AV9TemErro;
         aP3_Gx_msg=this.Gx_msg;
      }

      public string executeUdp( string aP0_IdiCod ,
                                out string aP1_IdiDes ,
                                out string aP2_TemErro )
      {
         // The message out target is the class field aP3_Gx_msg. The same text stays in Gx_msg,
         // which is what this method returns.
         execute(aP0_IdiCod, out aP1_IdiDes, out aP2_TemErro, out aP3_Gx_msg);
         // The executeUdp form returns the message, so an empty result means the code was found.
         return Gx_msg ;
      }

      public void executeSubmit( string aP0_IdiCod ,
                                 out string aP1_IdiDes ,
                                 out string aP2_TemErro ,
                                 out string aP3_Gx_msg )
      {
         validaidiomacodigointerno objvalidaidiomacodigointerno;
         objvalidaidiomacodigointerno = new validaidiomacodigointerno();
         objvalidaidiomacodigointerno.AV10IdiCod = aP0_IdiCod;
         objvalidaidiomacodigointerno.AV8IdiDes = "" ;
         objvalidaidiomacodigointerno.AV9TemErro = "" ;
         objvalidaidiomacodigointerno.Gx_msg = "" ;
         objvalidaidiomacodigointerno.context.SetSubmitInitialConfig(context);
         objvalidaidiomacodigointerno.initialize();
         // The lookup runs later on a pool thread, so the outputs assigned next are this
         // instance's own fields, not the lookup's result.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objvalidaidiomacodigointerno);
         aP1_IdiDes=this.AV8IdiDes;
         aP2_TemErro=this.AV9TemErro;
         aP3_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Any exception from the background lookup is logged to the event log under "Design" and is
      /// not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validaidiomacodigointerno)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The not-found result is set first and is overwritten only when a row is read, so an
         // unknown or empty code leaves "S" and the message.
         AV9TemErro = "S" ;
         // For example, the code "XYZ" gives the message "Idioma XYZ sem cadastro".
         Gx_msg = "Idioma " + AV10IdiCod + " sem cadastro" ;
         /* Using cursor P00KR2 */
         pr_default.execute(0, new Object[] {AV10IdiCod});
         // Status 101 means no row is available. The body breaks after its first pass, so at most
         // one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider fills these one-element buffers through getResults each time a row is
            // fetched.
            A2IdiCod = P00KR2_A2IdiCod[0] ;
            A668IdiDes = P00KR2_A668IdiDes[0] ;
            AV8IdiDes = A668IdiDes;
            AV9TemErro = "N" ;
            Gx_msg = "" ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed on both paths, whether a row was found or not.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// No commit is made here, because the lookup only reads.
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

      public override void initialize( )
      {
         scmdbuf = "" ;
         // These buffers are registered with the provider below, and getResults writes into them,
         // so they must exist before pr_default is built.
         P00KR2_A2IdiCod = new string[] {""} ;
         P00KR2_A668IdiDes = new string[] {""} ;
         A2IdiCod = "" ;
         A668IdiDes = "" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.validaidiomacodigointerno__default(),
            new Object[][] {
                new Object[] {
               P00KR2_A2IdiCod, P00KR2_A668IdiDes
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private string AV10IdiCod ;
      private string Gx_msg ;
      private string AV9TemErro ;
      private string scmdbuf ;
      private string A2IdiCod ;
      private string A668IdiDes ;
      private string AV8IdiDes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00KR2_A2IdiCod ;
      private string[] P00KR2_A668IdiDes ;
      private string aP1_IdiDes ;
      private string aP2_TemErro ;
      private string aP3_Gx_msg ;
   }

   public class validaidiomacodigointerno__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so the cursor definitions are built once, on first use, and shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00KR2 ;
            // The code is bound as text of at most 3 characters.
            prmP00KR2 = new Object[] {
            new Object[] {"AV10IdiCod",GXType.NVarChar,3,0}
            } ;
          // GxCacheFrequency.OFF keeps this query's results out of the smart cache, so each lookup
          // reads the table.
          def =  new CursorDef[] {
              new CursorDef("P00KR2", "SELECT IdiCod, IdiDes FROM T0002 WHERE IdiCod = :AV10IdiCod ORDER BY IdiCod ", false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KR2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a code of 3 characters and column 2 as a description of 30,
               // into slot 0 of each buffer, in the order the buffers were registered in
               // initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 30) ;
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the language code to the query's only placeholder, :AV10IdiCod.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

}
