/*
 * Checks whether a workplace number exists in table T0089 and returns its name. If the number is
 * not found, it returns the error flag "S" and a message instead. validalocaltrabalho__default
 * defines the single parameterized SELECT and maps its parameter and columns.
 * validalocaltrabalho.initialize wires that helper to the receive buffers through a
 * DataStoreProvider. executePrivate then opens cursor 0, reads at most the first row and closes
 * the cursor.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class validalocaltrabalho__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00JO2;
          prmP00JO2 = new Object[] {
          new Object[] {"@AV9LtrNro",SqlDbType.Int,5,0}
          };
          // Selects by the primary-key number. @AV9LtrNro is the only parameter, and it is bound
          // by setParameters case 0.
          def= new CursorDef[] {
              new CursorDef("P00JO2", "SELECT [LtrNro], [LtrNom] FROM [T0089] WITH (NOLOCK) WHERE [LtrNro] = @AV9LtrNro ORDER BY [LtrNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JO2,1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// The cursor index matches its position in def. buf[0] and buf[1] are the two arrays that
    /// initialize passes to the DataStoreProvider, in that order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
       }
    }

    /// <summary>
    /// parms[0] is the workplace number that executePrivate passes to pr_default.execute.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

   public class validalocaltrabalho : GXProcedure
   {
      public validalocaltrabalho( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public validalocaltrabalho( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_MsgErro is passed by ref: when the number is found, the caller's message comes back
      /// unchanged; it is overwritten only when the number is missing.
      /// </summary>
      public void execute( int aP0_LtrNro ,
                           out string aP1_TemErro ,
                           ref string aP2_MsgErro ,
                           out string aP3_LtrNom )
      {
         this.AV9LtrNro = aP0_LtrNro;
         this.AV10TemErro = "" ;
         this.AV12MsgErro = aP2_MsgErro;
         this.AV11LtrNom = "" ;
         initialize();
         executePrivate();
         aP1_TemErro=this.AV10TemErro;
         aP2_MsgErro=this.AV12MsgErro;
         aP3_LtrNom=this.AV11LtrNom;
      }

      /// <summary>
      /// Returns the name as the result. The unused aP3_LtrNom field receives the out value.
      /// </summary>
      public string executeUdp( int aP0_LtrNro ,
                                out string aP1_TemErro ,
                                ref string aP2_MsgErro )
      {
         execute(aP0_LtrNro, out aP1_TemErro, ref aP2_MsgErro, out aP3_LtrNom);
         return AV11LtrNom ;
      }

      /// <summary>
      /// Queues the lookup on a thread-pool thread using a fresh instance. The outputs are taken
      /// from this instance's fields.
      /// </summary>
      public void executeSubmit( int aP0_LtrNro ,
                                 out string aP1_TemErro ,
                                 ref string aP2_MsgErro ,
                                 out string aP3_LtrNom )
      {
         validalocaltrabalho objvalidalocaltrabalho;
         objvalidalocaltrabalho = new validalocaltrabalho();
         objvalidalocaltrabalho.AV9LtrNro = aP0_LtrNro;
         objvalidalocaltrabalho.AV10TemErro = "" ;
         objvalidalocaltrabalho.AV12MsgErro = aP2_MsgErro;
         objvalidalocaltrabalho.AV11LtrNom = "" ;
         objvalidalocaltrabalho.context.SetSubmitInitialConfig(context);
         objvalidalocaltrabalho.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objvalidalocaltrabalho);
         aP1_TemErro=this.AV10TemErro;
         aP2_MsgErro=this.AV12MsgErro;
         aP3_LtrNom=this.AV11LtrNom;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validalocaltrabalho)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// AV13IndExiste starts at "N" and becomes "S" only after a row has been read. That flag
      /// alone decides whether an error is reported.
      /// </summary>
      private void executePrivate( )
      {
         AV10TemErro = "N";
         AV11LtrNom = "";
         AV13IndExiste = "N";
         /* Using cursor P00JO2 */
         pr_default.execute(0, new Object[] {AV9LtrNro});
         // Status 101 ends the loop. The break inside it means at most one row is consumed, even
         // though the query could in principle match several.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A54LtrNro = P00JO2_A54LtrNro[0] ;
            A231LtrNom = P00JO2_A231LtrNom[0] ;
            AV11LtrNom = A231LtrNom;
            AV13IndExiste = "S";
            break;
         }
         // Closes cursor 0 whether or not a row was found, before the result is evaluated.
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV13IndExiste, "N") == 0 )
         {
            AV10TemErro = "S";
            // Str gives a width-5 number with no decimals, and Trim removes its padding. For 7 the
            // message becomes "Local de trabalho 7 sem cadastro".
            AV12MsgErro = "Local de trabalho "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9LtrNro), 5, 0))+" sem cadastro";
            AV11LtrNom = "";
         }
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

      /// <summary>
      /// Must run before executePrivate: it creates the one-element arrays that receive cursor
      /// columns and the DataStoreProvider that fills them.
      /// </summary>
      public override void initialize( )
      {
         AV13IndExiste = "" ;
         scmdbuf = "" ;
         P00JO2_A54LtrNro = new int[1] ;
         P00JO2_A231LtrNom = new string[] {""} ;
         A231LtrNom = "" ;
         // The inner array order (number, then name) must match the buf indices used in
         // validalocaltrabalho__default.getResults.
         pr_default = new DataStoreProvider(context, new validalocaltrabalho__default(),
            new Object[][] {
                new Object[] {
               P00JO2_A54LtrNro, P00JO2_A231LtrNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9LtrNro ;
      private int A54LtrNro ;
      private string AV12MsgErro ;
      private string AV11LtrNom ;
      private string AV10TemErro ;
      private string AV13IndExiste ;
      private string scmdbuf ;
      private string A231LtrNom ;
      private IGxDataStore dsDefault ;
      private string aP2_MsgErro ;
      private IDataStoreProvider pr_default ;
      private int[] P00JO2_A54LtrNro ;
      private string[] P00JO2_A231LtrNom ;
      private string aP1_TemErro ;
      private string aP3_LtrNom ;
   }

}
