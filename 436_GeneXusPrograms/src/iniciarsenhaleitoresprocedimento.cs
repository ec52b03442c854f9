/*
 * Sets a stored value under "SENHA" for each reader row in table Emt011, optionally filtered by
 * the 3-character type code passed to execute. executePrivate reads every matching UsbCod through
 * cursor 0 into a collection and closes that cursor. Only then does it loop over the codes. For
 * each one it looks the row up again through cursor 1, passes the code to retornacriptografiamd5,
 * and hands the result to gravacomplementoparaleitor under the key "SENHA". The nested
 * iniciarsenhaleitoresprocedimento__default class holds both SQL cursors and binds their
 * parameters and result columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class iniciarsenhaleitoresprocedimento : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and data stores, and IsMain set to true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public iniciarsenhaleitoresprocedimento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded entry. It shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public iniciarsenhaleitoresprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. initialize must come before executePrivate because it creates the
      /// buffers and the pr_default provider that the cursors use.
      /// </summary>
      public void execute( string aP0_PrmTipLeitor )
      {
         this.AV9PrmTipLeitor = aP0_PrmTipLeitor;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a separate fresh instance with its own context, seeded from this one's
      /// submit settings, then returns at once without waiting.
      /// </summary>
      public void executeSubmit( string aP0_PrmTipLeitor )
      {
         iniciarsenhaleitoresprocedimento objiniciarsenhaleitoresprocedimento;
         objiniciarsenhaleitoresprocedimento = new iniciarsenhaleitoresprocedimento();
         objiniciarsenhaleitoresprocedimento.AV9PrmTipLeitor = aP0_PrmTipLeitor;
         objiniciarsenhaleitoresprocedimento.context.SetSubmitInitialConfig(context);
         objiniciarsenhaleitoresprocedimento.initialize();
         // The callback is bound to this instance, but executePrivateCatch casts stateInfo, so it
         // runs the new instance queued here.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objiniciarsenhaleitoresprocedimento);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((iniciarsenhaleitoresprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         AV8MsgDebug = "Início do procedimento as " + context.localUtil.Time();
         GX_msglist.addItem(AV8MsgDebug);
         /* Using cursor P018P2 */
         pr_default.execute(0, new Object[] {AV9PrmTipLeitor});
         // Status 101 ends the fetch loop. getResults writes each row's columns into element 0 of
         // the P018P2 arrays before the body reads them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A51TiuCod = P018P2_A51TiuCod[0];
            A1004UsbIndAtiv = P018P2_A1004UsbIndAtiv[0];
            A52UsbCod = P018P2_A52UsbCod[0];
            // A new SdtSdtLeitores is created for every row, so each collection entry is a
            // separate object and not the same reused one.
            AV11SdtItemLeitor = new SdtSdtLeitores(context);
            AV11SdtItemLeitor.gxTpr_Codleitor = A52UsbCod;
            AV12SdtRolLeitor.Add(AV11SdtItemLeitor, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // One-based index: Item(1) is the first entry, and the loop stops after Item(Count). For
         // an empty collection nothing runs.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV12SdtRolLeitor.Count )
         {
            AV11SdtItemLeitor = ((SdtSdtLeitores)AV12SdtRolLeitor.Item(AV18GXV1));
            AV13UsbCod = AV11SdtItemLeitor.gxTpr_Codleitor;
            /* Using cursor P018P3 */
            pr_default.execute(1, new Object[] {AV13UsbCod});
            // Cursor 1 is defined to fetch one row, and the break leaves after the first row. A
            // code whose row is no longer found gets nothing written.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A52UsbCod = P018P3_A52UsbCod[0];
               A1004UsbIndAtiv = P018P3_A1004UsbIndAtiv[0];
               // The stored value comes from the reader's own code, so it is derived from UsbCod
               // and not from any other input.
               new retornacriptografiamd5(context ).execute( AV13UsbCod, out  AV14SenhaCriptografada) ;
               new gravacomplementoparaleitor(context ).execute( AV13UsbCod, "SENHA", AV14SenhaCriptografada) ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         // Counts collected codes, not writes. A code skipped because cursor 1 found no row is
         // still counted.
         AV10QtdLeitores = (int)(AV12SdtRolLeitor.Count);
         AV8MsgDebug = "Quantidade de leitores processados: " + StringUtil.Str( (decimal)(AV10QtdLeitores), 6, 0);
         GX_msglist.addItem(AV8MsgDebug);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the standalone constructor owns the connections, so only that path closes them.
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
      /// Each P0 buffer is a one-element array. DataStoreProvider keeps these exact arrays per
      /// cursor, in the order given, and getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         AV8MsgDebug = "";
         scmdbuf = "";
         P018P2_A51TiuCod = new string[] {""} ;
         P018P2_A1004UsbIndAtiv = new string[] {""} ;
         P018P2_A52UsbCod = new string[] {""} ;
         A51TiuCod = "";
         A1004UsbIndAtiv = "";
         A52UsbCod = "";
         AV11SdtItemLeitor = new SdtSdtLeitores(context);
         AV12SdtRolLeitor = new GXBaseCollection<SdtSdtLeitores> (context, "SdtLeitores", "Multiacervo");
         AV13UsbCod = "";
         P018P3_A52UsbCod = new string[] {""} ;
         P018P3_A1004UsbIndAtiv = new string[] {""} ;
         AV14SenhaCriptografada = "";
         pr_default = new DataStoreProvider(context, new iniciarsenhaleitoresprocedimento__default(),
            new Object[][] {
                new Object[] {
               P018P2_A51TiuCod, P018P2_A1004UsbIndAtiv, P018P2_A52UsbCod
               }
               , new Object[] {
               P018P3_A52UsbCod, P018P3_A1004UsbIndAtiv
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV18GXV1 ;
      private int AV10QtdLeitores ;
      private string AV9PrmTipLeitor ;
      private string AV8MsgDebug ;
      private string scmdbuf ;
      private string A51TiuCod ;
      private string A1004UsbIndAtiv ;
      private string A52UsbCod ;
      private string AV13UsbCod ;
      private string AV14SenhaCriptografada ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P018P2_A51TiuCod ;
      private string[] P018P2_A1004UsbIndAtiv ;
      private string[] P018P2_A52UsbCod ;
      private string[] P018P3_A52UsbCod ;
      private string[] P018P3_A1004UsbIndAtiv ;
      private GXBaseCollection<SdtSdtLeitores> AV12SdtRolLeitor ;
      private SdtSdtLeitores AV11SdtItemLeitor ;
   }

   /// <summary>
   /// Maps cursor numbers 0 and 1 to their SQL and to parameter binding and column reads. The
   /// numbers must match the pr_default.execute calls and the buffer order in initialize.
   /// </summary>
   public class iniciarsenhaleitoresprocedimento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP018P2;
            prmP018P2 = new Object[] {
            new Object[] {"AV9PrmTipLeitor",GXType.Char,3,0}
            };
            Object[] prmP018P3;
            prmP018P3 = new Object[] {
            new Object[] {"AV13UsbCod",GXType.Char,14,0}
            };
            // In P018P2 the first condition lets a type parameter that trims to NULL select every
            // row whatever its TiuCod. P018P3 matches one UsbCod, with a buffer size of 1.
            def= new CursorDef[] {
                new CursorDef("P018P2", "SELECT TiuCod, UsbIndAtiv, UsbCod FROM Emt011 WHERE (rtrim(:AV9PrmTipLeitor) IS NULL) or TiuCod = :AV9PrmTipLeitor ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018P2,100, GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P018P3", "SELECT UsbCod, UsbIndAtiv FROM Emt011 WHERE UsbCod = :AV13UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018P3,1, GxCacheFrequency.OFF,true,true )
             };
         }
      }

      /// <summary>
      /// Reads are fixed-width. For cursor 0 they are 3, 1 and 14 characters, which match the char
      /// sizes declared for the parameters.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
         }
      }

      /// <summary>
      /// Each cursor has a single char parameter at position 1. The type code goes to both
      /// placeholders in P018P2, and the reader code goes to P018P3.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }
   }

}
