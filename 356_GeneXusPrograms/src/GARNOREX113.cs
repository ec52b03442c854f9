/*
 * Inserts one row into table T0033 from a type code, a number and a description, plus a second
 * 40-character text that pgsp036 produces from the trimmed description. execute copies the ref
 * arguments into fields and calls initialize to reset state and build the data-store provider. It
 * then runs executePrivate, which binds the values to the single insert cursor defined in
 * garnorex113__default, sets context.Gx_err from the cursor status, and commits through cleanup.
 * executeSubmit runs the same work on a fresh instance on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;
using System.Data;
namespace GeneXus.Programs {
   public class garnorex113 : GXProcedure
   {
      public garnorex113( )
      {
         // This instance owns its context, so IsMain is true and cleanup closes the connections
         // when it finishes.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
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

      public void execute( ref string aP0_PlrTip ,
                           ref int aP1_PlrNro ,
                           ref string aP2_PlrDes )
      {
         this.AV10PlrTip = aP0_PlrTip;
         this.AV9PlrNro = aP1_PlrNro;
         this.AV8PlrDes = aP2_PlrDes;
         // initialize must run before executePrivate because it creates pr_default, which the
         // insert uses.
         initialize();
         executePrivate();
         aP0_PlrTip=this.AV10PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
         aP2_PlrDes=this.AV8PlrDes;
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
         objpabp113.initialize();
         // The call returns without waiting for the insert, so the caller cannot see its Gx_err
         // result; failures only reach the event log through executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp113.executePrivateCatch ));
         aP0_PlrTip=this.AV10PlrTip;
         aP1_PlrNro=this.AV9PlrNro;
         aP2_PlrDes=this.AV8PlrDes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         AV11PalaNo = StringUtil.Trim( AV8PlrDes);
         // AV12PalaIn is passed by ref, so pgsp036 can replace this single-space starting value
         // with its result.
         AV12PalaIn = " ";
         new pgsp036(context ).execute( ref  AV11PalaNo, ref  AV12PalaIn) ;
         A263PlrTip = AV10PlrTip;
         A264PlrNro = AV9PlrNro;
         A261PlrDes = StringUtil.Trim( AV8PlrDes);
         // A false null flag makes setParameters bind the text rather than SQL NULL, even when
         // trimming leaves an empty string.
         n261PlrDes = false;
         // The result is cut to 40 characters, the width declared for PlrDesInve, and then
         // trimmed, so a 50-character result keeps only its first 40.
         A262PlrDes = StringUtil.Trim( StringUtil.Substring( AV12PalaIn, 1, 40));
         n262PlrDes = false;
         /* Using cursor P002H2 */
         pr_default.execute(0, new Object[] {A263PlrTip, A264PlrNro, n261PlrDes, A261PlrDes, n262PlrDes, A262PlrDes});
         pr_default.close(0);
         // A status of 1 marks a failed insert and sets Gx_err to 1 with the "noupdate" message
         // instead of throwing; any other status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = GXResourceManager.GetMessage("noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // cleanup is called here rather than in execute, so the commit happens on both the direct
         // path and the thread-pool path.
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV10PlrTip = AV10PlrTip;
         this.AV9PlrNro = AV9PlrNro;
         this.AV8PlrDes = AV8PlrDes;
         // The commit runs even when Gx_err was set to 1.
         context.CommitDataStores("GarnoRex113");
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
         AV11PalaNo = "";
         AV12PalaIn = "";
         GX_INS26 = 0;
         A263PlrTip = "";
         A264PlrNro = 0;
         A261PlrDes = "";
         n261PlrDes = false;
         A262PlrDes = "";
         n262PlrDes = false;
         Gx_emsg = "";
         // The helper passed here supplies cursor 0, the insert that executePrivate runs with
         // execute(0, ...).
         pr_default = new DataStoreProvider(context, new garnorex113__default(),
            new Object[][] {
                new Object[] {
                }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9PlrNro ;
      private int GX_INS26 ;
      private int A264PlrNro ;
      private string AV10PlrTip ;
      private string AV8PlrDes ;
      private string AV11PalaNo ;
      private string AV12PalaIn ;
      private string A263PlrTip ;
      private string A261PlrDes ;
      private string A262PlrDes ;
      private string Gx_emsg ;
      private bool n261PlrDes ;
      private bool n262PlrDes ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private string aP0_PlrTip ;
      private int aP1_PlrNro ;
      private string aP2_PlrDes ;
   }

   public class garnorex113__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static, so every instance in the process shares the definitions built on the first
      /// call to cursorDefinitions.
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
            Object[] prmP002H2 ;
            // Each descriptor gives the bind name, its Oracle type and its length, in the order of
            // the INSERT placeholders.
            prmP002H2 = new Object[] {
            new Object[] {"PlrTip",OracleDbType.Char,1,0} ,
            new Object[] {"PlrNro",OracleDbType.Int32,7,0} ,
            new Object[] {"PlrDes",OracleDbType.Char,40,0} ,
            new Object[] {"PlrDesInve",OracleDbType.Char,40,0}
            };
            def= new CursorDef[] {
                new CursorDef("P002H2", "INSERT INTO T0033 (PlrTip, PlrNro, PlrDes, PlrDesInve) VALUES (:PlrTip, :PlrNro, :PlrDes, :PlrDesInve)", GxErrorMask.GX_NOMASK, prmP002H2)
            };
         }
      }

      /// <summary>
      /// Nothing is read back, because the only cursor is an insert.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// parms follows the array built in executePrivate: type, number, then a null flag and a
      /// value for each description, so bind 3 uses parms[2] and parms[3] and bind 4 uses parms[4]
      /// and parms[5].
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(3, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[5]);
                  }
                  return;
         }
      }

   }

}
