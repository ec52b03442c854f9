/*
 * Counts how many records are linked to a source code and returns that count with a message. The
 * code is first counted in T0076 by VncCodOrig. When the code starts with "D" or "F", the number
 * after that letter is also counted in T0062 among rows whose DviTipArqu is '08'. The total is
 * returned with a message, or with an empty string when it is zero. initialize must run before
 * executePrivate, because it creates the data provider and the one-element arrays that the helper
 * class fills with each count.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
 
 
 
namespace GeneXus.Programs
{
   public class garnorex382 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and sets IsMain, so cleanup also closes the database connections.
      /// </summary>
      public garnorex382( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex382( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public new void release( )
      {
      }

      /// <summary>
      /// Runs the whole count on the calling thread and copies the results into the out parameters
      /// afterwards.
      /// </summary>
      public void execute( string aP0_VncCodOrigem ,
                           out short aP1_QtdVinculos ,
                           out string aP2_DscQtdVinculos )
      {
         this.AV8VncCodO = aP0_VncCodOrigem;
         this.AV9QtdVinc = 0 ;
         this.AV10DscQtd = "" ;
         initialize();
         executePrivate();
         aP1_QtdVinculos=this.AV9QtdVinc;
         aP2_DscQtdVinculos=this.AV10DscQtd;
      }

      /// <summary>
      /// Copies the input into a new instance and queues that instance's work on the thread pool.
      /// The method returns without waiting for the queued work to finish.
      /// </summary>
      public void executeSubmit( string aP0_VncCodOrigem ,
                                 out short aP1_QtdVinculos ,
                                 out string aP2_DscQtdVinculos )
      {
         garnorex382 objpabp382;
         objpabp382 = new garnorex382();
         objpabp382.AV8VncCodO = aP0_VncCodOrigem;
         objpabp382.AV9QtdVinc = 0 ;
         objpabp382.AV10DscQtd = "" ;
         objpabp382.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp382.executePrivateCatch ));
         aP1_QtdVinculos=this.AV9QtdVinc;
         aP2_DscQtdVinculos=this.AV10DscQtd;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Resets the total so that each run starts counting from zero.
         AV9QtdVinc = 0;
         /* Using cursor P012D2 */
         pr_default.execute(0, new Object[] {AV8VncCodO});
         // COUNT(*) returns a single row, and getResults writes its value into element 0 of this
         // buffer.
         cV9QtdVinc = P012D2_AV9QtdVinc[0];
         pr_default.close(0);
         // The sum is narrowed back to short because both counts are read as short values.
         AV9QtdVinc = (short)(AV9QtdVinc+cV9QtdVinc);
         // StringUtil.Substring positions are 1-based, so this takes the first character of the
         // code.
         AV11TipOri = StringUtil.Substring( AV8VncCodO, 1, 1);
         if ( ( String.CompareOrdinal(AV11TipOri.TrimEnd(' '), "D".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV11TipOri.TrimEnd(' '), "F".TrimEnd(' ')) == 0 ) )
         {
            // Reads six characters starting at position 2, so a code beginning with "D000123"
            // gives DocNro 123.
            AV12DocNro = (int)(NumberUtil.Val( StringUtil.Substring( AV8VncCodO, 2, 6), "."));
            /* Using cursor P012D3 */
            pr_default.execute(1, new Object[] {AV12DocNro});
            cV9QtdVinc = P012D3_AV9QtdVinc[0];
            pr_default.close(1);
            AV9QtdVinc = (short)(AV9QtdVinc+cV9QtdVinc);
         }
         // A zero total produces an empty message instead of a message that reports zero links.
         if ( AV9QtdVinc == 0 )
         {
            AV10DscQtd = "";
         }
         else
         {
            // Str formats the count with width 4 and no decimals, and Trim removes the padding, so
            // a count of 7 gives "7".
            AV10DscQtd = "Quantidade de vínculos desta entidade: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9QtdVinc), 4, 0));
         }
         cleanup();
      }

      /// <summary>
      /// Copies the results into fields and closes connections only when this instance owns its
      /// context.
      /// </summary>
      protected void cleanup( )
      {
         this.aP1_QtdVinculos = this.AV9QtdVinc;
         this.aP2_DscQtdVinculos = this.AV10DscQtd;
         this.CloseOpenCursors();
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
      /// Allocates the result buffers and passes them to the provider in cursor order, so index 0
      /// maps to P012D2 and index 1 maps to P012D3.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P012D2_AV9QtdVinc = new short[1] ;
         AV11TipOri = "";
         AV12DocNro = 0;
         P012D3_AV9QtdVinc = new short[1] ;
         pr_default = new DataStoreProvider(context, new garnorex382__default(),
            new Object[][] {
                new Object[] {
               P012D2_AV9QtdVinc
               }
               , new Object[] {
               P012D3_AV9QtdVinc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9QtdVinc ;
      private short cV9QtdVinc ;
      private int AV12DocNro ;
      private string AV8VncCodO ;
      private string scmdbuf ;
      private string AV11TipOri ;
      private string AV10DscQtd ;
      private IGxDataStore dsDefault ;
      private IDataReader P012D2;
      private IDataStoreProvider pr_default;
      private short[] P012D2_AV9QtdVinc ;
      private IDataReader P012D3;
      private short[] P012D3_AV9QtdVinc ;
      private short aP1_QtdVinculos ;
      private string aP2_DscQtdVinculos ;
   }

   /// <summary>
   /// Provides the SQL, the parameter binding and the result reading for the two cursors, which are
   /// indexed 0 and 1.
   /// </summary>
   public class garnorex382__default : DataStoreHelperBase, IDataStoreHelper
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
     /// The cursor definitions are static and built on first use, so all instances share them.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP012D2;
          prmP012D2 = new Object[] {
          new Object[] {"@AV8VncCodO",SqlDbType.Char,15,0}
          };
          Object[] prmP012D3;
          prmP012D3 = new Object[] {
          new Object[] {"@AV12DocNro",SqlDbType.Int,6,0}
          };
          // The NOLOCK hints let both counts include uncommitted rows.
          def= new CursorDef[] {
              new CursorDef("P012D2", "SELECT COUNT(*) FROM [T0076] WITH (NOLOCK) WHERE [VncCodOrig] = @AV8VncCodO ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP012D2,1, 0,true,false )
             ,new CursorDef("P012D3", "SELECT COUNT(*) FROM [T0062] WITH (NOLOCK) WHERE ([DocNro] = @AV12DocNro) AND ([DviTipArqu] = '08') ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP012D3,1, 0,true,false )
          };
       }
    }

    /// <summary>
    /// Each cursor returns one short column, which is written into the buffer that initialize
    /// registered for it.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
       }
    }

    /// <summary>
    /// Each query has a single parameter, bound at position 1 with the type declared in
    /// cursorDefinitions.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
