/*
 * Inserts one row into table T0033 from a type, a number and a description. The description is
 * trimmed and reversed by pgsp036. The trimmed description, its reversed form and a zero
 * occurrence count are written through cursor 0, an INSERT defined in garnorex113__default. The
 * outcome is reported through context.Gx_err, and cleanup commits the data stores and ends the
 * run.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class garnorex113 : GXProcedure
   {
      public garnorex113( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors bind the "Default" data store so that the cache for T0033 can be
         // marked after the insert.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex113( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_PlrTip ,
                           ref int aP1_PlrNro ,
                           ref string aP2_PlrDes )
      {
         this.AV10PlrTip = aP0_PlrTip;
         this.AV9PlrNro = aP1_PlrNro;
         this.AV8PlrDes = aP2_PlrDes;
         initialize();
         executePrivate();
         aP0_PlrTip=this.AV10PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
         aP2_PlrDes=this.AV8PlrDes;
      }

      /// <summary>
      /// Function form: it returns the description field after the run, and executePrivate does not
      /// change that field.
      /// </summary>
      public string executeUdp( ref string aP0_PlrTip ,
                                ref int aP1_PlrNro )
      {
         execute(ref aP0_PlrTip, ref aP1_PlrNro, ref aP2_PlrDes);
         return AV8PlrDes ;
      }

      public void executeSubmit( ref string aP0_PlrTip ,
                                 ref int aP1_PlrNro ,
                                 ref string aP2_PlrDes )
      {
         garnorex113 objpabp113;
         objpabp113 = new garnorex113();
         objpabp113.AV10PlrTip = aP0_PlrTip;
         objpabp113.AV9PlrNro = aP1_PlrNro;
         objpabp113.AV8PlrDes = aP2_PlrDes;
         objpabp113.context.SetSubmitInitialConfig(context);
         objpabp113.initialize();
         // Background run on a fresh instance. Errors go to the event log, and the ref arguments
         // are set from this instance's fields, not the queued one's.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpabp113);
         aP0_PlrTip=this.AV10PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
         aP2_PlrDes=this.AV8PlrDes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex113)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV11PalaNormal = StringUtil.Trim( AV8PlrDes);
         // pgsp036 empties its output before building it, so this space never reaches the result.
         AV12PalaInvert = " ";
         // Example: " casa " trims to "casa" and comes back as "asac".
         new pgsp036(context ).execute( ref  AV11PalaNormal, ref  AV12PalaInvert) ;
         A83PlrTip = AV10PlrTip;
         A84PlrNro = AV9PlrNro;
         A85PlrDes = StringUtil.Trim( AV8PlrDes);
         // The reversed text is cut to 40 characters to fit the 40-character PlrDesInve parameter.
         A86PlrDesInve = StringUtil.Trim( StringUtil.Substring( AV12PalaInvert, 1, 40));
         // Rows inserted here start with an occurrence count of zero.
         A1275PlrQtdOcor = 0;
         /* Using cursor P007T2 */
         pr_default.execute(0, new Object[] {A83PlrTip, A84PlrNro, A85PlrDes, A86PlrDesInve, A1275PlrQtdOcor});
         pr_default.close(0);
         // The cache for T0033 is marked updated before the status is checked, so the marking
         // happens whether or not the insert succeeded.
         dsDefault.SmartCacheProvider.SetUpdated("T0033");
         // A status of 1 from the insert cursor is reported as error 1 with the GXM_noupdate
         // message; any other status clears the error.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The insert is committed here as part of ending the run, whatever the status was.
         context.CommitDataStores( "garnorex113",pr_default);
         CloseOpenCursors();
         if (IsMain)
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
         AV11PalaNormal = "";
         AV12PalaInvert = "";
         A83PlrTip = "";
         A85PlrDes = "";
         A86PlrDesInve = "";
         Gx_emsg = "";
         // Binds the cursor definitions from garnorex113__default to this context.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex113__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9PlrNro ;
      private int GX_INS30 ;
      private int A84PlrNro ;
      private int A1275PlrQtdOcor ;
      private string AV10PlrTip ;
      private string AV8PlrDes ;
      private string AV11PalaNormal ;
      private string AV12PalaInvert ;
      private string A83PlrTip ;
      private string A85PlrDes ;
      private string A86PlrDesInve ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private string aP0_PlrTip ;
      private int aP1_PlrNro ;
      private string aP2_PlrDes ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the cursor definition and parameter binding for this procedure's single INSERT
   /// statement.
   /// </summary>
   public class garnorex113__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
        };
      }

      /// <summary>
      /// Built on first use and then shared by all instances through this static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007T2;
            // Parameter types and sizes follow the Object[] order used in executePrivate: a
            // 1-character type, a 7-digit number, two 40-character texts and an 8-digit count.
            prmP007T2 = new Object[] {
            new ParDef("PlrTip",GXType.Char,1,0) ,
            new ParDef("PlrNro",GXType.Int32,7,0) ,
            new ParDef("PlrDes",GXType.Char,40,0) ,
            new ParDef("PlrDesInve",GXType.Char,40,0) ,
            new ParDef("PlrQtdOcor",GXType.Int32,8,0)
            };
            def = new CursorDef[] {
                new CursorDef("P007T2", "INSERT INTO T0033(PlrTip, PlrNro, PlrDes, PlrDesInve, PlrQtdOcor) VALUES(:PlrTip, :PlrNro, :PlrDes, :PlrDesInve, :PlrQtdOcor)", GxErrorMask.GX_NOMASK,prmP007T2)
             };
         }
      }

      /// <summary>
      /// Empty because an INSERT returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the five values by position, in the order of the INSERT's placeholders.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  return;
      }
   }

}
}
