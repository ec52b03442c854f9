/*
 * Inserts one row into table T0033 from a type, a number and a description, and reports through
 * context.Gx_err whether the insert went through. Each entry point copies its arguments into
 * fields and calls initialize, which resets state and builds the data store provider. It then runs
 * executePrivate, which prepares the column values and calls pgsp036 on the trimmed description.
 * executePrivate then runs the single insert cursor defined by garnorex113__default and ends in
 * cleanup, where the work is committed. initialize has to run before executePrivate, because
 * executePrivate relies on pr_default.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex113 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections when done.
      /// </summary>
      public garnorex113( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use shares the caller's context, and IsMain false leaves the connections open for
      /// the caller.
      /// </summary>
      public garnorex113( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The three arguments are passed by reference, but executePrivate never assigns AV10PlrTip,
      /// AV9PlrNro or AV8PlrDes, so the caller gets back the values it sent.
      /// </summary>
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
      /// Returns the description as the function result instead of through a third reference
      /// argument.
      /// </summary>
      public string executeUdp( ref string aP0_PlrTip ,
                                ref int aP1_PlrNro )
      {
         execute(ref aP0_PlrTip, ref aP1_PlrNro, ref aP2_PlrDes);
         return AV8PlrDes ;
      }

      /// <summary>
      /// Runs the insert on a thread-pool thread using a new instance whose context takes the
      /// submit configuration from this one, and returns as soon as the work item is queued,
      /// without waiting for it.
      /// </summary>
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
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp113);
         aP0_PlrTip=this.AV10PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
         aP2_PlrDes=this.AV8PlrDes;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex113)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // AV11PalaNormal and AV12PalaInvert go to pgsp036 by reference, and AV12PalaInvert is
         // read back afterwards to build the PlrDesInve column.
         AV11PalaNormal = StringUtil.Trim( AV8PlrDes);
         AV12PalaInvert = " ";
         new pgsp036(context ).execute( ref  AV11PalaNormal, ref  AV12PalaInvert) ;
         A83PlrTip = AV10PlrTip;
         A84PlrNro = AV9PlrNro;
         A85PlrDes = StringUtil.Trim( AV8PlrDes);
         // GeneXus Substring is 1-based, so this keeps at most the first 40 characters, the length
         // declared for PlrDesInve in the cursor parameters; a 45-character result, for example,
         // is cut to 40 and then trimmed.
         A86PlrDesInve = StringUtil.Trim( StringUtil.Substring( AV12PalaInvert, 1, 40));
         // Every row inserted here gets 0 in PlrQtdOcor.
         A1275PlrQtdOcor = 0;
         /* Using cursor P007T2 */
         pr_default.execute(0, new Object[] {A83PlrTip, A84PlrNro, A85PlrDes, A86PlrDesInve, A1275PlrQtdOcor});
         pr_default.close(0);
         // Flags T0033 as changed in the smart cache of the Default data store.
         dsDefault.SmartCacheProvider.SetUpdated("T0033");
         // A status of 1 on the insert cursor is reported as error 1 with the GXM_noupdate
         // message; any other status leaves Gx_err at 0 and the message empty.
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
         // The commit comes first, while the cursors and connections are still open.
         context.CommitDataStores( "garnorex113",pr_default);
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
         AV11PalaNormal = "";
         AV12PalaInvert = "";
         A83PlrTip = "";
         A85PlrDes = "";
         A86PlrDesInve = "";
         Gx_emsg = "";
         // The single empty buffer array belongs to the one insert cursor, which returns no
         // columns.
         pr_default = new DataStoreProvider(context, new garnorex113__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A1275PlrQtdOcor ;
      private int AV9PlrNro ;
      private int GX_INS30 ;
      private int A84PlrNro ;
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

   public class garnorex113__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once on the first getCursors call and then
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007T2;
            prmP007T2 = new Object[] {
            new ParDef("PlrTip",GXType.NVarChar,1,0) ,
            new ParDef("PlrNro",GXType.Int32,7,0) ,
            new ParDef("PlrDes",GXType.NVarChar,40,0) ,
            new ParDef("PlrDesInve",GXType.NVarChar,40,0) ,
            new ParDef("PlrQtdOcor",GXType.Int32,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("P007T2", "INSERT INTO T0033(PlrTip, PlrNro, PlrDes, PlrDesInve, PlrQtdOcor) VALUES(:PlrTip, :PlrNro, :PlrDes, :PlrDesInve, :PlrQtdOcor)", GxErrorMask.GX_NOMASK, prmP007T2)
             };
         }
      }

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
                  // Positions 1 to 5 follow both the placeholder order of the INSERT and the order
                  // of the Object array built in executePrivate, so changing either one means
                  // changing this too.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  break;
         }
      }

   }

}
