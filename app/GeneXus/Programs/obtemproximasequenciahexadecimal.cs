/*
 * Reads the configuration row with code 'SEQCHAMADA' from table GST017 under a row lock, passes
 * its stored decimal counter and that counter plus one to pgsp033, and returns the text results as
 * the current and next hexadecimal values. When the function code is "REGISTRAR", the incremented
 * counter is written back, so each such call moves the sequence forward by one. Callers use
 * execute, which copies the parameters into fields, then runs initialize to build the data store
 * provider from the helper class's two cursors, then executePrivate to read and update the row,
 * and finally cleanup to commit. The helper class holds the SQL and maps result columns and update
 * parameters by position.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// obtemproximasequenciahexadecimal
   /// </summary>
   public class obtemproximasequenciahexadecimal : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and data stores, so IsMain is true and
      /// cleanup also closes the connections.
      /// </summary>
      public obtemproximasequenciahexadecimal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context, so IsMain is false and cleanup commits but leaves the caller's
      /// connections open.
      /// </summary>
      public obtemproximasequenciahexadecimal( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public new void release( )
      {
      }

      /// <summary>
      /// The outputs are reset to 0 and "" before the run, so if no SEQCHAMADA row exists the
      /// caller gets exactly those values back.
      /// </summary>
      public void execute( string aP0_ParmTipFuncao ,
                           out long aP1_ParmNroDecimalAtual ,
                           out string aP2_ParmNroHexadecimalAtual ,
                           out string aP3_ParmNroProximaSequenciaHexadecimal )
      {
         this.AV12ParmTipFuncao = aP0_ParmTipFuncao;
         this.AV9ParmNroDecimalAtual = 0 ;
         this.AV10ParmNroHexadecimalAtual = "" ;
         this.AV8ParmNroProximaSequenciaHexadecimal = "" ;
         initialize();
         executePrivate();
         aP1_ParmNroDecimalAtual=this.AV9ParmNroDecimalAtual;
         aP2_ParmNroHexadecimalAtual=this.AV10ParmNroHexadecimalAtual;
         aP3_ParmNroProximaSequenciaHexadecimal=this.AV8ParmNroProximaSequenciaHexadecimal;
      }

      /// <summary>
      /// The fourth output is written into the aP3 field and also returned as the method result,
      /// which lets the call be used as an expression.
      /// </summary>
      public string executeUdp( string aP0_ParmTipFuncao ,
                                out long aP1_ParmNroDecimalAtual ,
                                out string aP2_ParmNroHexadecimalAtual )
      {
         execute(aP0_ParmTipFuncao, out aP1_ParmNroDecimalAtual, out aP2_ParmNroHexadecimalAtual, out aP3_ParmNroProximaSequenciaHexadecimal);
         return AV8ParmNroProximaSequenciaHexadecimal ;
      }

      /// <summary>
      /// The work runs on a separate instance with its own context, queued to a pool thread, so
      /// this method returns before the row is read or updated.
      /// </summary>
      public void executeSubmit( string aP0_ParmTipFuncao ,
                                 out long aP1_ParmNroDecimalAtual ,
                                 out string aP2_ParmNroHexadecimalAtual ,
                                 out string aP3_ParmNroProximaSequenciaHexadecimal )
      {
         obtemproximasequenciahexadecimal objobtemproximasequenciahexadecimal;
         objobtemproximasequenciahexadecimal = new obtemproximasequenciahexadecimal();
         objobtemproximasequenciahexadecimal.AV12ParmTipFuncao = aP0_ParmTipFuncao;
         objobtemproximasequenciahexadecimal.AV9ParmNroDecimalAtual = 0 ;
         objobtemproximasequenciahexadecimal.AV10ParmNroHexadecimalAtual = "" ;
         objobtemproximasequenciahexadecimal.AV8ParmNroProximaSequenciaHexadecimal = "" ;
         objobtemproximasequenciahexadecimal.context.SetSubmitInitialConfig(context);
         objobtemproximasequenciahexadecimal.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objobtemproximasequenciahexadecimal);
         // These values come from this instance's fields, not from the queued instance, so they
         // are the reset values set when the fields were declared or last assigned here.
         aP1_ParmNroDecimalAtual=this.AV9ParmNroDecimalAtual;
         aP2_ParmNroHexadecimalAtual=this.AV10ParmNroHexadecimalAtual;
         aP3_ParmNroProximaSequenciaHexadecimal=this.AV8ParmNroProximaSequenciaHexadecimal;
      }

      /// <summary>
      /// This is the pool-thread entry point for executeSubmit, and it receives the prepared
      /// instance as the state object.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((obtemproximasequenciahexadecimal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV8ParmNroProximaSequenciaHexadecimal = "";
         /* Using cursor P01DQ2 */
         pr_default.execute(0);
         // Cursor status 101 ends the loop, so with no matching row nothing is read, converted or
         // written.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A158CfgCod = P01DQ2_A158CfgCod[0];
            A425CfgValCont = P01DQ2_A425CfgValCont[0];
            // The stored text is parsed with "." as the decimal separator and then cast to long,
            // so "41" gives 41.
            AV9ParmNroDecimalAtual = (long)(NumberUtil.Val( A425CfgValCont, "."));
            GXt_char1 = AV10ParmNroHexadecimalAtual;
            new pgsp033(context ).execute( (int)(AV9ParmNroDecimalAtual), out  GXt_char1) ;
            AV10ParmNroHexadecimalAtual = GXt_char1;
            // For a stored value of 41, the current value is 41 and the next is 42, and both are
            // converted with pgsp033.
            AV11NroProximaSequencia = (long)(AV9ParmNroDecimalAtual+1);
            GXt_char1 = AV8ParmNroProximaSequenciaHexadecimal;
            new pgsp033(context ).execute( (int)(AV11NroProximaSequencia), out  GXt_char1) ;
            AV8ParmNroProximaSequenciaHexadecimal = GXt_char1;
            // The update after this branch runs for every function code, but only "REGISTRAR"
            // changes the value first. With "EXIBIR" or any other code, the same text is written
            // back unchanged.
            if ( StringUtil.StrCmp(AV12ParmTipFuncao, "REGISTRAR") == 0 )
            {
               // The value is formatted at width 10 with no decimals and then trimmed, so 42 is
               // stored as "42".
               A425CfgValCont = StringUtil.Trim( StringUtil.Str( (decimal)(AV11NroProximaSequencia), 10, 0));
            }
            else
            {
               if ( StringUtil.StrCmp(AV12ParmTipFuncao, "EXIBIR") == 0 )
               {
               }
               else
               {
                  // With an unrecognised code the current-value outputs are still filled, and only
                  // the next-value output becomes "ERRO".
                  AV8ParmNroProximaSequenciaHexadecimal = "ERRO";
               }
            }
            /* Using cursor P01DQ3 */
            pr_default.execute(1, new Object[] {A425CfgValCont, A158CfgCod});
            pr_default.close(1);
            // Marks GST017 as changed in the smart cache, so cached reads of that table do not
            // return the old counter.
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            // Only the first fetched row is processed. The select already restricts the result to
            // the single code 'SEQCHAMADA'.
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit ends the transaction, which releases the row lock taken by the FOR UPDATE
         // select.
         context.CommitDataStores( "obtemproximasequenciahexadecimal",pr_default);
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
         scmdbuf = "";
         P01DQ2_A158CfgCod = new string[] {""} ;
         P01DQ2_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         GXt_char1 = "";
         // Cursor 0 fills the one-element arrays P01DQ2_A158CfgCod and P01DQ2_A425CfgValCont on
         // each fetch, while cursor 1 returns no columns.
         pr_default = new DataStoreProvider(context, new obtemproximasequenciahexadecimal__default(),
            new Object[][] {
                new Object[] {
               P01DQ2_A158CfgCod, P01DQ2_A425CfgValCont
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV9ParmNroDecimalAtual ;
      private long AV11NroProximaSequencia ;
      private string AV12ParmTipFuncao ;
      private string AV8ParmNroProximaSequenciaHexadecimal ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string AV10ParmNroHexadecimalAtual ;
      private string GXt_char1 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01DQ2_A158CfgCod ;
      private string[] P01DQ2_A425CfgValCont ;
      private long aP1_ParmNroDecimalAtual ;
      private string aP2_ParmNroHexadecimalAtual ;
      private string aP3_ParmNroProximaSequenciaHexadecimal ;
   }

   public class obtemproximasequenciahexadecimal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This field is static, so the cursor definitions are built once and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return  new ICursor[]{
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
        };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01DQ2;
            prmP01DQ2 = new Object[] {
            };
            Object[] prmP01DQ3;
            prmP01DQ3 = new Object[] {
            new ParDef("CfgValCont",GXType.Char,150,0) ,
            new ParDef("CfgCod",GXType.Char,10,0)
            };
            // NOWAIT makes the lock request fail at once, instead of waiting, when another
            // transaction already holds the row for update.
            def= new CursorDef[] {
                new CursorDef("P01DQ2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'SEQCHAMADA' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DQ2, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01DQ3", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DQ3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The lengths 10 and 150 match the CfgCod and CfgValCont sizes declared for the
               // update parameters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Parameter 1 is the new value and parameter 2 is the code, matching both the order
               // of placeholders in the UPDATE and the object array passed to execute(1, ...).
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
         }
      }

   }

}
