/*
 * Checks whether a row with the given LtrNro and SltNro exists in T0090 and reports the outcome
 * through TemErro, MsgErro and SltNom. execute copies the arguments into fields, and initialize
 * builds a DataStoreProvider over validasetortrabalho__default with one-element result buffers.
 * executePrivate then runs cursor 0, whose parameters that helper class binds and whose columns it
 * reads. The error flag and message are set to failure first and cleared only when a row is read.
 * executeSubmit runs the same check on a thread-pool worker with its own context.
 */
using GeneXus;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class validasetortrabalho : GXProcedure
   {
      /// <summary>
      /// Owns a new context and its Default data store, and IsMain true lets cleanup close the
      /// connections.
      /// </summary>
      public validasetortrabalho( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context and its Default data store, so connections stay open at cleanup.
      /// </summary>
      public validasetortrabalho( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_LtrNro ,
                           short aP1_SltNro ,
                           out string aP2_TemErro ,
                           ref string aP3_MsgErro ,
                           out string aP4_SltNom )
      {
         this.AV8LtrNro = aP0_LtrNro;
         this.AV12SltNro = aP1_SltNro;
         this.AV9TemErro = "" ;
         // MsgErro is taken from the caller, but executePrivate replaces it on every run before it
         // is copied back.
         this.AV11MsgErro = aP3_MsgErro;
         this.AV10SltNom = "" ;
         initialize();
         executePrivate();
         aP2_TemErro=this.AV9TemErro;
         aP3_MsgErro=this.AV11MsgErro;
         aP4_SltNom=this.AV10SltNom;
      }

      public string executeUdp( int aP0_LtrNro ,
                                short aP1_SltNro ,
                                out string aP2_TemErro ,
                                ref string aP3_MsgErro )
      {
         execute(aP0_LtrNro, aP1_SltNro, out aP2_TemErro, ref aP3_MsgErro, out aP4_SltNom);
         return AV10SltNom ;
      }

      public void executeSubmit( int aP0_LtrNro ,
                                 short aP1_SltNro ,
                                 out string aP2_TemErro ,
                                 ref string aP3_MsgErro ,
                                 out string aP4_SltNom )
      {
         validasetortrabalho objvalidasetortrabalho;
         objvalidasetortrabalho = new validasetortrabalho();
         objvalidasetortrabalho.AV8LtrNro = aP0_LtrNro;
         objvalidasetortrabalho.AV12SltNro = aP1_SltNro;
         objvalidasetortrabalho.AV9TemErro = "" ;
         objvalidasetortrabalho.AV11MsgErro = aP3_MsgErro;
         objvalidasetortrabalho.AV10SltNom = "" ;
         // The queued instance has its own context, so the caller's submit settings are copied
         // into it; the method returns once the work item is queued.
         objvalidasetortrabalho.context.SetSubmitInitialConfig(context);
         objvalidasetortrabalho.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objvalidasetortrabalho);
         aP2_TemErro=this.AV9TemErro;
         aP3_MsgErro=this.AV11MsgErro;
         aP4_SltNom=this.AV10SltNom;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validasetortrabalho)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Defaults assume failure, so when no row matches, TemErro stays "S" with the message;
         // e.g. SltNro 7 gives "Setor sem cadastro: 7", because Trim drops the padding Str adds
         // for width 4.
         AV9TemErro = "S";
         AV11MsgErro = "Setor sem cadastro: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SltNro), 4, 0));
         /* Using cursor P00JP2 */
         pr_default.execute(0, new Object[] {AV8LtrNro, AV12SltNro});
         // Cursor 0 is bound with LtrNro then SltNro, the order setParameters reads them in. The
         // break means the loop takes at most the first row, and entering it at all marks success.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // These arrays are the buffers registered in initialize, which getResults fills for
            // the current row.
            A55SltNro = P00JP2_A55SltNro[0];
            A54LtrNro = P00JP2_A54LtrNro[0];
            A916SltNom = P00JP2_A916SltNom[0];
            AV9TemErro = "N";
            AV11MsgErro = "";
            AV10SltNom = A916SltNom;
            break;
         }
         // The cursor is closed before cleanup whether or not a row was found.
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
         scmdbuf = "";
         // Each buffer holds one element, since getResults writes only index 0 of each.
         P00JP2_A55SltNro = new short[1] ;
         P00JP2_A54LtrNro = new int[1] ;
         P00JP2_A916SltNom = new string[] {""} ;
         A916SltNom = "";
         Gx_msg = "";
         // The buffer order given here must match getResults: short SltNro, then int LtrNro, then
         // string SltNom.
         pr_default = new DataStoreProvider(context, new validasetortrabalho__default(),
            new Object[][] {
                new Object[] {
               P00JP2_A55SltNro, P00JP2_A54LtrNro, P00JP2_A916SltNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12SltNro ;
      private short A55SltNro ;
      private int AV8LtrNro ;
      private int A54LtrNro ;
      private string AV11MsgErro ;
      private string AV10SltNom ;
      private string AV9TemErro ;
      private string scmdbuf ;
      private string A916SltNom ;
      private string Gx_msg ;
      private string aP3_MsgErro ;
      private string aP2_TemErro ;
      private string aP4_SltNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00JP2_A55SltNro ;
      private int[] P00JP2_A54LtrNro ;
      private string[] P00JP2_A916SltNom ;
   }

   public class validasetortrabalho__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built lazily on the first call, so the cursor definitions are created once and
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;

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
            Object[] prmP00JP2;
             // Parameter names, types and lengths line up with the two values executePrivate
             // passes, in the same order.
             prmP00JP2 = new Object[] {
             new Object[] {"AV8LtrNro",GXType.Int32,5,0} ,
             new Object[] {"AV12SltNro",GXType.Int16,4,0}
             };
             def = new CursorDef[] {
                 new CursorDef("P00JP2", "SELECT SltNro, LtrNro, SltNom FROM T0090 WHERE LtrNro = :AV8LtrNro and SltNro = :AV12SltNro ORDER BY LtrNro, SltNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JP2,1, GxCacheFrequency.OFF,false,true )
             };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Case 0 matches def[0]; column positions are 1-based in SELECT order, and SltNom is
             // read with length 40.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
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
                // parms is the Object[] given to pr_default.execute, so index 0 is LtrNro and
                // index 1 is SltNro, each cast back to its declared type.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }
 }

}
