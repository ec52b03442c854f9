/*
 * Rewrites stored photo file names in table Emt011 and reports how many changed. executePrivate
 * walks, in UsbCod order, the rows whose UsbNomFoto differs from the AV9NomeFotoNula parameter,
 * holding row locks. For each row it asks retornanomearquivo for a file name and writes the result
 * back with an update. cleanup then commits everything. pimp073__default supplies the SQL of both
 * cursors, binds their parameters and copies query columns into the arrays that initialize
 * registers.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Runtime.CompilerServices;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public class pimp073 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so that cleanup
      /// also closes the connections.
      /// </summary>
      public pimp073( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pimp073( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread pool thread, so the caller returns before the work
      /// finishes.
      /// </summary>
      public void executeSubmit( )
      {
         pimp073 objpimp073;
         objpimp073 = new pimp073();
         objpimp073.context.SetSubmitInitialConfig(context);
         objpimp073.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpimp073);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp073)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV10QtdLeitores = 0;
         AV9NomeFotoNula = "";
         /* Using cursor P019Y2 */
         pr_default.execute(0, new Object[] {AV9NomeFotoNula});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1008UsbNomFoto = P019Y2_A1008UsbNomFoto[0];
            A52UsbCod = P019Y2_A52UsbCod[0];
            // Only AV8NomArquivo is used below, where it is compared with the current name.
            new retornanomearquivo(context ).execute(  A1008UsbNomFoto, out  AV8NomArquivo, out  AV11ValCaminho) ;
            // The comparison uses trimmed values, so padding alone never counts as a change. For
            // example, "a.jpg   " against "a.jpg" is equal, and the counter stays the same.
            if ( ! ( StringUtil.StrCmp(StringUtil.Trim( A1008UsbNomFoto), StringUtil.Trim( AV8NomArquivo)) == 0 ) )
            {
               // Keeps at most 50 characters, which matches the Char(50) parameter of the update.
               A1008UsbNomFoto = StringUtil.Substring( AV8NomArquivo, 1, 50);
               AV10QtdLeitores = (int)(AV10QtdLeitores+1);
            }
            /* Using cursor P019Y3 */
            pr_default.execute(1, new Object[] {A1008UsbNomFoto, A52UsbCod});
            pr_default.close(1);
            // Flags Emt011 as modified in the smart cache, so cached results for that table are
            // not served after the change.
            dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;

            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The count is formatted with up to 6 digits and then trimmed.
         GX_msglist.addItem("Quantidade de leitores modificados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10QtdLeitores), 6, 0)));
         cleanup();
      }

      public override void cleanup( )
      {
         // Nothing is committed inside the loop, so all updates become permanent together here.
         context.CommitDataStores( "pimp073",pr_default);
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
         AV9NomeFotoNula = "";
         scmdbuf = "";
         P019Y2_A1008UsbNomFoto = new string[] {""} ;
         P019Y2_A52UsbCod = new string[] {""} ;
         A1008UsbNomFoto = "";
         A52UsbCod = "";
         AV8NomArquivo = "";
         AV11ValCaminho = "";
         // The first inner array holds the one-element buffers that getResults fills for cursor 0.
         // The update cursor returns no columns, so its array is empty.
         pr_default = new DataStoreProvider(context, new pimp073__default(),
            new Object[][] {
                new Object[] {
               P019Y2_A1008UsbNomFoto, P019Y2_A52UsbCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV10QtdLeitores ;
      private string AV9NomeFotoNula ;
      private string scmdbuf ;
      private string A1008UsbNomFoto ;
      private string A52UsbCod ;
      private string AV8NomArquivo ;
      private string AV11ValCaminho ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P019Y2_A1008UsbNomFoto ;
      private string[] P019Y2_A52UsbCod ;
   }

   public class pimp073__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built only once, so every instance shares the same cursor definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmP019Y2;
       prmP019Y2 = new Object[] {
       new ParDef("AV9NomeFotoNula",GXType.Char,50,0)
       };
       Object[] prmP019Y3;
       prmP019Y3 = new Object[] {
       new ParDef("UsbNomFoto",GXType.Char,50,0) ,
       new ParDef("UsbCod",GXType.Char,14,0)
       };
       def= new CursorDef[] {
           new CursorDef("P019Y2", "SELECT UsbNomFoto, UsbCod FROM Emt011 WHERE UsbNomFoto <> :AV9NomeFotoNula ORDER BY UsbCod  FOR UPDATE OF UsbNomFoto NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019Y2,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P019Y3", "UPDATE Emt011 SET UsbNomFoto=:UsbNomFoto  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019Y3)
       };
     }
   }

   /// <summary>
   /// Writes column 1 (50 characters) and column 2 (14 characters) into element 0 of the arrays
   /// registered in initialize. executePrivate then reads them after each fetch.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  return;
      }
   }

   /// <summary>
   /// Parameters bind by position in placeholder order. For cursor 1 the new name comes first and
   /// the UsbCod key second, as in the UPDATE text.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
            case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
      }
   }

}

}
